/*
 * Dialog that adds or edits one row of tblAwizo through a DataTable, a BindingSource and a
 * SqlDataAdapter with hand-built insert and update commands. On Shown it loads the carrier list,
 * then OpenData fills the table, binds the controls and either appends a new row seeded from the
 * SetDefValues fields or starts editing the loaded row, so SetDefValues must run before the form
 * is shown. Lookup, add and number actions write straight into the shared row view drv and then
 * refresh the bindings. Saving validates the controls, pushes the row through the adapter and
 * closes with OK, while the shipping-list buttons drive forms from a carrier plugin assembly found
 * by reflection.
 */
using gnCommonControls;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using TorsaTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ElteTec;

/// <summary>
/// Modal editor for a single tblAwizo row, identified by the number passed to the constructor; -1
/// opens it in add mode.
/// </summary>
public class F_Awiza_Add : Form
{
    /// <summary>
    /// Row view of the single bound row, set near the end of OpenData and null before that;
    /// CurrNrAwizo, CurrSpedytor, the lookup dialogs and the list fillers all read or write the row
    /// through it.
    /// </summary>
    private DataRowView drv;
    /// <summary>
    /// Number of the row to edit, or -1 to create a new one; it parameterises the select in
    /// OpenData and picks the add or edit branch there.
    /// </summary>
    private readonly long _nrAwizo;
    /// <summary>
    /// Adapter built in OpenData with select, insert and update commands; SaveData relies on it
    /// having been set by a successful OpenData.
    /// </summary>
    SqlDataAdapter da;
    /// <summary>
    /// Set in the Load handler from a system variable; when true, the delivery-place label shows
    /// the acronym instead of the company name.
    /// </summary>
    private bool PokazujAkronimMD;
    private readonly FormSettingStore frmSettings;

    /// <summary>
    /// Defaults applied to a new row. -1 in the ID fields means "not supplied", and OpenData then
    /// leaves those columns untouched; _nrZam and _idDokMag feed only the plugin queries used when
    /// a shipping list is requested.
    /// </summary>
    private DateTime _data = DateTime.Now.Date;
    private int _IDMiejDost = -1;
    private int _IDOdbiorcy = -1;
    private int _IDSped = -1;
    private int _nrZam = -1;
    private int _idDokMag = -1;

    /// <summary>
    /// Holds the rows returned for _nrAwizo (at most the edited row) plus, in add mode, the row
    /// created by AddNew.
    /// </summary>
    private readonly DataTable dt = new DataTable();
    /// <summary>
    /// Sits between dt and every bound control; ResetCurrentItem on it is how values written
    /// straight to drv reach the screen.
    /// </summary>
    private readonly BindingSource bs = new BindingSource();

    /// <summary>
    /// Stores defaults for a new record and leaves _IDSped as it is (-1 unless the other overload
    /// set it). A zero or negative order number is stored as -1, for example 0 becomes -1 while 15
    /// stays 15. It has effect only when called before the form is shown, because OpenData reads
    /// these fields from the Shown handler.
    /// </summary>
    public void SetDefValues(DateTime data, int IDOdbiorcy, int IDMiejDost, int nrZam, int idDokMag)
    {
        _data = data;
        _IDMiejDost = IDMiejDost;
        _IDOdbiorcy = IDOdbiorcy;
        _idDokMag = idDokMag;
        _nrZam = nrZam <= 0 ? -1 : nrZam;
    }

    /// <summary>
    /// Same as the other overload, but also presets the carrier; an idSped of -1 leaves ID_Spedytor
    /// empty on the new row.
    /// </summary>
    public void SetDefValues(DateTime data, int IDOdbiorcy, int IDMiejDost, int nrZam, int idSped, int idDokMag)
    {
        _data = data;
        _IDMiejDost = IDMiejDost;
        _IDOdbiorcy = IDOdbiorcy;
        _IDSped = idSped;
        _idDokMag = idDokMag;
        _nrZam = nrZam <= 0 ? -1 : nrZam;
    }

    /// <summary>
    /// Only stores the number and builds the controls; no database access happens until the Shown
    /// event.
    /// </summary>
    public F_Awiza_Add(long nrAwizo)
    {
        this.InitializeComponent();
        this._nrAwizo = nrAwizo;
        this.frmSettings = new FormSettingStore(this.Name);
    }

    /// <summary>
    /// Number of the row after the dialog closes; the cast assumes drv is set and NrAwizo holds a
    /// long, which OpenData ensures in both branches.
    /// </summary>
    public long CurrNrAwizo
    {
        get
        {
            return (long)this.drv["NrAwizo"];
        }
    }

    /// <summary>
    /// Carrier of the current row, or -1 when the column is DBNull.
    /// </summary>
    public int CurrSpedytor
    {
        get { return this.drv["ID_Spedytor"] == DBNull.Value ? -1 : (int)this.drv["ID_Spedytor"]; }
    }

