/*
 * A modal dialog that adds or edits one row of tblInwSpis, identified by the header ID, a sheet
 * number and an LP. The Shown handler reads the header's locking and batch flags, fills the WK and
 * country lookups, and calls OpenData. OpenData builds a SqlDataAdapter with select, insert and
 * update commands and places the row in dt behind bs, and the controls are then bound to bs. Every
 * helper dialog writes into drv, the current row view, and then calls ResetCurrentItem so the
 * bound controls show the new values. SaveData validates the row, writes it with da.Update and
 * tells the open F_Inw_Wykaz_Add to reload. In add mode it then opens a fresh blank row; in edit
 * mode it closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using gnCommonControls;

using lanroVio;
namespace ElteTec
{
    public class F_Inw_Wykaz_AddPos : Form
    {
        /// <summary>
        /// Settings store created with the form's Name; it keeps the last chosen WK between
        /// openings (read in Shown, written in FormClosed).
        /// </summary>
        readonly FormSettingStore frmSettings;

        /// <summary>
        /// Created in OpenData. SaveData sends dt through its insert or update command.
        /// </summary>
        private SqlDataAdapter? da;
        /// <summary>
        /// Rows fetched by the adapter's select; in add mode a new row is appended here through
        /// bs.AddNew.
        /// </summary>
        private readonly DataTable dt = new();
        private readonly BindingSource bs = new();
        /// <summary>
        /// The row being edited. OpenData sets it, and the search, add, LP and calculator handlers
        /// write fields straight into it.
        /// </summary>
        private DataRowView? drv;
        private DataTable? tblKartOp;
        private DataTable tslKartMag = new();
        private DataTable? tslKraje;

        /// <summary>
        /// Located among the open forms when this dialog is built. SaveData calls LoadDetailData on
        /// it after each successful write.
        /// </summary>
        private readonly F_Inw_Wykaz_Add frmInwWykaz_Add;
        /// <summary>
        /// Set in Shown when the header has an inventory date and both document codes. SaveData
        /// then returns at once, and the Save button is disabled.
        /// </summary>
        private bool docIsLocked;

        /// <summary>
        /// Header ID. It is used in every select, in GetNewLP and as the ID of new rows.
        /// </summary>
        private readonly int _ID;
        /// <summary>
        /// Together with _LP, this is the key of the row to edit. An empty sheet number or an LP of
        /// -1 means add mode.
        /// </summary>
        private string _nrArk;
        private int _LP;
        /// <summary>
        /// Sheet number given to the next new row. It starts at "1" and SaveData replaces it with
        /// the sheet just saved, so consecutive additions stay on the same sheet.
        /// </summary>
        private string _poprzedniArkusz = "1";
        /// <summary>
        /// Default WK for new rows. It is -1 until Shown loads it from settings, and SaveData
        /// updates it after each save.
        /// </summary>
        private short _wk = -1;

        private IContainer components;
        private gnTextBoxCtrl tbLP;
        private Button btnLp;
        private gnTextBoxCtrl tbNrArkusza;
        private Label lblNrArk;
        private gnComboBoxCtrlEx cbWK;
        private Label lblWK;
        private Label lblNazwaIndeksu;
        private gnTextBoxCtrl tbIndeks;
        private Button btnIndeksAdd;
        private Button btnIndeks;
        private Label lblJM;
        private Label lblIlosc;
        private gnTextBoxCtrl tbIlosc;
        private DropDownButton btnCalcIlosc;
        private ContextMenuStrip cmsCalc;
        private ToolStripMenuItem cmsCalc_Kalkulator;
        private ToolStripMenuItem cmsCalc_Opakowania;
        private Button btnCalcPrice;
        private Label lblCena;
        private gnTextBoxCtrl tbCena;
        private GroupBox gbPartiowosc;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private Button btnExit;
        private Button btnSave;
        private Label lblNrPartii;
        private gnTextBoxCtrl tbNrPartii;
        private gnDateTimePicker dtpTerminPrzydDoSpoz;
        private Label lblDataWaznosci;
        private Label lblNrZezwSanepidu;
        private gnTextBoxCtrl tbNrZezw;
        private Button btnAddKraj;
        private gnComboBoxCtrlEx cbIDKrajuPochTowaru;
        private Label lblKrajPoch;
        private Label lblCenaInfo;
        private ErrorProvider errorProv;

        // ---------------------------------------------------------------

        public F_Inw_Wykaz_AddPos(int ID, string nrArk, int LP)
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(Name);

            _ID = ID;
            _nrArk = nrArk;
            _LP = LP;

            // The result is not checked here. SaveData relies on it to refresh the list after a
            // write.
            frmInwWykaz_Add = CommonInfo.FindFormOpen<F_Inw_Wykaz_Add>();
        }

        // ---------------------------------------------------------------
        // Metody

        private void OpenKartMag()
        {
            var sql = string.Empty;
            // Only registers of type 1 are offered in the WK combo.
            var sqlWHERE = " WHERE TypKartoteki=1";
            sql = string.Format("SELECT WK, Nazwa, TypKartoteki FROM tslKartMag{0} ORDER BY nazwa", sqlWHERE);

            // If the query fails, the combo is left without a data source, so cbWK_Validating will
            // reject every attempt to save.
            if (CommonInfo.OpenSQLDataTable(sql, out tslKartMag, false))
            {
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";
                cbWK.DisplayMemberColList = ["WK", "Nazwa"];
                cbWK.DataSource = tslKartMag;
            }
        }

        // ---------------------------------------------------------------

        private void OpenKraje()
        {
            tslKraje = new DataTable();
            // The combo's Text is bound to IDKrajuPochTowaru in Shown, so both the displayed
            // member and the value are the country ID.
            if (CommonInfo.OpenSQLDataTable("SELECT IDKraju, Nazwa FROM tslKraje ORDER BY Nazwa", out tslKraje, false))
            {
                // The ID is displayed, as the Text binding stores the combo's text as the country ID.
                cbIDKrajuPochTowaru.DisplayMember = "IDKraju";
                cbIDKrajuPochTowaru.DisplayMemberColList = ["IDKraju", "Nazwa"];
                cbIDKrajuPochTowaru.ValueMember = "IDKraju";
                cbIDKrajuPochTowaru.DataSource = tslKraje;
            }
        }

        // ---------------------------------------------------------------

        private bool SetIndeksInfo(short wk, string indeks)
        {
            // Looks up the index in the given WK and shows its name and unit. It returns false,
            // with both labels cleared, when no row matches. OpenData calls it for an edited row
            // and tbIndeks_Validating calls it to accept or reject input.
            tblKartOp = new DataTable();
            // An empty index is looked up under WK -1 instead of the selected register.
            if (indeks == string.Empty)
                wk = -1;

            // Single quotes are doubled inside the literal, so an index such as AB'1 is sent as
            // 'AB''1'.
            tblKartOp = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa, JM, VAT, Wycofany, BezPartii from tblKartOp WHERE WK={0} AND Indeks='{1}'", wk, indeks.Replace("'", "''")));
            if (tblKartOp.Rows.Count > 0)
            {
                lblNazwaIndeksu.Text = tblKartOp.Rows[0]["Nazwa"] as string ?? string.Empty;
                lblJM.Text = tblKartOp.Rows[0]["JM"] as string ?? string.Empty;
                return true;
            }

            lblNazwaIndeksu.Text = string.Empty;
            lblJM.Text = string.Empty;
            return false;
        }

        // ---------------------------------------------------------------

        private int GetNewLP(string nrArkusza)
        {
            // Next free LP within this header and sheet. If the sheet has LPs 1, 2 and 5, the
            // result is 6; for an empty sheet, ISNULL turns the missing maximum into 0, giving 1.
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT ISNULL(MAX(LP),0)+1 FROM tblInwSpis WHERE ID={0} AND NrArkusza='{1}'", _ID, nrArkusza.Replace("'", "''"))));
        }

        // ---------------------------------------------------------------

        private void OpenData()
        {
            // The binding steps below run only if the adapter was built and filled without an
            // exception. On failure the message is shown and bs is left as it was.
            bool success = false;
            try
            {
                // Nowe wiersze
                var insertCmd = new SqlCommand(@"INSERT INTO tblInwSpis
                                                        (ID, NrArkusza, LP, WK, Indeks, Ilosc_fakt, Cena, NrPartii, DataWaznosci, NrZezwSanepidu, IDKrajuPochTowaru, Poprawione, Aktualizacja, Uzytkownik)
                                                        VaLUES
                                                        (@ID, @NrArkusza, @LP, @WK, @Indeks, @Ilosc_fakt, @Cena, @NrPartii, @DataWaznosci, @NrZezwSanepidu, @IDKrajuPochTowaru, 0, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
                // Every insert parameter takes the Current value of the row column named in
                // SourceColumn. Poprawione is written as 0 for new rows.
                insertCmd.Parameters.Add(new SqlParameter("@" + "ID", SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = "ID" });
                insertCmd.Parameters.Add(new SqlParameter("@" + "NrArkusza", SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = "NrArkusza" });
                insertCmd.Parameters.Add(new SqlParameter("@" + "Lp", SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = "LP" });
                insertCmd.Parameters.Add(new SqlParameter("@" + "Wk", SqlDbType.SmallInt) { SourceVersion = DataRowVersion.Current, SourceColumn = "WK" });
                insertCmd.Parameters.Add(new SqlParameter("@" + "Indeks", SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = "Indeks" });
                insertCmd.Parameters.Add(new SqlParameter("@" + "Ilosc_Fakt", SqlDbType.Decimal) { SourceVersion = DataRowVersion.Current, SourceColumn = "Ilosc_Fakt" });
                insertCmd.Parameters.Add(new SqlParameter("@" + "Cena", SqlDbType.Money) { SourceVersion = DataRowVersion.Current, SourceColumn = "Cena" });
                insertCmd.Parameters.Add(new SqlParameter("@" + "NrPartii", SqlDbType.VarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = "NrPartii" });
                insertCmd.Parameters.Add(new SqlParameter("@" + "DataWaznosci", SqlDbType.DateTime) { SourceVersion = DataRowVersion.Current, SourceColumn = "DataWaznosci" });
                insertCmd.Parameters.Add(new SqlParameter("@" + "NrZezwSanepidu", SqlDbType.VarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = "NrZezwSanepidu" });
                insertCmd.Parameters.Add(new SqlParameter("@" + "IDKrajuPochTowaru", SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = "IDKrajuPochTowaru" });
                insertCmd.Parameters.Add(new SqlParameter("@" + "Aktualizacja", SqlDbType.DateTime) { SourceVersion = DataRowVersion.Current, SourceColumn = "Aktualizacja" });
                insertCmd.Parameters.Add(new SqlParameter("@" + "Uzytkownik", SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = "Uzytkownik" });

                // Aktulizacja wierszy
                var updateQuery = @"UPDATE tblInwSpis 
                                                        SET NrArkusza=@NrArkusza, LP=@LP, WK=@WK, Indeks=@Indeks, Ilosc_fakt=@Ilosc_fakt, Cena=@Cena, 
                                                        NrPartii=@NrPartii, DataWaznosci=@DataWaznosci, NrZezwSanepidu=@NrZezwSanepidu, IDKrajuPochTowaru=@IDKrajuPochTowaru, Poprawione=1, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID AND NrArkusza=@NrArkusza_Old AND LP=@LP_Old";
                var updateCmd = new SqlCommand(updateQuery, CommonInfo.Conn);
                updateCmd.Parameters.Add(new SqlParameter("@" + "ID", SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = "ID" });
                updateCmd.Parameters.Add(new SqlParameter("@" + "NrArkusza", SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = "NrArkusza" });
                // The Original version of NrArkusza and LP feeds the WHERE clause, while the
                // Current version feeds SET. This lets the row be found even after the user edits
                // those two fields.
                updateCmd.Parameters.Add(new SqlParameter("@" + "NrArkusza_Old", SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Original, SourceColumn = "NrArkusza" });
                updateCmd.Parameters.Add(new SqlParameter("@" + "Lp", SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = "LP" });
                updateCmd.Parameters.Add(new SqlParameter("@" + "Lp_Old", SqlDbType.Int) { SourceVersion = DataRowVersion.Original, SourceColumn = "LP" });
                updateCmd.Parameters.Add(new SqlParameter("@" + "Wk", SqlDbType.SmallInt) { SourceVersion = DataRowVersion.Current, SourceColumn = "WK" });
                updateCmd.Parameters.Add(new SqlParameter("@" + "Indeks", SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = "Indeks" });
                updateCmd.Parameters.Add(new SqlParameter("@" + "Ilosc_Fakt", SqlDbType.Decimal) { SourceVersion = DataRowVersion.Current, SourceColumn = "Ilosc_Fakt" });
                updateCmd.Parameters.Add(new SqlParameter("@" + "Cena", SqlDbType.Money) { SourceVersion = DataRowVersion.Current, SourceColumn = "Cena" });
                updateCmd.Parameters.Add(new SqlParameter("@" + "NrPartii", SqlDbType.VarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = "NrPartii" });
                updateCmd.Parameters.Add(new SqlParameter("@" + "DataWaznosci", SqlDbType.DateTime) { SourceVersion = DataRowVersion.Current, SourceColumn = "DataWaznosci" });
                updateCmd.Parameters.Add(new SqlParameter("@" + "NrZezwSanepidu", SqlDbType.VarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = "NrZezwSanepidu" });
                updateCmd.Parameters.Add(new SqlParameter("@" + "IDKrajuPochTowaru", SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = "IDKrajuPochTowaru" });
                updateCmd.Parameters.Add(new SqlParameter("@" + "Aktualizacja", SqlDbType.DateTime) { SourceVersion = DataRowVersion.Current, SourceColumn = "Aktualizacja" });
                updateCmd.Parameters.Add(new SqlParameter("@" + "Uzytkownik", SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = "Uzytkownik" });

                da = new SqlDataAdapter();
                // AddWithKey brings the table's key information into dt along with the columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.SelectCommand = new SqlCommand(@"select ID, NrArkusza, LP, WK, Indeks, Ilosc_fakt, Cena, NrPartii, DataWaznosci, NrZezwSanepidu, IDKrajuPochTowaru, Aktualizacja, Uzytkownik
                                                         from tblInwSpis WHERE ID=@ID AND NrArkusza=@NrArkusza AND LP=@LP", CommonInfo.Conn);
                da.SelectCommand.Parameters.AddWithValue("@ID", _ID);
                // A null sheet number is sent as an empty string instead of a null parameter
                // value.
                da.SelectCommand.Parameters.AddWithValue("@NrArkusza", _nrArk ?? string.Empty);
                da.SelectCommand.Parameters.AddWithValue("@LP", _LP);
                da.InsertCommand = insertCmd;
                da.UpdateCommand = updateCmd;
                da.Fill(dt);
                success = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            if (success)
            {
                bs.DataSource = dt;
                // Add mode. When SaveData calls this again after a save, dt still holds the
                // earlier rows, so the position is moved explicitly to the row that was just
                // appended.
                if (_nrArk == string.Empty || _LP == -1)
                {
                    bs.Position = bs.IndexOf(bs.AddNew());
                    lblJM.Text = string.Empty;
                    lblNazwaIndeksu.Text = string.Empty;
                    drv = bs.Current as DataRowView;
                    drv["ID"] = _ID;
                    drv["NrArkusza"] = _poprzedniArkusz;
                    // The LP is computed for the remembered sheet, not for _nrArk, which is empty
                    // in add mode.
                    drv["LP"] = GetNewLP(_poprzedniArkusz);
                    drv["WK"] = _wk;
                    // A new row starts with a quantity of zero, and its WK is the last one used.
                    drv["Ilosc_Fakt"] = 0.0M;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // The fields were set on drv directly, so the bound controls are refreshed
                    // here to show them.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Edit mode uses the first row the select returned.
                    drv = bs.Current as DataRowView;
                    // The row stays in edit mode until SaveData calls bs.EndEdit.
                    drv.BeginEdit();
                    bs.ResetCurrentItem();
                    // Fills the name and unit labels for the stored index, which validation would
                    // otherwise fill only when the field is left.
                    SetIndeksInfo(Convert.ToInt16(drv["WK"]), drv["Indeks"] as string ?? string.Empty);
                }
            }
        }

        // ---------------------------------------------------------------

        private void SaveData()
        {
            // A locked document silently ignores both the Save button and the save accelerator.
            if (docIsLocked)
                return;

            // The mode is captured first, because _LP is overwritten a few lines below.
            bool newLP = _nrArk == string.Empty || _LP == -1;
            // Runs Validating on enabled controls, including the WK and index checks. Controls
            // inside a disabled batch group are skipped.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                    "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (!Validate())
                return;

            try
            {
                // Remembers the saved row's WK, sheet and LP. They are the defaults for the next
                // new row and the position the parent reloads to. The casts need these columns to
                // hold non-null values of exactly these types.
                _wk = (short)drv["WK"];
                _poprzedniArkusz = (string)drv["NrArkusza"];
                _LP = (int)drv["LP"];
                tbLP.Focus();    // aby odebrać focusa i wykonać walidację tbIndeks

                // The user and timestamp are stamped on every save, both inserts and updates.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // EndEdit commits the pending edit into dt. Update then chooses the insert or
                // update command from the row's state.
                bs.EndEdit();
                da.Update(dt);
                frmInwWykaz_Add.LoadDetailData(_poprzedniArkusz, _LP);
                // In add mode the dialog stays open: it resets to add state and opens a new blank
                // row on the same sheet and WK, with focus on the index for the next entry.
                if (newLP)
                {
                    _nrArk = string.Empty;
                    _LP = -1;
                    OpenData();
                    tbIndeks.Focus();
                }
                else
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        // ---------------------------------------------------------------

        private void WyszukajIndeks()
        {
            // Searching needs a register, because the query filters on its WK.
            if (cbWK.SelectedItem == null)
                return;

            // WK is formatted into the query as an integer, so no quoting is involved.
            var WK = Convert.ToInt32(cbWK.SelectedValue);
            var frmSearch = new F_SearchForm
            {
                KeyField = "Indeks",
                KeyFieldVisble = true,
                Fields4Filter = ["Indeks", "Nazwa", "Kod kreskowy"],
                Fields4FilterType = ["S", "S", "S"],
                FieldsNames = ["Indeks", "Nazwa", "KodKreskowy"],
                DefaultField = "Nazwa",
                SearchQuery = string.Format(
                @"SELECT <DisplayFields>, Opis, JM, VAT
                 FROM tblKartOp KO WHERE WK = {0} AND <SearchFields>", WK),
                ConnectionString = CommonInfo.ConnectionString
            };

            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                // The chosen key is written into the row. The name and unit labels come from the
                // row selected in the search form.
                drv["Indeks"] = frmSearch.KeyValue;
                lblNazwaIndeksu.Text = frmSearch.CurrentRow()["Nazwa"] as string;
                lblJM.Text = frmSearch.CurrentRow()["JM"] as string;
                bs.ResetCurrentItem();
                // Moves focus back to the index box, so leaving it runs the lookup validation
                // again.
                tbIndeks.Focus();
            }
        }

        // ---------------------------------------------------------------

        private void AddIndeks()
        {
            // The new-index dialog supplies both WK and index, so the register selection follows
            // the new entry.
            using (var frm = new TorsaTec.F_Indeks_Add(-1, string.Empty))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    drv["WK"] = frm.CurrWK;
                    drv["Indeks"] = frm.CurrIndeks;
                    lblJM.Text = frm.CurrJM;
                    lblNazwaIndeksu.Text = frm.CurrName;
                    bs.ResetCurrentItem();
                }
            }
        }

        // ---------------------------------------------------------------

        private void AddKraj()
        {
            using (var frm = new TorsaTec.F_Kraje_Add(string.Empty))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Only the country ID is stored. The combo shows it through its Text binding.
                    drv["IDKrajuPochTowaru"] = frm.CurrIDKraju;
                    bs.ResetCurrentItem();
                }
            }
        }

        // ---------------------------------------------------------------
        // Zdarzenia

        private void btnLp_Click(object sender, EventArgs e)
        {
            // Recomputes the LP from the sheet number currently typed, which may differ from the
            // one the row was opened with. The button does not cause validation, so this works
            // while a field is still invalid.
            drv["LP"] = GetNewLP(tbNrArkusza.Text);
            bs.ResetCurrentItem();
        }

        // ---------------------------------------------------------------

        private void F_Inw_Wykaz_AddPos_KeyDown(object sender, KeyEventArgs e)
        {
            // The form receives keys before its controls (KeyPreview). Any key mapped in accelHash
            // is marked handled, even when its action does not apply to the focused control.
            e.Handled = false;
            AcceleratorKey accel = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accel))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Search:
                        // Search and insert-into-dictionary act only on the field that has focus.
                        // Elsewhere they do nothing.
                        if (tbIndeks.Focused)
                            WyszukajIndeks();
                        break;

                    case Accelerators.InsertDict:
                        if (tbIndeks.Focused)
                        {
                            AddIndeks();
                        }
                        else if (cbIDKrajuPochTowaru.Focused)
                        {
                            AddKraj();
                        }
                        break;

                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Save:
                        SaveData();
                        break;
                }

                e.Handled = true;
            }
        }

        // ---------------------------------------------------------------

        private void F_Inw_Wykaz_AddPos_Shown(object sender, EventArgs e)
        {
            // The header row decides two things: whether batch fields are editable, and whether
            // the document is locked against saving.
            DataTable tbl = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataInw, NrDokPrz, KodDokPrz, NrDokRoz, KodDokRoz, WgPartii FROM tblInwWykaz WHERE ID={0}", _ID));
            if (tbl.Rows.Count > 0)
            {
                // The batch group is enabled only when WgPartii is set. While it is disabled, its
                // fields are not validated during save.
                gbPartiowosc.Enabled = Convert.ToBoolean(tbl.Rows[0]["WgPartii"]);
                if (tbl.Rows[0]["DataInw"] != DBNull.Value && tbl.Rows[0]["KodDokPrz"] != DBNull.Value && tbl.Rows[0]["KodDokRoz"] != DBNull.Value)
                {
                    docIsLocked = true;
                    btnSave.Enabled = false;
                }
            }

            // Must run before OpenData, which gives a new row this WK.
            _wk = Convert.ToInt16(frmSettings.GetSettingValue(this, "WK", "-1"));

            // Uzupełnienie list
            OpenKartMag();
            // The lookups and the row must exist before the bindings below are added, because the
            // bindings attach to bs and the MaxLength values come from dt's columns.
            OpenKraje();
            OpenData();

            tbNrArkusza.DataBindings.Add("Text", bs, "NrArkusza", true, DataSourceUpdateMode.OnPropertyChanged);
            // The limit is taken from the column's MaxLength in dt.
            tbNrArkusza.MaxLength = dt.Columns["NrArkusza"].MaxLength;

            tbLP.DataBindings.Add("Text", bs, "LP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbLP.MaxLength = 4;

            cbWK.DataBindings.Add("SelectedValue", bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);

            tbIndeks.DataBindings.Add("Text", bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIndeks.MaxLength = dt.Columns["Indeks"].MaxLength;

            // The quantity is shown with three decimals, matching the three-place rounding in both
            // quantity calculators.
            tbIlosc.DataBindings.Add("Text", bs, "Ilosc_fakt", true, DataSourceUpdateMode.OnPropertyChanged, null, "N3");
            tbIlosc.MaxLength = 15;

            // The price is shown with two decimals.
            tbCena.DataBindings.Add("Text", bs, "Cena", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbCena.MaxLength = 12;

            tbNrPartii.DataBindings.Add("Text", bs, "NrPartii", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNrPartii.MaxLength = dt.Columns["NrPartii"].MaxLength;

            tbNrZezw.DataBindings.Add("Text", bs, "NrZezwSanepidu", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNrZezw.MaxLength = dt.Columns["NrZezwSanepidu"].MaxLength;

            dtpTerminPrzydDoSpoz.DataBindings.Add("Value", bs, "DataWaznosci", true, DataSourceUpdateMode.OnPropertyChanged);

            cbIDKrajuPochTowaru.DataBindings.Add("Text", bs, "IDKRajuPochTowaru", true, DataSourceUpdateMode.OnPropertyChanged);

            // These two bindings only display the stamps that SaveData writes. Both boxes are
            // read-only.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        // ---------------------------------------------------------------

        private void F_Inw_Wykaz_AddPos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores "-1" when no register is selected, which is also the default Shown uses when
            // nothing is stored.
            frmSettings.SetSettingValue(this, "WK", cbWK.SelectedItem == null ? "-1" : Convert.ToInt16(cbWK.SelectedValue).ToString());
        }

        // ---------------------------------------------------------------

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        // ---------------------------------------------------------------

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        // ---------------------------------------------------------------

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            WyszukajIndeks();
        }

        // ---------------------------------------------------------------

        private void btnIndeksAdd_Click(object sender, EventArgs e)
        {
            AddIndeks();
        }

        // ---------------------------------------------------------------

        private void btnAddKraj_Click(object sender, EventArgs e)
        {
            AddKraj();
        }

        // ---------------------------------------------------------------

        private void cmsCalc_Kalkulator_Click(object sender, EventArgs e)
        {
            // The dialog's return value is not checked. The result is read afterwards and rounded
            // to three places, so 12.34567 becomes 12.346.
            using (var calc = new F_Calculator())
            {
                calc.ShowDialog();
                drv["Ilosc_Fakt"] = Math.Round(calc.CalcResult(), 3);
                bs.ResetCurrentItem();
            }
        }

        // ---------------------------------------------------------------

        private void cmsCalc_Opakowania_Click(object sender, EventArgs e)
        {
            // Conversion from packages needs both a register and an index, because the calculation
            // dialog is built from them.
            if (tbIndeks.TextLength > 0 && cbWK.SelectedItem != null)
            {
                using (var frm = new TorsaTec.F_Indeks_WyliczIlosc(Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text))
                {
                    // Opens the dialog at the top-left corner of the quantity calculator button,
                    // in screen coordinates.
                    frm.Location = new Point(btnCalcIlosc.PointToScreen(Point.Empty).X, btnCalcIlosc.PointToScreen(Point.Empty).Y);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        //Skopiowanie wyliczonego stanu do formatki
                        drv["Ilosc_Fakt"] = Math.Round(frm.CalcResult, 3);
                        bs.ResetCurrentItem();
                    }
                }
            }
        }

        // ---------------------------------------------------------------

        private void btnCalcPrice_Click(object sender, EventArgs e)
        {
            using (var calc = new F_Calculator())
            {
                calc.ShowDialog();
                // Rounded to three places here, while tbCena displays two.
                drv["Cena"] = Math.Round(calc.CalcResult(), 3);
                bs.ResetCurrentItem();
            }
        }

        // ---------------------------------------------------------------

        private void cbWK_Validating(object sender, CancelEventArgs e)
        {
            // Rejects the field when no list item is selected, for example after typing a name
            // that is not in the list. The error icon stays until cbWK_Validated clears it.
            e.Cancel = cbWK.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbWK, "Wybierz prawidłową kartotekę WK");
        }

        // ---------------------------------------------------------------

        private void cbWK_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbWK, string.Empty);
        }

        // ---------------------------------------------------------------

        private void tbIndeks_Validating(object sender, CancelEventArgs e)
        {
            // First check: an index must be entered and a register chosen. Only then is the
            // database consulted.
            e.Cancel = tbIndeks.TextLength == 0 || (cbWK.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(tbIndeks, "Wybierz indeks");
                return;
            }

            // Second check: the index must exist in the selected register. SetIndeksInfo also
            // refreshes the name and unit labels as a side effect.
            e.Cancel = !SetIndeksInfo(Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text);
            if (e.Cancel)
                errorProv.SetError(tbIndeks, "Nieprawidłowy indeks");
        }

        // ---------------------------------------------------------------

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeks, string.Empty);
        }

        // ---------------------------------------------------------------

        protected override void Dispose(bool disposing)
        {
            // Frees the components container, which owns the context menu and the error provider.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        // ---------------------------------------------------------------

        private void InitializeComponent()
        {
            components = new Container();
            Label lblDataWprowadzenia;
            Label lblWprowadzil;
            var resources = new ComponentResourceManager(typeof(F_Inw_Wykaz_AddPos));
            btnLp = new Button();
            lblNrArk = new Label();
            lblWK = new Label();
            lblNazwaIndeksu = new Label();
            btnIndeksAdd = new Button();
            btnIndeks = new Button();
            lblJM = new Label();
            lblIlosc = new Label();
            cmsCalc = new ContextMenuStrip(components);
            cmsCalc_Kalkulator = new ToolStripMenuItem();
            cmsCalc_Opakowania = new ToolStripMenuItem();
            btnCalcPrice = new Button();
            lblCena = new Label();
            gbPartiowosc = new GroupBox();
            btnAddKraj = new Button();
            lblKrajPoch = new Label();
            lblNrZezwSanepidu = new Label();
            lblDataWaznosci = new Label();
            lblNrPartii = new Label();
            btnExit = new Button();
            btnSave = new Button();
            lblCenaInfo = new Label();
            errorProv = new ErrorProvider(components);
            tbAktualizacja = new gnTextBoxCtrl();
            tbUzytkownik = new gnTextBoxCtrl();
            cbIDKrajuPochTowaru = new gnComboBoxCtrlEx();
            tbNrZezw = new gnTextBoxCtrl();
            dtpTerminPrzydDoSpoz = new gnDateTimePicker();
            tbNrPartii = new gnTextBoxCtrl();
            tbCena = new gnTextBoxCtrl();
            btnCalcIlosc = new DropDownButton();
            tbIlosc = new gnTextBoxCtrl();
            tbIndeks = new gnTextBoxCtrl();
            cbWK = new gnComboBoxCtrlEx();
            tbNrArkusza = new gnTextBoxCtrl();
            tbLP = new gnTextBoxCtrl();
            lblDataWprowadzenia = new Label();
            lblWprowadzil = new Label();
            cmsCalc.SuspendLayout();
            gbPartiowosc.SuspendLayout();
            ((ISupportInitialize)errorProv).BeginInit();
            ((ISupportInitialize)dtpTerminPrzydDoSpoz).BeginInit();
            SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new Point(351, 247);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new Size(36, 15);
            lblDataWprowadzenia.TabIndex = 20;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new Point(19, 247);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new Size(78, 15);
            lblWprowadzil.TabIndex = 18;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // btnLp
            // 
            btnLp.CausesValidation = false;
            btnLp.FlatAppearance.BorderSize = 0;
            btnLp.FlatStyle = FlatStyle.Flat;
            btnLp.Image = (Image)resources.GetObject("btnLp.Image");
            btnLp.ImageAlign = ContentAlignment.MiddleRight;
            btnLp.Location = new Point(8, 33);
            btnLp.Name = "btnLp";
            btnLp.Size = new Size(100, 23);
            btnLp.TabIndex = 2;
            btnLp.TabStop = false;
            btnLp.Text = "&L.p.";
            btnLp.TextAlign = ContentAlignment.MiddleLeft;
            btnLp.UseVisualStyleBackColor = true;
            btnLp.Click += btnLp_Click;
            // 
            // lblNrArk
            // 
            lblNrArk.AutoSize = true;
            lblNrArk.Location = new Point(12, 10);
            lblNrArk.Name = "lblNrArk";
            lblNrArk.Size = new Size(69, 15);
            lblNrArk.TabIndex = 0;
            lblNrArk.Text = "Nr arkusza:";
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new Point(247, 37);
            lblWK.Name = "lblWK";
            lblWK.Size = new Size(26, 15);
            lblWK.TabIndex = 4;
            lblWK.Text = "WK";
            // 
            // lblNazwaIndeksu
            // 
            lblNazwaIndeksu.ForeColor = SystemColors.HotTrack;
            lblNazwaIndeksu.Location = new Point(347, 63);
            lblNazwaIndeksu.Name = "lblNazwaIndeksu";
            lblNazwaIndeksu.Size = new Size(377, 20);
            lblNazwaIndeksu.TabIndex = 9;
            lblNazwaIndeksu.Text = "...";
            // 
            // btnIndeksAdd
            // 
            btnIndeksAdd.CausesValidation = false;
            btnIndeksAdd.FlatAppearance.BorderSize = 0;
            btnIndeksAdd.FlatStyle = FlatStyle.Flat;
            btnIndeksAdd.Image = (Image)resources.GetObject("btnIndeksAdd.Image");
            btnIndeksAdd.ImageAlign = ContentAlignment.MiddleRight;
            btnIndeksAdd.Location = new Point(99, 61);
            btnIndeksAdd.Name = "btnIndeksAdd";
            btnIndeksAdd.Size = new Size(24, 23);
            btnIndeksAdd.TabIndex = 7;
            btnIndeksAdd.TabStop = false;
            btnIndeksAdd.TextAlign = ContentAlignment.MiddleLeft;
            btnIndeksAdd.UseVisualStyleBackColor = true;
            btnIndeksAdd.Click += btnIndeksAdd_Click;
            // 
            // btnIndeks
            // 
            btnIndeks.CausesValidation = false;
            btnIndeks.FlatAppearance.BorderSize = 0;
            btnIndeks.FlatStyle = FlatStyle.Flat;
            btnIndeks.Image = (Image)resources.GetObject("btnIndeks.Image");
            btnIndeks.ImageAlign = ContentAlignment.MiddleRight;
            btnIndeks.Location = new Point(8, 57);
            btnIndeks.Name = "btnIndeks";
            btnIndeks.Size = new Size(75, 27);
            btnIndeks.TabIndex = 6;
            btnIndeks.TabStop = false;
            btnIndeks.Text = "&Indeks";
            btnIndeks.TextAlign = ContentAlignment.MiddleLeft;
            btnIndeks.UseVisualStyleBackColor = true;
            btnIndeks.Click += btnIndeks_Click;
            // 
            // lblJM
            // 
            lblJM.ForeColor = SystemColors.HotTrack;
            lblJM.Location = new Point(83, 92);
            lblJM.Name = "lblJM";
            lblJM.Size = new Size(43, 15);
            lblJM.TabIndex = 11;
            lblJM.Text = "...";
            lblJM.TextAlign = ContentAlignment.TopRight;
            // 
            // lblIlosc
            // 
            lblIlosc.AutoSize = true;
            lblIlosc.Location = new Point(12, 92);
            lblIlosc.Name = "lblIlosc";
            lblIlosc.Size = new Size(32, 15);
            lblIlosc.TabIndex = 10;
            lblIlosc.Text = "Ilość";
            // 
            // cmsCalc
            // 
            cmsCalc.Items.AddRange(new ToolStripItem[] { cmsCalc_Kalkulator, cmsCalc_Opakowania });
            cmsCalc.Name = "cmsCalc";
            cmsCalc.Size = new Size(202, 48);
            // 
            // cmsCalc_Kalkulator
            // 
            cmsCalc_Kalkulator.Name = "cmsCalc_Kalkulator";
            cmsCalc_Kalkulator.Size = new Size(201, 22);
            cmsCalc_Kalkulator.Text = "Kalkulator";
            cmsCalc_Kalkulator.Click += cmsCalc_Kalkulator_Click;
            // 
            // cmsCalc_Opakowania
            // 
            cmsCalc_Opakowania.Name = "cmsCalc_Opakowania";
            cmsCalc_Opakowania.Size = new Size(201, 22);
            cmsCalc_Opakowania.Text = "Przeliczanie z opakowań";
            cmsCalc_Opakowania.Click += cmsCalc_Opakowania_Click;
            // 
            // btnCalcPrice
            // 
            btnCalcPrice.FlatAppearance.BorderSize = 0;
            btnCalcPrice.FlatStyle = FlatStyle.Flat;
            btnCalcPrice.Image = (Image)resources.GetObject("btnCalcPrice.Image");
            btnCalcPrice.Location = new Point(238, 115);
            btnCalcPrice.Name = "btnCalcPrice";
            btnCalcPrice.Size = new Size(23, 23);
            btnCalcPrice.TabIndex = 16;
            btnCalcPrice.TabStop = false;
            btnCalcPrice.UseVisualStyleBackColor = true;
            btnCalcPrice.Click += btnCalcPrice_Click;
            // 
            // lblCena
            // 
            lblCena.AutoSize = true;
            lblCena.Location = new Point(12, 119);
            lblCena.Name = "lblCena";
            lblCena.Size = new Size(36, 15);
            lblCena.TabIndex = 14;
            lblCena.Text = "Cena";
            // 
            // gbPartiowosc
            // 
            gbPartiowosc.Controls.Add(btnAddKraj);
            gbPartiowosc.Controls.Add(cbIDKrajuPochTowaru);
            gbPartiowosc.Controls.Add(lblKrajPoch);
            gbPartiowosc.Controls.Add(lblNrZezwSanepidu);
            gbPartiowosc.Controls.Add(tbNrZezw);
            gbPartiowosc.Controls.Add(dtpTerminPrzydDoSpoz);
            gbPartiowosc.Controls.Add(lblDataWaznosci);
            gbPartiowosc.Controls.Add(tbNrPartii);
            gbPartiowosc.Controls.Add(lblNrPartii);
            gbPartiowosc.Location = new Point(8, 143);
            gbPartiowosc.Name = "gbPartiowosc";
            gbPartiowosc.Size = new Size(716, 84);
            gbPartiowosc.TabIndex = 17;
            gbPartiowosc.TabStop = false;
            gbPartiowosc.Text = "Dane związane z partiami";
            // 
            // btnAddKraj
            // 
            btnAddKraj.CausesValidation = false;
            btnAddKraj.FlatAppearance.BorderSize = 0;
            btnAddKraj.FlatStyle = FlatStyle.Flat;
            btnAddKraj.Image = (Image)resources.GetObject("btnAddKraj.Image");
            btnAddKraj.ImageAlign = ContentAlignment.MiddleRight;
            btnAddKraj.Location = new Point(406, 45);
            btnAddKraj.Name = "btnAddKraj";
            btnAddKraj.Size = new Size(24, 23);
            btnAddKraj.TabIndex = 7;
            btnAddKraj.TabStop = false;
            btnAddKraj.TextAlign = ContentAlignment.MiddleLeft;
            btnAddKraj.UseVisualStyleBackColor = true;
            btnAddKraj.Click += btnAddKraj_Click;
            // 
            // lblKrajPoch
            // 
            lblKrajPoch.AutoSize = true;
            lblKrajPoch.Location = new Point(337, 50);
            lblKrajPoch.Name = "lblKrajPoch";
            lblKrajPoch.Size = new Size(62, 15);
            lblKrajPoch.TabIndex = 6;
            lblKrajPoch.Text = "Kraj poch.";
            // 
            // lblNrZezwSanepidu
            // 
            lblNrZezwSanepidu.AutoSize = true;
            lblNrZezwSanepidu.Location = new Point(11, 50);
            lblNrZezwSanepidu.Name = "lblNrZezwSanepidu";
            lblNrZezwSanepidu.Size = new Size(57, 15);
            lblNrZezwSanepidu.TabIndex = 4;
            lblNrZezwSanepidu.Text = "Nr zezw. ";
            // 
            // lblDataWaznosci
            // 
            lblDataWaznosci.AutoSize = true;
            lblDataWaznosci.Location = new Point(360, 23);
            lblDataWaznosci.Name = "lblDataWaznosci";
            lblDataWaznosci.Size = new Size(68, 15);
            lblDataWaznosci.TabIndex = 2;
            lblDataWaznosci.Text = "Data ważn.";
            // 
            // lblNrPartii
            // 
            lblNrPartii.AutoSize = true;
            lblNrPartii.Location = new Point(11, 23);
            lblNrPartii.Name = "lblNrPartii";
            lblNrPartii.Size = new Size(50, 15);
            lblNrPartii.TabIndex = 0;
            lblNrPartii.Text = "Nr partii";
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(737, 43);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(80, 25);
            btnExit.TabIndex = 23;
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
            btnSave.Location = new Point(737, 12);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(80, 25);
            btnSave.TabIndex = 22;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // lblCenaInfo
            // 
            lblCenaInfo.AutoSize = true;
            lblCenaInfo.Location = new Point(276, 119);
            lblCenaInfo.Name = "lblCenaInfo";
            lblCenaInfo.Size = new Size(425, 15);
            lblCenaInfo.TabIndex = 24;
            lblCenaInfo.Text = "(bez ceny dla indeksów, które są na stanie - rozliczenie wg ceny z magazynu)";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = SystemColors.Control;
            tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = Color.Black;
            tbAktualizacja.Location = new Point(393, 244);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new Size(200, 21);
            tbAktualizacja.TabIndex = 21;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = SystemColors.Control;
            tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = Color.Black;
            tbUzytkownik.Location = new Point(99, 244);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new Size(242, 21);
            tbUzytkownik.TabIndex = 19;
            tbUzytkownik.TabStop = false;
            // 
            // cbIDKrajuPochTowaru
            // 
            cbIDKrajuPochTowaru.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbIDKrajuPochTowaru.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbIDKrajuPochTowaru.DisplayMemberColList = new string[0];
            cbIDKrajuPochTowaru.FocusedBackColor = Color.LemonChiffon;
            cbIDKrajuPochTowaru.FocusedForeColor = Color.Black;
            cbIDKrajuPochTowaru.FormattingEnabled = true;
            cbIDKrajuPochTowaru.Location = new Point(436, 46);
            cbIDKrajuPochTowaru.Name = "cbIDKrajuPochTowaru";
            cbIDKrajuPochTowaru.Size = new Size(203, 22);
            cbIDKrajuPochTowaru.TabIndex = 8;
            // 
            // tbNrZezw
            // 
            tbNrZezw.AutoSelectText = false;
            tbNrZezw.CharacterCasing = CharacterCasing.Upper;
            tbNrZezw.FocusedBackColor = Color.LemonChiffon;
            tbNrZezw.FocusedForeColor = Color.Black;
            tbNrZezw.Location = new Point(121, 47);
            tbNrZezw.Name = "tbNrZezw";
            tbNrZezw.Size = new Size(197, 21);
            tbNrZezw.TabIndex = 5;
            // 
            // dtpTerminPrzydDoSpoz
            // 
            dtpTerminPrzydDoSpoz.AllowNull = true;
            dtpTerminPrzydDoSpoz.CustomFormat = "dd-MM-yyyy";
            dtpTerminPrzydDoSpoz.Format = DateTimePickerFormat.Custom;
            dtpTerminPrzydDoSpoz.Location = new Point(436, 20);
            dtpTerminPrzydDoSpoz.Name = "dtpTerminPrzydDoSpoz";
            dtpTerminPrzydDoSpoz.ShowWeekNumbers = false;
            dtpTerminPrzydDoSpoz.Size = new Size(104, 21);
            dtpTerminPrzydDoSpoz.TabIndex = 3;
            dtpTerminPrzydDoSpoz.Value = new DateTime(2021, 3, 28, 0, 0, 0, 0);
            // 
            // tbNrPartii
            // 
            tbNrPartii.AutoSelectText = false;
            tbNrPartii.CharacterCasing = CharacterCasing.Upper;
            tbNrPartii.FocusedBackColor = Color.LemonChiffon;
            tbNrPartii.FocusedForeColor = Color.Black;
            tbNrPartii.Location = new Point(121, 20);
            tbNrPartii.Name = "tbNrPartii";
            tbNrPartii.Size = new Size(197, 21);
            tbNrPartii.TabIndex = 1;
            // 
            // tbCena
            // 
            tbCena.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbCena.AutoSelectText = false;
            tbCena.CharacterCasing = CharacterCasing.Upper;
            tbCena.FocusedBackColor = Color.LemonChiffon;
            tbCena.FocusedForeColor = Color.Black;
            tbCena.Location = new Point(129, 116);
            tbCena.Name = "tbCena";
            tbCena.Size = new Size(103, 21);
            tbCena.TabIndex = 15;
            tbCena.TextAlign = HorizontalAlignment.Right;
            // 
            // btnCalcIlosc
            // 
            btnCalcIlosc.FlatAppearance.BorderSize = 0;
            btnCalcIlosc.FlatStyle = FlatStyle.Flat;
            btnCalcIlosc.Image = (Image)resources.GetObject("btnCalcIlosc.Image");
            btnCalcIlosc.ImageAlign = ContentAlignment.MiddleLeft;
            btnCalcIlosc.Location = new Point(238, 88);
            btnCalcIlosc.Menu = cmsCalc;
            btnCalcIlosc.Name = "btnCalcIlosc";
            btnCalcIlosc.Size = new Size(45, 23);
            btnCalcIlosc.SplitWidth = 18;
            btnCalcIlosc.TabIndex = 13;
            btnCalcIlosc.TabStop = false;
            btnCalcIlosc.UseVisualStyleBackColor = true;
            // 
            // tbIlosc
            // 
            tbIlosc.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbIlosc.AutoSelectText = false;
            tbIlosc.CharacterCasing = CharacterCasing.Upper;
            tbIlosc.FocusedBackColor = Color.LemonChiffon;
            tbIlosc.FocusedForeColor = Color.Black;
            tbIlosc.Location = new Point(129, 89);
            tbIlosc.Name = "tbIlosc";
            tbIlosc.Size = new Size(103, 21);
            tbIlosc.TabIndex = 12;
            tbIlosc.TextAlign = HorizontalAlignment.Right;
            // 
            // tbIndeks
            // 
            tbIndeks.AutoSelectText = false;
            tbIndeks.CharacterCasing = CharacterCasing.Upper;
            tbIndeks.FocusedBackColor = Color.LemonChiffon;
            tbIndeks.FocusedForeColor = Color.Black;
            tbIndeks.Location = new Point(129, 62);
            tbIndeks.Name = "tbIndeks";
            tbIndeks.Size = new Size(212, 21);
            tbIndeks.TabIndex = 8;
            tbIndeks.Validating += tbIndeks_Validating;
            tbIndeks.Validated += tbIndeks_Validated;
            // 
            // cbWK
            // 
            cbWK.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbWK.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbWK.DisplayMemberColList = new string[0];
            cbWK.FocusedBackColor = Color.LemonChiffon;
            cbWK.FocusedForeColor = Color.Black;
            cbWK.FormattingEnabled = true;
            cbWK.Location = new Point(279, 34);
            cbWK.Name = "cbWK";
            cbWK.Size = new Size(192, 22);
            cbWK.TabIndex = 5;
            cbWK.Validating += cbWK_Validating;
            cbWK.Validated += cbWK_Validated;
            // 
            // tbNrArkusza
            // 
            tbNrArkusza.AutoSelectText = false;
            tbNrArkusza.FocusedBackColor = Color.LemonChiffon;
            tbNrArkusza.FocusedForeColor = Color.Black;
            tbNrArkusza.Location = new Point(129, 7);
            tbNrArkusza.Name = "tbNrArkusza";
            tbNrArkusza.Size = new Size(124, 21);
            tbNrArkusza.TabIndex = 1;
            // 
            // tbLP
            // 
            tbLP.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbLP.AllowNegativeSign = false;
            tbLP.AutoSelectText = true;
            tbLP.FocusedBackColor = Color.LemonChiffon;
            tbLP.FocusedForeColor = Color.Black;
            tbLP.Location = new Point(129, 34);
            tbLP.Name = "tbLP";
            tbLP.Size = new Size(84, 21);
            tbLP.TabIndex = 3;
            tbLP.TextAlign = HorizontalAlignment.Right;
            // 
            // F_Inw_Wykaz_AddPos
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(829, 272);
            Controls.Add(lblCenaInfo);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(tbAktualizacja);
            Controls.Add(lblDataWprowadzenia);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblWprowadzil);
            Controls.Add(gbPartiowosc);
            Controls.Add(btnCalcPrice);
            Controls.Add(lblCena);
            Controls.Add(tbCena);
            Controls.Add(btnCalcIlosc);
            Controls.Add(lblJM);
            Controls.Add(lblIlosc);
            Controls.Add(tbIlosc);
            Controls.Add(lblNazwaIndeksu);
            Controls.Add(tbIndeks);
            Controls.Add(btnIndeksAdd);
            Controls.Add(btnIndeks);
            Controls.Add(cbWK);
            Controls.Add(lblWK);
            Controls.Add(tbNrArkusza);
            Controls.Add(lblNrArk);
            Controls.Add(tbLP);
            Controls.Add(btnLp);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_Inw_Wykaz_AddPos";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dodawanie / edycja pozycji do inwentaryzacji";
            FormClosed += F_Inw_Wykaz_AddPos_FormClosed;
            Shown += F_Inw_Wykaz_AddPos_Shown;
            KeyDown += F_Inw_Wykaz_AddPos_KeyDown;
            cmsCalc.ResumeLayout(false);
            gbPartiowosc.ResumeLayout(false);
            gbPartiowosc.PerformLayout();
            ((ISupportInitialize)errorProv).EndInit();
            ((ISupportInitialize)dtpTerminPrzydDoSpoz).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
