/*
 * Lets the user add or edit one row of the fktVat7 table. Each row holds a line number, two
 * position numbers, a name, comma-separated lists of register groups, register types, registers,
 * VAT rates and VAT groups, a list of other lines to sum, and several flags. When the form is
 * shown, Slowniki fills five lookup combo boxes, then OpenData loads the row by ID into dt, binds
 * the controls through bs, and for an ID of -1 appends a new row with defaults. The _Start flag
 * stays true until both have finished, so the combo boxes' change handlers, which append the
 * picked code to the matching text field, do nothing while their lists are being loaded. SaveData
 * checks the required fields, commits the edit and writes the row back through the adapter.
 */
namespace SYRORIX
{
    using gnCommonControls;
    using lanroVio;
    using Microsoft.Data.SqlClient;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class F_Vat7Alg_Add : Form
    {
        /// <summary>
        /// The row being edited, taken from bs.Current in OpenData; the combo and radio handlers
        /// write straight into it, so it must be set before _Start turns false.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Sits between dt and every bound control, so a value written to drv only shows in the
        /// controls after ResetCurrentItem.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Holds at most the one row read by ID, plus the row that AddNew appends when a new record
        /// is being created.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Built in OpenData with a select by ID and hand-made insert and update commands; it has
        /// no delete command, so the form can only add or change rows.
        /// </summary>
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        private DataTable dtGrej;
        private DataTable dtTrej;
        private DataTable dtNrej;
        /// <summary>
        /// The VAT rate lookup; its VAT column is read as a string when a rate is picked.
        /// </summary>
        private DataTable dtSvat;
        private DataTable dtGvat;
        /// <summary>
        /// -1 means a new row is created; any other value is the ID of the fktVat7 row to edit.
        /// </summary>
        private readonly int _ID;
        /// <summary>
        /// The field initializers here and below are always replaced by the constructor arguments,
        /// since the constructor is the only one and it assigns all four.
        /// </summary>
        private readonly short _JK = -1;
        private readonly string _TypD = "7";
        private readonly Byte _Wersja = 20;
        /// <summary>
        /// True from construction until the Shown handler has filled the lookups and loaded the
        /// row; the five SelectedIndexChanged handlers return at once while it is set.
        /// </summary>
        private Boolean _Start = true;

        /// <summary>
        /// The arguments are only stored here; no data is read until the form is shown. JK, TypD
        /// and Wersja are copied into a new row and limit the query for the next Lp.
        /// </summary>
        public F_Vat7Alg_Add(int ID, short JK, string TypD, Byte Wersja)
        {
            // Runs first, so the designer-made controls exist before anything else touches them.
            this.InitializeComponent();
            _ID = ID;
            _JK = JK;
            _TypD = TypD;
            _Wersja = Wersja;
        }

        /// <summary>
        /// Loads five lookup tables and binds each one to its combo box, showing a readable text
        /// column and returning the code column as the selected value.
        /// </summary>
        private void Slowniki()
        {
            // This empty table is replaced straight away by the one that OpenSQLDataTable returns;
            // the same pattern repeats for each lookup below.
            dtGrej = new DataTable();
            // Napis joins the group number, its name (an empty string when null) and its type in
            // brackets for display, ordered by group number.
            dtGrej = CommonInfo.OpenSQLDataTable("SELECT GRej, Nazwa,Typ,\r\n            Napis=convert(Varchar(2),GRej)+' - '+IsNull(Nazwa,'')+' ('+convert(Varchar(1),Typ)+')'\r\n            FROM fksGrupyRej ORDER BY GRej", false, null);
            this.cbGrupyRej.DisplayMember = "Napis";
            this.cbGrupyRej.ValueMember = "GRej";
            // Binding the list and clearing the selection both raise SelectedIndexChanged; _Start
            // is still true here, so nothing is appended to tbGrupyRej.
            this.cbGrupyRej.DataSource = this.dtGrej;
            // Clearing the selection leaves no item picked, so the first choice the user makes
            // always raises a change event.
            this.cbGrupyRej.SelectedItem = null;
            dtTrej = new DataTable();
            // Register types come from the table function Fn_fkTypyRej, shown as the type code
            // followed by its name.
            dtTrej = CommonInfo.OpenSQLDataTable("SELECT Typ, CAST(Typ AS NVARCHAR) +' - ' + Nazwa AS Nazwa FROM dbo.Fn_fkTypyRej()", false, null);
            this.cbTypyRej.DisplayMember = "Nazwa";
            this.cbTypyRej.ValueMember = "Typ";
            this.cbTypyRej.DataSource = this.dtTrej;
            this.cbTypyRej.SelectedItem = null;
            dtNrej = new DataTable();
            // Registers are joined to their group to carry the group's Typ, and are shown as the
            // register number and name.
            dtNrej = CommonInfo.OpenSQLDataTable("SELECT r.NRej, r.Nazwa, g.Typ, NapisR=Convert(varchar(10),r.NRej)+' - '+Isnull(r.Nazwa,'')\r\n            FROM fksWykazRej r INNER JOIN fksGrupyRej g ON r.GRej = g.GRej\r\n            ORDER BY r.NRej", false, null);
            this.cbRejestry.DisplayMember = "NapisR";
            this.cbRejestry.ValueMember = "NRej";
            this.cbRejestry.DataSource = this.dtNrej;
            this.cbRejestry.SelectedItem = null;
            dtSvat = new DataTable();
            // Only rates marked Aktualny=1 are offered; the padded Napis column is display text
            // only, while VAT is the value that gets appended.
            dtSvat = CommonInfo.OpenSQLDataTable("SELECT Napis='  '+VAT+'       ',* FROM tslVAT WHERE Aktualny=1 ORDER BY VAT", false, null);
            this.cbStawkiVAT.DisplayMember = "Napis";
            this.cbStawkiVAT.ValueMember = "VAT";
            this.cbStawkiVAT.DataSource = this.dtSvat;
            this.cbStawkiVAT.SelectedItem = null;
            dtGvat = new DataTable();
            // Only VAT groups with Typ = 0 are listed, matching the label that calls them purchase
            // groups.
            dtGvat = CommonInfo.OpenSQLDataTable("select  * ,Napis=GVat+' - '+Isnull(Nazwa,'') from fksGrupyVat\r\n                where Typ = 0 order by GVat", false, null);
            this.cbGrupyVAT.DisplayMember = "Napis";
            this.cbGrupyVAT.ValueMember = "GVat";
            this.cbGrupyVAT.DataSource = this.dtGvat;
            this.cbGrupyVAT.SelectedItem = null;
        }

        /// <summary>
        /// Shared by the Save button and the Save accelerator key.
        /// </summary>
        private void SaveData()
        {
            // Raises Validating on every enabled child, so an empty Lp or Nazwa makes this false
            // and the warning below is shown instead of saving.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validate then checks the control that has focus.
                if (this.Validate())
                {
                    try
                    {
                        // Commits the pending edit on the current row (BeginEdit for an existing
                        // row, AddNew for a new one) so the adapter sees it as Added or Modified.
                        this.bs.EndEdit();
                        // Runs the insert command for an added row or the update command for a
                        // modified one, taking values from each row's current version.
                        this.da.Update(this.dt);
                        // Setting OK lets the caller tell a saved row from a cancelled one, since
                        // btnExit returns Cancel.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException Ex)
                    {
                        // Only SQL errors are handled here; the form stays open with the edit in
                        // place, so the user can correct it and save again.
                        CommonInfo.SQLErrorHandlerMsg(Ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds the adapter and its commands, reads the row, binds all the fields, and either
        /// prepares a new row or starts editing the loaded one. It must run after
        /// InitializeComponent and only once, since a second run would add the same bindings again.
        /// </summary>
        private void OpenData()
        {
            // Set only when the adapter and fill succeed; if anything throws, the message box is
            // shown and no controls are bound.
            Boolean flag = false;
            try
            {
                // _ID is an int, so the formatted text is always a number. With -1 the query is
                // expected to find no row, leaving dt with columns only.
                SqlCommand command = new SqlCommand(String.Format(@"SELECT ID, JK,TypD,Wersja,Lp,K,V,Nazwa,Typ,GrupyRej,TypyRej,Rejestry,StawkiVAT,GrupyVAT,
                              Suma,Dodatnia,DoP,ZP,Aktualizacja, Uzytkownik  FROM fktVat7  WHERE ID={0}", _ID), CommonInfo.Conn);
                da = new Microsoft.Data.SqlClient.SqlDataAdapter(command);
                // AddWithKey also reads the key and column sizes, which the MaxLength lines below
                // rely on.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // ID is not in the column list, so the database must supply it for new rows; JK,
                // TypD and Wersja are written only on insert.
                SqlCommand insertCommand = new SqlCommand("insert into fktVat7\r\n                             (JK,TypD,Wersja,Lp,K,V,Nazwa,Typ,GrupyRej,TypyRej,Rejestry,StawkiVAT,GrupyVAT,\r\n                              Suma,Dodatnia,DoP,ZP,Aktualizacja, Uzytkownik)\r\n                            VALUES (@JK,@TypD,@Wersja,@Lp,@K,@V,@Nazwa,@Typ,@GrupyRej,@TypyRej,@Rejestry,@StawkiVAT,@GrupyVAT,\r\n                              @Suma,@Dodatnia,@DoP,@ZP,@Aktualizacja, @Uzytkownik)", this.da.SelectCommand.Connection);
                // The update sets every editable column except JK, TypD and Wersja and finds the
                // row by its ID.
                SqlCommand updateCommand = new SqlCommand("UPDATE fktVat7\r\n                             SET Lp=@Lp,K=@K,V=@V,Nazwa=@Nazwa,Typ=@Typ,GrupyRej=@GrupyRej,TypyRej=@TypyRej,Rejestry=@Rejestry,\r\n                              StawkiVAT=@StawkiVAT,GrupyVAT=@GrupyVAT,Suma=@Suma,Dodatnia=@Dodatnia,DoP=@DoP,ZP=@ZP,\r\n                              Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                              WHERE ID=@ID", this.da.SelectCommand.Connection);
                // Each block below adds one parameter, typed to match its column, and maps it by
                // SourceColumn to the column of the same name in the current row version. The
                // parameter names must match the placeholders in the SQL text.
                string sParam = null;
                sParam = "JK";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "TypD";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Wersja";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.TinyInt));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Lp";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "K";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Int));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "V";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Int));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Typ";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.TinyInt));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "GrupyRej";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "TypyRej";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Rejestry";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "StawkiVAT";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "GrupyVAT";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Suma";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Dodatnia";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Bit));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "DoP";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Bit));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "ZP";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Bit));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.DateTime));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + sParam].SourceColumn = sParam;
                // Only the update command has an ID parameter, since it is used in the WHERE
                // clause.
                sParam = "ID";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Int));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Lp";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "K";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Int));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "V";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Int));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Typ";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.TinyInt));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "GrupyRej";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "TypyRej";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Rejestry";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "StawkiVAT";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "GrupyVAT";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Suma";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Dodatnia";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Bit));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "DoP";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Bit));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "ZP";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Bit));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.DateTime));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                this.da.InsertCommand = insertCommand;
                this.da.UpdateCommand = updateCommand;
                // Fill runs last, once the commands are in place, so the schema with keys and
                // lengths is read together with the data.
                this.da.Fill(this.dt);
                flag = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            if (flag)
            {
                // Bindings are added only after dt has its columns, since a binding to a missing
                // column fails.
                this.bs.DataSource = this.dt;
                // N0 shows the number as a whole number; OnPropertyChanged writes each keystroke
                // back to the row.
                this.tbLp.DataBindings.Add("Text", this.bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                this.tbK.DataBindings.Add("Text", this.bs, "K", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                this.tbV.DataBindings.Add("Text", this.bs, "V", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                this.tbNazwa.DataBindings.Add("Text", this.bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                // The text box limit follows the column size read from the schema, so typed text
                // cannot be longer than the column.
                this.tbNazwa.MaxLength = this.dt.Columns["Nazwa"].MaxLength;
                // Checkbox bindings use the default update mode, so the row gets the new value
                // when the box is validated.
                this.chDodatnia.DataBindings.Add("Checked", this.bs, "Dodatnia");
                this.tbGrupyRej.DataBindings.Add("Text", this.bs, "GrupyRej", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbGrupyRej.MaxLength = this.dt.Columns["GrupyRej"].MaxLength;
                this.tbTypyRej.DataBindings.Add("Text", this.bs, "TypyRej", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbTypyRej.MaxLength = this.dt.Columns["TypyRej"].MaxLength;
                this.tbRejestry.DataBindings.Add("Text", this.bs, "Rejestry", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbRejestry.MaxLength = this.dt.Columns["Rejestry"].MaxLength;
                this.tbStawkiVAT.DataBindings.Add("Text", this.bs, "StawkiVAT", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbStawkiVAT.MaxLength = this.dt.Columns["StawkiVAT"].MaxLength;
                this.tbGrupyVAT.DataBindings.Add("Text", this.bs, "GrupyVAT", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbGrupyVAT.MaxLength = this.dt.Columns["GrupyVAT"].MaxLength;
                this.chDoP.DataBindings.Add("Checked", this.bs, "DoP");
                this.chZP.DataBindings.Add("Checked", this.bs, "ZP");
                this.tbSuma.DataBindings.Add("Text", this.bs, "Suma", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbSuma.MaxLength = this.dt.Columns["Suma"].MaxLength;
                // These two are display only, because their text boxes are disabled; their values
                // are set in code for a new row.
                this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
                this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");
                if (this._ID == -1)
                {
                    // Adds a new row to dt, which becomes bs.Current; its defaults are then
                    // written directly to the row view.
                    this.bs.AddNew();
                    this.drv = this.bs.Current as DataRowView;
                    // JK, TypD and Wersja come from the caller and are not edited on the form.
                    this.drv["JK"] = this._JK;
                    this.drv["TypD"] = this._TypD;
                    this.drv["Wersja"] = this._Wersja;
                    // Typ 0 matches radio button x0, which the designer leaves checked.
                    this.drv["Typ"] = (byte)0;
                    this.drv["Dodatnia"] = (byte)0;
                    this.drv["DoP"] = (byte)0;
                    this.drv["ZP"] = (byte)0;
                    // An empty name ensures tbNazwa shows empty text, which its Validating handler
                    // rejects until the user types one.
                    this.drv["Nazwa"] = "";
                    // Looks up the highest Lp already used by rows with the same JK, TypD and
                    // Wersja.
                    SqlCommand lpCommand = new SqlCommand("SELECT TOP 1 Lp FROM fktVat7 WHERE (JK=@JK) AND (TypD=@TypD) AND (Wersja=@Wersja) ORDER BY Lp DESC", CommonInfo.Conn);
                    lpCommand.Parameters.Add("@JK", SqlDbType.SmallInt).Value = _JK;
                    lpCommand.Parameters.Add("@TypD", SqlDbType.VarChar).Value = (object)_TypD ?? DBNull.Value;
                    lpCommand.Parameters.Add("@Wersja", SqlDbType.TinyInt).Value = _Wersja;
                    DataTable tabela = new DataTable();
                    new Microsoft.Data.SqlClient.SqlDataAdapter(lpCommand).Fill(tabela);
                    // The new Lp is one above the highest found: if the largest Lp is 12, this row
                    // gets 13; with no matching rows it gets 1.
                    if (tabela.Rows.Count > 0)
                    {
                        this.drv["Lp"] = Convert.ToInt16(tabela.Rows[0]["lp"]) + 1;
                    }
                    else
                    {
                        this.drv["Lp"] = 1;
                    }
                    this.drv["Uzytkownik"] = CommonInfo.LoginName;
                    this.drv["Aktualizacja"] = DateTime.Now;
                    // Tells the bound controls to re-read the current row, because the values
                    // above were written past the bindings.
                    this.bs.ResetCurrentItem();
                }
                else
                {
                    // Editing an existing row: BeginEdit keeps the changes pending until EndEdit
                    // in SaveData.
                    this.drv = this.bs.Current as DataRowView;
                    this.drv.BeginEdit();
                    this.bs.ResetCurrentItem();
                }
                // Shows the stored Typ on the radio buttons: 1 checks x1, 2 checks x2, and any
                // other value leaves x0 checked.
                if ((byte)this.drv["Typ"] == 1)
                {
                    this.x0.Checked = false;
                    this.x2.Checked = false;
                    this.x1.Checked = true;
                }
                else
                {
                    if ((byte)this.drv["Typ"] == 2)
                    {
                        this.x0.Checked = false;
                        this.x1.Checked = false;
                        this.x2.Checked = true;
                    }
                }
            }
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
        /// Left empty; the loading is done in Shown instead.
        /// </summary>
        private void F_Vat7Alg_Add_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The order matters: the lookups are loaded while _Start is true, so their binding events
        /// are ignored, and _Start is cleared only after drv exists.
        /// </summary>
        private void F_Vat7Alg_Add_Shown(object sender, EventArgs e)
        {
            this.Slowniki();
            this.OpenData();
            _Start = false;
        }

        /// <summary>
        /// Each key is looked up in the shared accelerator table; a key found there is marked
        /// handled even when its action is empty, such as Search.
        /// </summary>
        private void F_Vat7Alg_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // The key is wrapped before the ContainsKey check.
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch (((Accelerators)Parametry.accelHash[e.KeyData]))
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Save:
                        this.SaveData();
                        break;

                    case Accelerators.Search:
                        break;

                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Removes the error icon once the value has passed validation.
        /// </summary>
        private void tbLp_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbLp, string.Empty);
        }

        /// <summary>
        /// Cancelling keeps focus in the Lp box and makes ValidateChildren in SaveData return
        /// false; only an empty box is rejected, while the text box accepts digits only.
        /// </summary>
        private void tbLp_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.tbLp.TextLength == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbLp, "Lp musi byc podane");
            }
        }

        /// <summary>
        /// Removes the error icon once the name has passed validation.
        /// </summary>
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbNazwa, string.Empty);
        }

        /// <summary>
        /// Same rule as for Lp: an empty name cancels, blocks saving and shows an error icon.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.tbNazwa.TextLength == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbNazwa, "Nazwa musi byc podana");
            }
        }

        /// <summary>
        /// Adds the picked register group to the comma-separated list, e.g. picking 5 when the box
        /// holds "1,3" gives "1,3,5". Nothing checks whether the value is already listed.
        /// </summary>
        private void cbGrupyRej_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
            {
                return;
            }
            if (this.tbGrupyRej.Text.Length > 0)
            {
                this.tbGrupyRej.Text += "," + Convert.ToString(this.cbGrupyRej.SelectedValue);
            }
            else
            {
                this.tbGrupyRej.Text = Convert.ToString(this.cbGrupyRej.SelectedValue);
            }
            // The list is also written straight to the row, trimmed, rather than waiting for the
            // binding.
            this.drv["GrupyRej"] = this.tbGrupyRej.Text.Trim();
        }

        /// <summary>
        /// Adds the picked register type to the comma-separated list in tbTypyRej, in the same way
        /// as for register groups.
        /// </summary>
        private void cbTypyRej_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
            {
                return;
            }
            if (this.tbTypyRej.Text.Length > 0)
            {
                this.tbTypyRej.Text = this.tbTypyRej.Text + "," + Convert.ToString(this.cbTypyRej.SelectedValue);
            }
            else
            {
                this.tbTypyRej.Text = Convert.ToString(this.cbTypyRej.SelectedValue);
            }
            this.drv["TypyRej"] = this.tbTypyRej.Text.Trim();
        }

        /// <summary>
        /// Adds the picked register number to tbRejestry, starting the list when it is empty and
        /// otherwise joining with a comma.
        /// </summary>
        private void cbRejestry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
            {
                return;
            }
            if (this.tbRejestry.Text.Length > 0)
            {
                this.tbRejestry.Text = this.tbRejestry.Text + "," + Convert.ToString(this.cbRejestry.SelectedValue);
            }
            else
            {
                this.tbRejestry.Text = Convert.ToString(this.cbRejestry.SelectedValue);
            }
            this.drv["Rejestry"] = this.tbRejestry.Text.Trim();
        }

        /// <summary>
        /// Adds the picked VAT rate code to tbStawkiVAT; SelectedValue is taken as a string here,
        /// because the VAT column is text.
        /// </summary>
        private void cbStawkiVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
            {
                return;
            }
            if (this.tbStawkiVAT.Text.Length > 0)
            {
                this.tbStawkiVAT.Text += "," + (string)this.cbStawkiVAT.SelectedValue;
            }
            else
            {
                this.tbStawkiVAT.Text = (string)this.cbStawkiVAT.SelectedValue;
            }
            this.drv["StawkiVAT"] = this.tbStawkiVAT.Text.Trim();
        }

        /// <summary>
        /// Adds the picked VAT group code to tbGrupyVAT, following the same append rule as the
        /// other lists.
        /// </summary>
        private void cbGrupyVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
            {
                return;
            }
            if (this.tbGrupyVAT.Text.Length > 0)
            {
                this.tbGrupyVAT.Text += "," + (string)this.cbGrupyVAT.SelectedValue;
            }
            else
            {
                this.tbGrupyVAT.Text = (string)this.cbGrupyVAT.SelectedValue;
            }
            this.drv["GrupyVAT"] = this.tbGrupyVAT.Text.Trim();
        }

        /// <summary>
        /// All three radio buttons share this handler; it stores 1 for x1, 2 for x2 and 0 otherwise
        /// in Typ, the reverse of the mapping at the end of OpenData.
        /// </summary>
        private void x0_Click(object sender, EventArgs e)
        {
            if (x1.Checked)
            {
                drv["Typ"] = 1;
            }
            else if (x2.Checked)
            {
                drv["Typ"] = 2;
            }
            else
            {
                drv["Typ"] = 0;
            }
            // Refreshes the bound controls after the direct write to the row.
            bs.ResetCurrentItem();
        }
    }
}