    /// <summary>
    /// ValidateChildren runs every enabled control's Validating handler, so a bad client or
    /// delivery ID blocks the save. Validate then checks the active control, EndEdit commits the
    /// pending edit from BeginEdit or AddNew into dt, and Update issues the insert for an added row
    /// or the update for a modified one. A failed Validate returns with no message, and database
    /// errors from Update are not caught here.
    /// </summary>
    private void SaveData()
    {
        if (this.ValidateChildren(ValidationConstraints.Enabled))
        {
            if (this.Validate())
            {
                this.bs.EndEdit();
                this.da.Update(this.dt);
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }
        else
        {
            MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    /// <summary>
    /// Builds the adapter and its commands, fills dt, then wires up the bindings only if all of
    /// that succeeded; after an exception the message is shown and the form stays unbound, with drv
    /// null.
    /// </summary>
    private void OpenData()
    {
            bool dataLoaded = false;

        try
        {
            // Parameterised select of the edited row; even when no row matches, the fill still
            // creates the column schema that the bindings and the add branch need.
            SqlCommand sqlCommand = new SqlCommand("select * from tblAwizo where NrAwizo=@NrAwizo", CommonInfo.Conn);
            sqlCommand.Parameters.Add(new SqlParameter("@NrAwizo", SqlDbType.BigInt));
            sqlCommand.Parameters["@NrAwizo"].Value = this._nrAwizo;
            this.da = new SqlDataAdapter(sqlCommand);
            // AddWithKey brings in the key and column metadata, including the MaxLength of the
            // string columns, which is copied to the text boxes further down.
            this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;


            // The insert lists every column explicitly, including NrAwizo, because the number is
            // generated on the client by GenerujNrAwizo rather than by the database.
            SqlCommand insertCommand = new SqlCommand("INSERT INTO tblAwizo (NrAwizo, Data, IDOdbiorcy, IDMiejscaDost, PlanDataDost, OczDataDost, ID_Spedytor, NrListu, Kierowca, NrRejAuta, NrRejPrz, Aktualizacja, Uzytkownik)\r\nVALUES (@NrAwizo, @Data, @IDOdbiorcy, @IDMiejscaDost, @PlanDataDost, @OczDataDost, @ID_Spedytor, @NrListu, @Kierowca, @NrRejAuta, @NrRejPrz, @Aktualizacja, @Uzytkownik)", this.da.SelectCommand.Connection);
            // The update also rewrites NrAwizo and finds the row by @NrAwizoOld, so a number
            // regenerated after a date change still updates the row that was loaded.
            SqlCommand updateCommand = new SqlCommand("UPDATE tblAwizo\r\nSET NrAwizo=@NrAwizo, Data=@Data, IDOdbiorcy=@IDOdbiorcy, IDMiejscaDost=@IDMiejscaDost, PlanDataDost=@PlanDataDost, OczDataDost=@OczDataDost, ID_Spedytor=@ID_Spedytor, \r\nKierowca=@Kierowca, NrRejAuta=@NrRejAuta, NrRejPrz=@NrRejPrz, NrListu=@NrListu, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\nWHERE NrAwizo=@NrAwizoOld", this.da.SelectCommand.Connection);

            // The variable holds the current column name; each block adds a typed parameter bound
            // to the same-named column with its Current version, so Update copies the row's
            // present values into the command.
            string empty = "NrAwizo";
            insertCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.BigInt));
            insertCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "Data";
            insertCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.Date));
            insertCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "IDOdbiorcy";
            insertCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.Int));
            insertCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "IDMiejscaDost";
            insertCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.Int));
            insertCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "PlanDataDost";
            insertCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.DateTime));
            insertCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "OczDataDost";
            insertCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.DateTime));
            insertCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "ID_Spedytor";
            insertCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.Int));
            insertCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "NrListu";
            insertCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.VarChar));
            insertCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "Kierowca";
            insertCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.NVarChar));
            insertCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "NrRejAuta";
            insertCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.VarChar));
            insertCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "NrRejPrz";
            insertCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.VarChar));
            insertCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "Uzytkownik";
            insertCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.NVarChar));
            insertCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "Aktualizacja";
            insertCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.DateTime));
            insertCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + empty].SourceColumn = empty;
            // @NrAwizoOld reads the Original version of NrAwizo, meaning the value as filled. If
            // the loaded number was A and a date change regenerated it as B, the update sets
            // NrAwizo to B WHERE NrAwizo = A.
            empty = "NrAwizoOld";
            updateCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.BigInt));
            updateCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Original;
            updateCommand.Parameters["@" + empty].SourceColumn = "NrAwizo";
            empty = "NrAwizo";
            updateCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.BigInt));
            updateCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            updateCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "Data";
            updateCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.Date));
            updateCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            updateCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "IDOdbiorcy";
            updateCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.Int));
            updateCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            updateCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "IDMiejscaDost";
            updateCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.Int));
            updateCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            updateCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "PlanDataDost";
            updateCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.DateTime));
            updateCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            updateCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "OczDataDost";
            updateCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.DateTime));
            updateCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            updateCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "ID_Spedytor";
            updateCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.Int));
            updateCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            updateCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "NrListu";
            updateCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.VarChar));
            updateCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            updateCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "Kierowca";
            updateCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.NVarChar));
            updateCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            updateCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "NrRejAuta";
            updateCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.VarChar));
            updateCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            updateCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "NrRejPrz";
            updateCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.VarChar));
            updateCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            updateCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "Uzytkownik";
            updateCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.NVarChar));
            updateCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            updateCommand.Parameters["@" + empty].SourceColumn = empty;
            empty = "Aktualizacja";
            updateCommand.Parameters.Add(new SqlParameter("@" + empty, SqlDbType.DateTime));
            updateCommand.Parameters["@" + empty].SourceVersion = DataRowVersion.Current;
            updateCommand.Parameters["@" + empty].SourceColumn = empty;
            // Only insert and update commands are set, which matches the two row states this form
            // can produce.
            da.InsertCommand = insertCommand;
            da.UpdateCommand = updateCommand;

            // In edit mode this brings one row; in add mode usually none, and AddNew later
            // supplies the row.
            this.da.Fill(this.dt);

            dataLoaded = true;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }

        if(dataLoaded)
        {
            // Bindings are added only after the fill, because they need dt's columns to exist.
            this.bs.DataSource = this.dt;

            // numer awiza
            this.tbNrAwiza.DataBindings.Add("Text", this.bs, "NrAwizo", true, DataSourceUpdateMode.OnPropertyChanged);
            // Ten characters fits the ten-digit numbers that GenerujNrAwizo builds (six date
            // digits plus four sequence digits).
            this.tbNrAwiza.MaxLength = 10;

            // id odbiorcy
            this.tbIDOdbiorcy.DataBindings.Add("Text", this.bs, "IDOdbiorcy", true, DataSourceUpdateMode.OnPropertyChanged);
            // Nine digits keep any typed value below int.MaxValue: 999,999,999 is less than
            // 2,147,483,647, so the Int column binding cannot overflow.
            this.tbIDOdbiorcy.MaxLength = 9;

            // id miejsca dostawy
            this.tbIDMiejscaDost.DataBindings.Add("Text", this.bs, "IDMiejscaDost", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbIDMiejscaDost.MaxLength = 9;

            // data
            this.dtpData.DataBindings.Add("Value", this.bs, "Data", true, DataSourceUpdateMode.OnPropertyChanged);

            // plan. data dost
            this.dtpPlanDataDost.DataBindings.Add("Value", this.bs, "PlanDataDost", true, DataSourceUpdateMode.OnPropertyChanged);

            // oczek. data dost
            this.dtpOczDataDost.DataBindings.Add("Value", this.bs, "OczDataDost", true, DataSourceUpdateMode.OnPropertyChanged);

            //spedytor
            this.cbSpedycja.DataBindings.Add("SelectedValue", this.bs, "ID_Spedytor", true, DataSourceUpdateMode.OnPropertyChanged);

            // nr listu
            this.tbNrListu.DataBindings.Add("Text", this.bs, "NrListu", true, DataSourceUpdateMode.OnPropertyChanged);
            // Limits typing to the column width taken from the schema loaded with AddWithKey; the
            // same is done for the three combo boxes below.
            this.tbNrListu.MaxLength = this.dt.Columns["NrListu"].MaxLength;

            // kierowca
            this.cbKierowca.DataBindings.Add("Text", this.bs, "Kierowca", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbKierowca.MaxLength = this.dt.Columns["Kierowca"].MaxLength;

            // nr rej. auta
            this.cbNrRejAuta.DataBindings.Add("Text", this.bs, "NrRejAuta", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbNrRejAuta.MaxLength = this.dt.Columns["NrRejAuta"].MaxLength;

            // nr rej. przyczepy
            this.cbNrRejPrz.DataBindings.Add("Text", this.bs, "NrRejPrz", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbNrRejPrz.MaxLength = this.dt.Columns["NrRejPrz"].MaxLength;

            // uzytkownik
            this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");

            // aktualizacja
            this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");

            // Add mode. AddNew appends a row through the binding source and drv takes it. IDs
            // still at -1 are skipped, which leaves those columns empty, while the date, a fresh
            // number, the planned delivery date, the login name and a timestamp are always filled.
            // ResetCurrentItem is needed because these writes go to the row directly, bypassing
            // the bound controls.
            if (this._nrAwizo == -1)
            {
                this.bs.AddNew();
                this.drv = this.bs.Current as DataRowView;

                if (this._IDOdbiorcy != -1)
                    this.drv["IDOdbiorcy"] = this._IDOdbiorcy;

                if (this._IDMiejDost != -1)
                    this.drv["IDMiejscaDost"] = this._IDMiejDost;

                if (this._IDSped != -1)
                    this.drv["ID_Spedytor"] = this._IDSped;

                this.drv["Data"] = this._data;
                this.drv["NrAwizo"] = GenerujNrAwizo(this._data);
                // The planned delivery defaults to the day after the notice date; _data defaults
                // to today's date at midnight, so this gives midnight of the next day.
                this.drv["PlanDataDost"] = this._data.AddDays(1);
                this.drv["Uzytkownik"] = CommonInfo.LoginName;
                this.drv["Aktualizacja"] = DateTime.Now;
                this.bs.ResetCurrentItem();
            }
            else
            {
                // Edit mode: the current item is the row loaded by the fill, and BeginEdit opens
                // the edit that bs.EndEdit in SaveData later commits.
                this.drv = this.bs.Current as DataRowView;
                this.drv.BeginEdit();
            }

            // Fills the descriptive labels beside both ID boxes from the freshly bound values.
            this.SprawdzMiejsceDostawy();
            this.SprawdzKlienta();
        }
    }

    /// <summary>
    /// Data source of the carrier combo box; it also carries ID_PlugIn and PlugInName, which the
    /// shipping-list buttons read from the selected item.
    /// </summary>
    private DataTable tslPPSpedycja;

    /// <summary>
    /// Reloads the carrier list. The first SELECT adds a NULL-ID row so the combo can show "no
    /// carrier" for an empty ID_Spedytor. The LEFT JOIN keeps carriers that have no plugin, with
    /// NULL plugin columns, and ORDER BY Akronim sorts the whole union. It runs before OpenData so
    /// that the SelectedValue binding finds the row's carrier among the items, and again after a
    /// carrier is added.
    /// </summary>
    private void LoadtslPPSPedycja()
    {
        this.tslPPSpedycja = new DataTable();
        this.tslPPSpedycja = CommonInfo.OpenSQLDataTable("select NULL AS ID, '- brak' AS Akronim, NULL AS ID_PlugIn, NULL AS PlugInName UNION ALL select SP.ID, SP.Akronim, SP.ID_PlugIn, PL.PlugInName from tslPPSpedycja SP\r\nLEFT JOIN toolSysPlugins PL ON PL.ID = SP.ID_PlugIn ORDER BY Akronim");
        this.cbSpedycja.DisplayMember = "Akronim";
        this.cbSpedycja.ValueMember = "ID";
        this.cbSpedycja.DataSource = this.tslPPSpedycja;
    }

    /// <summary>
    /// Opens the generic search dialog: "O" searches only current clients with Rodzaj='F' and
    /// always shows results, while "M" searches any current client. Any other code leaves the query
    /// unset and the first filter caption empty. The three filter arrays are parallel, six entries
    /// each, with the first column numeric ("N") and the rest strings ("S").
    /// </summary>
    private void Wyszukaj_Klienta(string typKlienta)
    {
        F_SearchForm f_SearchForm = new F_SearchForm();
        string text = string.Empty;
        switch (typKlienta)
        {
            case "O":
                text = "ID Odbiorcy";
                f_SearchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
                f_SearchForm.AlwaysReturnResults = true;
                break;
            case "M":
                text = "ID Miejsca dost";
                f_SearchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  Aktualny=1 AND <SearchFields>";
                break;
        }

        f_SearchForm.KeyField = "IDOdbiorcy";
        f_SearchForm.KeyFieldVisble = true;
        f_SearchForm.Fields4Filter = [text, "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP"];
        f_SearchForm.Fields4FilterType = ["N", "S", "S", "S", "S", "S"];
        f_SearchForm.FieldsNames = ["IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP"];
        f_SearchForm.DefaultField = "Nazwa firmy";
        f_SearchForm.KeyFieldColDescr = ["IDOdbiorcy", "Akronim", "Miasto"];
        f_SearchForm.ConnectionString = CommonInfo.ConnectionString;
        // On OK the chosen key goes into the matching column, the bindings are refreshed, and
        // focus returns to that ID box so its Validating handler can check the value and update
        // the label.
        if (f_SearchForm.ShowDialog() == DialogResult.OK)
        {
            switch (typKlienta)
            {
                case "O":
                    this.drv["IDOdbiorcy"] = f_SearchForm.KeyValue;
                    this.bs.ResetCurrentItem();
                    this.tbIDOdbiorcy.Focus();
                    return;
                case "M":
                    this.drv["IDMiejscaDost"] = f_SearchForm.KeyValue;
                    this.bs.ResetCurrentItem();
                    this.tbIDMiejscaDost.Focus();
                    break;
            }

        }
    }

    /// <summary>
    /// Opens the new-client form in add mode (-1) and, on OK, puts the new client's ID into the
    /// recipient or delivery-place column. The labels are refreshed later, when the ID box is
    /// validated.
    /// </summary>
    private void AddKlient(string typKlienta)
    {
        using F_Klienci_Add f_Klienci_Add = new F_Klienci_Add(-1);
        if (f_Klienci_Add.ShowDialog() == DialogResult.OK)
        {
            switch (typKlienta)
            {
                case "M":
                    this.drv["IDMiejscaDost"] = f_Klienci_Add.CurrIDOdbiorcy;
                    break;
                case "O":
                    this.drv["IDOdbiorcy"] = f_Klienci_Add.CurrIDOdbiorcy;
                    break;
            }

            this.bs.ResetCurrentItem();
        }
    }

    /// <summary>
    /// Looks up the recipient ID from the text box in dbo.Fn_KlienciBiezDane, using the notice date
    /// formatted as yyyyMMdd. Only rows with Aktualny=1 and Rodzaj='F' count. On a hit, the label
    /// shows the name with line breaks turned into spaces and the tooltip shows the street, postal
    /// code and city; with no rows both are blanked. The boolean result drives
    /// tbIDOdbiorcy_Validating.
    /// </summary>
    private bool SprawdzKlienta()
    {
        bool result = false;
        DataTable dataTable = CommonInfo.OpenSQLDataTable($"SELECT Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, SposobZaplaty, DomyslnaWaluta, NIP, PESEL, DokToz_nr FROM dbo.Fn_KlienciBiezDane({this.tbIDOdbiorcy.TextAsInt()}, '{(DateTime)this.dtpData.Value:yyyyMMdd}') WHERE Aktualny=1 AND Rodzaj='F'");
        if (dataTable.Rows.Count > 0)
        {
            this.lblNazwaFirmy.Text = (dataTable.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
            this.toolTip.SetToolTip(this.lblNazwaFirmy, $"{dataTable.Rows[0]["Ulica"]}\n{dataTable.Rows[0]["Kod_Pocztowy"]} {dataTable.Rows[0]["Miasto"]}");
            result = true;
        }
        else
        {
            this.lblNazwaFirmy.Text = string.Empty;
            this.toolTip.SetToolTip(this.lblNazwaFirmy, string.Empty);
        }

        return result;
    }

    /// <summary>
    /// Same lookup for the delivery place, but with no Aktualny or Rodzaj filter, so any client
    /// returned by the function is accepted. PokazujAkronimMD decides between the acronym and the
    /// company name, while the tooltip always starts with the acronym.
    /// </summary>
    private bool SprawdzMiejsceDostawy()
    {
        bool result = false;
        DataTable dataTable = CommonInfo.OpenSQLDataTable($"SELECT Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, SposobZaplaty, DomyslnaWaluta FROM dbo.Fn_KlienciBiezDane({this.tbIDMiejscaDost.TextAsInt()}, '{(DateTime)this.dtpData.Value:yyyyMMdd}')");
        if (dataTable.Rows.Count > 0)
        {
            if (this.PokazujAkronimMD)
            {
                this.lblMiejsceDostawyInfo.Text = dataTable.Rows[0]["Akronim"] as string ?? string.Empty;
            }
            else
            {
                this.lblMiejsceDostawyInfo.Text = (dataTable.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
            }

            this.toolTip.SetToolTip(this.lblMiejsceDostawyInfo, $"{dataTable.Rows[0]["Akronim"]}\n{dataTable.Rows[0]["Ulica"]}\n{dataTable.Rows[0]["Kod_Pocztowy"]} {dataTable.Rows[0]["Miasto"]}");
            result = true;
        }
        else
        {
            this.lblMiejsceDostawyInfo.Text = string.Empty;
            this.toolTip.SetToolTip(this.lblMiejsceDostawyInfo, string.Empty);
        }

        return result;
    }

    /// <summary>
    /// Takes the highest number already stored for that exact date and adds one. When the date has
    /// none, the result is the date as yyMMdd followed by 0001, which gives ten digits. So a day
    /// whose maximum is N gets N+1, and the first notice of a day ends in 0001. Past sequence 9999
    /// the addition carries into the date digits.
    /// </summary>
    private static long GenerujNrAwizo(DateTime data)
    {
        long maxNrAwizo = Convert.ToInt64(CommonInfo.ReturnSingleValueFromSQL($"SELECT ISNULL(MAX(NrAwizo),0) AS NrAwizo FROM tblAwizo WHERE Data='{data:yyyyMMdd}'"));

        return maxNrAwizo == 0L ? Convert.ToInt64(data.ToString("yyMMdd") + "0001") : maxNrAwizo + 1;
    }

    /// <summary>
    /// Opens the carrier editor (-1 creates a new carrier). On OK the new ID is written first, then
    /// the list is reloaded so that it includes this carrier, and only then does ResetCurrentItem
    /// push the value to the combo's SelectedValue binding.
    /// </summary>
    private void DodajSpedytora(int id)
    {
        using (var f = new F_Spedytorzy_Add(id))
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.drv["ID_Spedytor"] = f.CurrID;
                this.LoadtslPPSPedycja(); // - odśwież zawartość spedycji
                this.bs.ResetCurrentItem();
            }
    }

    /// <summary>
    /// Suggests drivers already used on earlier notices: distinct non-empty values, limited to the
    /// current carrier when one is set. With carrier 5, for example, the WHERE clause becomes
    /// "ID_Spedytor=5 AND ISNULL(Kierowca,'')&lt;&gt;''"; with none, only the ISNULL test is left.
    /// The leading empty row sorts first, so the empty entry is what the combo shows once the list
    /// is assigned. Errors are ignored, which leaves the list unchanged.
    /// </summary>
    private void WypelnijListeKierowcow()
    {
        int spedytor = -1;
        if (this.drv["ID_Spedytor"] != DBNull.Value)
            spedytor = (int)this.drv["ID_Spedytor"];

        try
        {
            var tblKi = CommonInfo.OpenSQLDataTable($"select '' AS Kierowca UNION ALL select distinct Kierowca from tblAwizo WHERE " + (spedytor == -1 ? string.Empty : "ID_Spedytor=" + spedytor + " AND") + " ISNULL(Kierowca,'')<>'' ORDER BY Kierowca");
            this.cbKierowca.DisplayMember = "Kierowca";
            this.cbKierowca.ValueMember = "Kierowca";
            this.cbKierowca.DataSource = tblKi;
        }
        catch { }

    }
    /// <summary>
    /// Same pattern as the driver list, for vehicle registration numbers taken from earlier
    /// notices.
    /// </summary>
    private void WypelnijListeAut()
    {
        int spedytor = -1;
        if (this.drv["ID_Spedytor"] != DBNull.Value)
            spedytor = (int)this.drv["ID_Spedytor"];

        try
        {
            var tblKi = CommonInfo.OpenSQLDataTable($"select '' AS NrRejAuta UNION ALL select distinct NrRejAuta from tblAwizo WHERE " + (spedytor == -1 ? string.Empty : "ID_Spedytor=" + spedytor + " AND") + " ISNULL(NrRejAuta,'')<>'' ORDER BY NrRejAuta");
            this.cbNrRejAuta.DisplayMember = "NrRejAuta";
            this.cbNrRejAuta.ValueMember = "NrRejAuta";
            this.cbNrRejAuta.DataSource = tblKi;
        }
        catch { }
    }
    /// <summary>
    /// Same pattern, for trailer registration numbers.
    /// </summary>
    private void WypelnijListePrzyczep()
    {
        int spedytor = -1;
        if (this.drv["ID_Spedytor"] != DBNull.Value)
            spedytor = (int)this.drv["ID_Spedytor"];

        try
        {
            var tblKi = CommonInfo.OpenSQLDataTable($"select '' AS NrRejPrz UNION ALL select distinct NrRejPrz from tblAwizo WHERE " + (spedytor == -1 ? string.Empty : "ID_Spedytor=" + spedytor + " AND") + " ISNULL(NrRejPrz,'')<>'' ORDER BY NrRejPrz");
            this.cbNrRejPrz.DisplayMember = "NrRejPrz";
            this.cbNrRejPrz.ValueMember = "NrRejPrz";
            this.cbNrRejPrz.DataSource = tblKi;
        }
        catch { }
    }

    /// <summary>
    /// Load runs before Shown, so the acronym flag is known before OpenData fills the delivery
    /// label; only a stored value of 1 turns it on, and the default 0 leaves it off.
    /// </summary>
    private void F_Awiza_Add_Load(object sender, EventArgs e)
    {
        this.PokazujAkronimMD = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Klienci", "PokazujAkronimMD", CommonInfo.ConnectionString, 0) == 1;
    }

    /// <summary>
    /// The carrier list must exist before OpenData binds ID_Spedytor to the combo's SelectedValue.
    /// </summary>
    private void F_Awiza_Add_Shown(object sender, EventArgs e)
    {
        this.LoadtslPPSPedycja();
        this.OpenData();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        this.SaveData();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// KeyPreview lets the form see keys before the focused control does. Keys missing from
    /// Parametry.accelHash return with Handled false, so the control processes them normally. Every
    /// mapped accelerator ends with Handled true, even when no branch applied, for example Search
    /// pressed while focus is on a date picker. Search and InsertDict act on whichever of the two
    /// ID boxes, or the carrier combo, has focus.
    /// </summary>
    private void F_Awiza_Add_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        AcceleratorKey key = new AcceleratorKey(e.KeyData);
        if (!Parametry.accelHash.ContainsKey(key))
            return;

        switch ((Accelerators)Parametry.accelHash[e.KeyData])
        {
            case Accelerators.Search:
                if (this.tbIDOdbiorcy.Focused)
                {
                    this.Wyszukaj_Klienta("O");
                    break;
                }
                else if (this.tbIDMiejscaDost.Focused)
                {
                    this.Wyszukaj_Klienta("M");
                    break;
                }
                break;
            case Accelerators.InsertDict:
                if (this.tbIDOdbiorcy.Focused)
                {
                    this.AddKlient("O");
                    break;
                }
                else if (this.tbIDMiejscaDost.Focused)
                {
                    this.AddKlient("M");
                    break;
                }
                if (this.cbSpedycja.Focused)
                {
                    this.DodajSpedytora(-1);
                    break;
                }
                break;
            case Accelerators.Exit:
                base.Close();
                break;
            case Accelerators.Save:
                this.SaveData();
                break;
        }

        e.Handled = true;
    }

    private void btnKlient_Click(object sender, EventArgs e)
    {
        this.Wyszukaj_Klienta("O");
    }

    private void btnMiejsceDostawy_Click(object sender, EventArgs e)
    {
        this.Wyszukaj_Klienta("M");
    }

    private void btnKlientAdd_Click(object sender, EventArgs e)
    {
        this.AddKlient("O");
    }

    private void btnAddMiejsceDost_Click(object sender, EventArgs e)
    {
        this.AddKlient("M");
    }

    private void dtpData_ValueChanged(object sender, EventArgs e)
    {
        if (this.dtpData.Focused && this.drv != null && this.tbNrAwiza.DataBindings.Count > 0 && this.dtpData.Value != null)
        {
            this.drv["NrAwizo"] = GenerujNrAwizo((DateTime)this.dtpData.Value);
            this.tbNrAwiza.DataBindings[0].ReadValue();
        }
    }

    /// <summary>
    /// Regenerates the number from the date currently in the picker, on demand.
    /// </summary>
    private void btnNr_Click(object sender, EventArgs e)
    {
        this.drv["NrAwizo"] = GenerujNrAwizo((DateTime)this.dtpData.Value);
        this.bs.ResetCurrentItem();
    }

    private void btnAddSpedytor_Click(object sender, EventArgs e)
    {
        this.DodajSpedytora(-1);
    }

    #region nr listu spedytora
    /// <summary>
    /// Requests a shipping list from the carrier's plugin. Guards run in order: a delivery place
    /// must be entered, the selected carrier must have a plugin, and no list number may be present
    /// yet. The plugin assembly is loaded from its path and must expose
    /// P88Obrot_Plugins.F_Shipment, which is built with the sender data, the recipient data, the
    /// parcel values and the cash-on-delivery amount.
    /// </summary>
    private void btnNrListuPobierz_Click(object sender, EventArgs e)
    {
        if (this.tbIDMiejscaDost.TextAsInt() == 0)
        {
            MsgBox.Show("Nie wskazano jeszcze miejsca dostawy");
        }
        else if (this.cbSpedycja.SelectedItem == null || ((DataRowView)this.cbSpedycja.SelectedItem)["ID_PlugIn"] == DBNull.Value)
        {
            MsgBox.Show("Listy można generować poprzez wtyczki API zainstalowane dla danego spedytora");
        }
        else if (this.tbNrListu.TextLength > 0)
        {
            MsgBox.Show("Wpisano lub wygenerowano już nr listu");
        }
        else
        {
            bool jestPobranie = false;
            string wartosc = "0";
            try
            {
                string namePlugin = ((DataRowView)this.cbSpedycja.SelectedItem)["PlugInName"] as string ?? string.Empty;
                var dll = CommonInfo.LoadLibrary(CommonInfo.GetPluginPath(namePlugin, null, false));
                var typ = dll.GetType("P88Obrot_Plugins.F_Shipment");

                if (typ == null)
                {
                    MessageBox.Show("Wtyczka nie zawiera metody do generowania listu przewozowego.");
                }
                else
                {
                    // The LEFT JOIN with the order _nrZam keeps the client row even when no order
                    // matches; the order's email and phone then fall back to the invoice columns,
                    // and after that to the client's own columns. A missing country defaults to
                    // PL.
                    var tblOdbiorca = CommonInfo.OpenSQLDataTable($@"select Nazwa_Firmy, Ulica, Kod_Pocztowy, Miasto, ISNULL(IDKraju, 'PL') AS IDKraju, Pobranie, Fakt_Osoba, ISNULL(ZA.KontaktowyEmail, ISNULL(Fakt_EMAIL, KL.EMAIL)) AS EMAIL, ISNULL(ZA.Telefon, ISNULL(Fakt_Telefon, KL.Telefon)) AS Telefon from tblKlienci KL
LEFT JOIN tblZamowienia ZA ON ZA.IDMiejscaDost = KL.IDOdbiorcy AND ZA.Nr={this._nrZam} WHERE KL.IDOdbiorcy={this.tbIDMiejscaDost.TextAsInt()}");
                    // Stays an empty array when the delivery place is not found; otherwise it
                    // holds seven strings in a fixed order: name, street, postal code, city,
                    // country, contact person, phone.
                    string[] odbiorca = [];
                    if (tblOdbiorca.Rows.Count > 0)
                    {
                        odbiorca = new string[7];
                        odbiorca[0] = (tblOdbiorca.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty);
                        odbiorca[1] = (tblOdbiorca.Rows[0]["Ulica"] as string ?? string.Empty);
                        odbiorca[2] = (tblOdbiorca.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty);
                        odbiorca[3] = (tblOdbiorca.Rows[0]["Miasto"] as string ?? string.Empty);
                        odbiorca[4] = tblOdbiorca.Rows[0]["IDKraju"] as string ?? string.Empty;
                        odbiorca[5] = tblOdbiorca.Rows[0]["Fakt_Osoba"] as string ?? string.Empty;
                        odbiorca[6] = tblOdbiorca.Rows[0]["Telefon"] as string ?? string.Empty;

                        if (tblOdbiorca.Rows[0]["Pobranie"] != DBNull.Value)
                            jestPobranie = Convert.ToBoolean(tblOdbiorca.Rows[0]["Pobranie"]);

                    }

                    decimal waga = 0;
                    // Weight of the warehouse document _idDokMag, computed per WK/Indeks. When the
                    // quantity fills at least one bulk pack with a positive gross weight, it is
                    // packs × pack weight, e.g. 24/12 = 2 packs × 5.5 = 11.0. Otherwise it is
                    // quantity × JM_sp_przelicznik / JM_ilosc, e.g. 5 × 0.8 / 1 = 4.0. A zero or
                    // NULL pack size makes the ratio Ilosc/Ilosc = 1. Any error leaves the weight
                    // at 0.
                    try { waga = Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL($@"SELECT SUM(
	CASE WHEN  A.Ilosc/ISNULL(NULLIF(KO.IloscWOpakZb,0), A.Ilosc)>=1 AND ISNULL(KO.OpZb_WagaBrutto, 0)>0 THEN  ROUND(A.Ilosc/ISNULL(NULLIF(KO.IloscWOpakZb,0), A.Ilosc)*KO.OpZb_WagaBrutto,1) 
	ELSE ROUND(A.Ilosc *ISNULL(KO.JM_sp_przelicznik,0) / KO.JM_ilosc,1) END) AS Waga
	FROM
(
select WK, Indeks, SUM(Ilosc) AS Ilosc FROM tblDOkMagSzcz WHERE ID_DokMag={this._idDokMag} 
GROUP BY WK, Indeks
) A
INNER JOIN tblKartOp KO ON KO.WK = A.WK AND KO.Indeks =A.Indeks
")); }
                    catch { }

                    if (jestPobranie)
                    {
                        // Finds the sales document linked to the warehouse document, using -1 when
                        // there is none, and passes it to sp_DokSprzSzcz_VAT; the first row's
                        // SumaFaktury, formatted N2, becomes the cash-on-delivery amount.
                        var tblFaktura = CommonInfo.OpenSQLDataTable($@"DECLARE @IDDokSprz INT = 0
SELECT @IDDokSprz=ID_DokSprz FROM tblDokMag WHERE ID={this._idDokMag}
SET @IDDokSprz = ISNULL(@IDDOkSprz,-1)
EXEC sp_DokSprzSzcz_VAT @IDDokSprz");

                        if (tblFaktura.Rows.Count > 0)
                        {
                            wartosc = Convert.ToDecimal(tblFaktura.Rows[0]["SumaFaktury"]).ToString("N2");
                        }
                    }



                    // The parcel array always starts with "1"; a positive weight is then added
                    // rounded up to whole units, so 12.3 gives ["1", "13"], while a zero weight
                    // leaves just ["1"].
                    var paczki = new List<string> { "1" };
                    if (waga > 0)
                        paczki.Add(((int)Math.Ceiling(waga)).ToString());

                    // The constructor arguments are positional: the plugin path (with the last
                    // argument true), the connection string, seven sender fields in the same order
                    // as the recipient array, the recipient, the parcels, and the amount, which is
                    // empty unless cash on delivery applies.
                    using var target = (Form)Activator.CreateInstance(typ, CommonInfo.GetPluginPath(namePlugin, null, true), CommonInfo.ConnectionString, new string[7] {
                        CommonInfo.CompanyName,
                        CommonInfo.CompanyStreet,
                        CommonInfo.CompanyPostCode,
                        CommonInfo.CompanyCity,
                        "PL",
                        CommonInfo.UserName,
                        CommonInfo.CompanyPhone
                    },
                        odbiorca,
                        paczki.ToArray(),
                        jestPobranie ? wartosc : "");
                    if (target.ShowDialog() == DialogResult.OK)
                    {
                        // ShipmentIDNumber is required; if it is missing, the thrown exception
                        // ends up in the catch below. WriteValue pushes the new text into the row
                        // right away.
                        var nrListu = typ.GetMethod("ShipmentIDNumber");
                        if (nrListu == null) throw new Exception("Brak metody zwracającej numeru listu w bibliotece.");
                        this.tbNrListu.Text = nrListu.Invoke(target, new object[] { }) as string ?? string.Empty;

                        this.tbNrListu.DataBindings[0].WriteValue();

                        // LabelFile is optional here, and only a returned path with a .pdf
                        // extension (any letter case) is opened through the shell.
                        var label = typ.GetMethod("LabelFile");
                        if (label != null)
                        {
                            string plik = label.Invoke(target, new object[] { }) as string ?? string.Empty;
                            if (plik.Length > 0 && Path.GetExtension(plik).Equals(".PDF", StringComparison.InvariantCultureIgnoreCase))
                                Process.Start(new ProcessStartInfo(plik) { UseShellExecute = true });
                        }


                    }

                }

            }
            catch (Exception blad)
            {
                MessageBox.Show($"Błąd: {blad.Message}\n{blad.Source}");
            }
        }
    }

    /// <summary>
    /// With no plugin-backed carrier, the list number is simply cleared. Otherwise, with a number
    /// present, the plugin's F_Void form is opened with that number, and the field is cleared and
    /// written back to the row only after it returns OK. A plugin carrier with an empty number does
    /// nothing.
    /// </summary>
    private void btnNrListuAnuluj_Click(object sender, EventArgs e)
    {
        if (this.cbSpedycja.SelectedItem == null || ((DataRowView)this.cbSpedycja.SelectedItem)["ID_PlugIn"] == DBNull.Value)
        {
            this.tbNrListu.Text = string.Empty;
        }
        else if (this.tbNrListu.TextLength > 0)
        {
            try
            {
                string namePlugin = ((DataRowView)this.cbSpedycja.SelectedItem)["PlugInName"] as string ?? string.Empty;
                var dll = CommonInfo.LoadLibrary(CommonInfo.GetPluginPath(namePlugin, null, false));
                var typ = dll.GetType("P88Obrot_Plugins.F_Void");

                if (typ == null)
                {
                    MessageBox.Show("Wtyczka nie zawiera metody do anulowania listu");
                }
                else
                {
                    var target = (Form)Activator.CreateInstance(typ, CommonInfo.GetPluginPath(namePlugin, null, true), CommonInfo.ConnectionString, this.tbNrListu.Text);
                    if (target.ShowDialog() == DialogResult.OK)
                    {
                        this.tbNrListu.Text = string.Empty;
                        this.tbNrListu.DataBindings[0].WriteValue();
                    }
                }

            }
            catch (Exception blad)
            {
                MessageBox.Show($"Błąd: {blad.Message}\n{blad.Source}");
            }
        }
    }

    /// <summary>
    /// Fetches the label for an existing list number through the plugin's F_Label form; here
    /// LabelFile is mandatory, and a missing method reaches the catch as an exception. Only .pdf
    /// files are opened.
    /// </summary>
    private void btnNrListuEtykieta_Click(object sender, EventArgs e)
    {
        if (this.cbSpedycja.SelectedItem == null || ((DataRowView)this.cbSpedycja.SelectedItem)["ID_PlugIn"] == DBNull.Value)
        {
            MsgBox.Show("Etykiety można generować poprzez wtyczki API zainstalowane dla danego spedytora");
        }
        else if (this.tbNrListu.TextLength == 0)
        {
            MsgBox.Show("Nie wygenerowano jeszcze numeru listu");
        }
        else
        {
            try
            {
                string namePlugin = ((DataRowView)this.cbSpedycja.SelectedItem)["PlugInName"] as string ?? string.Empty;
                var dll = CommonInfo.LoadLibrary(CommonInfo.GetPluginPath(namePlugin, null, false));
                var typ = dll.GetType("P88Obrot_Plugins.F_Label");

                if (typ == null)
                {
                    MessageBox.Show("Wtyczka nie zawiera metody uzyskania etykiety anulowania listu");
                }
                else
                {
                    var target = (Form)Activator.CreateInstance(typ, CommonInfo.GetPluginPath(namePlugin, null, true), CommonInfo.ConnectionString, this.tbNrListu.Text);
                    if (target.ShowDialog() == DialogResult.OK)
                    {
                        var label = typ.GetMethod("LabelFile");
                        if (label == null) throw new Exception("Brak metody zwracającej plik etykiety w bibliotece.");
                        string plik = label.Invoke(target, new object[] { }) as string ?? string.Empty;
                        if (plik.Length > 0 && Path.GetExtension(plik).Equals(".PDF", StringComparison.InvariantCultureIgnoreCase))
                            Process.Start(new ProcessStartInfo(plik) { UseShellExecute = true });
                    }
                }


            }
            catch (Exception blad)
            {
                MessageBox.Show($"Błąd: {blad.Message}\n{blad.Source}");
            }
        }


    }
    #endregion

    /// <summary>
    /// The suggestion list is loaded only when the box is empty, so an existing driver value is
    /// never replaced by reassigning the data source; the two handlers below follow the same rule.
    /// </summary>
    private void cbKierowca_Enter(object sender, EventArgs e)
    {
        if (this.cbKierowca.Text.Length != 0) return;

        this.WypelnijListeKierowcow();
    }

    private void cbNrRejAuta_Enter(object sender, EventArgs e)
    {
        if (this.cbNrRejAuta.Text.Length != 0) return;

        this.WypelnijListeAut();
    }

    private void cbNrRejPrz_Enter(object sender, EventArgs e)
    {
        if (this.cbNrRejPrz.Text.Length != 0) return;

        this.WypelnijListePrzyczep();
    }

    /// <summary>
    /// Rejects an empty or zero ID, then requires SprawdzKlienta to find a current 'F' client for
    /// it; the same check also refreshes the name label. Because the form's AutoValidate allows
    /// focus to move, a failure shows the error icon, and SaveData's ValidateChildren then blocks
    /// the save.
    /// </summary>
    private void tbIDOdbiorcy_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = this.tbIDOdbiorcy.TextLength == 0 || this.tbIDOdbiorcy.TextAsInt() == 0;
        if (e.Cancel)
        {
            this.errorProv.SetError(this.tbIDOdbiorcy, "Nie wpisano żadnego identyfikatora klienta");
        }
        else
        {
            e.Cancel = !this.SprawdzKlienta();
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbIDOdbiorcy, "Nieprawidłowy lub nieaktyalny identyfikator klienta");
            }
        }
    }

    /// <summary>
    /// Clears the error icon once the recipient ID has passed validation.
    /// </summary>
    private void tbIDOdbiorcy_Validated(object sender, EventArgs e)
    {
        this.errorProv.SetError(this.tbIDOdbiorcy, string.Empty);
    }

    /// <summary>
    /// Same empty-or-zero test for the delivery place; a lookup miss in SprawdzMiejsceDostawy
    /// cancels validation, which blocks SaveData.
    /// </summary>
    private void tbIDMiejscaDost_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = this.tbIDMiejscaDost.TextLength == 0 || this.tbIDMiejscaDost.TextAsInt() == 0;
        if (e.Cancel)
        {
            this.errorProv.SetError(this.tbIDMiejscaDost, "Nie wpisano żadnego identyfikatora miejsca dostawy");
        }
        else
        {
            e.Cancel = !this.SprawdzMiejsceDostawy();
        }
    }

    /// <summary>
    /// Clears the error icon after the delivery ID validates.
    /// </summary>
    private void tbIDMiejscaDost_Validated(object sender, EventArgs e)
    {
        this.errorProv.SetError(this.tbIDMiejscaDost, string.Empty);
    }

    /// <summary>
    /// Owns errorProv and toolTip, which are disposed together with it in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.ErrorProvider errorProv;
    private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
    private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
    private System.Windows.Forms.ToolTip toolTip;
    private gnCommonControls.gnTextBoxCtrl tbNrAwiza;
    private System.Windows.Forms.Label lblNrAwiza;
    private gnCommonControls.gnDateTimePicker dtpData;
    private System.Windows.Forms.Label lblData;
    private System.Windows.Forms.Label lblNazwaFirmy;
    private gnCommonControls.gnTextBoxCtrl tbIDOdbiorcy;
    private System.Windows.Forms.Button btnKlientAdd;
    private System.Windows.Forms.Button btnKlient;
    private gnCommonControls.gnDateTimePicker dtpOczDataDost;
    private System.Windows.Forms.Label lblOczDataDost;
    private gnCommonControls.gnDateTimePicker dtpPlanDataDost;
    private System.Windows.Forms.Label lblPlanDataDost;
    private System.Windows.Forms.Label lblMiejsceDostawyInfo;
    private gnCommonControls.gnTextBoxCtrl tbIDMiejscaDost;
    private System.Windows.Forms.Button btnAddMiejsceDost;
    private System.Windows.Forms.Button btnMiejsceDostawy;
    private System.Windows.Forms.Button btnNr;
    private System.Windows.Forms.Button btnAddSpedytor;
    private gnCommonControls.gnComboBoxCtrl cbSpedycja;
    private gnCommonControls.gnTextBoxCtrl tbNrListu;
    private System.Windows.Forms.Button btnNrListuEtykieta;
    private System.Windows.Forms.Button btnNrListuAnuluj;
    private System.Windows.Forms.Button btnNrListuPobierz;
    private System.Windows.Forms.GroupBox gbKierowcaAuto;
    private System.Windows.Forms.Label lblNrRejPrz;
    private gnCommonControls.gnComboBoxCtrl cbNrRejPrz;
    private System.Windows.Forms.Label lblNrRejAuta;
    private gnCommonControls.gnComboBoxCtrl cbNrRejAuta;
    private System.Windows.Forms.Label lblKierowca;
    private gnCommonControls.gnComboBoxCtrl cbKierowca;

    /// <summary>
    /// Disposes the component container only on explicit disposal, then lets the base form release
    /// the controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the events. Exit, the lookup buttons and the plugin buttons have
    /// CausesValidation off, so clicking them does not first validate the ID box that has focus;
    /// btnExit is also the CancelButton. The number box is read-only, so numbers come only from
    /// GenerujNrAwizo. KeyPreview enables the accelerator handler, and AutoValidate lets focus
    /// leave a field that failed validation.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Awiza_Add));
        this.btnExit = new System.Windows.Forms.Button();
        this.btnSave = new System.Windows.Forms.Button();
        this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.lblData = new System.Windows.Forms.Label();
        this.lblNrAwiza = new System.Windows.Forms.Label();
        this.lblNazwaFirmy = new System.Windows.Forms.Label();
        this.btnKlientAdd = new System.Windows.Forms.Button();
        this.btnKlient = new System.Windows.Forms.Button();
        this.lblMiejsceDostawyInfo = new System.Windows.Forms.Label();
        this.btnAddMiejsceDost = new System.Windows.Forms.Button();
        this.btnMiejsceDostawy = new System.Windows.Forms.Button();
        this.lblPlanDataDost = new System.Windows.Forms.Label();
        this.lblOczDataDost = new System.Windows.Forms.Label();
        this.btnNr = new System.Windows.Forms.Button();
        this.btnAddSpedytor = new System.Windows.Forms.Button();
        this.btnNrListuPobierz = new System.Windows.Forms.Button();
        this.btnNrListuAnuluj = new System.Windows.Forms.Button();
        this.btnNrListuEtykieta = new System.Windows.Forms.Button();
        this.gbKierowcaAuto = new System.Windows.Forms.GroupBox();
        this.lblNrRejPrz = new System.Windows.Forms.Label();
        this.cbNrRejPrz = new gnCommonControls.gnComboBoxCtrl();
        this.lblNrRejAuta = new System.Windows.Forms.Label();
        this.cbNrRejAuta = new gnCommonControls.gnComboBoxCtrl();
        this.lblKierowca = new System.Windows.Forms.Label();
        this.cbKierowca = new gnCommonControls.gnComboBoxCtrl();
        this.tbNrListu = new gnCommonControls.gnTextBoxCtrl();
        this.cbSpedycja = new gnCommonControls.gnComboBoxCtrl();
        this.dtpOczDataDost = new gnCommonControls.gnDateTimePicker();
        this.dtpPlanDataDost = new gnCommonControls.gnDateTimePicker();
        this.tbIDMiejscaDost = new gnCommonControls.gnTextBoxCtrl();
        this.tbIDOdbiorcy = new gnCommonControls.gnTextBoxCtrl();
        this.tbNrAwiza = new gnCommonControls.gnTextBoxCtrl();
        this.dtpData = new gnCommonControls.gnDateTimePicker();
        this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
        this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
        System.Windows.Forms.Label label = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
        this.gbKierowcaAuto.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtpOczDataDost)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpPlanDataDost)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpData)).BeginInit();
        this.SuspendLayout();
        
        


        // 
        // label
        // 
        label.AutoSize = true;
        label.Location = new System.Drawing.Point(383, 372);
        label.Name = "lblDataWprowadzenia";
        label.Size = new System.Drawing.Size(119, 15);
        label.TabIndex = 19;
        label.Text = "Data wprowadzenia:";
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(25, 372);
        label2.Name = "lblWprowadzil";
        label2.Size = new System.Drawing.Size(74, 15);
        label2.TabIndex = 17;
        label2.Text = "Wprowadził:";
        // 
        // label13
        // 
        label13.AutoSize = true;
        label13.Location = new System.Drawing.Point(10, 191);
        label13.Name = "lblSpedytor";
        label13.Size = new System.Drawing.Size(58, 15);
        label13.TabIndex = 23;
        label13.Text = "Spedytor:";
        // 
        // label16
        // 
        label16.AutoSize = true;
        label16.Location = new System.Drawing.Point(11, 220);
        label16.Name = "lblNrListu";
        label16.Size = new System.Drawing.Size(87, 15);
        label16.TabIndex = 26;
        label16.Text = "Nr listu przew.:";

        // 
        // btnExit
        // 
        this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnExit.CausesValidation = false;
        this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
        this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnExit.Location = new System.Drawing.Point(808, 130);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(94, 25);
        this.btnExit.TabIndex = 22;
        this.btnExit.Text = "Zakończ";
        this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnExit.UseVisualStyleBackColor = true;
        this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
        // 
        // btnSave
        // 
        this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
        this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnSave.Location = new System.Drawing.Point(808, 99);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(94, 25);
        this.btnSave.TabIndex = 21;
        this.btnSave.Text = "Zapisz";
        this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // errorProv
        // 
        this.errorProv.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
        this.errorProv.ContainerControl = this;
        // 
        // lblData
        // 
        this.lblData.AutoSize = true;
        this.lblData.Location = new System.Drawing.Point(11, 20);
        this.lblData.Name = "lblData";
        this.lblData.Size = new System.Drawing.Size(68, 15);
        this.lblData.TabIndex = 0;
        this.lblData.Text = "Data awiza";
        // 
        // lblNrAwiza
        // 
        this.lblNrAwiza.AutoSize = true;
        this.lblNrAwiza.Location = new System.Drawing.Point(11, 47);
        this.lblNrAwiza.Name = "lblNrAwiza";
        this.lblNrAwiza.Size = new System.Drawing.Size(55, 15);
        this.lblNrAwiza.TabIndex = 2;
        this.lblNrAwiza.Text = "Nr awiza";
        // 
        // lblNazwaFirmy
        // 
        this.lblNazwaFirmy.Location = new System.Drawing.Point(216, 77);
        this.lblNazwaFirmy.Name = "lblNazwaFirmy";
        this.lblNazwaFirmy.Size = new System.Drawing.Size(406, 18);
        this.lblNazwaFirmy.TabIndex = 8;
        this.lblNazwaFirmy.Text = "...";
        // 
        // btnKlientAdd
        // 
        this.btnKlientAdd.CausesValidation = false;
        this.btnKlientAdd.FlatAppearance.BorderSize = 0;
        this.btnKlientAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnKlientAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnKlientAdd.Image")));
        this.btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnKlientAdd.Location = new System.Drawing.Point(96, 72);
        this.btnKlientAdd.Name = "btnKlientAdd";
        this.btnKlientAdd.Size = new System.Drawing.Size(24, 23);
        this.btnKlientAdd.TabIndex = 6;
        this.btnKlientAdd.TabStop = false;
        this.btnKlientAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnKlientAdd.UseVisualStyleBackColor = true;
        this.btnKlientAdd.Click += new System.EventHandler(this.btnKlientAdd_Click);
        // 
        // btnKlient
        // 
        this.btnKlient.CausesValidation = false;
        this.btnKlient.FlatAppearance.BorderSize = 0;
        this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
        this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnKlient.Location = new System.Drawing.Point(5, 72);
        this.btnKlient.Name = "btnKlient";
        this.btnKlient.Size = new System.Drawing.Size(88, 23);
        this.btnKlient.TabIndex = 5;
        this.btnKlient.TabStop = false;
        this.btnKlient.Text = "&Odbiorca";
        this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnKlient.UseVisualStyleBackColor = true;
        this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
        // 
        // lblMiejsceDostawyInfo
        // 
        this.lblMiejsceDostawyInfo.ForeColor = System.Drawing.Color.DarkMagenta;
        this.lblMiejsceDostawyInfo.Location = new System.Drawing.Point(216, 105);
        this.lblMiejsceDostawyInfo.Name = "lblMiejsceDostawyInfo";
        this.lblMiejsceDostawyInfo.Size = new System.Drawing.Size(410, 18);
        this.lblMiejsceDostawyInfo.TabIndex = 12;
        this.lblMiejsceDostawyInfo.Text = "...";
        // 
        // btnAddMiejsceDost
        // 
        this.btnAddMiejsceDost.CausesValidation = false;
        this.btnAddMiejsceDost.FlatAppearance.BorderSize = 0;
        this.btnAddMiejsceDost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnAddMiejsceDost.Image = ((System.Drawing.Image)(resources.GetObject("btnAddMiejsceDost.Image")));
        this.btnAddMiejsceDost.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnAddMiejsceDost.Location = new System.Drawing.Point(95, 103);
        this.btnAddMiejsceDost.Name = "btnAddMiejsceDost";
        this.btnAddMiejsceDost.Size = new System.Drawing.Size(24, 23);
        this.btnAddMiejsceDost.TabIndex = 10;
        this.btnAddMiejsceDost.TabStop = false;
        this.btnAddMiejsceDost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnAddMiejsceDost.UseVisualStyleBackColor = true;
        this.btnAddMiejsceDost.Click += new System.EventHandler(this.btnAddMiejsceDost_Click);
        // 
        // btnMiejsceDostawy
        // 
        this.btnMiejsceDostawy.CausesValidation = false;
        this.btnMiejsceDostawy.FlatAppearance.BorderSize = 0;
        this.btnMiejsceDostawy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnMiejsceDostawy.Image = ((System.Drawing.Image)(resources.GetObject("btnMiejsceDostawy.Image")));
        this.btnMiejsceDostawy.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnMiejsceDostawy.Location = new System.Drawing.Point(5, 103);
        this.btnMiejsceDostawy.Name = "btnMiejsceDostawy";
        this.btnMiejsceDostawy.Size = new System.Drawing.Size(88, 23);
        this.btnMiejsceDostawy.TabIndex = 9;
        this.btnMiejsceDostawy.TabStop = false;
        this.btnMiejsceDostawy.Text = "Adr. dost.";
        this.btnMiejsceDostawy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnMiejsceDostawy.UseVisualStyleBackColor = true;
        this.btnMiejsceDostawy.Click += new System.EventHandler(this.btnMiejsceDostawy_Click);
        // 
        // lblPlanDataDost
        // 
        this.lblPlanDataDost.AutoSize = true;
        this.lblPlanDataDost.Location = new System.Drawing.Point(10, 139);
        this.lblPlanDataDost.Name = "lblPlanDataDost";
        this.lblPlanDataDost.Size = new System.Drawing.Size(91, 15);
        this.lblPlanDataDost.TabIndex = 13;
        this.lblPlanDataDost.Text = "Plan. data dost.";
        // 
        // lblOczDataDost
        // 
        this.lblOczDataDost.AutoSize = true;
        this.lblOczDataDost.Location = new System.Drawing.Point(10, 166);
        this.lblOczDataDost.Name = "lblOczDataDost";
        this.lblOczDataDost.Size = new System.Drawing.Size(100, 15);
        this.lblOczDataDost.TabIndex = 15;
        this.lblOczDataDost.Text = "Oczek. data dost.";
        // 
        // btnNr
        // 
        this.btnNr.CausesValidation = false;
        this.btnNr.FlatAppearance.BorderSize = 0;
        this.btnNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnNr.Image = ((System.Drawing.Image)(resources.GetObject("btnNr.Image")));
        this.btnNr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnNr.Location = new System.Drawing.Point(93, 43);
        this.btnNr.Name = "btnNr";
        this.btnNr.Size = new System.Drawing.Size(26, 23);
        this.btnNr.TabIndex = 3;
        this.btnNr.TabStop = false;
        this.btnNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnNr.UseVisualStyleBackColor = true;
        this.btnNr.Click += new System.EventHandler(this.btnNr_Click);
        // 
        // btnAddSpedytor
        // 
        this.btnAddSpedytor.CausesValidation = false;
        this.btnAddSpedytor.FlatAppearance.BorderSize = 0;
        this.btnAddSpedytor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnAddSpedytor.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSpedytor.Image")));
        this.btnAddSpedytor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnAddSpedytor.Location = new System.Drawing.Point(96, 188);
        this.btnAddSpedytor.Name = "btnAddSpedytor";
        this.btnAddSpedytor.Size = new System.Drawing.Size(24, 23);
        this.btnAddSpedytor.TabIndex = 24;
        this.btnAddSpedytor.TabStop = false;
        this.btnAddSpedytor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnAddSpedytor.UseVisualStyleBackColor = true;
        this.btnAddSpedytor.Click += new System.EventHandler(this.btnAddSpedytor_Click);

        // 
        // btnNrListuPobierz
        // 
        this.btnNrListuPobierz.CausesValidation = false;
        this.btnNrListuPobierz.FlatAppearance.BorderSize = 0;
        this.btnNrListuPobierz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnNrListuPobierz.Image = ((System.Drawing.Image)(resources.GetObject("btnNrListuPobierz.Image")));
        this.btnNrListuPobierz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnNrListuPobierz.Location = new System.Drawing.Point(421, 215);
        this.btnNrListuPobierz.Name = "btnNrListuPobierz";
        this.btnNrListuPobierz.Size = new System.Drawing.Size(77, 23);
        this.btnNrListuPobierz.TabIndex = 28;
        this.btnNrListuPobierz.TabStop = false;
        this.btnNrListuPobierz.Text = "Pobierz";
        this.btnNrListuPobierz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnNrListuPobierz.UseVisualStyleBackColor = true;
        this.btnNrListuPobierz.Click += new System.EventHandler(this.btnNrListuPobierz_Click);
        // btnNrListuAnuluj
        // 
        this.btnNrListuAnuluj.CausesValidation = false;
        this.btnNrListuAnuluj.FlatAppearance.BorderSize = 0;
        this.btnNrListuAnuluj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnNrListuAnuluj.Image = ((System.Drawing.Image)(resources.GetObject("btnNrListuAnuluj.Image")));
        this.btnNrListuAnuluj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnNrListuAnuluj.Location = new System.Drawing.Point(504, 216);
        this.btnNrListuAnuluj.Name = "btnNrListuAnuluj";
        this.btnNrListuAnuluj.Size = new System.Drawing.Size(77, 23);
        this.btnNrListuAnuluj.TabIndex = 29;
        this.btnNrListuAnuluj.TabStop = false;
        this.btnNrListuAnuluj.Text = "Anuluj";
        this.btnNrListuAnuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnNrListuAnuluj.UseVisualStyleBackColor = true;
        this.btnNrListuAnuluj.Click += new System.EventHandler(this.btnNrListuAnuluj_Click);
        // 
        // btnNrListuEtykieta
        // 
        this.btnNrListuEtykieta.CausesValidation = false;
        this.btnNrListuEtykieta.FlatAppearance.BorderSize = 0;
        this.btnNrListuEtykieta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnNrListuEtykieta.Image = ((System.Drawing.Image)(resources.GetObject("btnNrListuEtykieta.Image")));
        this.btnNrListuEtykieta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnNrListuEtykieta.Location = new System.Drawing.Point(587, 215);
        this.btnNrListuEtykieta.Name = "btnNrListuEtykieta";
        this.btnNrListuEtykieta.Size = new System.Drawing.Size(77, 23);
        this.btnNrListuEtykieta.TabIndex = 30;
        this.btnNrListuEtykieta.TabStop = false;
        this.btnNrListuEtykieta.Text = "Etykieta";
        this.btnNrListuEtykieta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnNrListuEtykieta.UseVisualStyleBackColor = true;
        this.btnNrListuEtykieta.Click += new System.EventHandler(this.btnNrListuEtykieta_Click);
        // 
        // gbKierowcaAuto
        // 
        this.gbKierowcaAuto.Controls.Add(this.lblNrRejPrz);
        this.gbKierowcaAuto.Controls.Add(this.cbNrRejPrz);
        this.gbKierowcaAuto.Controls.Add(this.lblNrRejAuta);
        this.gbKierowcaAuto.Controls.Add(this.cbNrRejAuta);
        this.gbKierowcaAuto.Controls.Add(this.lblKierowca);
        this.gbKierowcaAuto.Controls.Add(this.cbKierowca);
        this.gbKierowcaAuto.Location = new System.Drawing.Point(5, 245);
        this.gbKierowcaAuto.Name = "gbKierowcaAuto";
        this.gbKierowcaAuto.Size = new System.Drawing.Size(679, 87);
        this.gbKierowcaAuto.TabIndex = 31;
        this.gbKierowcaAuto.TabStop = false;
        this.gbKierowcaAuto.Text = "Dane o kierowcy i samochodzie";
        // lblNrRejPrz
        this.lblNrRejPrz.AutoSize = true;
        this.lblNrRejPrz.Location = new System.Drawing.Point(315, 55);
        this.lblNrRejPrz.Name = "lblNrRejPrz";
        this.lblNrRejPrz.Size = new System.Drawing.Size(93, 15);
        this.lblNrRejPrz.TabIndex = 6;
        this.lblNrRejPrz.Text = "Nr rej przyczepy";
        // cbNrRejPrz
        this.cbNrRejPrz.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbNrRejPrz.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbNrRejPrz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbNrRejPrz.FocusedForeColor = System.Drawing.Color.Black;
        this.cbNrRejPrz.FormattingEnabled = true;
        this.cbNrRejPrz.Location = new System.Drawing.Point(415, 49);
        this.cbNrRejPrz.Name = "cbNrRejPrz";
        this.cbNrRejPrz.Size = new System.Drawing.Size(152, 23);
        this.cbNrRejPrz.TabIndex = 7;
        this.cbNrRejPrz.Enter += new System.EventHandler(this.cbNrRejPrz_Enter);
        // 
        // lblNrRejAuta
        // 
        this.lblNrRejAuta.AutoSize = true;
        this.lblNrRejAuta.Location = new System.Drawing.Point(9, 55);
        this.lblNrRejAuta.Name = "lblNrRejAuta";
        this.lblNrRejAuta.Size = new System.Drawing.Size(67, 15);
        this.lblNrRejAuta.TabIndex = 4;
        this.lblNrRejAuta.Text = "Nr rej. auta";
        // 
        // cbNrRejAuta
        // 
        this.cbNrRejAuta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbNrRejAuta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbNrRejAuta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbNrRejAuta.FocusedForeColor = System.Drawing.Color.Black;
        this.cbNrRejAuta.FormattingEnabled = true;
        this.cbNrRejAuta.Location = new System.Drawing.Point(116, 49);
        this.cbNrRejAuta.Name = "cbNrRejAuta";
        this.cbNrRejAuta.Size = new System.Drawing.Size(152, 23);
        this.cbNrRejAuta.TabIndex = 5;
        this.cbNrRejAuta.Enter += new System.EventHandler(this.cbNrRejAuta_Enter);
        // 
        // lblKierowca
        // 
        this.lblKierowca.AutoSize = true;
        this.lblKierowca.Location = new System.Drawing.Point(9, 26);
        this.lblKierowca.Name = "lblKierowca";
        this.lblKierowca.Size = new System.Drawing.Size(58, 15);
        this.lblKierowca.TabIndex = 0;
        this.lblKierowca.Text = "Kierowca";
        // 
        // cbKierowca
        // 
        this.cbKierowca.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbKierowca.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbKierowca.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbKierowca.FocusedForeColor = System.Drawing.Color.Black;
        this.cbKierowca.FormattingEnabled = true;
        this.cbKierowca.Location = new System.Drawing.Point(116, 20);
        this.cbKierowca.Name = "cbKierowca";
        this.cbKierowca.Size = new System.Drawing.Size(294, 23);
        this.cbKierowca.TabIndex = 1;
        this.cbKierowca.Enter += new System.EventHandler(this.cbKierowca_Enter);
        // 
        // tbNrListu
        // 
        this.tbNrListu.AutoSelectText = false;
        this.tbNrListu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbNrListu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbNrListu.FocusedForeColor = System.Drawing.Color.Black;
        this.tbNrListu.Hint = "Wpisz lub pobierz numer listu jeśli dotyczy";
        this.tbNrListu.HintForeColor = System.Drawing.Color.Gray;
        this.tbNrListu.Location = new System.Drawing.Point(126, 217);
        this.tbNrListu.Name = "tbNrListu";
        this.tbNrListu.Size = new System.Drawing.Size(289, 21);
        this.tbNrListu.TabIndex = 27;
        // 
        // cbSpedycja
        // 
        this.cbSpedycja.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbSpedycja.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbSpedycja.DisplayMember = "ID";
        this.cbSpedycja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbSpedycja.FocusedForeColor = System.Drawing.Color.Black;
        this.cbSpedycja.FormattingEnabled = true;
        this.cbSpedycja.Location = new System.Drawing.Point(126, 188);
        this.cbSpedycja.Name = "cbSpedycja";
        this.cbSpedycja.Size = new System.Drawing.Size(289, 23);
        this.cbSpedycja.TabIndex = 25;
        this.cbSpedycja.ValueMember = "ID";
        // 
        // dtpOczDataDost
        // 
        this.dtpOczDataDost.AllowNull = true;
        this.dtpOczDataDost.CustomFormat = "dd-MM-yyyy HH:mm";
        this.dtpOczDataDost.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dtpOczDataDost.Location = new System.Drawing.Point(126, 161);
        this.dtpOczDataDost.Name = "dtpOczDataDost";
        this.dtpOczDataDost.ShowWeekNumbers = true;
        this.dtpOczDataDost.Size = new System.Drawing.Size(147, 21);
        this.dtpOczDataDost.TabIndex = 16;
        this.dtpOczDataDost.Value = new System.DateTime(2023, 1, 12, 0, 0, 0, 0);
        // 
        // dtpPlanDataDost
        // 
        this.dtpPlanDataDost.AllowNull = false;
        this.dtpPlanDataDost.CustomFormat = "dd-MM-yyyy HH:mm";
        this.dtpPlanDataDost.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dtpPlanDataDost.Location = new System.Drawing.Point(126, 134);
        this.dtpPlanDataDost.Name = "dtpPlanDataDost";
        this.dtpPlanDataDost.ShowWeekNumbers = true;
        this.dtpPlanDataDost.Size = new System.Drawing.Size(147, 21);
        this.dtpPlanDataDost.TabIndex = 14;
        this.dtpPlanDataDost.Value = new System.DateTime(2023, 1, 12, 0, 0, 0, 0);
        // 
        // tbIDMiejscaDost
        // 
        this.tbIDMiejscaDost.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
        this.tbIDMiejscaDost.AllowNegativeSign = false;
        this.tbIDMiejscaDost.AutoSelectText = true;
        this.tbIDMiejscaDost.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbIDMiejscaDost.FocusedForeColor = System.Drawing.Color.Black;
        this.tbIDMiejscaDost.Hint = null;
        this.tbIDMiejscaDost.HintForeColor = System.Drawing.Color.Gray;
        this.tbIDMiejscaDost.Location = new System.Drawing.Point(126, 103);
        this.tbIDMiejscaDost.Name = "tbIDMiejscaDost";
        this.tbIDMiejscaDost.Size = new System.Drawing.Size(84, 21);
        this.tbIDMiejscaDost.TabIndex = 11;
        this.tbIDMiejscaDost.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDMiejscaDost_Validating);
        this.tbIDMiejscaDost.Validated += new System.EventHandler(this.tbIDMiejscaDost_Validated);
        // 
        // tbIDOdbiorcy
        // 
        this.tbIDOdbiorcy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
        this.tbIDOdbiorcy.AllowNegativeSign = false;
        this.tbIDOdbiorcy.AutoSelectText = true;
        this.tbIDOdbiorcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbIDOdbiorcy.FocusedForeColor = System.Drawing.Color.Black;
        this.tbIDOdbiorcy.Hint = null;
        this.tbIDOdbiorcy.HintForeColor = System.Drawing.Color.Gray;
        this.tbIDOdbiorcy.Location = new System.Drawing.Point(126, 74);
        this.tbIDOdbiorcy.Name = "tbIDOdbiorcy";
        this.tbIDOdbiorcy.Size = new System.Drawing.Size(84, 21);
        this.tbIDOdbiorcy.TabIndex = 7;
        this.tbIDOdbiorcy.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDOdbiorcy_Validating);
        this.tbIDOdbiorcy.Validated += new System.EventHandler(this.tbIDOdbiorcy_Validated);
        // 
        // tbNrAwiza
        // 
        this.tbNrAwiza.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
        this.tbNrAwiza.AutoSelectText = false;
        this.tbNrAwiza.BackColor = System.Drawing.SystemColors.Control;
        this.tbNrAwiza.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbNrAwiza.FocusedForeColor = System.Drawing.Color.Black;
        this.tbNrAwiza.Hint = null;
        this.tbNrAwiza.HintForeColor = System.Drawing.Color.Gray;
        this.tbNrAwiza.Location = new System.Drawing.Point(126, 44);
        this.tbNrAwiza.Name = "tbNrAwiza";
        this.tbNrAwiza.ReadOnly = true;
        this.tbNrAwiza.Size = new System.Drawing.Size(133, 21);
        this.tbNrAwiza.TabIndex = 4;
        // 
        // dtpData
        // 
        this.dtpData.AllowNull = false;
        this.dtpData.Location = new System.Drawing.Point(126, 15);
        this.dtpData.Name = "dtpData";
        this.dtpData.ShowWeekNumbers = false;
        this.dtpData.Size = new System.Drawing.Size(113, 21);
        this.dtpData.TabIndex = 1;
        this.dtpData.Value = new System.DateTime(2023, 1, 12, 0, 0, 0, 0);
        this.dtpData.ValueChanged += new System.EventHandler(this.dtpData_ValueChanged);
        // 
        // tbAktualizacja
        // 
        this.tbAktualizacja.AutoSelectText = false;
        this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
        this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
        this.tbAktualizacja.Hint = null;
        this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
        this.tbAktualizacja.Location = new System.Drawing.Point(517, 369);
        this.tbAktualizacja.Name = "tbAktualizacja";
        this.tbAktualizacja.ReadOnly = true;
        this.tbAktualizacja.Size = new System.Drawing.Size(231, 21);
        this.tbAktualizacja.TabIndex = 20;
        this.tbAktualizacja.TabStop = false;
        // 
        // tbUzytkownik
        // 
        this.tbUzytkownik.AutoSelectText = false;
        this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
        this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
        this.tbUzytkownik.Hint = null;
        this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
        this.tbUzytkownik.Location = new System.Drawing.Point(126, 369);
        this.tbUzytkownik.Name = "tbUzytkownik";
        this.tbUzytkownik.ReadOnly = true;
        this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
        this.tbUzytkownik.TabIndex = 18;
        this.tbUzytkownik.TabStop = false;
        // 
        // F_Awiza_Add
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
        this.CancelButton = this.btnExit;
        this.ClientSize = new System.Drawing.Size(914, 402);
        this.Controls.Add(this.gbKierowcaAuto);
        this.Controls.Add(this.btnNrListuEtykieta);
        this.Controls.Add(this.btnNrListuAnuluj);
        this.Controls.Add(this.btnNrListuPobierz);
        this.Controls.Add(this.tbNrListu);
        this.Controls.Add(label16);
        this.Controls.Add(this.btnAddSpedytor);
        this.Controls.Add(this.cbSpedycja);
        this.Controls.Add(label13);
        this.Controls.Add(this.btnNr);
        this.Controls.Add(this.dtpOczDataDost);
        this.Controls.Add(this.lblOczDataDost);
        this.Controls.Add(this.dtpPlanDataDost);
        this.Controls.Add(this.lblPlanDataDost);
        this.Controls.Add(this.lblMiejsceDostawyInfo);
        this.Controls.Add(this.tbIDMiejscaDost);
        this.Controls.Add(this.btnAddMiejsceDost);
        this.Controls.Add(this.btnMiejsceDostawy);
        this.Controls.Add(this.lblNazwaFirmy);
        this.Controls.Add(this.tbIDOdbiorcy);
        this.Controls.Add(this.btnKlientAdd);
        this.Controls.Add(this.btnKlient);
        this.Controls.Add(this.tbNrAwiza);
        this.Controls.Add(this.lblNrAwiza);
        this.Controls.Add(this.dtpData);
        this.Controls.Add(this.lblData);
        this.Controls.Add(this.tbAktualizacja);
        this.Controls.Add(label);
        this.Controls.Add(this.tbUzytkownik);
        this.Controls.Add(label2);
        this.Controls.Add(this.btnExit);
        this.Controls.Add(this.btnSave);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "F_Awiza_Add";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Dodawanie / edycja awizo";
        this.Load += new System.EventHandler(this.F_Awiza_Add_Load);
        this.Shown += new System.EventHandler(this.F_Awiza_Add_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Awiza_Add_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
        this.gbKierowcaAuto.ResumeLayout(false);
        this.gbKierowcaAuto.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtpOczDataDost)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpPlanDataDost)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpData)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
