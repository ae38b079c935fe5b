/*
 * Adds or edits one row of the stwInwSpis table, which belongs to the list given by
 * ID_stwInwWykaz. On load, the form fills the Rodzaj list, then OpenData builds an adapter that
 * holds a single row, binds the controls to it through bs and keeps that row in drv. Whenever the
 * type or sequence number changes, SprawdzSTW looks the asset up in stwKartoteka. The asset can
 * also be picked with a search dialog. SaveData validates every enabled control, stamps the user
 * and the time, and writes the row back with the adapter's insert or update command. Saving is
 * disabled when the parent list already has a DataZatw date.
 */
using System;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using gnCommonControls;
using lanroVio;

namespace TELDARO
{
    public partial class F_Inw_Wykaz_AddSzcz : Form
    {
        /// <summary>
        /// The row being edited, taken from bs.Current once OpenData has bound the controls. Until
        /// then it is null, and SprawdzSTW checks for that.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// ID of the stwInwSpis row. The value -1 means a new row is being added, and it is also
        /// used as the excluded ID in the LP duplicate check.
        /// </summary>
        private readonly int _ID;
        private readonly int _ID_stwInwWykaz;
        /// <summary>
        /// Holds at most one row, the one selected by ID, because OpenData fills it with a query on
        /// that single ID.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        private DataTable dtRodzaj;
        private SqlDataAdapter da;
        /// <summary>
        /// Computed once in the constructor, so a lock that appears while the form is open is not
        /// noticed.
        /// </summary>
        private readonly bool docIsLocked;

        public F_Inw_Wykaz_AddSzcz(int ID, int ID_stwInwWykaz)
        {
            this.InitializeComponent();
            this._ID = ID;
            this._ID_stwInwWykaz = ID_stwInwWykaz;
            // The CASE returns 1 when the list has a DataZatw value and 0 otherwise, so only a
            // list with a set date counts as locked.
            this.docIsLocked = (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($@"SELECT CASE WHEN DataZatw IS NULL THEN 0 ELSE 1 END from stwInwWykaz where ID={this._ID_stwInwWykaz}")) == 1);
            this.btnSave.Enabled = !this.docIsLocked;
        }

