/*
 * Edits one row of tblPrzelewy in a modal dialog. An ID of -1 creates a new row, which can be
 * prefilled from the row named by cloneID; any other ID edits an existing row. Load first fills
 * the lookup lists: the payer's own accounts, the two transfer types and the currencies. Shown
 * then runs OpenData, which builds a SqlDataAdapter with hand-written insert and update commands,
 * fills dt, binds the controls through bs and keeps the edited row in drv. Most handlers after
 * that read or write drv directly. Choosing a counterparty reloads its bank accounts and may pick
 * a default account and SWIFT; the amount and VAT handlers keep VAT no larger than the amount;
 * SaveData validates, stamps user and time, and writes the row back through the adapter.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

using lanroVio;
using gnCommonControls;

namespace TorsaTec
{
    /// <summary>
    /// On a successful save the form sets DialogResult.OK and closes. btnExit is the CancelButton
    /// and returns DialogResult.Cancel, so a caller using ShowDialog can tell a saved row from an
    /// abandoned one.
    /// </summary>
    public class F_Przelew_Add : Form
    {
        /// <summary>
        /// Only stores the arguments; no data is read until Load and Shown. JK goes into the JK
        /// column of new rows and filters the payer accounts. ID -1 means a new row. A cloneID
        /// other than -1 is used only when ID is -1.
        /// </summary>
        public F_Przelew_Add(short JK, int ID, int cloneID = -1)
        {
            InitializeComponent();
            this._ID = ID;
            this._cloneID = cloneID;
            // Replaces the value the field initializer took from CommonInfo.CurrentIDContext, so
            // the caller's JK is the one used.
            this._JK = JK;
            this.NazwaMod = CommonInfo.ModuleName;
        }


        /// <summary>
        /// Stays -1 for a new row until the first successful save, when SaveData replaces it with
        /// the identity the insert returns.
        /// </summary>
        private int _ID = -1;
        private readonly int _cloneID = -1;   // Id rekordu do sklonowania
        /// <summary>
        /// RachunekKontr compares this with the row's current counterparty to tell a real change of
        /// counterparty from a reload.
        /// </summary>
        private int _IDkontr = -1;   //ID rekordu kontrahenta

        /// <summary>
        /// Holds the single row selected by ID, or no filled row for a new record until AddNew adds
        /// one; da.Update writes it back.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// The row being edited, taken from bs.Current in OpenData. It is null before OpenData
        /// runs, after a failed Fill, or when the ID matched no row, and the handlers that index it
        /// then throw.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Created in OpenData with the select, insert and update commands; SaveData calls Update
        /// on it.
        /// </summary>
        private SqlDataAdapter da;
        DataTable dtA = new DataTable();
        /// <summary>
        /// Bank accounts of the current counterparty, used as the source of cbKonto; it is replaced
        /// on every reload.
        /// </summary>
        DataTable dtKonto;
        /// <summary>
        /// The payer's own accounts for _JK with RK='R', used as the source of cbKontoZ.
        /// </summary>
        DataTable dtKontoZ;

        /// <summary>
        /// Two fixed rows built in Slowniki (0 and 1) that feed cbTyp.
        /// </summary>
        readonly DataTable dtTyp = new DataTable();
        DataTable dtWaluta;
        /// <summary>
        /// Binds dt to the controls. The ResetCurrentItem calls made after code writes into drv
        /// push those values back to the controls.
        /// </summary>
        readonly BindingSource bs = new BindingSource();

        /// <summary>
        /// Written to the Modul column of new rows only; the update command does not touch Modul.
        /// </summary>
        private readonly string NazwaMod;

        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);



        /// <summary>
        /// Clears the designer placeholder text. It also loads the lookup lists before OpenData
        /// adds SelectedValue bindings, so the combo boxes already have items to match the bound
        /// values against.
        /// </summary>
        private void F_Przelew_Add_Load(object sender, EventArgs e)
        {
            tbKontrahentInfo.Text = string.Empty;
            Slowniki();
            Waluta();
        }

        /// <summary>
        /// Runs after Load, so the lookup sources exist by the time bindings are added.
        /// </summary>
        private void F_Przelew_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// Fills the current row from a Przelew value. drv must already exist, so call this only
        /// after the form has been shown and OpenData has succeeded. The type branch applies the
        /// same enable and clear rules as cbTyp_SelectedIndexChanged. After that it reloads the
        /// recipient accounts for the struct's counterparty and selects RachunekOdbiorcy.
        /// </summary>
        public void UstawDanePrzelewu(Przelew przelew)
        {
            drv["Typ"] = przelew.Typ;
            drv["Tresc1"] = przelew.Tresc1;
            drv["Kwota"] = przelew.KwotaPrzelewu;
            drv["IDKontrahenta"] = przelew.IDKontrahenta;
            // When DataSpr has no value the row keeps whatever DataSpr it already had.
            if (przelew.DataSpr.HasValue)
            {
                drv["DataSpr"] = przelew.DataSpr;
            }
            drv["Stan"] = przelew.Stan;

            // A null RefID is treated like an empty one, and in both cases the row's RefID is left
            // unchanged.
            if((przelew.RefID ?? string.Empty) != string.Empty)
            {
                drv["RefID"] = przelew.RefID;
            }

            if (przelew.Typ == 0)
            {
                this.drv["KwotaVAT"] = DBNull.Value;
                this.drv["Tresc2"] = przelew.Tresc2;
                this.drv["Tresc3"] = przelew.Tresc3;
                this.drv["Tresc4"] = przelew.Tresc4;
                this.tbVat.Enabled = false;
                this.tbTresc2.Enabled = true;
                this.tbTresc3.Enabled = true;
                this.tbTresc4.Enabled = true;
                this.tbWaluta.Enabled = true;
            }
            else
            {
                this.drv["Waluta"] = DBNull.Value;
                this.drv["Tresc2"] = DBNull.Value;
                this.drv["Tresc3"] = DBNull.Value;
                this.drv["Tresc4"] = DBNull.Value;
                this.tbTresc2.Enabled = false;
                this.tbTresc3.Enabled = false;
                this.tbTresc4.Enabled = false;
                this.tbWaluta.Enabled = false;
                this.tbVat.Enabled = true;
            }

            // Detaches the old list before DisplayMember, ValueMember and the new source are set.
            cbKonto.DataSource = null;
            // Napis is the account number followed by its name. The name is left out when it
            // equals the number; for example Konto "PL12" with Nazwa "Main" shows "PL12 Main", but
            // with Nazwa "PL12" it shows "PL12 ".
            this.dtKonto = CommonInfo.OpenSQLDataTable($@"SELECT Napis=b.Konto+' '+CASE WHEN IsNull(b.Nazwa,'')=b.Konto THEN '' ELSE b.Nazwa END,b.* 
            from tblKlienci k INNER JOIN tslBanki b ON k.UID=b.UID_MainTab WHERE k.IDOdbiorcy = {przelew.IDKontrahenta} ORDER BY Nazwa");
            this.cbKonto.DisplayMember = "Napis";
            this.cbKonto.ValueMember = "Konto";
            this.cbKonto.DataSource = this.dtKonto;
            // Konto is set after the new list is bound, so the combo's SelectedValue binding can
            // find the item; ResetCurrentItem then refreshes the controls.
            drv["Konto"] = przelew.RachunekOdbiorcy;
            bs.ResetCurrentItem();

        }

        /// <summary>
        /// ValidateChildren runs Validating on the enabled controls: amount, both accounts and VAT.
        /// Validate then validates the control last left. If either check fails nothing is written;
        /// a SqlException shows a message and leaves the form open for correction.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (!Validate())
                {
                    return;
                }
                try
                {
                    // Audit fields are stamped just before saving, so they reflect the save and
                    // not the moment the form opened.
                    this.drv["Uzytkownik"] = CommonInfo.LoginName;
                    this.drv["Aktualizacja"] = DateTime.Now;
                    // EndEdit commits the pending edit (the AddNew row or the BeginEdit on an
                    // existing row) into dt; without it Update would not see the changes.
                    this.bs.EndEdit();
                    // Update picks the command from RowState: Added uses the insert, Modified uses
                    // the update. The insert ends with a SELECT of the new row, and by the default
                    // UpdatedRowSource its result is copied back into the row, which is how ID
                    // gets filled.
                    this.da.Update(dt);
                    this.bs.ResetCurrentItem();
                    if (this._ID == -1)
                    {
                        // Reads the identity that the insert's trailing SELECT placed in the row.
                        // A second save then runs the update command against the same ID.
                        this._ID = (int)drv["ID"];
                        // If a form of type F_Przelewy is open, passes the new ID to its IDa
                        // property.
                        var f = CommonInfo.FindFormOpen<F_Przelewy>();
                        if (f != null)
                        { 
                            f.IDa = this._ID;
                        }
                    }

                    this.DialogResult = DialogResult.OK;
                    this.Close();

                }
                catch (Microsoft.Data.SqlClient.SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            else
            {
                // Shown when a Validating handler cancelled; the error icons from errorProv mark
                // the fields.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


        }

        /// <summary>
        /// Builds the adapter and commands, loads the row and binds the controls. For ID -1 the
        /// select serves to get the schema, and AddNew then creates the row. Any exception during
        /// setup or Fill is shown as a message and stops all binding, leaving drv null.
        /// </summary>
        private void OpenData()
        {
            bool result = false;
            try
            {
                SqlCommand selectCommand = new SqlCommand(string.Format("SELECT * FROM tblPrzelewy WHERE ID={0}", _ID), CommonInfo.Conn);
                this.da = new SqlDataAdapter(selectCommand);
                // AddWithKey also loads the primary key and the column lengths; the MaxLength
                // reads below depend on those lengths.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // A is inserted as the literal 0. The trailing SELECT with SCOPE_IDENTITY returns
                // the inserted row, including its ID, to the adapter.
                SqlCommand insertCommand = new SqlCommand("INSERT INTO tblPrzelewy" +
                            @"
                            (JK,Modul,A,Typ,IDKontrahenta,DataWystawienia,DataPrzelewu,Tresc1,Tresc2,Tresc3,Tresc4,Kwota,KwotaVAT,Konto,KontoZ,Swift,Waluta,DataZakl,UzZakl,Aktualizacja,Uzytkownik)
                            VALUES
                            (@JK,@Modul,0,@Typ,@IDKontrahenta,@DataWystawienia,@DataPrzelewu,@Tresc1,@Tresc2,@Tresc3,@Tresc4,@Kwota,@KwotaVAT,@Konto,@KontoZ,@Swift,@Waluta,@DataZakl,@UzZakl,@Aktualizacja,@Uzytkownik);
                            SELECT * FROM tblPrzelewy WHERE ID = SCOPE_IDENTITY();", da.SelectCommand.Connection);

                // Leaves out JK, Modul, A, DataZakl and UzZakl, so the creation fields keep their
                // inserted values. The WHERE uses only ID, so the save overwrites whatever is
                // stored for that row.
                SqlCommand updateCommand = new SqlCommand("UPDATE tblPrzelewy SET" +
                            @"
                            Typ=@Typ,IDKontrahenta=@IDKontrahenta,DataWystawienia=@DataWystawienia,DataPrzelewu=@DataPrzelewu,Tresc1=@Tresc1,Tresc2=@Tresc2,Tresc3=@Tresc3,Tresc4=@Tresc4,
                            Kwota=@Kwota,KwotaVAT=@KwotaVAT,Konto=@Konto,KontoZ=@KontoZ,Swift=@Swift,Waluta=@Waluta,Aktualizacja=@Aktualizacja,Uzytkownik=@Uzytkownik
                            WHERE ID=@ID", da.SelectCommand.Connection);

                // Each parameter takes its value from the same-named column of the row being
                // saved, in its Current version; the names must match the dt columns exactly.
                string col = "JK";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Modul";
                // No Size is given for the string parameters, so each value's length decides the
                // size sent.
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Typ";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.TinyInt));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "IDKontrahenta";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Int));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "DataWystawienia";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "DataPrzelewu";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Tresc1";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Tresc2";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Tresc3";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Tresc4";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Kwota";
                // The amounts go as SQL money, which holds four decimal places, and the Leave
                // handlers round them to two.
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Money));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "KwotaVAT";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Money));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Konto";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "KontoZ";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Swift";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Waluta";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "DataZakl";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "UzZakl";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;


                // ID feeds only the WHERE clause and is never assigned by the update.
                col = "ID";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Int));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "Typ";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.TinyInt));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "IDKontrahenta";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Int));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "DataWystawienia";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "DataPrzelewu";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "Tresc1";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "Tresc2";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "Tresc3";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "Tresc4";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "Kwota";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Money));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "KwotaVAT";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Money));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "Konto";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "KontoZ";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "Swift";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "Waluta";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                // The commands are attached before Fill; Fill itself needs only the select.
                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                // For an existing ID this loads its one row; for -1 it supplies only the columns.
                this.da.Fill(dt);
                result = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (result)
            {
                bs.DataSource = this.dt;

                // OnPropertyChanged writes each control change into the row at once, so handlers
                // reading drv see what the user just typed or picked.
                cbTyp.DataBindings.Add("SelectedValue", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTresc1.DataBindings.Add("Text", bs, "Tresc1", true, DataSourceUpdateMode.OnPropertyChanged);
                // The text limits follow the column sizes loaded by AddWithKey; this replaces the
                // 34 set in the designer.
                tbTresc1.MaxLength = this.dt.Columns["Tresc1"].MaxLength;
                tbTresc2.DataBindings.Add("Text", bs, "Tresc2", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTresc2.MaxLength = this.dt.Columns["Tresc2"].MaxLength;
                tbTresc3.DataBindings.Add("Text", bs, "Tresc3", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTresc3.MaxLength = this.dt.Columns["Tresc3"].MaxLength;
                tbTresc4.DataBindings.Add("Text", bs, "Tresc4", true, DataSourceUpdateMode.OnPropertyChanged);                
                tbTresc4.MaxLength = this.dt.Columns["Tresc4"].MaxLength;
                dtpDataWyst.DataBindings.Add("Value", bs, "DataWystawienia", true, DataSourceUpdateMode.OnPropertyChanged);
                // The counterparty ID is bound as text; tbKontrahent_Leave turns typed text into a
                // lookup.
                tbKontrahent.DataBindings.Add("Text", bs, "IDKontrahenta", true, DataSourceUpdateMode.OnPropertyChanged, null);
                dtpDataP.DataBindings.Add("Value", bs, "DataPrzelewu", true, DataSourceUpdateMode.OnPropertyChanged);
                cbKonto.DataBindings.Add("SelectedValue", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
                cbKontoZ.DataBindings.Add("SelectedValue", bs, "KontoZ", true, DataSourceUpdateMode.OnPropertyChanged);
                // N2 shows two decimals with the current culture's separators; for example 1234.5
                // shows as 1,234.50 under an English culture.
                tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbVat.DataBindings.Add("Text", bs, "KwotaVAT", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbSwift.DataBindings.Add("Text", bs, "Swift", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSwift.MaxLength = this.dt.Columns["Swift"].MaxLength;
                tbWaluta.DataBindings.Add("SelectedValue", bs, "Waluta", true, DataSourceUpdateMode.OnPropertyChanged);
                // The audit fields use the default update mode and read-only boxes, so they only
                // display values.
                tbZalozenia.DataBindings.Add("Text", bs, "UzZakl");
                tbDataZal.DataBindings.Add("Text", bs, "DataZakl");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");


                // New row: AddNew appends it to dt through bs and makes it current. It stays
                // pending until EndEdit in SaveData.
                if (_ID == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Modul"] = NazwaMod;
                    drv["JK"] = this._JK;
                    drv["Typ"] = 0;
                    drv["A"] = 0;
                    // Both dates start at today with no time part.
                    drv["DataWystawienia"] = DateTime.Now.Date;
                    drv["DataPrzelewu"] = DateTime.Now.Date;


                    // A clone copies the content fields but not the dates, the audit fields, JK or
                    // Modul, which keep the new-row values set above. If the clone ID matches no
                    // row nothing is copied, and the payer default below is skipped as well.
                    if (_cloneID != -1)
                    {
                        var cloneDataTable = CommonInfo.OpenSQLDataTable($"SELECT * FROM tblPrzelewy where ID={this._cloneID}");
                        if (cloneDataTable.Rows.Count > 0)
                        {
                            this.drv["Typ"] = cloneDataTable.Rows[0]["Typ"];
                            this.drv["IDKontrahenta"] = cloneDataTable.Rows[0]["IDKontrahenta"];
                            this.drv["UID_tblPracownicy"] = cloneDataTable.Rows[0]["UID_tblPracownicy"];
                            this.drv["Tresc1"] = cloneDataTable.Rows[0]["Tresc1"];
                            this.drv["Tresc2"] = cloneDataTable.Rows[0]["Tresc2"];
                            this.drv["Tresc3"] = cloneDataTable.Rows[0]["Tresc3"];
                            this.drv["Tresc4"] = cloneDataTable.Rows[0]["Tresc4"];
                            this.drv["Kwota"] = cloneDataTable.Rows[0]["Kwota"];
                            this.drv["KwotaVAT"] = cloneDataTable.Rows[0]["KwotaVAT"];
                            this.drv["Konto"] = cloneDataTable.Rows[0]["Konto"];
                            this.drv["KontoZ"] = cloneDataTable.Rows[0]["KontoZ"];
                            this.drv["SWIFT"] = cloneDataTable.Rows[0]["SWIFT"];
                            this.drv["Waluta"] = cloneDataTable.Rows[0]["Waluta"];
                            this.drv["IDKraju"] = cloneDataTable.Rows[0]["IDKraju"];
                        }
                    }
                    else
                    {
                        // domyślne konto zleceniodawcy

                        var dane = CommonInfo.OpenSQLDataTable(
                            string.Format(@"SELECT * from fksBankiWlasne  WHERE (JK={0}) AND (RK='R') ORDER BY Domyslny DESC,Nazwa"
                            , _JK));
                        // The query sorts Domyslny DESC and then by name, so the first row is a
                        // flagged default if one exists, or else the first account by name.
                        if (dane.Rows.Count > 0)
                        {
                            drv["KontoZ"] = (string)dane.Rows[0]["Konto"];
                        }
                    }


                    // Creator and creation time are set only for new rows; the update command
                    // never changes them.
                    drv["UzZakl"] = CommonInfo.LoginName;
                    drv["DataZakl"] = DateTime.Now;

                }
                else
                {
                    // If the ID matched no row, bs.Current is null and drv is null.
                    drv = bs.Current as DataRowView;
                    this.drv.BeginEdit();
                }


                // _IDkontr is set before the lookup, so RachunekKontr sees no change of
                // counterparty and keeps the stored Konto instead of switching to the default
                // account.
                if (drv["IDKontrahenta"] != DBNull.Value)
                {
                    _IDkontr = (int)drv["IDKontrahenta"];
                    // NazwaKontr itself ends with RachunekKontr, so the account list is loaded
                    // twice on this path.
                    NazwaKontr((int)drv["IDKontrahenta"], string.Empty);
                    RachunekKontr();
                }

                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // Unlike ResetCurrentItem, ResetBindings(false) makes every bound control reread
                // the row; it follows the code-made changes above.
                bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty

                // Unboxes as byte, so the Typ column must be tinyint. The enabled states match
                // those set by cbTyp_SelectedIndexChanged.
                if ((byte)drv["Typ"] == 0)
                {
                    this.tbVat.Enabled = false;
                }
                else
                {
                    this.tbTresc2.Enabled = false;
                    this.tbTresc3.Enabled = false;
                    this.tbTresc4.Enabled = false;
                    this.tbWaluta.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Reloads cbKonto for the counterparty now in drv; -1 is used in the query when there is
        /// none. With the counterparty unchanged it keeps the current Konto. When the counterparty
        /// has changed it clears Konto and Swift and fills them from the default account.
        /// </summary>
        private void RachunekKontr()
        {
            int idkontr = -1;
            if (drv["IDKontrahenta"] != DBNull.Value)
            {
                idkontr = (int)drv["IDKontrahenta"];
            }

            // Captured before the list is rebound, because changing DataSource can move the bound
            // SelectedValue and write a different value into drv.
            var oldKonto = (drv["Konto"] as string) ?? string.Empty;

            this.dtKonto = CommonInfo.OpenSQLDataTable($@"SELECT Napis=b.Konto+' '+CASE WHEN IsNull(b.Nazwa,'')=b.Konto THEN '' ELSE b.Nazwa END,b.* 
            from tblKlienci k INNER JOIN tslBanki b ON k.UID=b.UID_MainTab WHERE k.IDOdbiorcy = {idkontr} ORDER BY Nazwa");
            this.cbKonto.DisplayMember = "Napis";
            this.cbKonto.ValueMember = "Konto";
            this.cbKonto.DataSource = this.dtKonto;

            // Puts the saved account back, then ReadValue makes the combo select it again.
            if(oldKonto != string.Empty)
            {
                this.drv["Konto"] = oldKonto;
                if (cbKonto.DataBindings.Count > 0) 
                { 
                    this.cbKonto.DataBindings[0].ReadValue();
                }
            }

            // A different counterparty. Every row flagged Domyslny overwrites Konto and Swift, so
            // with several defaults the last one in name order wins. With no default both stay
            // null.
            if (this._IDkontr != idkontr)
            {
                this._IDkontr = idkontr;

                this.drv["Konto"] = DBNull.Value;
                this.drv["Swift"] = DBNull.Value;
                var _cnt = dtKonto.Rows.Count;
                if (_cnt > 0)
                {
                    for (int i = 0; i < _cnt; i++)
                    {
                        if (dtKonto.Rows[i]["Domyslny"] != DBNull.Value && (bool)dtKonto.Rows[i]["Domyslny"] == true)
                        {
                            if (dtKonto.Rows[i]["Konto"] != DBNull.Value)
                            {
                                // The account is trimmed and then cut; for example, a 36-character
                                // value keeps its first 34 characters.
                                string s = ((string)dtKonto.Rows[i]["Konto"]).Trim();
                                if (s.Length > 34)     //Ograniczenie do 34 znakow
                                {
                                    s = s.Substring(0, 34);
                                }
                                this.drv["Konto"] = s;
                            }
                            // SWIFT is taken only from a default row; it was cleared above, so a
                            // default row with no SWIFT leaves it null.
                            if (dtKonto.Rows[i]["SWIFT"] != DBNull.Value)
                            {
                                this.drv["Swift"] = ((string)dtKonto.Rows[i]["SWIFT"]).Trim();
                            }
                        }
                    }
                }
                // Refreshes the combo from the new Konto; otherwise it would keep showing its own
                // selection from the rebinding.
                if (this.cbKonto.DataBindings.Count>0) 
                { 
                    this.cbKonto.DataBindings[0].ReadValue(); 
                }
            }
        }

        /// <summary>
        /// Called once from Load. dtTyp is a single table that keeps its columns, so a second call
        /// would throw when it adds the columns again.
        /// </summary>
        void Slowniki()
        {
            // Napis here is the number followed by the name, with a null name shown as empty text.
            dtKontoZ = CommonInfo.OpenSQLDataTable(
                string.Format(@"SELECT Napis=Konto+' '+IsNull(Nazwa,''),* from fksBankiWlasne WHERE (JK={0}) AND (RK='R') ORDER BY Nazwa"
                , _JK));
            this.cbKontoZ.DisplayMember = "Napis";
            this.cbKontoZ.ValueMember = "Konto";
            this.cbKontoZ.DataSource = dtKontoZ;

            // The ID column is byte, so cbTyp.SelectedValue is a byte, which the (byte) casts in
            // cbTyp_SelectedIndexChanged rely on.
            DataColumn column = new DataColumn("ID", typeof(byte));
            dtTyp.Columns.Add(column);
            DataColumn column2 = new DataColumn("Nazwa", typeof(string));
            dtTyp.Columns.Add(column2);

            DataRow row = dtTyp.NewRow();
            row[column] = (byte)0;
            row[column2] = "normalny";
            dtTyp.Rows.Add(row);

            row = dtTyp.NewRow();
            row[column] = (byte)1;
            row[column2] = "podzielona płatność";
            dtTyp.Rows.Add(row);

            this.cbTyp.DisplayMember = "Nazwa";
            this.cbTyp.ValueMember = "ID";
            this.cbTyp.DataSource = dtTyp;


        }
        /// <summary>
        /// The currency code serves as both the shown text and the value. Clearing SelectedItem
        /// leaves nothing chosen until the binding supplies the row's value.
        /// </summary>
        void Waluta()
        {
            dtWaluta = CommonInfo.OpenSQLDataTable(@"SELECT *  FROM tslWaluta ORDER BY IDWaluty");
            this.tbWaluta.DisplayMember = "IDWaluty";
            this.tbWaluta.ValueMember = "IDWaluty";
            this.tbWaluta.DataSource = dtWaluta;
            tbWaluta.SelectedItem = null;


        }

        /// <summary>
        /// Opens the new-client dialog with -1. A positive CurrIDOdbiorcy on OK becomes the
        /// counterparty, and NazwaKontr then loads its description and accounts.
        /// </summary>
        private void AddKlient()
        {

            using (F_Klienci_Add frm = new F_Klienci_Add(-1))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int id = frm.CurrIDOdbiorcy;
                    if (id > 0)
                    {

                        this.drv["IDKontrahenta"] = id;
                        bs.ResetCurrentItem();
                        NazwaKontr(id, "");
                    }
                }
            }
        }
        /// <summary>
        /// Does nothing until a counterparty is set. It finds the client's UID, opens the
        /// bank-account dialog for it, and after a new account is saved reloads the list and
        /// selects that account. The variable uid is reused to hold the new account number.
        /// </summary>
        private void AddRachOdb()
        {
            bs.ResetCurrentItem();
            if (this.drv["IDKontrahenta"] == DBNull.Value)
            {
                return;
            }


            string uid = "";
            var dt1 = CommonInfo.OpenSQLDataTable($@"SELECT UID FROM tblKlienci WHERE IDOdbiorcy={(int)drv["IDKontrahenta"]}");
            if (dt1.Rows.Count > 0)
            {
                uid = (string)dt1.Rows[0]["UID"];
            }


            if (uid.Length > 0)
            {
                using (F_Klienci_Banki_Add frm = new F_Klienci_Banki_Add(uid, -1))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        int id = frm.CurrID;
                        if (id > 0)
                        {
                            // The counterparty has not changed here, so RachunekKontr keeps the
                            // old Konto; the new account is written afterwards.
                            RachunekKontr();

                            dt1 = CommonInfo.OpenSQLDataTable($@"SELECT Konto FROM tslBanki WHERE ID={id}");
                            if (dt1.Rows.Count > 0 && dt1.Rows[0]["Konto"] != DBNull.Value)
                            {
                                uid = ((string)dt1.Rows[0]["Konto"]).Trim();
                                // Same limit as in RachunekKontr, so a picked account and a
                                // defaulted one are stored the same way.
                                if (uid.Length > 34)     //Ograniczenie do 34 znakow
                                {
                                    uid = uid.Substring(0, 34);
                                }
                                this.drv["Konto"] = uid;
                                bs.ResetCurrentItem();


                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Parametry.accelHash maps a
        /// key to an Accelerators value. Every key found there is marked handled, even when the
        /// focused control makes its case do nothing.
        /// </summary>
        private void F_Przelew_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acceleratorKey))
            {

                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {

                    case Accelerators.Search:
                        if (this.tbKontrahent.Focused)
                            WyszukajKontrahenta();
                        break;

                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Save:
                        this.SaveData();
                        break;

                    // The same key adds a client from the counterparty box and an account from the
                    // recipient account box.
                    case Accelerators.InsertDict:

                        if (this.tbKontrahent.Focused)
                            AddKlient();
                        else if (this.cbKonto.Focused)
                            AddRachOdb();
                        break;
                }

                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation false, so it closes the form even when a field holds an
        /// invalid value.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// An empty amount cancels validation. With AutoValidate set to EnableAllowFocusChange,
        /// focus can still leave, but the error icon stays and SaveData's ValidateChildren fails.
        /// </summary>
        private void tbKwota_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbKwota.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKwota, "Kwota przelewu jest polem wymaganym");
            }
        }

        private void tbKwota_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKwota, string.Empty);
        }



        private void cbKonto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(this.cbKonto, string.Empty);
        }

        private void cbKonto_Validating(object sender, CancelEventArgs e)
        {
            // Checks the shown text, so a list with nothing selected fails the check.
            e.Cancel = this.cbKonto.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(this.cbKonto, "Rachunek bankowy jest wymagany");
            }
        }
        private void cbKontoZ_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(this.cbKontoZ, string.Empty);
        }

        private void cbKontoZ_Validating(object sender, CancelEventArgs e)
        {
            // The payer account is required in the same way as the recipient account.
            e.Cancel = this.cbKontoZ.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(this.cbKontoZ, "Rachunek bankowy jest wymagany");
            }
        }

        /// <summary>
        /// Wired to tbKwota's Leave. The text is parsed with the current culture, and text that
        /// cannot be parsed becomes 0. Rounding to two places goes away from zero, so 12.345
        /// becomes 12.35 and 12.344 becomes 12.34. kwotaV then caps VAT; an empty box sets the
        /// amount to 0 and clears VAT.
        /// </summary>
        private void tbNetto_Leave(object sender, EventArgs e)
        {
            if (tbKwota.TextLength > 0)
            {
                decimal kwota;
                try
                {
                    kwota = Convert.ToDecimal(this.tbKwota.Text);
                }
                catch
                {
                    kwota = 0;
                }

                kwota = Math.Round(kwota, 2, MidpointRounding.AwayFromZero);
                drv["Kwota"] = kwota;
                this.tbKwota.Text = Convert.ToString(kwota);
                kwotaV();
            }
            else
            {
                drv["Kwota"] = 0;
                drv["KwotaVAT"] = DBNull.Value;
                this.tbVat.Text = string.Empty;
            }
        }
        /// <summary>
        /// Caps VAT at the amount, treating null as 0. For example, amount 100 with VAT 150 gives
        /// VAT 100, and amount 0 with VAT 5 clears VAT to null. VAT at or below the amount is left
        /// as it is.
        /// </summary>
        private void kwotaV()
        {
            decimal kwota = 0;
            if (this.drv["Kwota"] != DBNull.Value)
            {
                kwota = (decimal)this.drv["Kwota"];
            }
            decimal kwotaV = 0;
            if (this.drv["KwotaVAT"] != DBNull.Value)
            {
                kwotaV = (decimal)this.drv["KwotaVAT"];
            }

            if (kwotaV > kwota)
            {
                if (kwota == 0)
                {
                    this.drv["KwotaVAT"] = DBNull.Value;
                    this.tbVat.Text = string.Empty;
                }
                else
                {
                    this.drv["KwotaVAT"] = kwota;
                    this.tbVat.Text = Convert.ToString(kwota);
                }

            }
            bs.ResetCurrentItem();

        }
        /// <summary>
        /// A zero VAT is stored as null and the box is emptied. Any other value is rounded away
        /// from zero to two places, so 23.005 becomes 23.01, and kwotaV then caps it at the amount.
        /// </summary>
        private void tbVat_Leave(object sender, EventArgs e)
        {
            if (tbVat.TextLength > 0)
            {
                decimal kwotaV = this.tbVat.TextAsDecimal();

                if (kwotaV == 0)
                {
                    this.drv["KwotaVAT"] = DBNull.Value;
                    this.tbVat.Text = string.Empty;
                }
                else
                {
                    kwotaV = Math.Round(kwotaV, 2, MidpointRounding.AwayFromZero);
                    // DataRow looks up a column name case-insensitively when there is no exact
                    // match, so this writes the KwotaVAT column.
                    this.drv["KwotaVat"] = kwotaV;
                    this.tbVat.Text = Convert.ToString(kwotaV);
                }
            }
            else
            {
                drv["KwotaVAT"] = DBNull.Value;
            }
            kwotaV();

        }



        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            WyszukajKontrahenta();

        }

        /// <summary>
        /// Opens a client search over tblKlienci limited to Rodzaj='F'. The four arrays are
        /// parallel, with one entry per filter field in the same order: label, type code, column
        /// and default value. On OK with a key the counterparty is loaded; focus returns to the ID
        /// box even when no key came back.
        /// </summary>
        private void WyszukajKontrahenta()
        {

            using (F_SearchForm frm = new F_SearchForm())
            {
                frm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F')   AND <SearchFields>";
                frm.KeyField = "IDOdbiorcy";
                frm.KeyFieldVisble = true;

                frm.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
                frm.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
                frm.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
                frm.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                            string.Empty,string.Empty};
                frm.DefaultField = "Nazwa firmy";
                frm.ConnectionString = CommonInfo.ConnectionString;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.KeyValue != null)
                    {
                        NazwaKontr((int)frm.KeyValue, string.Empty);
                    }
                    this.tbKontrahent.Focus();
                }
            }
        }

        /// <summary>
        /// A positive E1 looks the client up by ID. Otherwise a non-empty S1 matches names starting
        /// with S1; for example "ACM" compares the first 3 characters of Nazwa_Firmy with 'ACM',
        /// and single quotes are doubled. With neither, the table stays empty. The first row
        /// returned is taken. Both a match and no match end in RachunekKontr, which reacts to the
        /// counterparty change.
        /// </summary>
        private void NazwaKontr(int E1, string S1)
        {
            // This local table hides the field dt within the method.
            DataTable dt = new DataTable();
            if (E1 > 0)
            {
                dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE (IDOdbiorcy={0})", E1));
            }
            else if (S1.Length > 0)
            {
                dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE
                            (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")));
            }

            if (dt.Rows.Count > 0)
            {
                // Replaces what was typed with the found client's ID, so a typed name turns into
                // the number.
                this.tbKontrahent.Text = Convert.ToString(dt.Rows[0]["IDOdbiorcy"]);
                // Produces "Name, ZipCode City, Street, NIP:number"; the query turns nulls in
                // those columns into empty text.
                this.tbKontrahentInfo.Text = ((string)dt.Rows[0]["Nazwa"]).Trim() + ", " + ((string)dt.Rows[0]["KodP"]).Trim() + " " +
                                                 ((string)dt.Rows[0]["Miasto"]).Trim() + ", " + ((string)dt.Rows[0]["Ulica"]).Trim() + ", NIP:" + ((string)dt.Rows[0]["Nip"]).Trim();

                drv["IDKontrahenta"] = (int)dt.Rows[0]["IDOdbiorcy"];
            }
            else
            {
                this.tbKontrahent.Text = string.Empty;
                // "???" marks a lookup that found no client, and the counterparty is cleared.
                this.tbKontrahentInfo.Text = "???";
                this.drv["IDKontrahenta"] = DBNull.Value;
            }
            bs.ResetCurrentItem();
            RachunekKontr();
        }

        /// <summary>
        /// Empty text clears the counterparty. Text that parses as an integer is looked up by ID;
        /// otherwise it is used as a name prefix with ID -1. For example "123" looks up ID 123 and
        /// "ACME" searches by name. "0" parses but matches neither branch of NazwaKontr, so it ends
        /// as "???".
        /// </summary>
        private void tbKontrahent_Leave(object sender, EventArgs e)
        {
            if (tbKontrahent.TextLength == 0)
            {
                tbKontrahent.Text = string.Empty;
                tbKontrahentInfo.Text = "???";
                drv["IDKontrahenta"] = DBNull.Value;
            }
            else
            {
                int id = -1;
                string s = "";
                try
                {
                    id = Convert.ToInt32(tbKontrahent.Text);
                }
                catch
                {
                    s = tbKontrahent.Text;
                }
                NazwaKontr(id, s);
            }
        }

        private void btnAddKlient_Click(object sender, EventArgs e)
        {
            AddKlient();
        }

        private void btnAddRach_Click(object sender, EventArgs e)
        {
            AddRachOdb();
        }

        private void cbTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTyp.Focused && cbTyp.Text.Length > 0)
            {

                // SelectedValue comes from the byte ID column of dtTyp.
                if ((byte)this.cbTyp.SelectedValue == 0)
                {
                    this.drv["KwotaVAT"] = DBNull.Value;
                    this.tbVat.Enabled = false;
                    this.tbTresc2.Enabled = true;
                    this.tbTresc3.Enabled = true;
                    this.tbTresc4.Enabled = true;
                    this.tbWaluta.Enabled = true;
                }
                else
                {

                    drv["Waluta"] = DBNull.Value;
                    drv["Tresc2"] = DBNull.Value;
                    drv["Tresc3"] = DBNull.Value;
                    drv["Tresc4"] = DBNull.Value;
                    this.tbTresc2.Enabled = false;
                    this.tbTresc3.Enabled = false;
                    this.tbTresc4.Enabled = false;
                    this.tbWaluta.Enabled = false;
                    this.tbVat.Enabled = true;
                }
            }
        }

        /// <summary>
        /// VAT larger than the amount cancels validation, which blocks SaveData until it is
        /// corrected.
        /// </summary>
        private void tbVat_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbVat.TextAsDecimal() > tbKwota.TextAsDecimal();
            if (e.Cancel)
            {
                errorProv.SetError(this.tbVat, "Kwota VAT nie może być większa od kwoty przelewu");
            }
        }

        private void tbVat_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(this.tbVat, string.Empty);
        }

        /// <summary>
        /// Delete clears the currency in the row and in the combo, which has no empty entry to
        /// pick.
        /// </summary>
        private void tbWaluta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.drv["Waluta"] = DBNull.Value;
                this.bs.ResetCurrentItem();
                this.tbWaluta.SelectedItem = null;

            }
        }
        /// <summary>
        /// Delete clears the issue date in the row only; ResetCurrentItem then lets the picker show
        /// the change.
        /// </summary>
        private void dtpDataWyst_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                drv["DataWystawienia"] = DBNull.Value;
                bs.ResetCurrentItem();

            }
        }

        /// <summary>
        /// Only when the user picks an account while the combo has focus, copies SWIFT, Stan,
        /// DataSpr and RefID from the chosen tslBanki row. A null SWIFT clears Swift. The refresh
        /// runs on every selection change.
        /// </summary>
        private void cbKonto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbKonto.Focused && cbKonto.SelectedItem != null)
            {
                var row = (DataRowView)cbKonto.SelectedItem;
                if (row["SWIFT"] != DBNull.Value)
                {
                    this.drv["Swift"] = ((string)row["SWIFT"]).Trim();
                }
                else
                {
                    this.drv["Swift"] = DBNull.Value;
                }
                
                this.drv["Stan"] = row["Stan"];
                this.drv["DataSpr"] = row["DataSpr"];
                this.drv["RefID"] = row["RefID"];
            }
            this.bs.ResetCurrentItem();

        }

        /// <summary>
        /// components owns errorProv, so it is disposed here along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label17;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Przelew_Add));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.lblKwotaPrzelewu = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblWyst = new System.Windows.Forms.Label();
            this.tbKontrahentInfo = new gnCommonControls.gnTextBoxCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnKontrahent = new System.Windows.Forms.Button();
            this.btnAddKlient = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAddRach = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tbWaluta = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbSwift = new gnCommonControls.gnTextBoxCtrl();
            this.cbTyp = new gnCommonControls.gnComboBoxCtrl();
            this.tbTresc4 = new gnCommonControls.gnTextBoxCtrl();
            this.tbTresc3 = new gnCommonControls.gnTextBoxCtrl();
            this.tbTresc2 = new gnCommonControls.gnTextBoxCtrl();
            this.tbDataZal = new gnCommonControls.gnTextBoxCtrl();
            this.tbZalozenia = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataP = new gnCommonControls.gnDateTimePicker();
            this.tbKontrahent = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataWyst = new gnCommonControls.gnDateTimePicker();
            this.tbTresc1 = new gnCommonControls.gnTextBoxCtrl();
            this.cbKontoZ = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbKonto = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbVat = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            label5 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWyst)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label5.Location = new System.Drawing.Point(451, 533);
            label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label5.Name = "lblDataWprowadzenia";
            label5.Size = new System.Drawing.Size(41, 17);
            label5.TabIndex = 36;
            label5.Text = "Dnia:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label15.Location = new System.Drawing.Point(24, 533);
            label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label15.Name = "lblWprowadzil";
            label15.Size = new System.Drawing.Size(89, 17);
            label15.TabIndex = 32;
            label15.Text = "Aktualizował:";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label16.Location = new System.Drawing.Point(451, 564);
            label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label16.Name = "label5";
            label16.Size = new System.Drawing.Size(41, 17);
            label16.TabIndex = 37;
            label16.Text = "Dnia:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label17.Location = new System.Drawing.Point(24, 564);
            label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label17.Name = "label6";
            label17.Size = new System.Drawing.Size(66, 17);
            label17.TabIndex = 34;
            label17.Text = "Zakładał:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(32, 430);
            this.lblNazwa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(223, 17);
            this.lblNazwa.TabIndex = 28;
            this.lblNazwa.Text = "w tym VAT w podzielonej płatności";
            // 
            // lblKwotaPrzelewu
            // 
            this.lblKwotaPrzelewu.AutoSize = true;
            this.lblKwotaPrzelewu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKwotaPrzelewu.Location = new System.Drawing.Point(24, 396);
            this.lblKwotaPrzelewu.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKwotaPrzelewu.Name = "lblKwotaPrzelewu";
            this.lblKwotaPrzelewu.Size = new System.Drawing.Size(106, 17);
            this.lblKwotaPrzelewu.TabIndex = 26;
            this.lblKwotaPrzelewu.Text = "Kwota przelewu";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(679, 59);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 33);
            this.btnExit.TabIndex = 41;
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
            this.btnSave.Location = new System.Drawing.Point(679, 17);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(121, 33);
            this.btnSave.TabIndex = 40;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(24, 325);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 17);
            this.label13.TabIndex = 19;
            this.label13.Text = "Rachunek odbiorcy";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(21, 483);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 17);
            this.label1.TabIndex = 30;
            this.label1.Text = "Rachunek zleceniodawcy";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(24, 194);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "Treść 1 (Faktura)";
            // 
            // lblWyst
            // 
            this.lblWyst.AutoSize = true;
            this.lblWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWyst.Location = new System.Drawing.Point(24, 161);
            this.lblWyst.Name = "lblWyst";
            this.lblWyst.Size = new System.Drawing.Size(163, 17);
            this.lblWyst.TabIndex = 9;
            this.lblWyst.Text = "Data wystawienia faktury";
            // 
            // tbKontrahentInfo
            // 
            this.tbKontrahentInfo.AutoSelectText = false;
            this.tbKontrahentInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tbKontrahentInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbKontrahentInfo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontrahentInfo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontrahentInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontrahentInfo.Location = new System.Drawing.Point(27, 113);
            this.tbKontrahentInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tbKontrahentInfo.Multiline = true;
            this.tbKontrahentInfo.Name = "tbKontrahentInfo";
            this.tbKontrahentInfo.ReadOnly = true;
            this.tbKontrahentInfo.Size = new System.Drawing.Size(794, 37);
            this.tbKontrahentInfo.TabIndex = 8;
            this.tbKontrahentInfo.Text = "Nazwa kontrahenta";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(24, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "Data przelewu";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(24, 225);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 13;
            this.label7.Text = "Treść 2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(24, 259);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 15;
            this.label8.Text = "Treść 3";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(24, 293);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 17;
            this.label9.Text = "Treść 4";
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
            this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new System.Drawing.Point(22, 81);
            this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontrahent.Name = "btnKontrahent";
            this.btnKontrahent.Size = new System.Drawing.Size(110, 28);
            this.btnKontrahent.TabIndex = 4;
            this.btnKontrahent.TabStop = false;
            this.btnKontrahent.Text = "&Kontrahent";
            this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrahent.UseVisualStyleBackColor = true;
            this.btnKontrahent.Click += new System.EventHandler(this.btnKontrahent_Click);
            // 
            // btnAddKlient
            // 
            this.btnAddKlient.CausesValidation = false;
            this.btnAddKlient.FlatAppearance.BorderSize = 0;
            this.btnAddKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnAddKlient.Image")));
            this.btnAddKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddKlient.Location = new System.Drawing.Point(164, 83);
            this.btnAddKlient.Name = "btnAddKlient";
            this.btnAddKlient.Size = new System.Drawing.Size(24, 23);
            this.btnAddKlient.TabIndex = 5;
            this.btnAddKlient.TabStop = false;
            this.btnAddKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddKlient.UseVisualStyleBackColor = true;
            this.btnAddKlient.Click += new System.EventHandler(this.btnAddKlient_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(344, 87);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 17);
            this.label3.TabIndex = 7;
            this.label3.Text = "(ID odbiorcy)";
            // 
            // btnAddRach
            // 
            this.btnAddRach.CausesValidation = false;
            this.btnAddRach.FlatAppearance.BorderSize = 0;
            this.btnAddRach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRach.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRach.Image")));
            this.btnAddRach.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddRach.Location = new System.Drawing.Point(163, 321);
            this.btnAddRach.Name = "btnAddRach";
            this.btnAddRach.Size = new System.Drawing.Size(24, 23);
            this.btnAddRach.TabIndex = 20;
            this.btnAddRach.TabStop = false;
            this.btnAddRach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddRach.UseVisualStyleBackColor = true;
            this.btnAddRach.Click += new System.EventHandler(this.btnAddRach_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(24, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Typ przelewu";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(205, 364);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 17);
            this.label11.TabIndex = 22;
            this.label11.Text = "SWIFT";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(620, 362);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 17);
            this.label12.TabIndex = 24;
            this.label12.Text = "Waluta";
            // 
            // tbWaluta
            // 
            this.tbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbWaluta.DisplayMemberColList = new string[0];
            this.tbWaluta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWaluta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWaluta.FormattingEnabled = true;
            this.tbWaluta.Location = new System.Drawing.Point(679, 358);
            this.tbWaluta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbWaluta.Name = "tbWaluta";
            this.tbWaluta.Size = new System.Drawing.Size(82, 27);
            this.tbWaluta.TabIndex = 25;
            this.tbWaluta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbWaluta_KeyDown);
            // 
            // tbSwift
            // 
            this.tbSwift.AllowNegativeSign = false;
            this.tbSwift.AutoSelectText = false;
            this.tbSwift.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSwift.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSwift.Location = new System.Drawing.Point(263, 356);
            this.tbSwift.Margin = new System.Windows.Forms.Padding(4);
            this.tbSwift.Name = "tbSwift";
            this.tbSwift.Size = new System.Drawing.Size(118, 26);
            this.tbSwift.TabIndex = 23;
            this.tbSwift.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbTyp
            // 
            this.cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Location = new System.Drawing.Point(194, 6);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(345, 28);
            this.cbTyp.TabIndex = 1;
            this.cbTyp.SelectedIndexChanged += new System.EventHandler(this.cbTyp_SelectedIndexChanged);
            // 
            // tbTresc4
            // 
            this.tbTresc4.AllowNegativeSign = false;
            this.tbTresc4.AutoSelectText = true;
            this.tbTresc4.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTresc4.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTresc4.Location = new System.Drawing.Point(170, 287);
            this.tbTresc4.Margin = new System.Windows.Forms.Padding(4);
            this.tbTresc4.MaxLength = 34;
            this.tbTresc4.Name = "tbTresc4";
            this.tbTresc4.Size = new System.Drawing.Size(591, 26);
            this.tbTresc4.TabIndex = 18;
            // 
            // tbTresc3
            // 
            this.tbTresc3.AllowNegativeSign = false;
            this.tbTresc3.AutoSelectText = true;
            this.tbTresc3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTresc3.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTresc3.Location = new System.Drawing.Point(170, 253);
            this.tbTresc3.Margin = new System.Windows.Forms.Padding(4);
            this.tbTresc3.MaxLength = 34;
            this.tbTresc3.Name = "tbTresc3";
            this.tbTresc3.Size = new System.Drawing.Size(591, 26);
            this.tbTresc3.TabIndex = 16;
            // 
            // tbTresc2
            // 
            this.tbTresc2.AllowNegativeSign = false;
            this.tbTresc2.AutoSelectText = true;
            this.tbTresc2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTresc2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTresc2.Location = new System.Drawing.Point(170, 219);
            this.tbTresc2.Margin = new System.Windows.Forms.Padding(4);
            this.tbTresc2.MaxLength = 34;
            this.tbTresc2.Name = "tbTresc2";
            this.tbTresc2.Size = new System.Drawing.Size(591, 26);
            this.tbTresc2.TabIndex = 14;
            // 
            // tbDataZal
            // 
            this.tbDataZal.AutoSelectText = false;
            this.tbDataZal.BackColor = System.Drawing.SystemColors.Control;
            this.tbDataZal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDataZal.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDataZal.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDataZal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDataZal.Location = new System.Drawing.Point(505, 560);
            this.tbDataZal.Margin = new System.Windows.Forms.Padding(4);
            this.tbDataZal.Name = "tbDataZal";
            this.tbDataZal.ReadOnly = true;
            this.tbDataZal.Size = new System.Drawing.Size(256, 23);
            this.tbDataZal.TabIndex = 39;
            this.tbDataZal.TabStop = false;
            // 
            // tbZalozenia
            // 
            this.tbZalozenia.AutoSelectText = false;
            this.tbZalozenia.BackColor = System.Drawing.SystemColors.Control;
            this.tbZalozenia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbZalozenia.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZalozenia.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZalozenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbZalozenia.Location = new System.Drawing.Point(127, 560);
            this.tbZalozenia.Margin = new System.Windows.Forms.Padding(4);
            this.tbZalozenia.Name = "tbZalozenia";
            this.tbZalozenia.ReadOnly = true;
            this.tbZalozenia.Size = new System.Drawing.Size(310, 23);
            this.tbZalozenia.TabIndex = 35;
            this.tbZalozenia.TabStop = false;
            // 
            // dtpDataP
            // 
            this.dtpDataP.AllowNull = false;
            this.dtpDataP.CustomFormat = "dd-MM-yyyy";
            this.dtpDataP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataP.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataP.Location = new System.Drawing.Point(194, 44);
            this.dtpDataP.Name = "dtpDataP";
            this.dtpDataP.ShowWeekNumbers = false;
            this.dtpDataP.Size = new System.Drawing.Size(130, 26);
            this.dtpDataP.TabIndex = 3;
            this.dtpDataP.Value = new System.DateTime(2021, 1, 15, 0, 0, 0, 0);
            // 
            // tbKontrahent
            // 
            this.tbKontrahent.AllowNegativeSign = false;
            this.tbKontrahent.AutoSelectText = true;
            this.tbKontrahent.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontrahent.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontrahent.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontrahent.Location = new System.Drawing.Point(194, 80);
            this.tbKontrahent.Margin = new System.Windows.Forms.Padding(4);
            this.tbKontrahent.Name = "tbKontrahent";
            this.tbKontrahent.Size = new System.Drawing.Size(130, 26);
            this.tbKontrahent.TabIndex = 6;
            this.tbKontrahent.Leave += new System.EventHandler(this.tbKontrahent_Leave);
            // 
            // dtpDataWyst
            // 
            this.dtpDataWyst.AllowNull = false;
            this.dtpDataWyst.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataWyst.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWyst.Location = new System.Drawing.Point(197, 153);
            this.dtpDataWyst.Name = "dtpDataWyst";
            this.dtpDataWyst.ShowWeekNumbers = false;
            this.dtpDataWyst.Size = new System.Drawing.Size(130, 26);
            this.dtpDataWyst.TabIndex = 10;
            this.dtpDataWyst.Value = new System.DateTime(2021, 1, 15, 0, 0, 0, 0);
            this.dtpDataWyst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpDataWyst_KeyDown);
            // 
            // tbTresc1
            // 
            this.tbTresc1.AllowNegativeSign = false;
            this.tbTresc1.AutoSelectText = true;
            this.tbTresc1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTresc1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTresc1.Location = new System.Drawing.Point(170, 188);
            this.tbTresc1.Margin = new System.Windows.Forms.Padding(4);
            this.tbTresc1.MaxLength = 34;
            this.tbTresc1.Name = "tbTresc1";
            this.tbTresc1.Size = new System.Drawing.Size(591, 26);
            this.tbTresc1.TabIndex = 12;
            // 
            // cbKontoZ
            // 
            this.cbKontoZ.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKontoZ.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKontoZ.DisplayMemberColList = new string[0];
            this.cbKontoZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKontoZ.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKontoZ.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKontoZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKontoZ.FormattingEnabled = true;
            this.cbKontoZ.Location = new System.Drawing.Point(194, 477);
            this.cbKontoZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKontoZ.Name = "cbKontoZ";
            this.cbKontoZ.Size = new System.Drawing.Size(568, 27);
            this.cbKontoZ.TabIndex = 31;
            // 
            // cbKonto
            // 
            this.cbKonto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKonto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKonto.DisplayMemberColList = new string[0];
            this.cbKonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKonto.FormattingEnabled = true;
            this.cbKonto.Location = new System.Drawing.Point(197, 321);
            this.cbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKonto.Name = "cbKonto";
            this.cbKonto.Size = new System.Drawing.Size(564, 27);
            this.cbKonto.TabIndex = 21;
            this.cbKonto.SelectedIndexChanged += new System.EventHandler(this.cbKonto_SelectedIndexChanged);
            this.cbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.cbKonto_Validating);
            this.cbKonto.Validated += new System.EventHandler(this.cbKonto_Validated);
            // 
            // tbVat
            // 
            this.tbVat.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbVat.AllowNegativeSign = false;
            this.tbVat.AutoSelectText = false;
            this.tbVat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbVat.FocusedForeColor = System.Drawing.Color.Black;
            this.tbVat.Location = new System.Drawing.Point(263, 424);
            this.tbVat.Margin = new System.Windows.Forms.Padding(4);
            this.tbVat.Name = "tbVat";
            this.tbVat.Size = new System.Drawing.Size(200, 26);
            this.tbVat.TabIndex = 29;
            this.tbVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVat.Leave += new System.EventHandler(this.tbVat_Leave);
            this.tbVat.Validating += new System.ComponentModel.CancelEventHandler(this.tbVat_Validating);
            this.tbVat.Validated += new System.EventHandler(this.tbVat_Validated);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbAktualizacja.Location = new System.Drawing.Point(505, 529);
            this.tbAktualizacja.Margin = new System.Windows.Forms.Padding(4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(256, 23);
            this.tbAktualizacja.TabIndex = 38;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUzytkownik.Location = new System.Drawing.Point(127, 529);
            this.tbUzytkownik.Margin = new System.Windows.Forms.Padding(4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(310, 23);
            this.tbUzytkownik.TabIndex = 33;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbKwota
            // 
            this.tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKwota.AllowNegativeSign = false;
            this.tbKwota.AutoSelectText = true;
            this.tbKwota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Location = new System.Drawing.Point(263, 390);
            this.tbKwota.Margin = new System.Windows.Forms.Padding(4);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(200, 26);
            this.tbKwota.TabIndex = 27;
            this.tbKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKwota.Leave += new System.EventHandler(this.tbNetto_Leave);
            this.tbKwota.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota_Validating);
            this.tbKwota.Validated += new System.EventHandler(this.tbKwota_Validated);
            // 
            // F_Przelew_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(834, 596);
            this.Controls.Add(this.tbWaluta);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbSwift);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbTyp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnAddRach);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnAddKlient);
            this.Controls.Add(this.btnKontrahent);
            this.Controls.Add(this.tbTresc4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbTresc3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbTresc2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbDataZal);
            this.Controls.Add(label16);
            this.Controls.Add(this.tbZalozenia);
            this.Controls.Add(label17);
            this.Controls.Add(this.dtpDataP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbKontrahentInfo);
            this.Controls.Add(this.tbKontrahent);
            this.Controls.Add(this.dtpDataWyst);
            this.Controls.Add(this.lblWyst);
            this.Controls.Add(this.tbTresc1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbKontoZ);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbKonto);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tbVat);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(label5);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(label15);
            this.Controls.Add(this.tbKwota);
            this.Controls.Add(this.lblKwotaPrzelewu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Przelew_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przelwy  dodawanie / edycja";
            this.Load += new System.EventHandler(this.F_Przelew_Add_Load);
            this.Shown += new System.EventHandler(this.F_Przelew_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Przelew_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWyst)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container created in InitializeComponent; Dispose releases what it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Enabled only for types other than 0; its validation keeps it no larger than the amount.
        /// </summary>
        private gnTextBoxCtrl tbVat;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        /// <summary>
        /// Required field; leaving it rounds the value to two decimals.
        /// </summary>
        private gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.Label lblKwotaPrzelewu;
        private System.Windows.Forms.ErrorProvider errorProv;
        /// <summary>
        /// Lists the payer's own accounts; required.
        /// </summary>
        private gnComboBoxCtrlEx cbKontoZ;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Recipient accounts of the current counterparty; required, and rebuilt whenever the
        /// counterparty changes.
        /// </summary>
        private gnComboBoxCtrlEx cbKonto;
        private System.Windows.Forms.Label label13;
        private gnTextBoxCtrl tbTresc1;
        private System.Windows.Forms.Label label2;
        private gnDateTimePicker dtpDataP;
        private System.Windows.Forms.Label label4;
        private gnTextBoxCtrl tbKontrahentInfo;
        /// <summary>
        /// Takes either a client ID or the start of a client name.
        /// </summary>
        private gnTextBoxCtrl tbKontrahent;
        private gnDateTimePicker dtpDataWyst;
        private System.Windows.Forms.Label lblWyst;
        private gnTextBoxCtrl tbTresc4;
        private System.Windows.Forms.Label label9;
        private gnTextBoxCtrl tbTresc3;
        private System.Windows.Forms.Label label8;
        private gnTextBoxCtrl tbTresc2;
        private System.Windows.Forms.Label label7;
        private gnTextBoxCtrl tbDataZal;
        private gnTextBoxCtrl tbZalozenia;
        private System.Windows.Forms.Button btnKontrahent;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnAddKlient;
        private System.Windows.Forms.Button btnAddRach;
        /// <summary>
        /// Picks transfer type 0 or 1 from dtTyp.
        /// </summary>
        private gnComboBoxCtrl cbTyp;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private gnTextBoxCtrl tbSwift;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Despite the tb prefix this is a combo box bound to Waluta.
        /// </summary>
        private gnComboBoxCtrlEx tbWaluta;
        #region Struktury wspierające

        /// <summary>
        /// Input to UstawDanePrzelewu. A null DataSpr or an empty RefID leaves the row's existing
        /// value.
        /// </summary>
        public struct Przelew
        {
            public short Typ;
            public int IDKontrahenta;
            public DateTime DataFaktury;
            public string Tresc1;
            public string Tresc2;
            public string Tresc3;
            public string Tresc4;
            public decimal KwotaPrzelewu;
            public decimal KwotaVAT;
            /// <summary>
            /// Written to the row's Konto after the counterparty's accounts are reloaded.
            /// </summary>
            public string RachunekOdbiorcy;
            public byte Stan;
            public DateTime? DataSpr;
            public string RefID;

        }

        #endregion
    }
}
