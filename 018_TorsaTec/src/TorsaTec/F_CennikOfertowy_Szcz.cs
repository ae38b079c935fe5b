/*
 * Edits one customer price offer: its header in tblCennikOfertowy and its positions in
 * tblCennikOfertowySzcz. LoadData binds the header row through bs to the header controls, and
 * starts a new row when _id is -1. LoadDetailData fills the read-only grid and navigator through a
 * new bsDetail on every call. SaveHdrData writes the header, takes the new ID and reloads, and for
 * a new or empty offer it opens the position dialog. Positions change through separate dialogs or
 * direct SQL updates, and each change ends with a detail reload. Almost every method shares _id,
 * drv, bs and bsDetail, so the header must be loaded before any position action runs.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TorsaTec 
{
    public partial class F_CennikOfertowy_Szcz : Form
    {
        /// <summary>
        /// Per-form layout store keyed by the form name: applied in Shown, saved in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// When true, LoadData disables saving and the add, edit and delete position buttons.
        /// </summary>
        private readonly bool docIsLocked;
        /// <summary>
        /// -1 means the header is not saved yet. SaveHdrData replaces it with the database ID after
        /// the first insert, and the position queries and updates filter on it.
        /// </summary>
        private int _id = -1;   //id zaktualizowanego dokumentu
        /// <summary>
        /// Written to RokObr of a new header. It also scopes the number search and the
        /// duplicate-number check.
        /// </summary>
        private readonly string _rokObr = String.Empty;           //rok obrotowy, do którego to zamówienie jest wystawiane
        /// <summary>
        /// Template handed to CommonInfo.BuildSQLMask when a new offer number is generated.
        /// </summary>
        private readonly string maskaDok = "OFC/<N3>/<MC>/<R2>";
        /// <summary>
        /// Read once in the constructor. AddEdit passes it to the position dialog when cbWaluta
        /// shows no currency.
        /// </summary>
        private readonly string domyslnaWaluta;
        /// <summary>
        /// Header adapter, rebuilt on every LoadData call. It carries the insert and update
        /// commands used by SaveHdrData.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Position adapter, rebuilt on every LoadDetailData call. It only has a select and a
        /// delete command.
        /// </summary>
        private SqlDataAdapter daDetail;
        /// <summary>
        /// The header row currently bound to the controls. Number generation, customer pickers and
        /// SaveHdrData read or write it directly.
        /// </summary>
        private DataRowView drv;       //edytowany wiersz
        /// <summary>
        /// Binding source for the single header row. LoadData replaces dt, but the controls stay
        /// bound to bs itself.
        /// </summary>
        BindingSource bs = new BindingSource();
        private System.Data.DataTable dt = new System.Data.DataTable();

        /// <summary>
        /// Replaced in LoadDetailData on every reload, so code must not keep a reference to an
        /// older instance.
        /// </summary>
        BindingSource bsDetail = new BindingSource();
        private System.Data.DataTable dtDetail = new System.Data.DataTable();

        /// <summary>
        /// rokObr selects the fiscal period; id is an existing header ID, or -1 for a new offer.
        /// </summary>
        public F_CennikOfertowy_Szcz(int id, string rokObr)
        {
            InitializeComponent();

            // The store has to exist before Shown and FormClosed use it.
            frmSettings = new FormSettingStore(this.Name);

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Without this the grid would add a column for every query field. Only the designer
            // columns, matched by DataPropertyName, are shown.
            dgMain.AutoGenerateColumns = false;

            _id = id;
            _rokObr = rokObr;

            // The numeric columns have right-aligned cells, so their headers are aligned the same
            // way.
            dgcdIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdCenaPoUp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdUpust.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcCenaEwid.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            //min i max data dla tego elementu
            DataTable dtRokObr;
            // Reads the fiscal period row for rokObr, with quotes doubled by SqlTxt inside the
            // literal.
            if (CommonInfo.OpenSQLDataTable($"select Symbol, DataOd, DataDo, DataBlokady from tblOkresySpraw WHERE Symbol='{SqlTxt(rokObr)}'", out dtRokObr, false, null))
            {
                // Clamping the picker to DataOd..DataDo keeps the offer date inside the chosen
                // fiscal period. LoadData later clamps the default date to these bounds.
                dtpData.MinDate = (DateTime)dtRokObr.Rows[0]["DataOd"];
                dtpData.MaxDate = (DateTime)dtRokObr.Rows[0]["DataDo"];
            }

            // Takes the default currency from the "WAL" system variable through the shared
            // settings store.
            domyslnaWaluta = lanroVio.FormSettingStore.GetSysVarsText(String.Empty, "WAL", "PL", CommonInfo.ConnectionString, String.Empty);
        }


        #region Dane dokumentu

        /// <summary>
        /// idPozycji is forwarded to LoadDetailData so that position can be selected after the
        /// reload. The header is always read by the current _id.
        /// </summary>
        public void LoadData(int idPozycji)
        {
            // Set only when the whole adapter setup and Fill succeed. Binding is skipped
            // otherwise, and the exception text is shown instead.
            bool wyslijSplynOk = false;
            dt = new System.Data.DataTable();

            try
            {
                // Command for the Update AND Load data.
                SqlCommand cmdUpdate = new SqlCommand($"select * from tblCennikOfertowy WHERE id={_id}", CommonInfo.Conn);

                // Create the SqlDataAdapters.
                da = new SqlDataAdapter(cmdUpdate);
                // AddWithKey loads the key and column MaxLength values. The Load handler uses
                // those lengths to cap the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Create the commands.
                SqlCommand cmdInsert = new SqlCommand(@"insert into tblCennikOfertowy (RokObr, IDOdbiorcy, Data, Nr, Nazwa, Opis, IDWaluty, Aktualizacja, Uzytkownik)
VALUES (@RokObr, @IDOdbiorcy, @Data, @Nr, @Nazwa, @Opis, @IDWaluty, @Aktualizacja, @Uzytkownik)
SELECT * FROM tblCennikOfertowy WHERE ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);

                // Parameters below are bound through SourceColumn with the Current row version.
                // During da.Update each one takes its value from the edited row.
                SqlCommand cmdUpdateData = new SqlCommand(@"UPDATE tblCennikOfertowy 
SET IDOdbiorcy=@IDOdbiorcy, Data=@Data, Nr=@Nr, Nazwa=@Nazwa, Opis=@Opis, IDWaluty=@IDWaluty, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik 
WHERE ID=@ID", 
                                    da.SelectCommand.Connection);

                // Add parameters. INSERT
                String column = "RokObr";
                // Each parameter name is "@" plus the column name, and the same column is its
                // SourceColumn. The insert list must match the VALUES list in cmdInsert.
                cmdInsert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + column].SourceColumn = column;

                column = "IDOdbiorcy";
                cmdInsert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                cmdInsert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + column].SourceColumn = column;

                column = "Data";
                cmdInsert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Date));
                cmdInsert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + column].SourceColumn = column;

                column = "Nr";
                cmdInsert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + column].SourceColumn = column;

                column = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + column].SourceColumn = column;

                column = "Opis";
                cmdInsert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + column].SourceColumn = column;

                column = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + column].SourceColumn = column;

                column = "IDWaluty";
                cmdInsert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + column].SourceColumn = column;

                column = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + column].SourceColumn = column;

                // Add parameters. UPDATE - typowy
                column = "ID";
                // @ID selects the row in the WHERE clause. The other update parameters supply the
                // SET values.
                cmdUpdateData.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                cmdUpdateData.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdUpdateData.Parameters["@" + column].SourceColumn = column;

                column = "RokObr";
                cmdUpdateData.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmdUpdateData.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdUpdateData.Parameters["@" + column].SourceColumn = column;

                column = "IDOdbiorcy";
                cmdUpdateData.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                cmdUpdateData.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdUpdateData.Parameters["@" + column].SourceColumn = column;

                column = "Data";
                cmdUpdateData.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Date));
                cmdUpdateData.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdUpdateData.Parameters["@" + column].SourceColumn = column;

                column = "Nr";
                cmdUpdateData.Parameters.Add(new SqlParameter("@" + column, SqlDbType.VarChar));
                cmdUpdateData.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdUpdateData.Parameters["@" + column].SourceColumn = column;

                column = "Nazwa";
                cmdUpdateData.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmdUpdateData.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdUpdateData.Parameters["@" + column].SourceColumn = column;

                column = "Opis";
                cmdUpdateData.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmdUpdateData.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdUpdateData.Parameters["@" + column].SourceColumn = column;

                column = "Aktualizacja";
                cmdUpdateData.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                cmdUpdateData.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdUpdateData.Parameters["@" + column].SourceColumn = column;

                column = "IDWaluty";
                cmdUpdateData.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmdUpdateData.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdUpdateData.Parameters["@" + column].SourceColumn = column;

                column = "Uzytkownik";
                cmdUpdateData.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmdUpdateData.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdUpdateData.Parameters["@" + column].SourceColumn = column;

                // The trailing SELECT in cmdInsert returns the freshly inserted row. The adapter
                // copies it back into dt, so the new ID is in drv after Update.
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdateData;

                // With _id -1 the select matches no rows, leaving dt empty but with its schema in
                // place for AddNew.
                da.Fill(dt);
                wyslijSplynOk = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // On failure bs keeps its previous source. The button states below are still set.
            if (wyslijSplynOk)
            {
                //ustawienie źródła danych dla bindowania
                bs.DataSource = dt;

                if (_id == -1)           //dodawanie
                {
                    // Positions need a saved header ID, so the positions panel stays disabled
                    // until the first save.
                    bs.AddNew();
                    panSzcz.Enabled = false;
                    drv = bs.Current as DataRowView;
                    drv["RokObr"] = _rokObr;
                    // Uses today's date inside the period bounds. Today before DataOd gives
                    // DataOd, and today after DataDo gives DataDo.
                    drv["Data"] = (DateTime.Now.Date < dtpData.MinDate) ? dtpData.MinDate.Date :
                                                                         ((DateTime.Now.Date > dtpData.MaxDate) ? dtpData.MaxDate.Date : DateTime.Now.Date);

                    // Must come after Data is set, because GenerateNewNumber builds its mask from
                    // drv["Data"].
                    drv["Nr"] = GenerateNewNumber();
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Pushes the values written straight into drv out to the bound controls.
                    bs.ResetCurrentItem();
                }
                else                    //edycja
                {
                    // In edit mode the single loaded row is the current item. BeginEdit opens it
                    // so bs.EndEdit in SaveHdrData commits the changes.
                    drv = bs.Current as DataRowView;
                    panSzcz.Enabled = true;
                    drv.BeginEdit();
                    bs.ResetCurrentItem();

                    // Positions are loaded only for an existing header. A new header has no ID to
                    // filter on yet.
                    LoadDetailData(_id, idPozycji);
                }
            }

            //przyciski
            btnSaveHdrData.Enabled = docIsLocked ? false : true;
            // Same lock rule as the save button: position changes are blocked too.
            btnAdd.Enabled = docIsLocked ? false : true;
            btnEdit.Enabled = docIsLocked ? false : true;
            btnDelete.Enabled = docIsLocked ? false : true;
        }

        /// <summary>
        /// IDDok filters positions by ID_CennikOfertowy. IDPoz is the position ID to select
        /// afterwards, and -1 leaves the first row current.
        /// </summary>
        private void LoadDetailData(int IDDok, int IDPoz)
        {
            bool wyslijSplynOk = false;
            // Both the table and the binding source are new on each call. A filter set by FilterIt
            // is dropped, and btnFilter is unchecked at the end of this method.
            dtDetail = new System.Data.DataTable();
            bsDetail = new BindingSource();

            // CenaPoUp comes from dbo.Fn_CenaPrzeliczona applied to price and discount. The INNER
            // JOIN shows only positions with a tblKartOp card. The OUTER APPLY adds CenaEwid from
            // the newest type-1 document in the current warehouse, or null if there is none.
            try
            {
                // Command for the Update AND Load data.
                SqlCommand cmdUpdate = new SqlCommand($"select CEN.ID, CEN.LP, CEN.WK, CEN.Indeks, KO.Nazwa, KO.JM, CEN.Ilosc, CEN.Cena, CEN.Upust, dbo.Fn_CenaPrzeliczona(CEN.Cena, NULL, CEN.Upust, 1, NULL) AS CenaPoUp, CEN.VAT, B.CenaEwid from tblCennikOfertowySzcz CEN\r\nINNER JOIN tblKartOp KO ON KO.WK=CEN.WK AND KO.Indeks=CEN.Indeks \r\nOUTER APPLY\r\n(\r\nselect TOP 1 CenaEwid from tblDokMag DM\r\n                                          INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\n                                          INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok\r\n                                          WHERE DM.Nr_Mag = {Convert.ToInt16(CommonInfo.CurrentIDContext)} AND KD.Rodzaj = 1 AND ID_Dostawy IS NULL AND DS.WK = CEN.WK AND DS.Indeks = CEN.Indeks\r\n                                          ORDER BY DM.DataWystawienia DESC\r\n) B \r\nWHERE CEN.ID_CennikOfertowy={IDDok} ORDER BY CEN.LP", CommonInfo.Conn);

                // Create the SqlDataAdapters.
                daDetail = new SqlDataAdapter(cmdUpdate);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Create the commands.
                SqlCommand cmdDelete = new SqlCommand("DELETE FROM tblCennikOfertowySzcz WHERE ID=@ID", daDetail.SelectCommand.Connection);

                // Only delete is wired because the grid is read-only. DeleteIt removes rows here,
                // and edits go through the position dialog.
                daDetail.DeleteCommand = cmdDelete;
                // Add parameters. Delete
                string column = "ID";
                cmdDelete.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                cmdDelete.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdDelete.Parameters["@" + column].SourceColumn = column;

                daDetail.Fill(dtDetail);
                wyslijSplynOk = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // If loading failed, bsDetail has no data source. The grid below is then bound to an
            // empty, fresh binding source.
            if (wyslijSplynOk)
            {
                //ustawienie źródła danych dla bindowania
                bsDetail.DataSource = dtDetail;
                if (IDPoz != -1)
                {
                    // Find returns -1 when the ID is absent, for example after a delete or a
                    // filter. The position then stays on the first row.
                    int idx = bsDetail.Find("ID", IDPoz);
                    if (idx >= 0)
                    {
                        bsDetail.Position = idx;
                    }
                }
            }

            // The grid and the navigator must be rebound because bsDetail is a new object.
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;

            btnFilter.Checked = !String.IsNullOrEmpty(bsDetail.Filter);
        }

        /// <summary>
        /// Saves only the header. Positions are saved by their own dialogs and by SaveData.
        /// </summary>
        private void SaveHdrData()
        {
            // ValidateChildren runs the tbNr and tbIDOdbiorcy Validating handlers. If any cancels,
            // the message in the else branch is shown.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    // Disabled while saving so a second click cannot start a second Update. It is
                    // enabled again after the try block.
                    this.btnSaveHdrData.Enabled = false;

                    try
                    {
                        // Must be computed before the save, because afterwards _id is no longer
                        // -1. A new offer, or one with no positions, moves straight on to adding a
                        // position.
                        bool toFinalSave = (_id == -1) || (bsDetail.Count == 0);

                        // EndEdit commits the bound values into dt. Otherwise da.Update would see
                        // no change.
                        bs.EndEdit();
                        da.Update(dt);

                        // After Update the row holds the database ID, returned by the SELECT in
                        // cmdInsert for a new offer.
                        _id = Convert.ToInt32(drv["id"]);

                        // With _id now set, LoadData takes the edit branch. That enables the
                        // positions panel and loads the details.
                        LoadData(-1);

                        if (toFinalSave)
                        {
                            // Opens the add-position dialog right after the first save, or when
                            // the offer still has no positions.
                            AddEdit(true);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Only SqlException is caught here. Other exceptions leave the method
                        // before the button is enabled again.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }

                    this.btnSaveHdrData.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show(@"Nie wszystkie pola zostały prawidłowo wypełnione", @"Uwaga");
            }
        }


        #endregion Dane dokumentu

        #region Metody

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null stays null.
        /// </summary>
        private static string SqlTxt(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Runs before LoadData so the combo has its list before SelectedValue is bound to
        /// IDWaluty.
        /// </summary>
        private void OpenWaluty()
        {
            DataTable dt;
            if (CommonInfo.OpenSQLDataTable($"select IDWaluty from tslWaluta ORDER BY IDWaluty", out dt, false, null))
            {
                cbWaluta.DataSource = dt;
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
            }
        }

        /// <summary>
        /// Finds the highest existing number in the same fiscal year matching the mask from the
        /// offer date. It passes that number, or an empty string if none exists, to
        /// CommonInfo.GenerateNewNumber with the second mask.
        /// </summary>
        private string GenerateNewNumber()
        {
            String res = String.Empty;
            try
            {
                // The two masks differ only by the last BuildSQLMask argument: the first is used
                // in the LIKE search, the second for the new number.
                String mask = CommonInfo.BuildSQLMask(maskaDok, (DateTime)drv["Data"], true);
                String mask2 = CommonInfo.BuildSQLMask(maskaDok, (DateTime)drv["Data"], false);
                // Nr is sorted as text, descending, so TOP 1 is the greatest matching number in
                // string order.
                object o = CommonInfo.ReturnSingleValueFromSQL($"SELECT TOP 1 Nr FROM tblCennikOfertowy WHERE RokObr='{SqlTxt(_rokObr)}' AND Nr LIKE '{mask}%' ORDER By Nr DESC");

                if (o == null) o = String.Empty;
                res = CommonInfo.GenerateNewNumber((string)o, mask2);
            }
            catch
            { res = String.Empty; }
            return res;
        }

        /// <summary>
        /// Opens the shared search dialog over active customers that have no payer or are their own
        /// payer. The chosen key is written into the header row.
        /// </summary>
        private void Wyszukaj_Klienta()
        {
            using (F_SearchForm frm = new F_SearchForm())
            {
                // The search form fills the <DisplayFields> and <SearchFields> placeholders.
                frm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDODbiorcy)=IDODbiorcy AND Aktualny=1 AND <SearchFields>";

                frm.KeyField = "IDOdbiorcy";
                frm.KeyFieldVisble = true;
                frm.FieldsNames = new String[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP_BEZ" };

                // Types run in parallel with Fields4Filter: N for the numeric ID, S for the text
                // fields.
                frm.Fields4FilterType = new String[] { "N", "S", "S", "S", "S", "S" };
                frm.Fields4Filter = new String[] { @"ID Klienta", @"Akronim", @"Nazwa firmy", "Ulica", "Miasto", "NIP (bez kresek)" };
                frm.DefaultField = "Nazwa firmy";
                frm.KeyFieldColDescr = new String[] { "IDOdbiorcy", "Akronim", "Miasto" };
                frm.ConnectionString = CommonInfo.ConnectionString;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    drv["IDOdbiorcy"] = frm.KeyValue;
                    // Refreshes the bound controls so tbIDOdbiorcy shows the chosen ID.
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Returns true only when the typed ID matches an active customer with no separate payer,
        /// using the same rule as the search. It also shows that customer's firm name, or clears
        /// the label.
        /// </summary>
        private bool SprawdzKlienta()
        {
            bool res = false;

            DataTable dt = CommonInfo.OpenSQLDataTable($"select Nazwa_Firmy, Ulica, Miasto from tblKlienci WHERE IDOdbiorcy={tbIDOdbiorcy.TextAsInt()} AND ISNULL(IDPlatnika, IDODbiorcy)=IDODbiorcy AND Aktualny=1");

            if (dt.Rows.Count > 0)
            {
                lblIDOdbiorcyInfo.Text = dt.Rows[0]["Nazwa_Firmy"] as string ?? String.Empty;
                res = true;
            }
            else
            {
                lblIDOdbiorcyInfo.Text = String.Empty;
            }

            return res;
        }

        /// <summary>
        /// Opens the new-customer form with -1, meaning a new record, and stores the created
        /// customer ID in the header.
        /// </summary>
        private void Dodaj_Klienta()
        {
            int id = -1;  //id zaktualizowanego rekordu

            using (F_Klienci_Add frm = new F_Klienci_Add(id))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    drv["IDODbiorcy"] = frm.CurrIDOdbiorcy;
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// addNew true opens the position dialog empty. false edits the current grid row and does
        /// nothing when there is none. The local drv shadows the header field and holds the
        /// position row.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            int id = -1;
            DataRowView drv = (DataRowView)bsDetail.Current;
            if (!addNew)
            {
                if (drv == null) return;
                id = Convert.ToInt32(drv["ID"]);
            }

            // Passes the position ID, the header ID and the currency: the combo text, or the
            // default currency when the combo is empty.
            using (F_CennikOfertowy_Szcz_Add frm = new F_CennikOfertowy_Szcz_Add(id, _id, cbWaluta.Text == String.Empty ? domyslnaWaluta : cbWaluta.Text))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Reloads and selects the position the dialog reports as saved.
                    LoadDetailData(_id, frm.CurrID);
                }
            }
        }

        /// <summary>
        /// Deletes only the current grid row and only after a yes from the user.
        /// </summary>
        private void DeleteIt()
        {
            if (bsDetail.Current != null)
            {
                //zapytanie czy aby na pewno
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga"))
                {
                    // RemoveCurrent marks the row deleted in dtDetail. SaveData then sends it to
                    // the database through the DELETE command.
                    bsDetail.RemoveCurrent();
                    SaveData();
                }
            }
        }

        /// <summary>
        /// Lets the user build a filter on LP, Indeks, Nazwa and JM. The result is applied to
        /// bsDetail, so the grid and the navigator count show only the matching rows.
        /// </summary>
        private void FilterIt()
        {
            FilterDefinition[] polaFiltra = FilterDefinition.Builder().AddNumber("LP", "Lp")
                                                                     .AddString("Indeks", "Indeks")
                                                                     .AddString("Nazwa", "Nazwa")
                                                                     .AddString("JM", "JM");

            using (F_FilterBuilderForm frmFilter = new F_FilterBuilderForm(polaFiltra))
            {
                frmFilter.DefaultField = "Nazwa";
                frmFilter.Location = new Point(Location.X + 20, Location.Y + 20);
                frmFilter.ShowDialog();       //modalne okno

                // Applied however the dialog was closed. An empty result removes the filter and
                // unchecks the button.
                bsDetail.Filter = frmFilter.GetFiter();
                btnFilter.Checked = !String.IsNullOrEmpty(bsDetail.Filter);
            }
        }


        /// <summary>
        /// Pushes pending position deletes to the database, reloads the grid and refreshes the list
        /// form. It returns an empty string on success or the SQL error text.
        /// </summary>
        private String SaveData()
        {
            try
            {
                Validate();
                bsDetail.EndEdit();
                daDetail.Update(dtDetail);

                // Reload after success picks up values computed by the database. On error the
                // reload below drops the unsaved deletion from the grid.
                LoadDetailData(_id, -1);

                ReloadListaDok();

                // Focus goes to the grid if rows remain, otherwise to the number box.
                if (dgMain.Rows.Count > 0) dgMain.Focus();
                else tbNr.Focus();

                return String.Empty;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                LoadDetailData(_id, -1);
                return ex.Message;
            }
        }

        #region Listy pomocnicze w szczegółach

        /// <summary>
        /// If the offer list form is open, reloads it on this offer so it shows the saved changes.
        /// It runs after each detail save and when this form closes.
        /// </summary>
        private void ReloadListaDok()
        {
            if (CommonInfo.FindFormOpen<F_CennikOfertowy>() is F_CennikOfertowy lf)
            {
                lf.LoadData(_id, true);
            }
        }
        #endregion Listy pomocnicze w szczegółach

        /// <summary>
        /// Shows the offer report for _id as a child of the same MDI parent. Any print window
        /// already open is closed first, so only one stays.
        /// </summary>
        private void PrintIt()
        {
            if (bs.Current == null) return;

            CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
            new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.CennikOfertowy1)
            {
                CurrID = _id,
                ReportFriendlyName = "Oferta cenowa",
                MdiParent = this.MdiParent,
            }.Show();
        }


        /// <summary>
        /// typ picks the order for the new numbering: 0 keeps the current LP order, 1 sorts by WK
        /// then Indeks, any other value sorts by card name.
        /// </summary>
        private void RenumberItems(int typ)
        {
            if (bsDetail.Count == 0) return;
            String wg;
            switch (typ)
            {
                case 0: wg = "CEN.LP"; break;
                case 1: wg = "CEN.WK, CEN.Indeks"; break;
                default: wg = "KO.Nazwa"; break;
            };
            // ROW_NUMBER assigns 1..n in the chosen order, and updating the CTE writes LP_New
            // back. For example LPs 1, 3, 7 in LP order become 1, 2, 3. Only positions with a
            // tblKartOp card match the join.
            lanroVio.CommonInfo.ExecuteNonQuerySQL($@"WITH NewSequence AS
                                                            (
                                                              SELECT
                                                                CEN.LP, 
                                                                ROW_NUMBER() OVER (ORDER BY {wg}) as LP_New
                                                              FROM tblCennikOfertowySzcz CEN
                                                              INNER JOIN tblKartOp KO ON KO.WK = CEN.WK AND KO.Indeks=CEN. Indeks WHERE ID_CennikOfertowy={_id}
                                                            )
                                                            UPDATE NewSequence  SET LP = LP_New;"
                                                      );
            // Reloads from the database because the numbers changed there, not in dtDetail.
            this.LoadDetailData(_id, -1);
        }

        private int GetNewLP()
        {
            // ISNULL turns the MAX of an offer with no positions into 0, so the first LP is 1.
            // Otherwise it is the highest LP plus one.
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT TOP 1 ISNULL(MAX(LP),0)+1 FROM tblCennikOfertowySzcz WHERE ID_CennikOfertowy={_id}"));
        }

        /// <summary>
        /// typ 0 adds the entered value to each discount, typ 1 replaces it. tylkoWybrane limits
        /// the change to the rows selected in the grid instead of all positions of this offer.
        /// </summary>
        private void AddRabat(int typ, bool tylkoWybrane)
        {
            // Requires a current position, which also means the offer has at least one position.
            if (bsDetail.Current == null) return;

            DialogResult dlgRes = MessageBox.Show($"Czy chcesz {(typ == 0 ? "dodać" : "ustawić")} dodatkowy rabat do {(tylkoWybrane ? "zaznaczonych" : "wszystkich")} pozycji?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgRes == DialogResult.Yes)
            {
                //Zapytanie o wartość
                using (F_PodajWartosc frmPodajWartosc = new F_PodajWartosc())
                {
                    frmPodajWartosc.SetTitle("Podaj wartość rabatu");
                    frmPodajWartosc.NumberFormat("N2");
                    DialogResult odpowiedz = frmPodajWartosc.ShowDialog();
                    if (odpowiedz == DialogResult.OK)
                    {
                        // Remembered before the SQL updates so the same position can be selected
                        // again after the reload.
                        int idWybranejPoz = Convert.ToInt32(((DataRowView)bsDetail.Current)["ID"]);

                        // Zero or negative values change nothing and skip the reload.
                        if (frmPodajWartosc.EnteredValue > 0)
                        {
                            if (tylkoWybrane)
                            {
                                // SelectedRows gives whole rows because the grid uses
                                // FullRowSelect. Each row's bound DataRowView supplies the
                                // position ID.
                                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                                {
                                    if (typ == 0)
                                    {
                                        // Invariant culture writes the value with a dot, as SQL
                                        // expects. The < 100 condition skips rows that would reach
                                        // 100: 15 plus 5 becomes 20, but 97 plus 5 leaves the row
                                        // unchanged.
                                        CommonInfo.ExecuteNonQuerySQL($"UPDATE tblCennikOfertowySzcz SET Upust = Upust + {frmPodajWartosc.EnteredValue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}, Uzytkownik='{SqlTxt(CommonInfo.LoginName)}', Aktualizacja=GETDATE() WHERE ID = {(int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"]} AND Upust+ {frmPodajWartosc.EnteredValue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)} < 100");
                                    }
                                    else if (typ == 1)
                                    {
                                        // Setting the discount outright has no < 100 check, unlike
                                        // adding to it.
                                        CommonInfo.ExecuteNonQuerySQL($"UPDATE tblCennikOfertowySzcz SET Upust = {frmPodajWartosc.EnteredValue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}, Uzytkownik='{SqlTxt(CommonInfo.LoginName)}', Aktualizacja=GETDATE() WHERE ID = {(int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"]}");
                                    }
                                }
                            }
                            else
                            {
                                if (typ == 0)
                                {
                                    // Same add-with-limit update as above, applied to every
                                    // position of this offer at once.
                                    CommonInfo.ExecuteNonQuerySQL($"UPDATE tblCennikOfertowySzcz SET Upust = Upust + {frmPodajWartosc.EnteredValue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}, Uzytkownik='{SqlTxt(CommonInfo.LoginName)}', Aktualizacja=GETDATE() WHERE ID_CennikOfertowy = {_id} AND Upust+ {frmPodajWartosc.EnteredValue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)} < 100");
                                }
                                else if (typ == 1)
                                {
                                    CommonInfo.ExecuteNonQuerySQL($"UPDATE tblCennikOfertowySzcz SET Upust = {frmPodajWartosc.EnteredValue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}, Uzytkownik='{SqlTxt(CommonInfo.LoginName)}', Aktualizacja=GETDATE() WHERE ID_CennikOfertowy = {_id}");
                                }
                            }

                            // The updates bypassed dtDetail, so the grid has to be reloaded to
                            // show them.
                            LoadDetailData(_id, idWybranejPoz);  //przeladowanie pozycji
                        }
                    }
                }
            }
        }

        #endregion Metody

        #region Zdarzenia

        //##############################################
        //############## KONFIG FORMULARZA #############
        //##############################################
        #region Load form

        private void F_CennikOfertowy_Szcz_Load(object sender, EventArgs e)
        {
            // The currency list must exist before cbWaluta.SelectedValue is bound below.
            OpenWaluty();
            // The bindings below need bs to have a source and dt to have its schema, so LoadData
            // runs first.
            LoadData(-1);

            tbNr.DataBindings.Add("Text", bs, "Nr", true, DataSourceUpdateMode.OnPropertyChanged);
            // Uses the column lengths loaded with AddWithKey, so the text box cannot hold more
            // than the database column.
            tbNr.MaxLength = dt.Columns["Nr"].MaxLength;

            dtpData.DataBindings.Add("Value", bs, "Data", true, DataSourceUpdateMode.OnPropertyChanged);

            tbIDOdbiorcy.DataBindings.Add("Text", bs, "IDOdbiorcy", true, DataSourceUpdateMode.OnPropertyChanged);
            // Set to 9 digits, which keeps any accepted value within the int range of IDOdbiorcy.
            tbIDOdbiorcy.MaxLength = 9;

            cbWaluta.DataBindings.Add("SelectedValue", bs, "IDWaluty", true, DataSourceUpdateMode.OnPropertyChanged);

            // The last argument shows a database null as an empty string.
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

            tbOpis.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;

            // Read-only audit fields showing the last change time and user of the header.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        #endregion Load form

        //#############################################################
        //###### Zdarzenia dla poszczególnych obsługiwanych pól #######

        #region Formularz

        private void F_CennikOfertowy_Szcz_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the focused control. Only keys found in the
            // shared accelerator table are handled here.
            e.Handled = false;
            AcceleratorKey akc = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(akc))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Save:
                        {
                            SaveHdrData();
                            break;
                        }
                    case Accelerators.Exit:
                        {
                            // Turning off auto-validation lets the form close even while a field
                            // holds an invalid value.
                            AutoValidate = AutoValidate.Disable;
                            Close();
                            break;
                        }
                    case Accelerators.Insert:
                        {
                            AddEdit(true);
                            break;
                        }
                    case Accelerators.InsertDict:
                        {
                            // Adding or searching a customer by shortcut works only while the
                            // customer ID box has focus.
                            if (tbIDOdbiorcy.Focused)
                            {
                                Dodaj_Klienta();
                            }
                            break;
                        }
                    case Accelerators.Search:
                        {
                            if (tbIDOdbiorcy.Focused)
                            {
                                Wyszukaj_Klienta();
                            }
                            break;
                        }
                    case Accelerators.Edit:
                        {
                            AddEdit(false);
                            break;
                        }
                    case Accelerators.Filter:
                        {
                            FilterIt();
                            break;
                        }
                    case Accelerators.Delete:
                        {
                            DeleteIt();
                            break;
                        }
                    case Accelerators.Print:
                        {
                            PrintIt();
                            break;
                        }
                    case Accelerators.Refresh:
                        {
                            // Regenerates the offer number only when the number box has focus.
                            if (tbNr.Focused)
                            {
                                drv["Nr"] = GenerateNewNumber();
                                bs.ResetCurrentItem();
                            }
                            break;
                        }

                }
                // Mapped keys are consumed, even ones with no action here, so controls never
                // receive them.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void F_CennikOfertowy_Szcz_Shown(object sender, EventArgs e)
        {
            // Layout is restored once the form is visible. SprawdzKlienta then fills the customer
            // name for a loaded offer.
            frmSettings.ApplySettings(this);

            SprawdzKlienta();
        }

        private void F_CennikOfertowy_Szcz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved on FormClosed, after closing can no longer be cancelled.
            frmSettings.SaveSettings(this);
        }

        private void F_CennikOfertowy_Szcz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Refreshes the open offer list on every close, even when nothing was saved.
            ReloadListaDok();
        }
        #endregion Formularz

        #region Dokument

        private void btnKlient_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta();
        }

        private void btnKlientAdd_Click(object sender, EventArgs e)
        {
            Dodaj_Klienta();
        }



        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveHdrData();
        }

        private void btnExitForm_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnNr_Click(object sender, EventArgs e)
        {
            // Builds a new number from the current offer date and pushes it to tbNr.
            drv["Nr"] = GenerateNewNumber();
            bs.ResetCurrentItem();
        }

        private void btnPrint_ButtonClick(object sender, EventArgs e)
        {
            PrintIt();
        }

        /// <summary>
        /// Wired to both the button part and the whole split button, and each runs PrintIt.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }


        #endregion Dokument

        #region Wykaz

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnAdd_ButtonClick(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }


        /// <summary>
        /// Adds every item picked from the current warehouse's stock list as a new position with
        /// quantity 1. Price comes from the customer's selling price at the offer date and
        /// currency, and the discount from the customer's default.
        /// </summary>
        private void btnAdd_More_Click(object sender, EventArgs e)
        {

            using (F_StanyMag_Wybor frm = new F_StanyMag_Wybor())
            {
                frm.SetNrMag = Convert.ToInt16(CommonInfo.CurrentIDContext);
                frm.SetTypDanych = F_StanyMag_Wybor.TypDanych.magazyn;
                frm.ShowDialog();
                if (frm.WybranoPozycje)
                {
                    // Each run computes the next LP inside the same batch, so items added in this
                    // loop number up one by one. Placeholders: {0} offer, {1} WK, {2} index, {3}
                    // price, {4} discount, {5} VAT, {6} user.
                    String cmdText = @"DECLARE @LP SMALLINT
SELECT @LP = ISNULL(MAX(LP),0)+1 FROM tblCennikOfertowySzcz WHERE ID_CennikOfertowy={0}

insert into tblCennikOfertowySzcz (ID_CennikOfertowy, LP, WK, Indeks, Ilosc, Cena, Upust, VAT, Aktualizacja, Uzytkownik)
VALUES ({0}, @LP, {1}, '{2}', 1, {3}, {4}, '{5}', GETDATE(), '{6}')";

                    for (int i = 0; i < frm.ListaPozycji.Rows.Count; i++)
                    {
                        Int16 wk = Convert.ToInt16(frm.ListaPozycji.Rows[i]["WK"]);
                        String indeks = Convert.ToString(frm.ListaPozycji.Rows[i]["indeks"]);
                        String vat = Convert.ToString(frm.ListaPozycji.Rows[i]["vat"]);
                        
                        // An item whose WK and Indeks are already on this offer is skipped, so the
                        // list cannot add duplicates.
                        if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tblCennikOfertowySzcz where ID_CennikOfertowy={_id} and WK={wk} and Indeks='{SqlTxt(indeks)}'")) == 0)
                        {
                            decimal cena = P88Obrot_HelpersClass.BiezacaCenaZbytu(Convert.ToInt16(CommonInfo.CurrentIDContext), wk, indeks, tbIDOdbiorcy.TextAsInt(), (DateTime)dtpData.Value, cbWaluta.Text, String.Empty);
                            decimal upust = P88Obrot_HelpersClass.BiezacyUpust(wk, indeks, tbIDOdbiorcy.TextAsInt());

                            // Price and discount use invariant culture, so the decimal separator
                            // is a dot. Text values are quote-doubled through SqlTxt.
                            CommonInfo.ExecuteNonQuerySQL(String.Format(cmdText, _id, wk, SqlTxt(indeks), cena.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), upust.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), SqlTxt(vat), SqlTxt(CommonInfo.LoginName)));
                        }
                    }
                    // One reload after the loop. The selection falls back to the first row.
                    LoadDetailData(_id, -1);
                }
            }
        }

        private void btnAdd_DodajPozycje_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over the menu item opens the Add drop-down.
            btnAdd.ShowDropDown();
        }

        private void btnAdd_DodajPozycje_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnRenumberItems_Click(object sender, EventArgs e)
        {
            RenumberItems(0);
        }

        private void btnRenumberItems_WKIndeks_Click(object sender, EventArgs e)
        {
            RenumberItems(1);
        }

        private void btnRenumberItems_Nazwa_Click(object sender, EventArgs e)
        {
            RenumberItems(2);
        }

        private void btnAddRabat_Click(object sender, EventArgs e)
        {
            AddRabat(0, false);
        }

        private void btnAddRabatZaznaczone_Click(object sender, EventArgs e)
        {
            AddRabat(0, true);
        }

        private void btnUstawRabat_Click(object sender, EventArgs e)
        {
            AddRabat(1, false);
        }

        private void btnUstawRabatZaznaczone_Click(object sender, EventArgs e)
        {
            AddRabat(1, true);
        }

        /// <summary>
        /// Sets each position's discount back to the customer's default from BiezacyUpust. It stops
        /// when the customer box gives 0 or there is no current position.
        /// </summary>
        private void btnZresetujRabat_Click(object sender, EventArgs e)
        {
            int idOdbiorcy = tbIDOdbiorcy.TextAsInt();
            if (idOdbiorcy == 0) return;
            if (bsDetail.Current == null) return;

            int idWybranejPoz = Convert.ToInt32(((DataRowView)bsDetail.Current)["ID"]);
            if (MessageBox.Show("Czy na pewno chcesz ustawić na wszystkich pozycjach domyślne rabaty klienta?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Loops over bsDetail, so with a filter active only the visible positions are
                // reset, despite the "all positions" prompt.
                for (int i = 0; i < bsDetail.Count; i++)
                {
                    decimal upust = P88Obrot_HelpersClass.BiezacyUpust(Convert.ToInt16(((DataRowView)bsDetail[i])["WK"]), Convert.ToString(((DataRowView)bsDetail[i])["Indeks"]), idOdbiorcy);
                    // Only Upust changes here. The discount-adding updates also set Uzytkownik and
                    // Aktualizacja, but this one does not.
                    CommonInfo.ExecuteNonQuerySQL($"UPDATE tblCennikOfertowySzcz SET Upust={upust.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)} WHERE ID={Convert.ToInt32(((DataRowView)bsDetail[i])["ID"])}");
                }
                LoadDetailData(_id, idWybranejPoz);  //przeladowanie pozycji
            }
        }


        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes mean a header cell was clicked, so only clicks on data cells open
            // the editor.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                AddEdit(false);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        private void btnAdd_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over the Add button opens its drop-down without a click.
            this.btnAdd.ShowDropDown();
        }
        #endregion Wykaz

        private void dgMain_SelectionChanged(object sender, EventArgs e)
        {

        }
        #endregion Zdarzenia

        #region Validating

        private void tbNrRej_Validating(object sender, CancelEventArgs e)
        {
            // An empty number is rejected at once. Otherwise the database is checked for the same
            // number in this fiscal year.
            e.Cancel = (tbNr.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbNr, "Za krótki numer oferty");
            }
            else
            {
                // Counts other headers in the same year with this number. ID<>_id leaves out the
                // offer being edited. For a new offer, _id -1 matches every existing row, so any
                // same number counts.
                int ileDok = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tblCennikOfertowy WHERE RokObr='{SqlTxt(_rokObr)}' AND Nr='{SqlTxt(tbNr.Text)}' AND (ID=-1 OR ID<>{_id})"));
                e.Cancel = (ileDok > 0);
                if (e.Cancel)
                {
                    errorProv.SetError(tbNr, "W tym roku obrotowym istnieje już taki numer");
                }
            }

        }

        private void tbNrRej_Validated(object sender, EventArgs e)
        {
            // Runs only after validation succeeded, so it clears the number error shown earlier.
            errorProv.SetError(tbNr, String.Empty);
        }

        private void tbIDOdbiorcy_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling keeps focus in the box until it holds an active customer ID.
            // SprawdzKlienta also refreshes the name label.
            e.Cancel = (!SprawdzKlienta());

            if (e.Cancel)
            {
                errorProv.SetError(tbIDOdbiorcy, "Nie znaleziono takiego aktywnego klienta");
            }

        }

        private void tbIDOdbiorcy_Validated(object sender, EventArgs e)
        {
            // Clears the customer error once the ID passes validation.
            errorProv.SetError(tbIDOdbiorcy, String.Empty);
        }
        #endregion Validating
    }
}