        private void SaveData()
        {
            // ValidateChildren(Enabled) raises Validating on every enabled control, even ones the
            // user never focused. For example, an empty Ilosc box blocks the save here.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // The stamp is written into the row just before EndEdit, so the saved
                        // values reflect the moment of saving and not the moment the form was
                        // opened.
                        this.drv["Uzytkownik"] = CommonInfo.LoginName;
                        this.drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit commits the pending edit of the current row into dt. Without it,
                        // da.Update would find no Added or Modified row to send.
                        this.bs.EndEdit();
                        // A row added through bs.AddNew is sent with InsertCommand, and a modified
                        // existing row with UpdateCommand. No DeleteCommand is set.
                        this.da.Update(this.dt);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException exception)
                    {
                        // On a database error the message is shown and the form stays open with
                        // the row still in dt, so the user can correct the data and save again.
                        CommonInfo.SQLErrorHandlerMsg(exception);
                    }
                }
            }
            else
            {
                MessageBox.Show(@"Nie wszystkie pola zostały prawidłowo wypełnione", @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// flag becomes true only when building the adapter and running Fill both succeed. If
        /// either throws, the user sees the message and no control gets bound.
        /// </summary>
        private void OpenData()
        {
            bool flag = false;
            try
            {
                SqlCommand selectCommand = new SqlCommand($@"select * from stwInwSpis WHERE ID={this._ID}", CommonInfo.Conn);
                this.da = new SqlDataAdapter(selectCommand);
                // AddWithKey brings the table's primary key into dt's schema, so a new row added
                // to the empty result still has the right column types and constraints.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand sqlCommandIn = new SqlCommand(@"INSERT INTO stwInwSpis (ID_stwInwWykaz, Lp, Rodzaj, Numer, NrKolejny, Ilosc, Uzytkownik, Aktualizacja)
VALUES (@ID_stwInwWykaz, @Lp, @Rodzaj, @Numer, @NrKolejny, @Ilosc, @Uzytkownik, @Aktualizacja)", this.da.SelectCommand.Connection);
                // The update writes only Ilosc, Aktualizacja and Uzytkownik, keyed by ID. The
                // asset fields group is disabled when editing, so those other fields are not
                // edited there.
                SqlCommand sqlCommandUpd = new SqlCommand(@"UPDATE stwInwSpis SET Ilosc=@Ilosc,
                Aktualizacja=@Aktualizacja,Uzytkownik=@Uzytkownik WHERE ID=@ID", this.da.SelectCommand.Connection);
                var nameFields = "ID_stwInwWykaz";
                sqlCommandIn.Parameters.Add(new SqlParameter("@" + nameFields, SqlDbType.Int));
                // With SourceVersion Current, each parameter reads the row's current value of the
                // named column at Update time.
                sqlCommandIn.Parameters["@" + nameFields].SourceVersion = DataRowVersion.Current;
                sqlCommandIn.Parameters["@" + nameFields].SourceColumn = nameFields;
                nameFields = "Lp";
                sqlCommandIn.Parameters.Add(new SqlParameter("@" + nameFields, SqlDbType.Int));
                sqlCommandIn.Parameters["@" + nameFields].SourceVersion = DataRowVersion.Current;
                sqlCommandIn.Parameters["@" + nameFields].SourceColumn = nameFields;
                nameFields = "Rodzaj";
                sqlCommandIn.Parameters.Add(new SqlParameter("@" + nameFields, SqlDbType.VarChar));
                sqlCommandIn.Parameters["@" + nameFields].SourceVersion = DataRowVersion.Current;
                sqlCommandIn.Parameters["@" + nameFields].SourceColumn = nameFields;
                nameFields = "NrKolejny";
                sqlCommandIn.Parameters.Add(new SqlParameter("@" + nameFields, SqlDbType.Int));
                sqlCommandIn.Parameters["@" + nameFields].SourceVersion = DataRowVersion.Current;
                sqlCommandIn.Parameters["@" + nameFields].SourceColumn = nameFields;
                nameFields = "Numer";
                sqlCommandIn.Parameters.Add(new SqlParameter("@" + nameFields, SqlDbType.VarChar));
                sqlCommandIn.Parameters["@" + nameFields].SourceVersion = DataRowVersion.Current;
                sqlCommandIn.Parameters["@" + nameFields].SourceColumn = nameFields;
                nameFields = "Ilosc";
                sqlCommandIn.Parameters.Add(new SqlParameter("@" + nameFields, SqlDbType.TinyInt));
                sqlCommandIn.Parameters["@" + nameFields].SourceVersion = DataRowVersion.Current;
                sqlCommandIn.Parameters["@" + nameFields].SourceColumn = nameFields;
                nameFields = "Aktualizacja";
                sqlCommandIn.Parameters.Add(new SqlParameter("@" + nameFields, SqlDbType.DateTime));
                sqlCommandIn.Parameters["@" + nameFields].SourceVersion = DataRowVersion.Current;
                sqlCommandIn.Parameters["@" + nameFields].SourceColumn = nameFields;
                nameFields = "Uzytkownik";
                sqlCommandIn.Parameters.Add(new SqlParameter("@" + nameFields, SqlDbType.NVarChar));
                sqlCommandIn.Parameters["@" + nameFields].SourceVersion = DataRowVersion.Current;
                sqlCommandIn.Parameters["@" + nameFields].SourceColumn = nameFields;
                nameFields = "ID";
                sqlCommandUpd.Parameters.Add(new SqlParameter("@" + nameFields, SqlDbType.Int));
                sqlCommandUpd.Parameters["@" + nameFields].SourceVersion = DataRowVersion.Current;
                sqlCommandUpd.Parameters["@" + nameFields].SourceColumn = nameFields;
                nameFields = "Ilosc";
                sqlCommandUpd.Parameters.Add(new SqlParameter("@" + nameFields, SqlDbType.TinyInt));
                sqlCommandUpd.Parameters["@" + nameFields].SourceVersion = DataRowVersion.Current;
                sqlCommandUpd.Parameters["@" + nameFields].SourceColumn = nameFields;
                nameFields = "Aktualizacja";
                sqlCommandUpd.Parameters.Add(new SqlParameter("@" + nameFields, SqlDbType.DateTime));
                sqlCommandUpd.Parameters["@" + nameFields].SourceVersion = DataRowVersion.Current;
                sqlCommandUpd.Parameters["@" + nameFields].SourceColumn = nameFields;
                nameFields = "Uzytkownik";
                sqlCommandUpd.Parameters.Add(new SqlParameter("@" + nameFields, SqlDbType.NVarChar));
                sqlCommandUpd.Parameters["@" + nameFields].SourceVersion = DataRowVersion.Current;
                sqlCommandUpd.Parameters["@" + nameFields].SourceColumn = nameFields;
                this.da.InsertCommand = sqlCommandIn;
                this.da.UpdateCommand = sqlCommandUpd;
                // For a new entry _ID is -1, so Fill returns no rows and gives dt only its schema.
                this.da.Fill(this.dt);
                flag = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            if (flag)
            {
                this.bs.DataSource = this.dt;
                // The empty-string null value shows DBNull as an empty box. OnPropertyChanged
                // pushes every keystroke into the row right away, which is what the validators and
                // SprawdzSTW read.
                this.tbLP.DataBindings.Add("Text", this.bs, "LP", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                this.tbLP.MaxLength = 6;
                // SelectedValue can only match the bound Rodzaj value against items that Rodzaj()
                // has already loaded into the combo box. That is why Load calls it first.
                this.cbRodzaj.DataBindings.Add("SelectedValue", this.bs, "Rodzaj", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbNumer.DataBindings.Add("Text", this.bs, "Numer", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                this.tbNrKolejny.DataBindings.Add("Text", this.bs, "NrKolejny", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                this.tbNrKolejny.MaxLength = 6;
                this.tbIlosc.DataBindings.Add("Text", this.bs, "Ilosc", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                this.tbIlosc.MaxLength = 1;
                this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
                this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");
                if (this._ID == -1)
                {
                    // A new row gets its parent list ID, the next free LP, the current user and
                    // time, and a default quantity of 1. ResetBindings then shows those values,
                    // which were written straight into the row rather than through the controls.
                    this.bs.AddNew();
                    this.drv = this.bs.Current as DataRowView;
                    this.drv["ID_stwInwWykaz"] = this._ID_stwInwWykaz;
                    this.drv["Lp"] = GenerujLP();
                    this.drv["Uzytkownik"] = CommonInfo.LoginName;
                    this.drv["Aktualizacja"] = DateTime.Now;
                    this.drv["Ilosc"] = 1;
                    this.bs.ResetBindings(false);
                }
                else
                {
                    // When editing an existing row, the asset cannot be changed. BeginEdit opens
                    // the edit that bs.EndEdit commits during SaveData.
                    this.gbSTW.Enabled = false;
                    this.drv = this.bs.Current as DataRowView;
                    this.drv.BeginEdit();
                }
                // Called after drv is set, so for an existing row the asset name label and Numer
                // are filled in from stwKartoteka.
                this.SprawdzSTW();
            }
        }

        private void Rodzaj()
        {
            this.dtRodzaj = new DataTable();
            // The query lists each Rodzaj found in stwKartoteka together with its dictionary name.
            // Because of the LEFT JOIN, a type with no dictionary entry still appears, with a null
            // Nazwa.
            this.dtRodzaj = CommonInfo.OpenSQLDataTable("select k.Rodzaj,s.Nazwa from stwKartoteka k " +
                "LEFT OUTER JOIN stw_slRodzaj s ON k.Rodzaj=s.Rodzaj " +
                "GROUP BY k.Rodzaj,s.Nazwa ORDER BY k.Rodzaj");
            this.cbRodzaj.DisplayMember = "Rodzaj";
            this.cbRodzaj.ValueMember = "Rodzaj";
            this.cbRodzaj.DataSource = this.dtRodzaj;
        }

        /// <summary>
        /// Returns true when no asset name was found, which is how the Validating handlers use it
        /// to cancel. It also rewrites drv["Numer"] every time it is called.
        /// </summary>
        private bool SprawdzSTW()
        {
            if (drv == null)
                return false;
            // Matches on the current context JK, the combo box text with single quotes doubled,
            // and the sequence number as an integer.
            var dt = CommonInfo.OpenSQLDataTable($@"select Nazwa, Numer from stwKartoteka where JK = {Convert.ToInt32(CommonInfo.CurrentIDContext)} AND Rodzaj = '{cbRodzaj.Text.Replace("'", "''")}' AND NrKolejny = {tbNrKolejny.TextAsInt()}");
            this.lblNazwaSTW.Text = string.Empty;
            // Numer is cleared before the lookup. After a miss it stays empty, and
            // tbNumer_Validating then rejects the row when saving.
            this.drv["Numer"] = string.Empty;
            if (dt.Rows.Count > 0)
            {
                this.drv["Numer"] = dt.Rows[0]["Numer"];
                this.lblNazwaSTW.Text = dt.Rows[0]["Nazwa"] as string ?? string.Empty;
            }
            // zaktualizuj dane wiąznego
            this.tbNumer.DataBindings[0].ReadValue();
            // A row that is found but has a null Nazwa also leaves the label empty, so it counts
            // as not found.
            return this.lblNazwaSTW.Text == string.Empty;
        }

        private int GenerujLP()
        {
            // The next LP is the highest LP in this list plus 1. For example, with LPs 1, 2 and 5
            // it returns 6. With no rows, ISNULL turns MAX into 0 and the result is 1.
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select ISNULL(MAX(LP),0)+1 from stwInwSpis where ID_stwInwWykaz={this._ID_stwInwWykaz}"));
        }

        private void F_Inw_Wykaz_AddSzcz_Load(object sender, EventArgs e)
        {
            this.Rodzaj();
            this.OpenData();
        }

        private void F_Inw_Wykaz_AddSzcz_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is marked handled only when it is one of the configured accelerators. Other
            // keys reach the focused control as usual.
            e.Handled = false;
            var accelKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(accelKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        // The keyboard save also works when the button is disabled, as long as the
                        // login type is Serwis.
                        if (this.btnSave.Enabled || CommonInfo.LoginType == TypesOfLogin.Serwis)
                            this.SaveData();
                        break;
                }

                e.Handled = true;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbRodzaj_Validating(object sender, CancelEventArgs e)
        {
            // An empty type is rejected straight away. The asset lookup runs only when a sequence
            // number is also filled in, since a lookup needs both values.
            e.Cancel = this.cbRodzaj.Text.Length == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.cbRodzaj, "Podaj rodzaj środka trwałego");
            }
            else if (this.tbNrKolejny.Text.Length > 0)
            {
                e.Cancel = SprawdzSTW();
                if (e.Cancel)
                {
                    this.errorProv.SetError(this.cbRodzaj, "Nie znaleziono środka trwałego");
                }
            }
        }

        private void cbRodzaj_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.cbRodzaj, string.Empty);
        }

        private void tbNrKolejny_Validating(object sender, CancelEventArgs e)
        {
            // Same rule as cbRodzaj_Validating, but here the "not found" error is placed on the
            // Rodzaj combo box.
            e.Cancel = this.tbNrKolejny.Text.Length == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbNrKolejny, "Podaj numer kolejny środka trwałego");
            }
            else if (this.cbRodzaj.Text.Length > 0)
            {
                e.Cancel = SprawdzSTW();
                if (e.Cancel)
                {
                    this.errorProv.SetError(this.cbRodzaj, "Nie znaleziono środka trwałego");
                }
            }
        }

        private void tbNrKolejny_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbNrKolejny, string.Empty);
        }

        private void tbNumer_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.tbNumer.Text.Length == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbNumer, "Podaj numer inwentarzowy środka trwałego");
            }
        }

        private void tbNumer_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbNumer, string.Empty);
        }

        private void tbIlosc_Validating(object sender, CancelEventArgs e)
        {
            // The box accepts only one digit and no minus sign, so this lets through just 0 and 1.
            // For example, 2 is rejected, and so is an empty box.
            e.Cancel = this.tbIlosc.TextLength == 0 || this.tbIlosc.TextAsInt() > 1;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbIlosc, "Ilośc może być 0 lub 1");
            }
        }

        private void tbIlosc_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbIlosc, string.Empty);
        }

        private void tbLP_Validating(object sender, CancelEventArgs e)
        {
            // Zero or empty is rejected first. Otherwise the entry counts other rows of the same
            // list that already have this LP, leaving out its own ID. For a new row that ID is -1,
            // so every existing row is checked.
            e.Cancel = this.tbLP.TextLength == 0 || this.tbLP.TextAsInt() == 0;
            if (!e.Cancel)
            {
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from stwInwSpis WHERE ID_stwInwWykaz={this._ID_stwInwWykaz} AND LP={this.tbLP.TextAsInt()} AND ID<>{this._ID}")) > 0;
            }
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbLP, "Błędne lub powtórzone LP");
            }
        }

        private void tbLP_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbLP, string.Empty);
        }

        private void btnZnajdzSTW_Click(object sender, EventArgs e)
        {
            var fSearch = new F_SearchForm();
            // The search shows only assets in the current JK that have no DataRozchodu. The
            // <DisplayFields> and <SearchFields> placeholders are left for F_SearchForm to fill
            // in.
            fSearch.SearchQuery = $"SELECT <DisplayFields> FROM stwKartoteka WHERE JK='{(short)CommonInfo.CurrentIDContext}' AND DataRozchodu Is Null AND <SearchFields>";
            fSearch.KeyField = "UID";
            fSearch.KeyFieldVisble = false;
            fSearch.Fields4Filter = new string[] { "Rodzaj", "Nr kolejny", "Nr inwentarzowy", "Nazwa" };
            fSearch.Fields4FilterType = new string[] { "S", "N", "S", "S" };
            fSearch.FieldsNames = new string[] { "Rodzaj", "NrKolejny", "Numer", "Nazwa" };
            fSearch.AddOnFields = new string[] { "Data przychodu" };
            fSearch.AddOnFieldsNames = new string[] { "DataPrzychodu" };
            fSearch.DefaultField = "Rodzaj";
            fSearch.ConnectionString = CommonInfo.ConnectionString;
            if (fSearch.ShowDialog() == DialogResult.OK)
            {
                // A result only counts when KeyValue is a non-empty Guid, matching the UID key
                // field.
                if (fSearch.KeyValue != null && (Guid)fSearch.KeyValue != Guid.Empty)
                {
                    DataRowView selectedRow = fSearch.CurrentRow();
                    // The values are written straight into the row, so ResetBindings is needed to
                    // show them. The name comes from the search row, and no lookup runs here.
                    this.drv["NrKolejny"] = selectedRow["NrKolejny"];
                    this.drv["Numer"] = selectedRow["Numer"];
                    this.drv["Rodzaj"] = selectedRow["Rodzaj"];
                    this.lblNazwaSTW.Text = (string)selectedRow["Nazwa"];
                    this.bs.ResetBindings(false);
                    this.btnSave.Focus();
                }
            }
        }

        private void tbNrKolejny_Leave(object sender, EventArgs e)
        {
            SprawdzSTW();
        }

        private void cbRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lookup runs only when the user changes the selection. Changes made by binding or
            // by ResetBindings while the combo box has no focus are ignored.
            if (this.cbRodzaj.Focused)
            {
                this.SprawdzSTW();
            }
        }

        private void tbNumer_Leave(object sender, EventArgs e)
        {
            SprawdzSTW();
        }

        private void F_Inw_Wykaz_AddSzcz_Shown(object sender, EventArgs e)
        {
            // Right after this, the Enabled value is set again from docIsLocked.
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                this.btnSave.Enabled = false;
            }
            this.btnSave.Enabled = !this.docIsLocked;
            SprawdzSTW();
        }

        private void F_Inw_Wykaz_AddSzcz_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void btnNr_Click(object sender, EventArgs e)
        {
            // Writes a fresh LP straight into the row. ReadValue then pulls it into tbLP, because
            // changing the row directly does not refresh the bound text box.
            drv["LP"] = this.GenerujLP();
            // zaktualizuj dane wiąznego
            this.tbLP.DataBindings[0].ReadValue();
        }
    }
}
