/*
 * Adds or edits one row of tslPPSpedycja_Cennik, a forwarder's price list entry, bound to the
 * dialog's controls. Load first fills the WK combo from tslKartMag, then OpenData builds an
 * adapter with select, insert and update commands and fills dt, then the controls are bound to bs.
 * When _IDPoz is -1 a new row with defaults is added; otherwise the loaded row is put into edit.
 * Validating handlers check each field, and SaveData stamps user and time and pushes the row with
 * da.Update. After an add the form opens a fresh blank row and refreshes any open parent forms;
 * after an edit it closes with OK.
 */
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace TorsaTec
{
    public partial class F_Spedytorzy_AddSzcz : Form
    {
        /// <summary>
        /// Row view currently being edited, set only by OpenData after a successful fill; every
        /// Curr* property and every write to the row goes through it, so it is null until OpenData
        /// succeeds.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Recreated on every OpenData call, so the commands always belong to the latest load.
        /// </summary>
        private SqlDataAdapter da;
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Shared by the adapter and bs; in add mode it is filled again after each save, so rows
        /// saved earlier stay in it as Unchanged and only the newest row is Added.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Forwarder key: written to ID_Spedytora of new rows and used to scope the LP numbering
        /// and duplicate checks.
        /// </summary>
        private readonly int _ID;
        /// <summary>
        /// -1 selects add mode; any other value is the ID of the price row to edit. The constructor
        /// always overwrites the initializer.
        /// </summary>
        private readonly int _IDPoz = -1;
        /// <summary>
        /// Per-form settings keyed by the form's Name; remembers the last chosen WK and the search
        /// dialog's default field and operand between openings.
        /// </summary>
        private readonly FormSettingStore frmSetting;
        /// <summary>
        /// Parent forms looked up once at construction; either may be null, and both are refreshed
        /// only after an add-mode save.
        /// </summary>
        private readonly F_Spedytorzy_Add frmSpedytorzy;
        private readonly F_Spedytorzy frmSpedytorzyLista;
        /// <summary>
        /// Source of the WK combo: WK values with their Nazwa for display.
        /// </summary>
        private DataTable dtKartMag = new DataTable();
        /// <summary>
        /// The forms are found here, before the dialog is shown, so a parent opened later is not
        /// refreshed.
        /// </summary>
        public F_Spedytorzy_AddSzcz(int ID, int IDPoz)
        {
            InitializeComponent();
            _ID = ID;
            _IDPoz = IDPoz;
            this.frmSetting = new FormSettingStore(this.Name);
            this.frmSpedytorzy = CommonInfo.FindFormOpen<F_Spedytorzy_Add>();
            this.frmSpedytorzyLista = CommonInfo.FindFormOpen<F_Spedytorzy>();
        }

        /// <summary>
        /// Reads from drv, so these properties are valid only after OpenData has succeeded.
        /// </summary>
        public int CurrID
        {
            get { return Convert.ToInt32(drv["ID"]); }
        }
        public short CurrWK
        {
            get { return Convert.ToInt16(drv["WK"]); }
        }
        public string CurrIndeks
        {
            get { return Convert.ToString(drv["Indeks"]); }
        }

        /// <summary>
        /// ValidateChildren runs Validating on every enabled child, which skips the disabled
        /// tbUzytkownik and tbAktualizacja; Validate then handles the active control. Only when
        /// both pass is the row stamped and saved.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // Stamped before EndEdit so the user and time become part of the committed
                        // row and are sent by either command.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();

                        // The adapter picks the insert or update command from the row state; the
                        // insert's trailing SELECT returns the stored row, so the new ID comes
                        // back into dt.
                        da.Update(dt);
                        // In add mode the form stays open for the next entry: a new blank row is
                        // created and focus moves to the index field.
                        if (_IDPoz == -1)
                        {
                            this.OpenData();
                            tbIndeks.Focus();
                            if (frmSpedytorzy != null)
                            {
                                // Refresh failures in the parent forms are swallowed so they
                                // cannot undo or block a save that already reached the database.
                                try
                                {
                                    frmSpedytorzy.LoadDetailData(_IDPoz);
                                }
                                catch { }
                            }
                            if (frmSpedytorzyLista != null)
                            {
                                try
                                {
                                    frmSpedytorzyLista.LoadDetailData();
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Only SqlException is caught here; the row keeps its edits so the user
                        // can correct and save again.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                // Reached when any enabled field fails its Validating handler; the error icons
                // show which ones.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Loads the row by _IDPoz into dt, wires the insert and update commands, then either adds
        /// a new row with defaults or starts editing the loaded one. It ends by refreshing the
        /// index name and unit labels.
        /// </summary>
        private void OpenData()
        {
            bool bSuccess = false;
            try
            {
                // In add mode the select is used mainly to load the table's schema into dt.
                string selectCMD = string.Format("select * from tslPPSpedycja_Cennik WHERE ID={0}", _IDPoz);
                SqlCommand SelectCommand = new SqlCommand(selectCMD, CommonInfo.Conn);
                da = new SqlDataAdapter(SelectCommand);
                // AddWithKey also loads the primary key and column sizes; Load relies on it for
                // the Indeks column's MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // The SELECT after the INSERT returns the just-inserted row by SCOPE_IDENTITY, so
                // ID and any server-filled columns flow back into the DataRow after Update.
                SqlCommand SqlCmndInsert = new SqlCommand(
                    @"INSERT INTO tslPPSpedycja_Cennik (ID_Spedytora, Lp, WK, Indeks, Cena, Szerokosc, Wysokosc, Dlugosc, Waga, Opis, Aktualizacja, Uzytkownik)
VALUES (@ID_Spedytora, @Lp, @WK, @Indeks, @Cena, @Szerokosc, @Wysokosc, @Dlugosc, @Waga, @Opis, @Aktualizacja, @Uzytkownik)
                                                        SELECT * FROM tslPPSpedycja_Cennik WHERE ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);
                SqlCommand SqlCmndUpdate = new SqlCommand(
                    @"update tslPPSpedycja_Cennik SET Lp=@Lp, WK=@WK, Indeks=@Indeks, Cena=@Cena, Szerokosc=@Szerokosc, Wysokosc=@Wysokosc, DLugosc=@Dlugosc, Waga=@Waga, Opis=@Opis, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
WHERE ID=@ID", da.SelectCommand.Connection);

                // Each parameter is bound by SourceColumn to the row column of the same name,
                // using the Current row version, so the values the user edited are sent.
                string CurrParamName = "ID";
                SqlCmndInsert.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.Int));
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "ID_Spedytora";
                SqlCmndInsert.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.Int));
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Lp";
                SqlCmndInsert.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.SmallInt));
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "WK";
                SqlCmndInsert.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.SmallInt));
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Indeks";
                SqlCmndInsert.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.NVarChar));
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Wysokosc";
                SqlCmndInsert.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.Decimal));
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Szerokosc";
                SqlCmndInsert.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.Decimal));
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Dlugosc";
                SqlCmndInsert.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.Decimal));
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Waga";
                SqlCmndInsert.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.Decimal));
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Cena";
                SqlCmndInsert.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.Money));
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Opis";
                SqlCmndInsert.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.NVarChar));
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Aktualizacja";
                SqlCmndInsert.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.DateTime));
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Uzytkownik";
                SqlCmndInsert.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.NVarChar));
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndInsert.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                // The update command is bound the same way; its WHERE uses the Current ID, which
                // the user cannot change.
                CurrParamName = "ID";
                SqlCmndUpdate.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.Int));
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "ID_Spedytora";
                SqlCmndUpdate.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.Int));
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Lp";
                SqlCmndUpdate.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.SmallInt));
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "WK";
                SqlCmndUpdate.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.SmallInt));
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Indeks";
                SqlCmndUpdate.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.NVarChar));
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Wysokosc";
                SqlCmndUpdate.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.Decimal));
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Szerokosc";
                SqlCmndUpdate.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.Decimal));
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Dlugosc";
                SqlCmndUpdate.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.Decimal));
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Waga";
                SqlCmndUpdate.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.Decimal));
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Cena";
                SqlCmndUpdate.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.Money));
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Opis";
                SqlCmndUpdate.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.NVarChar));
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Aktualizacja";
                SqlCmndUpdate.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.DateTime));
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                CurrParamName = "Uzytkownik";
                SqlCmndUpdate.Parameters.Add(new SqlParameter("@" + CurrParamName, SqlDbType.NVarChar));
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceVersion = DataRowVersion.Current;
                SqlCmndUpdate.Parameters["@" + CurrParamName].SourceColumn = CurrParamName;

                da.InsertCommand = SqlCmndInsert;
                da.UpdateCommand = SqlCmndUpdate;
                // Any exception while building or filling is shown and leaves bSuccess false, so
                // drv stays unset and no row is added.
                da.Fill(dt);
                bSuccess = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (bSuccess)
            {
                bs.DataSource = dt;

                if (_IDPoz == -1)
                {
                    // AddNew appends a row view, and setting Position to its index makes it
                    // bs.Current so drv can pick it up.
                    bs.Position = bs.IndexOf(bs.AddNew());
                    drv = bs.Current as DataRowView;
                    // The stored setting is a string, defaulting to "-1", meaning no WK has been
                    // remembered yet; only a remembered value is put into the new row.
                    short lastWK = frmSetting.GetSettingValue("WK", "-1").ParseOrDefault((short)0);
                    if (lastWK != -1)
                    {
                        drv["WK"] = lastWK;
                    }
                    drv["ID_Spedytora"] = _ID;
                    drv["Indeks"] = DBNull.Value;
                    // Numeric fields start at zero, which the Validating handlers reject, so the
                    // user must enter positive values before saving.
                    drv["Lp"] = GetNewLP();
                    drv["Cena"] = 0;
                    drv["Wysokosc"] = 0;
                    drv["Szerokosc"] = 0;
                    drv["Dlugosc"] = 0;
                    drv["Waga"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Values were written straight into drv, so bound controls are told to reread
                    // them; on the first load bindings are not attached yet, but after an add-mode
                    // save they are.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // BeginEdit pairs with bs.EndEdit in SaveData, which commits the edited values
                    // to the row.
                    drv.BeginEdit();
                }
            }
            SetIndeksInfo();
        }
        /// <summary>
        /// Looks up the name and unit of the typed index within the selected WK and shows them in
        /// the two labels. Returns true only when a matching row exists; tbIndeks_Validating uses
        /// that to accept or reject the index.
        /// </summary>
        private bool SetIndeksInfo()
        {
            bool result = false;
            // -1 is used when nothing is selected. The unboxing cast needs SelectedValue to be an
            // Int16, so the WK column read by OpenKartMag has to come back as smallint.
            short wk = cbWK.SelectedItem == null ? (short)-1 : (short)cbWK.SelectedValue;
            lblNazwaIndeksu.Text = string.Empty;
            lblJM.Text = string.Empty;
            // Single quotes are doubled so the text stays inside the quoted SQL literal; e.g. AB'C
            // becomes AB''C.
            string indeks = (tbIndeks.Text ?? string.Empty).Replace("'", "''");
            // This local dt hides the form's dt field; it holds only the lookup result.
            DataTable dt = CommonInfo.OpenSQLDataTable($"SELECT Nazwa, JM FROM tblKartOp WHERE WK={wk} AND Indeks='{indeks}'");
            if (dt.Rows.Count > 0)
            {
                lblNazwaIndeksu.Text = dt.Rows[0]["Nazwa"] as string ?? string.Empty;
                lblJM.Text = dt.Rows[0]["JM"] as string ?? string.Empty;
                result = true;
            }
            return result;
        }
        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so the combo binds once with the
        /// right columns.
        /// </summary>
        private void OpenKartMag()
        {
            dtKartMag = CommonInfo.OpenSQLDataTable("SELECT WK, Nazwa FROM tslKartMag ORDER BY Nazwa");
            cbWK.DisplayMember = "Nazwa";
            cbWK.ValueMember = "WK";
            cbWK.DataSource = dtKartMag;
        }
        /// <summary>
        /// Opens the search dialog over tblKartOp for the selected WK and, on OK, writes the chosen
        /// Indeks into the row and shows its name and unit. It does nothing when no WK is selected.
        /// </summary>
        private void WyszukajIndeks()
        {
            if (cbWK.SelectedItem == null)
            {
                return;
            }
            int wk = Convert.ToInt32(cbWK.SelectedValue);
            F_SearchForm frm = new F_SearchForm();
            string defaultsearchfield = frmSetting.GetSettingValue("WyszukajIndeks", "Nazwa");
            F_SearchForm.Operands? defaultor = null;
            // A stored operand that no longer parses is ignored, leaving defaultor null so the
            // dialog keeps its own default operand.
            if (frmSetting.GetSettingValue("WyszukajIndeks_Operand", string.Empty) != string.Empty)
                try
                {
                    defaultor = Enum.Parse<F_SearchForm.Operands>(frmSetting.GetSettingValue("WyszukajIndeks_Operand", string.Empty));
                }
                catch { }
            frm.KeyField = "Indeks";
            frm.KeyFieldVisble = true;
            // These four arrays are parallel: display labels, type codes, column names and default
            // values must keep the same length and order.
            frm.Fields4Filter = new string[] { "Wycofany", "Indeks", "Akronim", "Nazwa", "Kod kreskowy", "Nr katalogowy" };
            frm.Fields4FilterType = new string[] { "B", "S", "S", "S", "S", "S" };
            frm.FieldsNames = new string[] { "Wycofany", "Indeks", "Akronim", "Nazwa", "KodKreskowy", "Nr_Katalog" };
            frm.DefaultValues = new string[] { "Nie", "", "", "", "", "" };
            frm.DefaultField = defaultsearchfield;
            frm.DefaultFieldOperand = defaultor ?? frm.DefaultFieldOperand;
            // The query is limited to the current WK and also selects JM, which is read from the
            // chosen row below.
            frm.SearchQuery = $"SELECT <DisplayFields>,JM FROM tblKartOp KO WHERE WK = {wk} AND <SearchFields>";
            frm.ConnectionString = CommonInfo.ConnectionString;


            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The chosen field and operand are stored only when they differ from the ones
                // loaded, so they become the next search's defaults.
                if (defaultsearchfield != frm.DefaultField)
                    frmSetting.SetSettingValue("WyszukajIndeks", frm.DefaultField);
                if (defaultor != frm.DefaultFieldOperand)
                    frmSetting.SetSettingValue("WyszukajIndeks_Operand", frm.DefaultFieldOperand.ToString());
                drv["Indeks"] = frm.KeyValue;
                lblNazwaIndeksu.Text = frm.CurrentRow()["Nazwa"] as string;
                lblJM.Text = frm.CurrentRow()["JM"] as string;
                // Indeks was set on drv directly, so tbIndeks has to reread it; the labels are
                // filled from the search row without a second lookup.
                bs.ResetCurrentItem();
                tbIndeks.Focus();
            }
        }
        /// <summary>
        /// Lets the user create a new index in F_Indeks_Add and, on OK, puts its WK and Indeks into
        /// the row, so both the combo and the text box move to the new item.
        /// </summary>
        private void DodajIndeks()
        {
            using (F_Indeks_Add frmAdd = new F_Indeks_Add(-1, string.Empty))
            {
                if (frmAdd.ShowDialog() == DialogResult.OK)
                {
                    drv["WK"] = frmAdd.CurrWK;
                    drv["Indeks"] = frmAdd.CurrIndeks;
                    lblJM.Text = frmAdd.CurrJM;
                    lblNazwaIndeksu.Text = frmAdd.CurrName;
                    bs.ResetCurrentItem();
                }
            }
        }
        /// <summary>
        /// Next LP for this forwarder: highest existing LP plus one, or 1 when it has no rows; e.g.
        /// LPs 1, 2 and 5 give 6. Convert.ToInt16 throws once the result exceeds 32767.
        /// </summary>
        private short GetNewLP()
        {
            return Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL($"SELECT TOP 1 ISNULL(MAX(LP),0)+1 FROM tslPPSpedycja_Cennik WHERE ID_Spedytora={_ID}"));
        }

        /// <summary>
        /// OpenKartMag has to run before OpenData so the WK combo has items when the row's WK is
        /// bound; the bindings are added only after OpenData has created the row.
        /// </summary>
        private void F_Spedytorzy_AddSzcz_Load(object sender, EventArgs e)
        {
            OpenKartMag();
            this.OpenData();
            // Formatting is enabled and OnPropertyChanged writes each keystroke into the row;
            // MaxLength 4 keeps typed LPs at most 9999.
            tbLP.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged);
            tbLP.MaxLength = 4;
            // This binding keeps the default update mode, so the WK is written to the row when the
            // combo validates.
            cbWK.DataBindings.Add("SelectedValue", bs, "WK");
            tbIndeks.DataBindings.Add("Text", bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIndeks.MaxLength = dt.Columns["Indeks"].MaxLength;

            tbDlugosc.DataBindings.Add("Text", bs, "Dlugosc", true, DataSourceUpdateMode.OnPropertyChanged);
            tbDlugosc.MaxLength = 9;

            tbWysokosc.DataBindings.Add("Text", bs, "Wysokosc", true, DataSourceUpdateMode.OnPropertyChanged);
            tbWysokosc.MaxLength = 9;

            tbSzerokosc.DataBindings.Add("Text", bs, "Szerokosc", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSzerokosc.MaxLength = 9;

            tbWagaMax.DataBindings.Add("Text", bs, "Waga", true, DataSourceUpdateMode.OnPropertyChanged);
            tbWagaMax.MaxLength = 9;

            tbCena.DataBindings.Add("Text", bs, "Cena", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCena.MaxLength = 9;

            // Update time and user are display-only: the boxes are disabled and SaveData sets both
            // values.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Any key found in the
        /// accelerator table is marked handled, even one that matches no case here.
        /// </summary>
        private void F_Spedytorzy_AddSzcz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accel = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accel))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Search:
                        this.WyszukajIndeks();
                        break;
                    case Accelerators.InsertDict:
                        // Adding an index is offered only while the index box has focus.
                        if (tbIndeks.Focused)
                            this.DodajIndeks();
                        break;
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        this.SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            this.WyszukajIndeks();
        }

        private void btnIndeksAdd_Click(object sender, EventArgs e)
        {
            this.DodajIndeks();
        }

        private void cbWK_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits remembering to the user's own picks, not changes made by
            // data binding or by loading the list.
            if (cbWK.Focused)
            {
                if (cbWK.SelectedItem != null)
                    frmSetting.SetSettingValue("WK", ((short)cbWK.SelectedValue).ToString());
            }
        }

        /// <summary>
        /// Focus is set in Shown because the control cannot take focus before the form is visible.
        /// </summary>
        private void F_Spedytorzy_AddSzcz_Shown(object sender, EventArgs e)
        {
            tbLP.Focus();
        }

        /// <summary>
        /// Writes a fresh LP into the row; ReadValue then pulls it into tbLP, whose only binding is
        /// the Text binding added in Load.
        /// </summary>
        private void btnNr_Click(object sender, EventArgs e)
        {
            drv["Lp"] = GetNewLP();
            tbLP.DataBindings[0].ReadValue();
        }

        private void cbWK_Validating(object sender, CancelEventArgs e)
        {
            // Setting Cancel marks the field invalid; AutoValidate EnableAllowFocusChange still
            // lets focus leave, and the error icon stays until the field passes.
            e.Cancel = cbWK.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbWK, "WK jest wymagane");
            }
        }

        private void cbWK_Validated(object sender, EventArgs e)
        {
            // Validated runs only after Validating passed, so clearing the error here removes a
            // message set earlier.
            errorProv.SetError(cbWK, string.Empty);
        }

        private void tbIndeks_Validating(object sender, CancelEventArgs e)
        {
            // An empty index is rejected before any lookup; otherwise SetIndeksInfo both checks
            // that the index exists for the chosen WK and refreshes the labels.
            e.Cancel = tbIndeks.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbIndeks, "Indeks towaru jest wymagany");
                return;
            }
            e.Cancel = !this.SetIndeksInfo();
            if (e.Cancel)
            {
                errorProv.SetError(tbIndeks, "Nieprawidłowy indeks towaru");
            }
        }

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeks, string.Empty);
        }

        private void tbCena_Validating(object sender, CancelEventArgs e)
        {
            // Price, length, width and height must each be strictly positive, so the zero defaults
            // of a new row fail until the user edits them.
            e.Cancel = tbCena.TextAsDecimal() <= 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbCena, "Cena musi być większa od zera");
            }
        }

        private void tbCena_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbCena, string.Empty);
        }

        private void tbDlugosc_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbDlugosc.TextAsDecimal() <= 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbDlugosc, "Długość musi być większa od zera");
            }
        }

        private void tbDlugosc_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbDlugosc, string.Empty);
        }

        private void tbSzerokosc_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbSzerokosc.TextAsDecimal() <= 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSzerokosc, "Szerokość musi być większa od zera");
            }
        }

        private void tbSzerokosc_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSzerokosc, string.Empty);
        }

        private void tbWysokosc_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbWysokosc.TextAsDecimal() <= 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbWysokosc, "Wysokość musi być większa od zera");
            }
        }

        private void tbWysokosc_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbWysokosc, string.Empty);
        }

        private void tbLP_Validating(object sender, CancelEventArgs e)
        {
            // LP 0 is rejected first; then the number must not be used by another row of the same
            // forwarder. Excluding ID=_IDPoz lets an edited row keep its own LP; e.g. if row 10
            // has LP 3, editing row 10 with LP 3 passes, while a new row with LP 3 fails.
            e.Cancel = tbLP.TextAsInt() == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbLP, "Wpisz/wygeneruj prawidłowy numer LP");
                return;
            }
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tslPPSpedycja_Cennik WHERE ID_Spedytora={_ID} AND LP={tbLP.TextAsInt()} AND ID<>{_IDPoz} ")) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbLP, "Powtórzony numer LP");
            }
        }

        private void tbLP_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLP, string.Empty);
        }
    }
}
