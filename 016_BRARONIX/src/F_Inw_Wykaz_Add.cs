/*
 * Edits one inventory header row from ewInwWykaz together with its counted items from ewInwSpis.
 * The constructor stores the header ID, where -1 means a new inventory. The Load handler fills the
 * user list, runs LoadData and only then binds the header controls to bs, whose table and column
 * lengths LoadData creates. The header is saved through da. Item rows are loaded into bsDetail by
 * LoadDetailData and change through a separate position dialog, selected-row deletion, bulk
 * generation from stock and stored-procedure renumbering. An approved inventory (DataZatw set)
 * disables the editing buttons, and the open F_Inw_Wykaz list is reloaded after saves and on
 * close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;
using Microsoft.Data.SqlClient;

namespace BRARONIX
{
    public partial class F_Inw_Wykaz_Add : Form
    {
        /// <summary>
        /// Height of panTop when the header is collapsed, and the lower limit that the Resize
        /// handler keeps when it is expanded.
        /// </summary>
        private const int minPanelHeight = 158;
        /// <summary>
        /// Height of panTop when chbMore expands the header; it matches the designer height of
        /// panTop.
        /// </summary>
        private const int maxPanelHeight = 446;

        /// <summary>
        /// Stores and restores this form's layout under its Name; it is applied in Shown and saved
        /// in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Adapter for the single header row; LoadData rebuilds it on every call with its own
        /// insert and update commands.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Adapter for the item rows; it carries only insert and delete commands, so only additions
        /// and removals go back through it.
        /// </summary>
        private SqlDataAdapter daDetail;
        /// <summary>
        /// Cached answer to "does any card in the current context lack a barcode": null until
        /// AddEdit first asks the database, then kept for the life of the form.
        /// </summary>
        private bool? brakKodu = null;
        /// <summary>
        /// Header row being edited; LoadData sets it and later code reads its ID, NrInw and
        /// DataZatw.
        /// </summary>
        private DataRowView drv;

        private readonly BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();
        /// <summary>
        /// Header ID; -1 stands for a new inventory until SaveHdrData reads back the ID the
        /// database assigned.
        /// </summary>
        int id = -1;

        public F_Inw_Wykaz_Add(int ID)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            // AutoGenerateColumns is off, so only the designer columns appear and they bind by
            // DataPropertyName.
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.AutoGenerateColumns = false;

            // The designer styles only the cell alignment, so the header cells of the numeric and
            // unit columns are aligned here to match.
            dgcLP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIlosc_Fakt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            id = ID;
        }

        /// <summary>
        /// Loads the header selected by the field id (the parameter is not read), prepares its save
        /// commands, and either creates a default new row or loads the items of an existing one; it
        /// then sets the locked or editable state from DataZatw.
        /// </summary>
        public void LoadData(int idPozycji)
        {
            // The flag becomes true only after Fill succeeds, and the binding and defaults below
            // run only in that case.
            bool blad = false;
            dt = new DataTable();
            try
            {
                // SELECT * with id -1 returns no rows but still gives the table its full column
                // set, which AddNew and the DataZatw check rely on.
                SqlCommand cmd = new SqlCommand(string.Format(@"SELECT * FROM ewInwWykaz WHERE ID={0}", id), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings the key and the column MaxLength values, which the Load
                // handler copies into the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The trailing SELECT by SCOPE_IDENTITY returns the inserted row, so the adapter
                // writes the new ID back into dt and SaveHdrData can read it.
                SqlCommand cmdInsert = new SqlCommand(@"INSERT INTO ewInwWykaz (JK, NrInw, DataInw, Rodzaj, Sposob, DataRozp, DataZak, Komisja, Odpow, Inne, Grupa, Symbol, Uz, Aktualizacja, Uzytkownik)
VALUES (@JK, @NrInw, @DataInw, @Rodzaj, @Sposob, @DataRozp, @DataZak, @Komisja, @Odpow, @Inne, @Grupa, @Symbol, @Uz, @Aktualizacja, @Uzytkownik)
SELECT * FROM ewInwWykaz WHERE ID = SCOPE_IDENTITY()", da.SelectCommand.Connection);
                SqlCommand cmdUpdate = new SqlCommand(@"UPDATE ewInwWykaz SET
JK=@JK, NrInw=@NrInw, DataInw=@DataInw, Rodzaj=@Rodzaj, Sposob=@Sposob, DataRozp=@DataRozp, DataZak=@DataZak, Komisja=@Komisja, Odpow=@Odpow, Inne=@Inne, Grupa=@Grupa, Symbol=@Symbol, Uz=@Uz, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
WHERE ID=@ID", da.SelectCommand.Connection);

                string par = "ID";
                // Each parameter takes its value from the same-named column of the row being
                // saved, using the current (edited) version.
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "JK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "NrInw";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "DataInw";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Rodzaj";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Sposob";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "DataRozp";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "DataZak";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Komisja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Odpow";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Inne";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Grupa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Symbol";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Uz";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar, 0, par));
                cmdInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;

                par = "ID";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "JK";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "NrInw";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "DataInw";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Rodzaj";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Sposob";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "DataRozp";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "DataZak";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Komisja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Odpow";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Inne";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Grupa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Symbol";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Uz";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar, 0, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;

                // Only insert and update commands are set; this form never deletes a header.
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;

                da.Fill(dt);
                blad = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            if (blad)
            {
                bs.DataSource = dt;
                if (id == -1)
                {
                    // A new inventory opens expanded with the item panel disabled, because items
                    // need the header's database ID.
                    chbMore.Checked = true;
                    bs.AddNew();
                    panSzcz.Enabled = false;
                    drv = bs.Current as DataRowView;
                    drv["JK"] = Convert.ToInt16(CommonInfo.CurrentIDContext);
                    // The number is assigned again after this block, so the number that ends up in
                    // the row comes from that later call.
                    drv["NrInw"] = GenerateNewNumber();
                    drv["DataInw"] = DateTime.Now.Date;
                    // Formatting with the short "g" pattern and parsing back drops the seconds,
                    // e.g. 14:37:52 becomes 14:37; the end time is the same value plus one hour.
                    drv["DataRozp"] = DateTime.Parse(DateTime.Now.ToString("g"));
                    drv["DataZak"] = DateTime.Parse(DateTime.Now.AddHours(1).ToString("g"));
                    drv["Rodzaj"] = "roczna";
                    drv["Sposob"] = "spis z natury";
                    drv["Aktualizacja"] = DateTime.Now.Date;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                }
                else
                {
                    // An existing inventory opens collapsed with its items loaded; BeginEdit
                    // starts an edit on the row that SaveHdrData ends with bs.EndEdit.
                    chbMore.Checked = false;
                    drv = bs.Current as DataRowView;
                    panSzcz.Enabled = true;
                    LoadDetailData(-1);
                    drv.BeginEdit();
                    bs.ResetBindings(false);
                }
            }
            if (id == -1)
            {
                drv["NrInw"] = GenerateNewNumber();
                bs.ResetBindings(false);
            }

            // Called directly because setting Checked to its current value raises no event, and
            // the panel height must match the state in both branches.
            chbMore_CheckedChanged(null, EventArgs.Empty);
            // A non-null approval date locks saving, adding and deleting; the keyboard handler
            // still allows these for a service login.
            if (drv["DataZatw"] != DBNull.Value)
            {   // edycja inwentaryzacji zatwierdzonej
                lblInfo.Visible = true;
                btnSaveHdrData.Enabled = false;
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
                btnAdd_WszystkieZeStanem.Enabled = false;
                btnAdd_DodajPozycje.Enabled = false;
            }
            else
            {   // edycja inwentaryzacji w toku
                lblInfo.Visible = false;
                btnSaveHdrData.Enabled = true;
                btnAdd.Enabled = true;
                btnDelete.Enabled = true;
                btnAdd_WszystkieZeStanem.Enabled = true;
                btnAdd_DodajPozycje.Enabled =true;
            }

        }

        /// <summary>
        /// Reloads all items of the header in the field id, joined to ewKartoteki of the current
        /// context for name and unit; IDPoz, when not -1, selects that item after the reload.
        /// </summary>
        public void LoadDetailData(int IDPoz)
        {
            bool blad = false;
            dtDetail = new DataTable();
            // A new BindingSource on every call is why the grid and navigator are rebound at the
            // end, even when the fill fails.
            bsDetail = new BindingSource();
            try
            {
                // The LEFT JOIN keeps items whose symbol has no card in this context; their name
                // and unit come back as null.
                SqlCommand cmdDetail = new SqlCommand(string.Format(
@"select INW.ID, INW.ID_ewInwWykaz, INW.Lp, INW.Grupa, INW.Symbol, INW.KodKresk, KA.Opis, KA.JM, INW.Ilosc, INW.Poprawione, INW.Uzytkownik, INW.Aktualizacja from ewInwSpis INW
LEFT JOIN ewKartoteki KA on KA.Symbol = INW.Symbol AND KA.JK={0}
WHERE INW.ID_ewInwWykaz={1}
ORDER BY INW.LP", Convert.ToInt16(CommonInfo.CurrentIDContext), id), CommonInfo.Conn);
                daDetail = new SqlDataAdapter(cmdDetail);

                SqlCommand cmdDeleteDetail = new SqlCommand(@"DELETE FROM ewInwSpis WHERE ID = @ID", daDetail.SelectCommand.Connection);
                daDetail.DeleteCommand = cmdDeleteDetail;

                SqlCommand cmdInsertDetail = new SqlCommand(@"INSERT INTO ewInwSpis (ID_ewInwWykaz, Lp, Grupa, Symbol, KodKresk, Ilosc, Poprawione, Uzytkownik, Aktualizacja)
VALUES (@ID_ewInwWykaz, @Lp, @Grupa, @Symbol, @KodKresk, @Ilosc, @Poprawione, @Uzytkownik, @Aktualizacja)", daDetail.SelectCommand.Connection);
                daDetail.InsertCommand = cmdInsertDetail;

                string par = "ID";
                cmdDeleteDetail.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int, 0, par));
                cmdDeleteDetail.Parameters["@" + par].SourceVersion = DataRowVersion.Current;

                par = "ID_ewInwWykaz";
                cmdInsertDetail.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int, 0, par));
                cmdInsertDetail.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Lp";
                cmdInsertDetail.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt, 0, par));
                cmdInsertDetail.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Grupa";
                cmdInsertDetail.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar, 0, par));
                cmdInsertDetail.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Symbol";
                cmdInsertDetail.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar, 0, par));
                cmdInsertDetail.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KodKresk";
                cmdInsertDetail.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar, 0, par));
                cmdInsertDetail.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Ilosc";
                cmdInsertDetail.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Decimal, 0, par));
                cmdInsertDetail.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Poprawione";
                cmdInsertDetail.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Bit, 0, par));
                cmdInsertDetail.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Aktualizacja";
                cmdInsertDetail.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime, 0, par));
                cmdInsertDetail.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Uzytkownik";
                cmdInsertDetail.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar, 0, par));
                cmdInsertDetail.Parameters["@" + par].SourceVersion = DataRowVersion.Current;

                daDetail.Fill(dtDetail);
                blad = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            if (blad)
            {
                bsDetail.DataSource = dtDetail;
                if (IDPoz != -1)
                {
                    // Find returns -1 when the item is missing, e.g. after a filter or deletion,
                    // and the position then stays on the first row.
                    int pos = bsDetail.Find("ID", IDPoz);
                    if (pos >= 0)
                    {
                        bsDetail.Position = pos;
                    }
                }
            }
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
        }

        /// <summary>
        /// Returns the next inventory number for the current context: with MAX(NrInw) = 7 it
        /// returns 8, and a null result counts as 0 and gives 1; any exception, such as a failed
        /// cast, leaves the result at 1.
        /// </summary>
        private static int GenerateNewNumber()
        {
            int rez = 1;
            try
            {
                object o = CommonInfo.ReturnSingleValueFromSQL(string.Format(@"SELECT MAX(NrInw) FROM ewInwWykaz WHERE JK = {0}", Convert.ToInt16(CommonInfo.CurrentIDContext)));
                if (o == null)
                {
                    o = 0;
                }
                rez = (int)o + 1;
            }
            catch
            {
            }
            return rez;
        }

        private void OpenUzytkownicy()
        {
            // The first, empty row lets the user clear the restriction; Uz is the stored value and
            // "Uz Nazwa" is the displayed text.
            if (CommonInfo.OpenSQLDataTable(@"SELECT '' AS Uz, '' AS Nazwa UNION ALL SELECT Uz, Uz + ' '+ Nazwa AS Nazwa from ewUzytkownicy ORDER BY Uz", out DataTable dtUz, false))
            {
                cbUzytkownik.DataSource = dtUz;
                cbUzytkownik.DisplayMember = "Nazwa";
                cbUzytkownik.ValueMember = "Uz";
            }
        }

        /// <summary>
        /// Opens the position dialog for a new item (addNew) or for the current item, and reloads
        /// the items with the returned ID selected when the dialog ends with OK.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            // A disabled item panel means the header is unsaved or an approved inventory is open
            // through the keyboard, so nothing is opened.
            if (!panSzcz.Enabled)
            {
                return;
            }
            int idps = -1;
            DataRowView drvps = (DataRowView)bsDetail.Current;
            // One COUNT query per form opening; as long as any card of the context has no barcode,
            // adding and editing items stay blocked.
            if (brakKodu == null)
            {
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(@"SELECT COUNT(*) FROM ewKartoteki WHERE JK ={0} AND KodKresk IS NULL", Convert.ToInt16(CommonInfo.CurrentIDContext)))) > 0)
                {
                    brakKodu = true;
                }
                else
                {
                    brakKodu = false;
                }
            }
            if ((bool)brakKodu)
            {
                MessageBox.Show("Co najmniej jedno wyposażenie nie ma kodu kreskowego. Wygeneruj kody w kartotece", "Uwaga");
                return;
            }

            if (!addNew)
            {
                if (drvps == null)
                {
                    return;
                }
                // Editing needs a current item; with an empty grid drvps is null and the call
                // returns.
                idps = (int)drvps["ID"];
            }

            // The dialog receives the header ID and either -1 for a new item or the ID of the
            // edited item.
            using (F_Inw_Wykaz_AddPos f = new F_Inw_Wykaz_AddPos((int)drv["ID"], idps))
            {
                DialogResult rez = f.ShowDialog();
                if (rez == DialogResult.OK)
                {
                    LoadDetailData(f.CurrID);
                }
            }
        }

        /// <summary>
        /// Removes every selected grid row from bsDetail, which marks them deleted in dtDetail, and
        /// then SaveData sends the DELETE commands.
        /// </summary>
        private void DeleteIt()
        {
            if (!(bs.Current is DataRowView))
            {
                return;
            }
            DialogResult rez = MessageBox.Show("Czy na pewno chcesz zaznaczone pozycje?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rez == DialogResult.Yes)
            {
                foreach (DataGridViewRow dr in dgMain.SelectedRows)
                {
                    DataRowView drw = (DataRowView)dr.DataBoundItem;
                    bsDetail.Remove(drw);
                }
                SaveData();
            }
        }

        /// <summary>
        /// The dialog builds a filter expression for the fields listed, and it is applied to the
        /// item view only and is not saved.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm f = new F_FilterBuilderForm(
                FilterDefinition.Builder()
                    .AddNumber("LP", "L.p.")
                    .AddString("Symbol", "Symbol")
                    .AddString("Grupa", "Grupa")
                    .AddString("KodKresk", "Kod kreskowy")
                    .AddString("Nazwa", "Nazwa"));
            f.DefaultField = "Symbol";
            f.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            f.ShowDialog();
            // The filter is applied after the dialog closes, whatever button closed it.
            bsDetail.Filter = f.GetFiter();
        }

        /// <summary>
        /// Writes pending item inserts and deletes and reloads the items; it returns an empty
        /// string on success or the SQL error message, and in both cases the grid is reloaded from
        /// the database.
        /// </summary>
        private string SaveData()
        {
            try
            {
                // Validate and EndEdit commit any value still being edited before the adapter
                // reads the rows.
                Validate();
                bsDetail.EndEdit();
                daDetail.Update(dtDetail);
                LoadDetailData(-1);
                ReloadListaDok();
                if (dgMain.Rows.Count > 0)
                {
                    dgMain.Focus();
                }
                else
                {
                    tbNrDokum.Focus();
                }
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
                LoadDetailData(-1);
                return err.Message;
            }
            return string.Empty;
        }

        /// <summary>
        /// Saves the header after all enabled child controls pass validation, for example a unique
        /// non-zero number, then reloads the form from the saved row.
        /// </summary>
        private void SaveHdrData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    // The button stays disabled during the save so a second click cannot start
                    // another update of the same row.
                    btnSaveHdrData.Enabled = false;
                    try
                    {
                        bs.EndEdit();
                        da.Update(dt);
                        // After an insert the adapter has refreshed the row from the trailing
                        // SELECT, so ID is the new database key; LoadData then enables the item
                        // panel.
                        id = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
                        LoadData(-1);
                        ReloadListaDok();
                    }
                    catch (SqlException err)
                    {
                        CommonInfo.SQLErrorHandlerMsg(err);
                    }
                    btnSaveHdrData.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga");
                return;
            }

        }

        /// <summary>
        /// Opens a report for the current header as a non-modal child of the same MDI parent, after
        /// closing any print form already open.
        /// </summary>
        private void PrintIt(TypWydruku typWydruku)
        {
            CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
            DataRowView drv = bs.Current as DataRowView;
            if (drv == null)
            {
                return;
            }
            FRPrintingForm.F_PrintFR f;
            // Both sheet types use the same report; CurrBoolValue is true only for Arkusz and is
            // the only difference between them.
            if (typWydruku == TypWydruku.Arkusz || typWydruku == TypWydruku.ArkuszZInw)
            {
                f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.ew_ZestInw_1Arkusz)
                {
                    MdiParent = MdiParent,
                    CurrID = Convert.ToInt32(drv["ID"]),
                    CurrShortID = Convert.ToInt16(CommonInfo.CurrentIDContext),
                    CurrBoolValue = typWydruku == TypWydruku.Arkusz
                };
            }
            else
            {
                f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.ew_ZestInw_1RozniceInw)
                {
                    MdiParent = MdiParent,
                    CurrID = Convert.ToInt32(drv["ID"]),
                    CurrShortID = Convert.ToInt16(CommonInfo.CurrentIDContext)
                };
            }
            f.Show();
        }

        /// <summary>
        /// Refreshes the first open F_Inw_Wykaz list so it shows the changed header; with no such
        /// form open it does nothing.
        /// </summary>
        private static void ReloadListaDok()
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is F_Inw_Wykaz)
                {
                    (frm as F_Inw_Wykaz).LoadData(-1, false);
                    break;
                }
            }
        }

        /// <summary>
        /// Restores the saved layout, then focuses the number for a new inventory, or the grid when
        /// it can take focus (item panel enabled).
        /// </summary>
        private void F_Inw_Wykaz_Add_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            if (id == -1)
            {
                tbNrDokum.Focus();
            }
            else
            {
                if (dgMain.CanFocus)
                {
                    dgMain.Focus();
                }
                else
                {
                    tbNrDokum.Focus();
                }
            }
        }

        /// <summary>
        /// Saves the layout and refreshes the list on every close, whether or not anything was
        /// saved.
        /// </summary>
        private void F_Inw_Wykaz_Add_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            ReloadListaDok();
        }

        /// <summary>
        /// Maps configured key combinations to form actions, and marks the key handled only when it
        /// is in the accelerator table.
        /// </summary>
        private void F_Inw_Wykaz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ack = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ack))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Save:
                        // Save, edit and delete follow the save button's enabled state, which
                        // LoadData turns off for approved inventories, unless the login is the
                        // service type.
                        if (btnSaveHdrData.Enabled || CommonInfo.LoginType == TypesOfLogin.Serwis)
                        {
                            SaveHdrData();
                        }
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        if (btnSaveHdrData.Enabled || CommonInfo.LoginType == TypesOfLogin.Serwis)
                        {
                            AddEdit(false);
                        }
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        if (btnSaveHdrData.Enabled || CommonInfo.LoginType == TypesOfLogin.Serwis)
                        {
                            DeleteIt();
                        }
                        break;
                    case Accelerators.Print:
                        // The print key opens the report menu instead of printing directly, so the
                        // user picks the report.
                        btnPrint.Select();
                        btnPrint.ShowDropDown();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveHdrData();
        }

        private void btnExitForm_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Users are loaded before LoadData so the combo has its items when SelectedValue is bound;
        /// LoadData has to run before the bindings because it creates dt and its column lengths.
        /// </summary>
        private void F_Inw_Wykaz_Add_Load(object sender, EventArgs e)
        {
            OpenUzytkownicy();
            LoadData(-1);
            tbNrDokum.DataBindings.Add("Text", bs, "NrInw", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataInw.DataBindings.Add("Value", bs, "DataInw", true, DataSourceUpdateMode.OnPropertyChanged);
            // The null value for DBNull lets the nullable pickers show an empty start or end date.
            dtpDataRozp.DataBindings.Add("Value", bs, "DataRozp", true, DataSourceUpdateMode.OnPropertyChanged, null);
            dtpDataZak.DataBindings.Add("Value", bs, "DataZak", true, DataSourceUpdateMode.OnPropertyChanged, null);
            tbKomisja.DataBindings.Add("Text", bs, "Komisja", true, DataSourceUpdateMode.OnPropertyChanged);
            // MaxLength comes from the schema that AddWithKey loaded, so the text boxes reject
            // text longer than the database column.
            tbKomisja.MaxLength = dt.Columns["Komisja"].MaxLength;
            tbOdpMat.DataBindings.Add("Text", bs, "Odpow", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOdpMat.MaxLength = dt.Columns["Odpow"].MaxLength;
            tbInne.DataBindings.Add("Text", bs, "Inne", true, DataSourceUpdateMode.OnPropertyChanged);
            tbInne.MaxLength = dt.Columns["Inne"].MaxLength;
            tbRodzaj.DataBindings.Add("Text", bs, "Rodzaj", true, DataSourceUpdateMode.OnPropertyChanged);
            tbRodzaj.MaxLength = dt.Columns["Rodzaj"].MaxLength;
            tbSposob.DataBindings.Add("Text", bs, "Sposob", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSposob.MaxLength = dt.Columns["Sposob"].MaxLength;
            tbGrupa.DataBindings.Add("Text", bs, "Grupa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbGrupa.MaxLength = dt.Columns["Grupa"].MaxLength;
            tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
            cbUzytkownik.DataBindings.Add("SelectedValue", bs, "Uz", true, DataSourceUpdateMode.OnPropertyChanged);
            // Audit fields are bound one-way for display only; they are read-only text boxes.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        /// <summary>
        /// Switches panTop between the collapsed and expanded heights, with the matching caption
        /// and arrow image from imgList.
        /// </summary>
        private void chbMore_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMore.Checked)
            {
                panTop.Height = maxPanelHeight;
                chbMore.Text = "mniej...";
                chbMore.Image = imgList.Images[1];
            }
            else
            {
                panTop.Height = minPanelHeight;
                chbMore.Text = "więcej...";
                chbMore.Image = imgList.Images[0];
            }
        }

        /// <summary>
        /// While expanded, panTop takes two thirds of the form height with a floor of
        /// minPanelHeight: a height of 600 gives 400, and 200 gives 133, which is raised to 158.
        /// </summary>
        private void F_Inw_Wykaz_Add_Resize(object sender, EventArgs e)
        {
            if (chbMore.Checked)
            {
                int wys = (2 * this.Height) / 3;
                panTop.Height = wys <= minPanelHeight ? minPanelHeight : wys;
            }
        }

        /// <summary>
        /// Replaces the number with the next free one; the button skips validation, so a bad number
        /// does not block the click.
        /// </summary>
        private void btnNr_Click(object sender, EventArgs e)
        {
            drv["NrInw"] = GenerateNewNumber();
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Paints rows flagged Poprawione wheat; rows without a bound item, and the header row
        /// (index -1), are skipped.
        /// </summary>
        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
                {
                    DataRowView drv1 = (DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem;
                    if (Convert.ToBoolean(drv1["Poprawione"]))
                    {
                        dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Wheat;
                    }
                }
            }
        }

        private void btnAdd_DodajPozycje_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        /// <summary>
        /// Adds one item for each stock position on the inventory date, within the group, symbol
        /// and user restrictions, and writes each item as it is added.
        /// </summary>
        private void btnAdd_WszystkieZeStanem_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Opcja spowoduje wygenerowanie arkusza inwentaryzacji wg stanu na dzień inwentaryzacji, kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                // Numbering continues after the current highest item: with MAX(LP) = 12 the first
                // new item is 13; the header ID is required, and for an unsaved header the item
                // panel is disabled.
                int lp = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(@"SELECT ISNULL(MAX(LP),0)+1 FROM ewInwSpis WHERE ID_ewInwWykaz=" + (int)drv["ID"]));
                string cmd = @"EXEC ewrGrupySymbole {0}, '{1:yyyyMMdd}', '{2}', '{3}', {4}, {5}, '{6}'";
                // Masks are converted to SQL LIKE syntax and quotes doubled, e.g. "AB*" becomes
                // "AB%" and "X?1" becomes "X_1"; an empty user selection passes an empty string.
                Object[] par = {
                    CommonInfo.CurrentIDContext,
                    dtpDataInw.Value,
                    cbUzytkownik.SelectedItem == null ? string.Empty : Convert.ToString(cbUzytkownik.SelectedValue).Replace("'", "''"),
                    tbGrupa.Text.Replace("*", "%").Replace("?", "_").Replace("'", "''"),
                    0,
                    1,
                    tbSymbol.Text.Replace("*", "%").Replace("?", "_").Replace("'", "''")
                    };

                DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(cmd, par));
                // Any position without a barcode cancels the whole operation before anything is
                // added.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["KodKresk"] == DBNull.Value)
                    {
                        MessageBox.Show("Co najmniej jedna pozycja SYMBOL: " + Convert.ToString(dt.Rows[i]["Symbol"]) + " nie ma kodu kreskowego. Wygeneruj kody w kartotece", "Uwaga");
                        return;
                    }
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A symbol that matches more than one card is reported and skipped; its number
                    // lp + i is still used, so the numbering can have gaps.
                    if (CommonInfo.ExecuteNonQuerySQL("SELECT COUNT(*) FROM ewKartoteki WHERE Symbol='" + ((string)dt.Rows[i]["Symbol"]).Replace("'", "''") + "'") > 1)
                    {
                        MessageBox.Show("Symbol " + (string)dt.Rows[i]["Symbol"] + " występuje więcej niż raz w kartotece, jest to niejednoznaczne wywołanie, zmień symbol jednego z wyposażeń", "Uwaga");
                        continue;
                    }
                    else
                    {
                        // AddNew followed by setting Position makes the new row current so drvps
                        // refers to it.
                        bsDetail.Position = bsDetail.IndexOf(bsDetail.AddNew());
                        DataRowView drvps = (DataRowView)bsDetail.Current;
                        drvps["ID_ewInwWykaz"] = drv["ID"];
                        drvps["LP"] = lp + i;
                        drvps["Grupa"] = dt.Rows[i]["Grupa"];
                        drvps["Symbol"] = dt.Rows[i]["Symbol"];
                        drvps["KodKresk"] = dt.Rows[i]["KodKresk"];
                        drvps["Ilosc"] = dt.Rows[i]["Ilosc"];
                        // A generated item starts as not corrected, so RowPrePaint leaves it
                        // uncoloured.
                        drvps["Poprawione"] = 0;
                        drvps["Uzytkownik"] = CommonInfo.LoginName;
                        drvps["Aktualizacja"] = DateTime.Now;
                        // Each item is committed and inserted immediately, so items added before a
                        // later failure stay saved.
                        bsDetail.EndEdit();
                        daDetail.Update(dtDetail);
                    }
                }

                LoadDetailData(-1);
            }
        }

        /// <summary>
        /// Hovering opens the add menu, so the split button's drop-down is reached without clicking
        /// its arrow.
        /// </summary>
        private void btnAdd_MouseEnter(object sender, EventArgs e)
        {
            btnAdd.ShowDropDown();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true);
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }

        private void btnRenumberItems_Click(object sender, EventArgs e)
        {
            // The UPDATE through the CTE gives the items consecutive numbers in their current
            // order, e.g. LP 1, 3, 7 become 1, 2, 3, and then reloads the grid.
            DialogResult res = MessageBox.Show("Czy przenumerować pozycje aby była ciągłość?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                CommonInfo.ExecuteNonQuerySQL(string.Format(
                    @"WITH NewSequence AS
                                            (
                                                SELECT
                                                LP, 
                                                ROW_NUMBER() OVER (ORDER BY LP) as LP_New
                                                FROM ewInwSpis WHERE ID_ewInwWykaz={0} 
                                            )
                                            UPDATE NewSequence  SET LP = LP_New;", id));
                LoadDetailData(-1);
            }

        }

        private void btnPrint_DrukujStanMag_Click(object sender, EventArgs e)
        {

        }

        private void btnPrint_DrukujArkusz_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.Arkusz);
        }
        private void btnPrint_ArkuszZInw_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.ArkuszZInw);
        }

        private void btnPrint_RozliczenieInw_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.Rozliczenie);
        }

        /// <summary>
        /// Rejects a number of 0 (also the value for empty text) or a number already used by
        /// another header in the same context; for a new header, id -1 excludes no row.
        /// </summary>
        private void tbNrDokum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbNrDokum.TextAsInt() == 0;
            if (!e.Cancel)
            {
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(@"select COUNT(*) from ewInwWykaz where JK={0} AND NrInw={1} AND ID<>{2}",
                    Convert.ToInt16(CommonInfo.CurrentIDContext), tbNrDokum.TextAsInt(), id))) > 0;
            }
            if (e.Cancel)
            {
                errorProv.SetError(tbNrDokum, "Błędny lub powtórzony numer inwentaryzacji");
            }

        }

        /// <summary>
        /// Clears the error once the number passes, since Validated runs only after Validating did
        /// not cancel.
        /// </summary>
        private void tbNrDokum_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrDokum, string.Empty);
        }


        /// <summary>
        /// Fails only when nothing is selected and no text is typed; choosing the empty first row
        /// counts as a selection and means no user restriction.
        /// </summary>
        private void cbUzytkownik_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = cbUzytkownik.SelectedItem == null && string.IsNullOrEmpty(cbUzytkownik.Text);
            if (e.Cancel)
            {
                errorProv.SetError(cbUzytkownik, "Wybierz prawidłowego użytkownika");
            }
        }

        private void cbUzytkownik_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbUzytkownik, string.Empty);
        }

        /// <summary>
        /// Report choice for PrintIt: both sheet variants share one report, and Rozliczenie uses
        /// the differences report.
        /// </summary>
        public enum TypWydruku { Arkusz, ArkuszZInw, Rozliczenie };

        private void dtpDataRozp_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
