/*
 * Edits one row of tslObceIndeksy, a link between our WK and stock index and a buyer's own index,
 * name, JM ratio and flags, in a modal dialog. It loads the row by ID, or starts a new row when ID
 * is -1. Callers create the form and may call SetDefValues, SetDefKlientValues or SetIDOdbiorcy
 * before showing it, since OpenData reads those fields only once. Load fills the WK and JM combo
 * lists, then Shown loads the row, binds it through bs to the controls and sets drv, which every
 * later handler edits directly. Each control's Validating handler enforces its rule, SaveData
 * writes dt back through da's insert and update commands, and in the no-save mode the caller reads
 * GetDataTable instead.
 */
using Microsoft.Data.SqlClient;
using System.Data;

namespace TorsaTec
{
    ///<summary>
    ///Kontrolka dodawania / edycji obcych indeksów
    ///</summary>
    public partial class F_ObceIndeksy_Add : Form
    {
        /// <summary>Rekord wiersza edytowanych danych</summary>
        DataRowView drv;
        /// <summary>ID edytowanej pozycji, jeżeli -1, to wymuszono wprowadzanie nowej pozycji</summary>
        private readonly int _ID;
        /// <summary>Domyślna WK nowowprowadzanej pozycji</summary>
        private short _WK;
        /// <summary>Indeks naszej kartoteki zakładki NOWEJ pozycji</summary>
        private string _Indeks = string.Empty;
        /// <summary>Indeks klienta</summary>
        private string _IndeksKlienta = string.Empty;
        /// <summary>Nazwa indeksu obcego/kupca</summary>
        private string _NazwaKlienta = string.Empty;
        /// <summary>ID Kupca / Odbiorcy</summary>
        private int _IDOdbiorcy = -1;
        /// <summary>Należy wykonać rekord fikcyjny bez zapisu do bazy</summary>
        private bool _bezZapisu;

        /// <summary>Przechowuje dane edytowanej pozycji</summary>
        readonly DataTable dt = new();
        /// <summary>SQD Data Adapter</summary>
        SqlDataAdapter da;
        /// <summary>SQL Data Connection</summary>
        SqlConnection conn;
        /// <summary>Słownik z kartotekami magazynowymi</summary>
        DataTable tslKartMag = new();
        /// <summary>Aktualnie wybrana pdzycja w kartotece</summary>
        DataTable tblKartOp = new();
        /// <summary>Słownik JM</summary>
        DataTable tslJM = new();
        /// <summary>Słownik nabywców/kupców</summary>
        DataTable tblKlienci = new();

        /// <summary>Aktualna edycja nie może być zmieniana - używana</summary>
        bool editIsLocked;

        /// <summary>
        /// Sits between dt and every bound control; its Current item is the row kept in drv, so
        /// writes to drv reach the controls only after a ResetCurrentItem or ResetBindings call.
        /// </summary>
        private readonly BindingSource bs = new();

        /// <summary>
        /// Parametry kontrolki obcych indeksów/kodów kreskowych 
        /// </summary>
        /// <param name="ID">ID pozycji w bazie</param>
        /// <param name="bezZapisu">Jeżeli true operacje na bazie nie będą wykonywane</param>
        public F_ObceIndeksy_Add(int ID, bool bezZapisu = false)
        {
            // InitializeComponent must run first because the lines below touch btnSaveTemp, which
            // it creates.
            InitializeComponent();
            // The ID is only stored here; no database access happens until the Shown event calls
            // OpenData.
            _ID = ID;
            _bezZapisu = bezZapisu;
            // The one-off assign button appears only in the no-save mode, where SaveData(true)
            // closes the dialog without touching the database.
            btnSaveTemp.Visible = _bezZapisu;
        }

        /// <summary>Ustawienie domyślnych wartości, używane przy dodawaniu obcych indeksów bez selecta z kartoteki</summary>
        /// <param name="WK">WK</param>
        /// <param name="Indeks">Indeks z kartoteki</param>
        /// <param name="IDOdbiorcy">ID Odbiorcy</param>
        public void SetDefValues(short WK, string Indeks, int IDOdbiorcy)
        {
            // The values are applied in OpenData only for a new row (_ID == -1), and WK is copied
            // only when Indeks is non-empty, so a WK passed with an empty Indeks is ignored.
            _WK = WK;
            _Indeks = Indeks;
            _IDOdbiorcy = IDOdbiorcy;
        }

        /// <summary>Ustawienie wartości klienta / odbiorcy</summary>
        /// <param name="IndeksKlienta">Indeks klienta</param>
        /// <param name="NazwaKlienta">Nazwa indeksu klienta</param>
        public void SetDefKlientValues(string IndeksKlienta, string NazwaKlienta)
        {
            // Empty strings mean "no default" in OpenData; a non-empty name is cut to the name
            // textbox's MaxLength there before it goes into the row.
            _IndeksKlienta = IndeksKlienta;
            _NazwaKlienta = NazwaKlienta;
        }

        /// <summary>Ustawia inne ID odbiorcy</summary>
        /// <param name="IDOdbiorcy">ID odbiorcy</param>
        public void SetIDOdbiorcy(int IDOdbiorcy) { _IDOdbiorcy = IDOdbiorcy; }

        /// <summary>Pobiera aktualny obcy indeks - przydatny jak zmiana nastąpi przez kliknięcie OK</summary>
        public string CurrObcyIndeks { get { return (string)drv["ObcyIndeks"]; } }

        /// <summary>Pobiera ID aktualnej pozycji - przydatne jak zmiana nastąpi przez kliknięcie OK</summary>
        public int CurrID { get { return (int)drv["ID"]; } }

        /// <summary>Pobranie zmodyfikowanego wiersza tabeli z danymi do wstawienia do tabel</summary>
        /// <returns>Tabela z wpisami danej kontrolki</returns>
        public DataTable GetDataTable()
        {
            // An existing row loaded by Fill is already in dt, so the table is returned as it
            // stands.
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                //nic się nie wprowadzało, zwracam wymaganą strukturę 
                DataTable Return = dt.Clone();
                // A row started with bs.AddNew belongs to the DataView and joins dt only on
                // EndEdit, which SaveData(true) skips, so this copies the pending values from
                // bs.Current into a one-row table with dt's schema.
                DataRow drRet = Return.NewRow();
                // drv is refreshed from bs.Current so the copy reflects the latest bound values.
                drv = bs.Current as DataRowView;
                foreach (DataColumn dcRet in Return.Columns)
                {
                    if (dcRet.DataType == typeof(string))
                    {
                        // String columns take null or DBNull as an empty string and then pass
                        // through Left with the column's MaxLength from the AddWithKey schema, so
                        // the returned values match the column sizes.
                        drRet[dcRet.ColumnName] = (drv[dcRet.ColumnName] as string ?? string.Empty).Left(dcRet.MaxLength);
                    }
                    else
                    {
                        // Non-string values, including DBNull, are copied unchanged.
                        drRet[dcRet.ColumnName] = drv[dcRet.ColumnName];
                    }
                }
                // The returned table always holds exactly one row in this branch.
                Return.Rows.Add(drRet);
                return Return;
            }
        }

        /// <summary>Zapisanie danych poprzez inicjalizację Data Adaptera</summary>
        private void SaveData(bool bezZapisu)
        {
            // ValidateChildren raises Validating on every enabled child control, so one failed
            // field (empty name, unknown index, duplicate client index) stops the save and shows
            // the warning.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validate checks the active control as well, so a field still being typed in must
                // pass before anything is written.
                if (Validate())
                {
                    if (!bezZapisu)
                    {
                        // EndEdit must come before Update: it commits the AddNew row into dt, or
                        // ends the BeginEdit from OpenData, so the adapter sees an Added or
                        // Modified row and picks the insert or update command.
                        bs.EndEdit();
                        da.Update(dt);
                    }
                    // Setting DialogResult to OK tells the caller to read CurrID, CurrObcyIndeks
                    // or GetDataTable; in the no-save mode this happens without any database
                    // write.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Pobranie danych edytowanej pozycji na podstawie przekazanego ID</summary>
        private void OpenData()
        {
            // Stays false if anything below throws, and then no bindings are set and the form
            // shows no data.
            bool Success = false;
            try
            {
                // The connection is held in a field so Dispose can release it with the form.
                conn = lanroVio.CommonInfo.NewConnection(lanroVio.CommonInfo.ConnectionString);

                // With _ID of -1 no row matches, but Fill still brings the column schema, which
                // the bindings and MaxLength settings below need.
                string sqlSelect = $"select * from tslObceIndeksy where ID={_ID}";
                SqlCommand cmdS = new SqlCommand(sqlSelect, conn);
                da = new SqlDataAdapter(cmdS);
                // AddWithKey loads the primary key and column MaxLength values; tbIndeks,
                // tbIndeksKlienta, tbNazwaObca and GetDataTable all rely on those lengths.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The trailing SELECT returns the inserted row by SCOPE_IDENTITY(), so the adapter
                // copies the new database ID and Aktualizacja back into the DataRow and CurrID is
                // valid after a save.
                string sqlInsert = $@"insert into tslObceIndeksy
                                                        (Aktualny, IDOdbiorcy, WK, NaszIndeks, ObcyIndeks, ObcyIndeksNazwa, 
                                                        ObcyIndeksJM, ObcyPrzelicznikJM, ObcyMianownikJM, PrzenIloscNetto, 
                                                        EANOpak, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Aktualny, @IDOdbiorcy, @WK, @NaszIndeks, @ObcyIndeks, @ObcyIndeksNazwa, 
                                                        @ObcyIndeksJM, @ObcyPrzelicznikJM, @ObcyMianownikJM, @PrzenIloscNetto, 
                                                        @EANOpak, GETDATE(), @Uzytkownik);
                                                        SELECT * FROM tslObceIndeksy WHERE ID = SCOPE_IDENTITY();";
                // The insert command shares the select command's connection, so Update uses the
                // same connection that Fill used.
                SqlCommand cmdI = new SqlCommand(sqlInsert, da.SelectCommand.Connection);

                // The row is matched by ID, and IDOdbiorcy is not among the SET columns, so an
                // update keeps the buyer already stored; Aktualizacja always takes the server time
                // from GETDATE().
                string sqlUpdate = $@"UPDATE tslObceIndeksy
                                                        SET Aktualny=@Aktualny, WK=@WK, NaszIndeks=@NaszIndeks, ObcyIndeks=@ObcyIndeks, 
                                                        ObcyIndeksNazwa=@ObcyIndeksNazwa, ObcyIndeksJM=@ObcyIndeksJM, ObcyPrzelicznikJM=@ObcyPrzelicznikJM, 
                                                        ObcyMianownikJM=@ObcyMianownikJM, PrzenIloscNetto=@PrzenIloscNetto, EANOpak=@EANOpak,
                                                        Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID";
                // The update command also shares the select connection.
                SqlCommand cmdU = new SqlCommand(sqlUpdate, da.SelectCommand.Connection);

                    // Each parameter is named "@" plus its column name and bound through
                    // SourceColumn and the Current row version, so da.Update fills it per row; the
                    // insert set has no @ID because the database assigns the ID.
                    string colname = "Aktualny";
                cmdI.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                    cmdI.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdI.Parameters["@" + colname].SourceColumn = colname;
                    colname = "IDOdbiorcy";
                cmdI.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Int));
                    cmdI.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdI.Parameters["@" + colname].SourceColumn = colname;
                    colname = "WK";
                cmdI.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.SmallInt));
                    cmdI.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdI.Parameters["@" + colname].SourceColumn = colname;
                    colname = "NaszIndeks";
                cmdI.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                    cmdI.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdI.Parameters["@" + colname].SourceColumn = colname;
                    colname = "ObcyIndeks";
                cmdI.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                    cmdI.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdI.Parameters["@" + colname].SourceColumn = colname;
                    colname = "ObcyIndeksNazwa";
                cmdI.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                    cmdI.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdI.Parameters["@" + colname].SourceColumn = colname;
                    colname = "ObcyIndeksJM";
                cmdI.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                    cmdI.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdI.Parameters["@" + colname].SourceColumn = colname;
                    colname = "ObcyPrzelicznikJM";
                cmdI.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Decimal));
                    cmdI.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdI.Parameters["@" + colname].SourceColumn = colname;
                    colname = "ObcyMianownikJM";
                cmdI.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Decimal));
                    cmdI.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdI.Parameters["@" + colname].SourceColumn = colname;
                    colname = "PrzenIloscNetto";
                cmdI.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                    cmdI.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdI.Parameters["@" + colname].SourceColumn = colname;
                    colname = "EANOpak";
                cmdI.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                    cmdI.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdI.Parameters["@" + colname].SourceColumn = colname;
                    colname = "Uzytkownik";
                cmdI.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                    cmdI.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdI.Parameters["@" + colname].SourceColumn = colname;                

                    // @ID feeds the WHERE clause of the update; the form never edits ID, so the
                    // Current value equals the loaded one.
                    colname = "ID";
                cmdU.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Int));
                    cmdU.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdU.Parameters["@" + colname].SourceColumn = colname;
                    colname = "Aktualny";
                cmdU.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                    cmdU.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdU.Parameters["@" + colname].SourceColumn = colname;
                    colname = "WK";
                cmdU.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.SmallInt));
                    cmdU.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdU.Parameters["@" + colname].SourceColumn = colname;
                    colname = "NaszIndeks";
                cmdU.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                    cmdU.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdU.Parameters["@" + colname].SourceColumn = colname;
                    colname = "ObcyIndeks";
                cmdU.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                    cmdU.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdU.Parameters["@" + colname].SourceColumn = colname;
                    colname = "ObcyIndeksNazwa";
                cmdU.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                    cmdU.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdU.Parameters["@" + colname].SourceColumn = colname;
                    colname = "ObcyIndeksJM";
                cmdU.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                    cmdU.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdU.Parameters["@" + colname].SourceColumn = colname;
                    colname = "ObcyPrzelicznikJM";
                cmdU.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Decimal));
                    cmdU.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdU.Parameters["@" + colname].SourceColumn = colname;
                    colname = "ObcyMianownikJM";
                cmdU.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Decimal));
                    cmdU.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdU.Parameters["@" + colname].SourceColumn = colname;
                    colname = "PrzenIloscNetto";
                cmdU.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                    cmdU.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdU.Parameters["@" + colname].SourceColumn = colname;
                    colname = "EANOpak";
                cmdU.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                    cmdU.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdU.Parameters["@" + colname].SourceColumn = colname;
                    colname = "Uzytkownik";
                cmdU.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                    cmdU.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                    cmdU.Parameters["@" + colname].SourceColumn = colname;

                // Update chooses these commands by row state: Added rows use the insert and
                // Modified rows use the update; no delete command is set.
                da.InsertCommand = cmdI;
                da.UpdateCommand = cmdU;

                // Fill opens and closes the connection on its own when it is closed; for an
                // existing ID it loads one row, and for -1 it loads none.
                da.Fill(dt);

                // Reached only when the whole setup and Fill succeeded.
                Success = true;
            }
            catch (Exception ex)
            {
                // Any SQL or connection error is shown to the user and the form stays open with no
                // bound data.
                MessageBox.Show(ex.Message);
            }

            if (Success)
            {
                // The bindings below use DataSourceUpdateMode.OnValidation, so a control's value
                // reaches the row only when that control passes its Validating handler.
                bs.DataSource = dt;
                // Binding to SelectedValue works because OpenDictionaries already set cbWK's
                // ValueMember and DataSource in the Load event.
                cbWK.DataBindings.Add("SelectedValue", bs, "WK", true, DataSourceUpdateMode.OnValidation);
                tbIndeks.DataBindings.Add("Text", bs, "NaszIndeks", true, DataSourceUpdateMode.OnValidation);
                // The textbox limit comes from the column size so typed text cannot exceed what
                // the database column holds.
                tbIndeks.MaxLength = dt.Columns["NaszIndeks"].MaxLength;
                tbIDOdbiorcy.DataBindings.Add("Text", bs, "IDOdbiorcy", true, DataSourceUpdateMode.OnValidation);
                // Nine digits keep any typed ID below int's maximum of 2147483647; the largest
                // input, 999999999, still fits the Int column.
                tbIDOdbiorcy.MaxLength = 9;
                tbIndeksKlienta.DataBindings.Add("Text", bs, "ObcyIndeks", true, DataSourceUpdateMode.OnValidation);
                tbIndeksKlienta.MaxLength = dt.Columns["ObcyIndeks"].MaxLength;
                tbNazwaObca.DataBindings.Add("Text", bs, "ObcyIndeksNazwa", true, DataSourceUpdateMode.OnValidation);
                tbNazwaObca.MaxLength = dt.Columns["ObcyIndeksNazwa"].MaxLength;
                cbJMObca.DataBindings.Add("SelectedValue", bs, "ObcyIndeksJM", true, DataSourceUpdateMode.OnValidation);
                // The N2 format string shows two decimals, so the default 1.0 appears as 1.00 in
                // the current culture.
                tbObcyPrzelicznikJM.DataBindings.Add("Text", bs, "ObcyPrzelicznikJM", true, DataSourceUpdateMode.OnValidation, null, "N2");
                tbObcyMianownikJM.DataBindings.Add("Text", bs, "ObcyMianownikJM", true, DataSourceUpdateMode.OnValidation, null, "N2");
                chbEANopak.DataBindings.Add("Checked", bs, "EANOpak", true, DataSourceUpdateMode.OnValidation);
                // User and update date are display-only and read-only, bound with default options
                // and never validated.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // -1 is the new-row case: the row is created here and filled with defaults before
                // the user sees it.
                if (_ID == -1)
                {
                    // AddNew creates a pending DataRowView that is not yet in dt until EndEdit
                    // runs in SaveData.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    // WK is copied only together with a non-empty index from SetDefValues.
                    if (_Indeks != string.Empty)
                    {
                        drv["NaszIndeks"] = _Indeks;
                        drv["WK"] = _WK;
                    }
                    if (_IndeksKlienta != string.Empty)
                    {
                        drv["ObcyIndeks"] = _IndeksKlienta;
                    }
                    if (_NazwaKlienta != string.Empty)
                    {
                        drv["ObcyIndeksNazwa"] = _NazwaKlienta.Left(tbNazwaObca.MaxLength);
                    }
                    // -1 is the "no buyer given" marker set by the field initializer.
                    if (_IDOdbiorcy != -1)
                    {
                        drv["IDOdbiorcy"] = _IDOdbiorcy;
                    }
                    // New rows start active with a 1 to 1 ratio and both flags off; the shown user
                    // and date are placeholders, since the insert writes GETDATE() itself.
                    drv["Aktualny"] = true;
                    drv["ObcyPrzelicznikJM"] = 1.0M;
                    drv["ObcyMianownikJM"] = 1.0M;
                    drv["PrzenIloscNetto"] = false;
                    drv["EANOpak"] = false;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
                }
                else
                {
                    // An existing row: drv points at the single loaded row, and BeginEdit keeps
                    // changes pending until SaveData's EndEdit.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                    // Looks for any sales document line with this payer, WK, our index and client
                    // index; a row found gives an ID above zero and locks the edit. The casts
                    // require those four columns to be non-null in the stored row, and single
                    // quotes are doubled so they stay inside the SQL literals.
                    editIsLocked = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format(@"select top 1 DS.ID from tblDokSprz DS
LEFT JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz=DS.ID
WHERE DS.IDPlatnika={0} AND DSS.WK={1} AND DSS.Indeks = '{2}' AND DSS.IndeksKlienta='{3}'", (int)drv["IDOdbiorcy"], (short)drv["WK"], ((string)drv["NaszIndeks"]).Replace("'", "''"), ((string)drv["ObcyIndeks"]).Replace("'", "''")))) > 0;
                    // A locked row can't be saved with the button; the Save accelerator in KeyDown
                    // checks the same flag.
                    btnSave.Enabled = !editIsLocked;
                }
                // Refreshes the index name and JM labels, and the client buyer label, for the
                // values just bound.
                SetIndeksInfo();
                SetKlientInfo();
            }

            if (editIsLocked)
            {
                // For a locked row the panel background and label text colours are swapped so the
                // warning stands out.
                Color tmp = panInfo.BackColor;
                panInfo.BackColor = lblInfo.ForeColor;
                lblInfo.ForeColor = tmp;
                lblInfo.Text = "Zablokowane do edycji ze względu na użycie w dokumentach sprzedaży";
            }
            else
            {
                lblInfo.Text = "Zakładanie/edycja dozwolone";
            }
        }

        /// <summary>Pobranie słowników pomocniczych - kartotek magazynowych oraz jednostek miary</summary>
        private void OpenDictionaries()
        {
            //kartoteki
            if (lanroVio.CommonInfo.OpenSQLDataTable("select WK, Nazwa from tslKartMag ORDER BY nazwa", out tslKartMag, false))
            {
                // DisplayMember and ValueMember are set before DataSource so the combo binds to
                // the right columns when the list arrives.
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";
                cbWK.DataSource = tslKartMag;
            }

            //JM
            if (lanroVio.CommonInfo.OpenSQLDataTable("select JM from tslJednostkaMiary ORDER BY JM", out tslJM, false))
            {
                // JM is both shown and stored, so the combo's SelectedValue is the JM text saved
                // in ObcyIndeksJM.
                cbJMObca.DisplayMember = "JM";
                cbJMObca.ValueMember = "JM";
                cbJMObca.DataSource = tslJM;
            }
        }

        /// <summary>Ustawia info indeksu</summary>
        /// <returns>Prawda jak odnaleziono indeks w kartotece</returns>
        private bool SetIndeksInfo()
        {
            // False unless the stock record is found; tbIndeks_Validating cancels on false.
            bool Success = false;
            // Labels are reset to ".." first so no stale name or JM stays visible when the lookup
            // fails.
            lblNazwa.Text = "..";
            lblNaszaJM.Text = "..";
            // Without a selected WK no lookup runs and the method returns false.
            if (cbWK.SelectedItem != null)
            {
                // Reads the stock record by WK and index, joined with its JM row; quotes in the
                // typed index are doubled, and a query that succeeds but returns no row still
                // counts as not found.
                if (lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select KO.*, JM.Precyzja from tblKartOp KO LEFT JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE WK={0} AND Indeks='{1}'",
                                                                Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text.Replace("'", "''")), out tblKartOp, false) &&
                    tblKartOp.Rows.Count > 0)
                {
                    Success = true;
                    lblNazwa.Text = Convert.ToString(tblKartOp.Rows[0]["Nazwa"]);
                    lblNaszaJM.Text = Convert.ToString(tblKartOp.Rows[0]["JM"]);
                    // An empty client index takes our index as its default; it goes into drv as
                    // well because the textbox binding writes only on validation.
                    if (tbIndeksKlienta.Text.Length == 0)
                    {
                        tbIndeksKlienta.Text = tbIndeks.Text;
                        drv["ObcyIndeks"] = tbIndeks.Text;
                    }
                    // In the same way, an empty client name takes the stock name just read into
                    // lblNazwa.
                    if (tbNazwaObca.Text.Length == 0)
                    {
                        tbNazwaObca.Text = lblNazwa.Text;
                        drv["ObcyIndeksNazwa"] = lblNazwa.Text;
                    }
                }
            }
            return Success;
        }

        /// <summary>Dane o kliencie</summary>
        /// <returns>Prawda jak odnaleziono kupca/nabywcę</returns>
        private bool SetKlientInfo()
        {
            // False unless a matching buyer row is found; tbIDOdbiorcy_Validating cancels on
            // false.
            bool Success = false;
            // Only rows whose IDPlatnika is null or equals their own IDOdbiorcy, and whose Rodzaj
            // is 'F', qualify; the same filter is used in Wyszukaj_Nabywce.
            DataTable dtKlient = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy
	                                                    FROM tblKlienci KL
                                                        WHERE ISNULL(KL.IDPlatnika, KL.IDODbiorcy)=KL.IDODbiorcy AND KL.Rodzaj='F' AND KL.IDOdbiorcy= {0}",
                                                        tbIDOdbiorcy.TextAsInt()));
            // Only the first returned row is used.
            if (dtKlient.Rows.Count > 0)
            {
                // Line breaks in the firm name become spaces so the label stays on one line.
                lblNazwaFirmy.Text = (dtKlient.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                // The tooltip shows street on one line and postal code with city on the next; null
                // columns become empty text.
                toolTip.SetToolTip(lblNazwaFirmy, $"{dtKlient.Rows[0]["Ulica"] as string ?? string.Empty}\n{dtKlient.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty} {dtKlient.Rows[0]["Miasto"] as string ?? string.Empty}");
                Success = true;
            }
            else
            {
                // An unknown buyer clears both the label and its tooltip.
                lblNazwaFirmy.Text = string.Empty;
                toolTip.SetToolTip(lblNazwaFirmy, string.Empty);
            }
            return Success;
        }

        /// <summary>Wyszukiwanie nabywcy/kupca</summary>
        private void Wyszukaj_Nabywce()
        {
            //wyszukanie klienta
            using lanroVio.F_SearchForm fSearch = new lanroVio.F_SearchForm();
            // The search returns the IDOdbiorcy of the chosen row as KeyValue.
            fSearch.KeyField = "IDOdbiorcy";
            fSearch.KeyFieldVisble = true;
            // Fields4Filter, Fields4FilterType and FieldsNames are parallel arrays: entry i of
            // each describes the same column, so they must keep the same length and order.
            fSearch.Fields4Filter = ["ID Odbiorcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP"];
            fSearch.Fields4FilterType = ["N", "S", "S", "S", "S", "S"];
            fSearch.FieldsNames = ["IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP"];
            fSearch.DefaultField = "Nazwa firmy";
            fSearch.KeyFieldColDescr = ["IDOdbiorcy", "Akronim", "Miasto"];
            // The placeholders <DisplayFields> and <SearchFields> stay literal here, and the buyer
            // filter matches SetKlientInfo, so any buyer picked here also passes validation.
            fSearch.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDODbiorcy)=IDODbiorcy AND Rodzaj='F' AND <SearchFields>";
            fSearch.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (fSearch.ShowDialog() == DialogResult.OK)
            {
                //Zmiana klienta
                drv["IDOdbiorcy"] = fSearch.KeyValue;
                bs.ResetCurrentItem();
                // Focusing the ID box means that leaving it runs tbIDOdbiorcy_Validating, which
                // refreshes the buyer label through SetKlientInfo.
                tbIDOdbiorcy.Focus();
            }
        }

        /// <summary>Wyszukiwanie naszego indeksu</summary>
        private void Wyszukaj_Indeks()
        {
            // Index search needs a WK; without one the call does nothing.
            if (cbWK.SelectedValue == null)
                return;

            // The WK is put into the query so the search lists only records from that WK.
            int WK = Convert.ToInt32(cbWK.SelectedValue);
            //wyszukanie indeksu
            using lanroVio.F_SearchForm fSearch = new lanroVio.F_SearchForm();
            fSearch.KeyField = "Indeks";
            fSearch.KeyFieldVisble = true;
            fSearch.Fields4Filter = ["Indeks", "Nazwa", "Kod kreskowy"];
            fSearch.Fields4FilterType = ["S", "S", "S"];
            fSearch.FieldsNames = ["Indeks", "Nazwa", "KodKreskowy"];
            fSearch.DefaultField = "Nazwa";
            fSearch.KeyFieldColDescr = ["Indeks", "Nazwa"];
            // Opis and JM are added after the display fields so they show in the search results as
            // well.
            fSearch.SearchQuery = $"SELECT <DisplayFields>, Opis, JM FROM tblKartOp WHERE WK = {WK} AND <SearchFields>";
            fSearch.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (fSearch.ShowDialog() == DialogResult.OK)
            {
                //Zmiana indeksu
                drv["NaszIndeks"] = fSearch.KeyValue;
                // The new index is written to the row and shown; focusing tbIndeks lets its
                // validation refresh the name and JM labels when the user leaves it.
                bs.ResetCurrentItem();
                tbIndeks.Focus();
            }
        }

        /// <summary>Dodawanie nowego indeksu do kartoteki z danego WK</summary>
        private void AddNewIndeks()
        {
            // -1 is passed when no WK is selected.
            short WK = -1;
            if (cbWK.SelectedItem != null && cbWK.SelectedValue != null)
            {
                WK = Convert.ToInt16(cbWK.SelectedValue);
            }
            using F_Indeks_Add fIndeksAdd = new F_Indeks_Add(WK, string.Empty);
            if (fIndeksAdd.ShowDialog() == DialogResult.OK)
            {
                // Both WK and index from the add dialog replace the row's values, so the combo and
                // textbox switch to the newly added record after ResetCurrentItem.
                drv["WK"] = fIndeksAdd.CurrWK;
                drv["NaszIndeks"] = fIndeksAdd.CurrIndeks;
                bs.ResetCurrentItem();
            }
        }

        #region Zdarzenia
        /// <summary>
        /// Zdarzenie Load formularza - obsługa ładowania danych
        /// </summary>
        private void F_ObceIndeksy_Add_Load(object sender, EventArgs e)
        {
            // Dictionaries load in Load, before Shown binds the row, so the combo lists exist when
            // SelectedValue is bound.
            OpenDictionaries();
        }

        /// <summary>Pobranie danych DataRow na podstawie ID w zdarzeniu Shown formularza</summary>
        private void F_ObceIndeksy_Add_Shown(object sender, EventArgs e)
        {
            // The data loads in Shown, after the form is on screen, so errors appear over it; drv
            // stays null until this runs.
            OpenData();
        }

        /// <summary>Obsługa przycisku zapsiu</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A normal save writes to the database; SaveData itself validates all the fields
            // first.
            SaveData(false);
        }

        /// <summary>Obsługa przycisku zamykającego edycję</summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing without saving leaves any pending edit uncommitted, and the caller gets
            // Cancel from btnExit's DialogResult.
            Close();
        }

        //Obsługa za pomocą keydown:
        private void F_ObceIndeksy_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview on, so this runs before the focused control handles the key.
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            // Only keys found in the accelerator table are handled here; all other keys pass
            // through to the controls.
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                var Action = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (Action)
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        // Mirrors btnSave.Enabled: a row used in sales documents can't be saved
                        // from the keyboard either.
                        if (!editIsLocked)
                            SaveData(false);
                        break;
                    case lanroVio.Accelerators.Search:
                        // The search opened depends on the focused box; with focus elsewhere the
                        // key is still marked handled but nothing opens.
                        if (tbIDOdbiorcy.Focused)
                        {
                            Wyszukaj_Nabywce();
                        }
                        else if (tbIndeks.Focused)
                        {
                            Wyszukaj_Indeks();
                        }
                        break;
                }
                // Marks the mapped key as handled so the focused control does not also process it.
                e.Handled = true;
            }
        }

        /// <summary>Walidacja klawiszy inputu liczb zmiennoprzecinkowych indeksu obcego</summary>
        private void tbObcyPrzelicznikJM_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The handler's result becomes Handled, so a true return swallows the typed character.
            e.Handled = lanroVio.CommonInfo.IsDigitOrDot(e.KeyChar, (sender as TextBox)!);
        }

        /// <summary>Walidacja klawiszy inputu liczb zmiennoprzecinkowych indeksu obcego</summary>
        private void tbObcyMianownikJM_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = lanroVio.CommonInfo.IsDigitOrDot(e.KeyChar, (sender as TextBox)!);
        }

        /// <summary>Obsługa przycisku szukania indeksów</summary>
        private void btnIndeks_Click(object sender, EventArgs e)
        {
            Wyszukaj_Indeks();
        }

        /// <summary>Obsługa klienta/odbiorcy wyszukiwania</summary>
        private void btnKlient_Click(object sender, EventArgs e)
        {
            Wyszukaj_Nabywce();
        }

        /// <summary>Wybór WK</summary>
        private void cbWK_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A WK must be picked; the combo is a drop-down list, so the only failing case is no
            // selection.
            e.Cancel = false;
            if (cbWK.SelectedItem == null)
            {
                e.Cancel = true;
                errorProv.SetError(cbWK, "Proszę wybrać kartotekę");
            }
        }

        private void cbWK_Validated(object sender, EventArgs e)
        {
            // Each Validated handler clears the error icon set by the matching Validating handler.
            errorProv.SetError(cbWK, string.Empty);
        }

        private void tbIndeks_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The lookup also fills an empty client index and name from the stock record as a side
            // effect.
            e.Cancel = !SetIndeksInfo();
            if (e.Cancel)
            {
                // The label shows the "not found" message in place of the ".." set by
                // SetIndeksInfo.
                lblNazwa.Text = "Nie znaleziono takiego symbolu";
                errorProv.SetError(tbIndeks, lblNazwa.Text);
            }
        }

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeks, string.Empty);
        }

        private void tbNazwaObca_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Starts cancelled and allows only a non-empty name, so whitespace alone still passes.
            e.Cancel = true;
            if (tbNazwaObca.Text.Length > 0)
            {
                e.Cancel = false;
            }
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwaObca, "Nazwa obca nie może być pusta");
            }
        }

        private void tbNazwaObca_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwaObca, string.Empty);
        }

        private void cbJMObca_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            // The JM combo allows free typing with autocomplete, so text that matches no list item
            // leaves SelectedItem null and fails here.
            if (cbJMObca.SelectedItem == null)
            {
                e.Cancel = true;
                errorProv.SetError(cbJMObca, "Proszę wybrać jednostkę miary");
            }
        }

        private void cbJMObca_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbJMObca, string.Empty);
        }

        private void tbObcyPrzelicznikJM_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            // Any text that yields 0 or less, including the 0.0 default, is rejected; for example
            // "2.5" passes, while "0" or "0.00" fail.
            if (tbObcyPrzelicznikJM.Text.ParseOrDefault(0.0M) <= 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbObcyPrzelicznikJM, "Ilość musi być więszka od zera, domyślnie 1");
            }
        }

        private void tbObcyPrzelicznikJM_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbObcyPrzelicznikJM, string.Empty);
        }

        private void tbObcyMianownikJM_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            // The denominator follows the same rule as the multiplier: it must be above zero.
            if (tbObcyMianownikJM.Text.ParseOrDefault(0.0M) <= 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbObcyMianownikJM, "Ilość musi być więszka od zera, domyślnie 1");
            }
        }

        private void tbObcyMianownikJM_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbObcyMianownikJM, string.Empty);
        }

        private void tbIndeksKlienta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            // An empty client index fails at once, without a database check.
            if (tbIndeksKlienta.Text.Length == 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbIndeksKlienta, "Indeks klienta musi być wypełniony");
                return;
            }
            // Counts other rows with the same buyer, our index and client index; {3} is _ID, so
            // for a new row "-1 = -1" is true and every row counts, while editing ID 42 gives "ID
            // <> 42" and excludes the row itself.
            string query = @"select COUNT(*) from tslObceIndeksy WHERE IDODbiorcy = {0} AND NaszIndeks='{1}' AND ObcyIndeks='{2}' AND ({3} = -1 OR ID <> {3}) ";
            // The duplicate check runs only when the buyer ID is positive and both indexes are
            // filled.
            if (tbIDOdbiorcy.TextAsInt() > 0 && tbIndeks.Text.Length > 0 && tbIndeksKlienta.Text.Length > 0)
            {
                if (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format(query, tbIDOdbiorcy.TextAsInt(), tbIndeks.Text.Replace("'", "''"), tbIndeksKlienta.Text.Replace("'", "''"), _ID))) > 0)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbIndeksKlienta, "Taki indeks klienta już istnieje");
                }
            }
        }

        private void tbIndeksKlienta_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeksKlienta, string.Empty);
        }

        private void tbIDOdbiorcy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty ID fails first, so SetKlientInfo is not run on empty text.
            e.Cancel = tbIDOdbiorcy.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbIDOdbiorcy, "nie wpisane żadnego ID nabywcy");
                return;
            }
            // A typed ID must match a qualifying buyer; the same call refreshes the firm label and
            // tooltip.
            e.Cancel = !SetKlientInfo();
            if (e.Cancel)
            {
                errorProv.SetError(tbIDOdbiorcy, "Nie znaleziono prawidłowych danych nabywcy");
                return;
            }
        }

        private void tbIDOdbiorcy_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIDOdbiorcy, string.Empty);
        }
        /// <summary>
        /// Przycisk jednorazowego przypisania - wstawienie obcych indeksów do dalszej edycji, bez zapisu do bazy
        /// </summary>
        private void btnSaveTemp_Click(object sender, EventArgs e)
        {
            // Validates like a normal save but skips EndEdit and Update, leaving the row for the
            // caller to read through GetDataTable.
            SaveData(true);
        }
        /// <summary>
        /// Przycisk dodawania nowego indeksu do kartoteki
        /// </summary>
        private void btnIndeksAdd_Click(object sender, EventArgs e)
        {
            // The button does not cause validation, so it works even while the index box holds an
            // unknown symbol.
            AddNewIndeks();
        }
        #endregion

        #region InitializeComponent
        /// <summary>Elementy dostępne na formularzu od strony programisty</summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbNaszIndeks;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnIndeks;
        private System.Windows.Forms.ComboBox cbWK;
        private gnCommonControls.gnTextBoxCtrl tbIndeks;
        private System.Windows.Forms.GroupBox gbIndeksWgKlienta;
        private gnCommonControls.gnTextBoxCtrl tbNazwaObca;
        private gnCommonControls.gnTextBoxCtrl tbIndeksKlienta;
        private System.Windows.Forms.Button btnKlient;
        private gnCommonControls.gnTextBoxCtrl tbObcyMianownikJM;
        private gnCommonControls.gnTextBoxCtrl tbObcyPrzelicznikJM;
        private System.Windows.Forms.ComboBox cbJMObca;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Label lblNaszaJM;
        private System.Windows.Forms.Label lblNazwaFirmy;
        private gnCommonControls.gnTextBoxCtrl tbIDOdbiorcy;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panInfo;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnSaveTemp;
        private System.Windows.Forms.CheckBox chbEANopak;
        private System.Windows.Forms.Button btnIndeksAdd;

        /// <summary>
        /// Zwalnia wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">Prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz, jeżeli nie.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The form owns the connection opened in OpenData, so it is disposed with the form; it
            // stays null if OpenData never ran.
            if (disposing)
                conn?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Inicjalizacja wszystkich komponentów okna</summary> 
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblWK;
            System.Windows.Forms.Label lblIndeksKlienta;
            System.Windows.Forms.Label lblNazwaWgKlienta;
            System.Windows.Forms.Label lblPrzeliczenie;
            System.Windows.Forms.Label lblWJednaJM;
            System.Windows.Forms.Label lblPrzeliczenieNa;
            System.Windows.Forms.Label lblDivider;
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ObceIndeksy_Add));
            gbNaszIndeks = new System.Windows.Forms.GroupBox();
            lblNazwa = new System.Windows.Forms.Label();
            btnIndeks = new System.Windows.Forms.Button();
            cbWK = new System.Windows.Forms.ComboBox();
            tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            gbIndeksWgKlienta = new System.Windows.Forms.GroupBox();
            chbEANopak = new System.Windows.Forms.CheckBox();
            lblNazwaFirmy = new System.Windows.Forms.Label();
            tbIDOdbiorcy = new gnCommonControls.gnTextBoxCtrl();
            lblNaszaJM = new System.Windows.Forms.Label();
            tbObcyMianownikJM = new gnCommonControls.gnTextBoxCtrl();
            tbObcyPrzelicznikJM = new gnCommonControls.gnTextBoxCtrl();
            cbJMObca = new System.Windows.Forms.ComboBox();
            btnKlient = new System.Windows.Forms.Button();
            tbNazwaObca = new gnCommonControls.gnTextBoxCtrl();
            tbIndeksKlienta = new gnCommonControls.gnTextBoxCtrl();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            toolTip = new System.Windows.Forms.ToolTip(components);
            panInfo = new System.Windows.Forms.Panel();
            lblInfo = new System.Windows.Forms.Label();
            btnSaveTemp = new System.Windows.Forms.Button();
            btnIndeksAdd = new System.Windows.Forms.Button();
            lblWK = new System.Windows.Forms.Label();
            lblIndeksKlienta = new System.Windows.Forms.Label();
            lblNazwaWgKlienta = new System.Windows.Forms.Label();
            lblPrzeliczenie = new System.Windows.Forms.Label();
            lblWJednaJM = new System.Windows.Forms.Label();
            lblPrzeliczenieNa = new System.Windows.Forms.Label();
            lblDivider = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            gbNaszIndeks.SuspendLayout();
            gbIndeksWgKlienta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            panInfo.SuspendLayout();
            SuspendLayout();
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new System.Drawing.Point(10, 23);
            lblWK.Name = "lblWK";
            lblWK.Size = new System.Drawing.Size(29, 15);
            lblWK.TabIndex = 0;
            lblWK.Text = "WK:";
            // 
            // lblIndeksKlienta
            // 
            lblIndeksKlienta.AutoSize = true;
            lblIndeksKlienta.Location = new System.Drawing.Point(10, 52);
            lblIndeksKlienta.Name = "lblIndeksKlienta";
            lblIndeksKlienta.Size = new System.Drawing.Size(46, 15);
            lblIndeksKlienta.TabIndex = 3;
            lblIndeksKlienta.Text = "Indeks:";
            // 
            // lblNazwaWgKlienta
            // 
            lblNazwaWgKlienta.AutoSize = true;
            lblNazwaWgKlienta.Location = new System.Drawing.Point(10, 79);
            lblNazwaWgKlienta.Name = "lblNazwaWgKlienta";
            lblNazwaWgKlienta.Size = new System.Drawing.Size(48, 15);
            lblNazwaWgKlienta.TabIndex = 5;
            lblNazwaWgKlienta.Text = "Nazwa:";
            // 
            // lblPrzeliczenie
            // 
            lblPrzeliczenie.AutoSize = true;
            lblPrzeliczenie.Location = new System.Drawing.Point(10, 113);
            lblPrzeliczenie.Name = "lblPrzeliczenie";
            lblPrzeliczenie.Size = new System.Drawing.Size(77, 15);
            lblPrzeliczenie.TabIndex = 7;
            lblPrzeliczenie.Text = "Przeliczenie:";
            // 
            // lblWJednaJM
            // 
            lblWJednaJM.AutoSize = true;
            lblWJednaJM.Location = new System.Drawing.Point(141, 113);
            lblWJednaJM.Name = "lblJednaJM";
            lblWJednaJM.Size = new System.Drawing.Size(14, 15);
            lblWJednaJM.TabIndex = 8;
            lblWJednaJM.Text = "1";
            // 
            // lblPrzeliczenieNa
            // 
            lblPrzeliczenieNa.AutoSize = true;
            lblPrzeliczenieNa.Location = new System.Drawing.Point(239, 113);
            lblPrzeliczenieNa.Name = "lblPrzeliczenieNa";
            lblPrzeliczenieNa.Size = new System.Drawing.Size(66, 15);
            lblPrzeliczenieNa.TabIndex = 10;
            lblPrzeliczenieNa.Text = " równa się ";
            // 
            // lblDivider
            // 
            lblDivider.AutoSize = true;
            lblDivider.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblDivider.Location = new System.Drawing.Point(394, 113);
            lblDivider.Name = "lblDivider";
            lblDivider.Size = new System.Drawing.Size(18, 25);
            lblDivider.TabIndex = 12;
            lblDivider.Text = "/";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(379, 318);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(119, 15);
            lblDataWprowadzenia.TabIndex = 39;
            lblDataWprowadzenia.Text = "Data wprowadzenia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(21, 318);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(74, 15);
            lblWprowadzil.TabIndex = 37;
            lblWprowadzil.Text = "Wprowadził:";
            // 
            // gbNaszIndeks
            // 
            gbNaszIndeks.Controls.Add(btnIndeksAdd);
            gbNaszIndeks.Controls.Add(lblNazwa);
            gbNaszIndeks.Controls.Add(btnIndeks);
            gbNaszIndeks.Controls.Add(cbWK);
            gbNaszIndeks.Controls.Add(tbIndeks);
            gbNaszIndeks.Controls.Add(lblWK);
            gbNaszIndeks.ForeColor = System.Drawing.Color.Maroon;
            gbNaszIndeks.Location = new System.Drawing.Point(12, 43);
            gbNaszIndeks.Name = "gbNaszIndeks";
            gbNaszIndeks.Size = new System.Drawing.Size(760, 81);
            gbNaszIndeks.TabIndex = 0;
            gbNaszIndeks.TabStop = false;
            gbNaszIndeks.Text = "Indeks w naszej kartotece";
            // 
            // lblNazwa
            // 
            lblNazwa.Location = new System.Drawing.Point(323, 52);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(437, 15);
            lblNazwa.TabIndex = 5;
            lblNazwa.Text = "...";
            // 
            // btnIndeks
            // 
            btnIndeks.CausesValidation = false;
            btnIndeks.FlatAppearance.BorderSize = 0;
            btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnIndeks.Image = (System.Drawing.Image)resources.GetObject("btnIndeks.Image");
            btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnIndeks.Location = new System.Drawing.Point(5, 46);
            btnIndeks.Name = "btnIndeks";
            btnIndeks.Size = new System.Drawing.Size(107, 23);
            btnIndeks.TabIndex = 2;
            btnIndeks.TabStop = false;
            btnIndeks.Text = "&Indeks";
            btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnIndeks.UseVisualStyleBackColor = true;
            btnIndeks.Click += btnIndeks_Click;
            // 
            // cbWK
            // 
            cbWK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbWK.FormattingEnabled = true;
            cbWK.Location = new System.Drawing.Point(144, 20);
            cbWK.Name = "cbWK";
            cbWK.Size = new System.Drawing.Size(208, 23);
            cbWK.TabIndex = 1;
            cbWK.Validating += cbWK_Validating;
            cbWK.Validated += cbWK_Validated;
            // 
            // tbIndeks
            // 
            tbIndeks.AutoSelectText = false;
            tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
            tbIndeks.Hint = null;
            tbIndeks.HintForeColor = System.Drawing.Color.Gray;
            tbIndeks.Location = new System.Drawing.Point(144, 49);
            tbIndeks.Name = "tbIndeks";
            tbIndeks.Size = new System.Drawing.Size(161, 21);
            tbIndeks.TabIndex = 4;
            tbIndeks.Validating += tbIndeks_Validating;
            tbIndeks.Validated += tbIndeks_Validated;
            // 
            // gbIndeksWgKlienta
            // 
            gbIndeksWgKlienta.Controls.Add(chbEANopak);
            gbIndeksWgKlienta.Controls.Add(lblNazwaFirmy);
            gbIndeksWgKlienta.Controls.Add(tbIDOdbiorcy);
            gbIndeksWgKlienta.Controls.Add(lblNaszaJM);
            gbIndeksWgKlienta.Controls.Add(lblDivider);
            gbIndeksWgKlienta.Controls.Add(tbObcyMianownikJM);
            gbIndeksWgKlienta.Controls.Add(tbObcyPrzelicznikJM);
            gbIndeksWgKlienta.Controls.Add(lblPrzeliczenieNa);
            gbIndeksWgKlienta.Controls.Add(cbJMObca);
            gbIndeksWgKlienta.Controls.Add(lblWJednaJM);
            gbIndeksWgKlienta.Controls.Add(lblPrzeliczenie);
            gbIndeksWgKlienta.Controls.Add(btnKlient);
            gbIndeksWgKlienta.Controls.Add(tbNazwaObca);
            gbIndeksWgKlienta.Controls.Add(lblNazwaWgKlienta);
            gbIndeksWgKlienta.Controls.Add(tbIndeksKlienta);
            gbIndeksWgKlienta.Controls.Add(lblIndeksKlienta);
            gbIndeksWgKlienta.ForeColor = System.Drawing.Color.DarkBlue;
            gbIndeksWgKlienta.Location = new System.Drawing.Point(12, 130);
            gbIndeksWgKlienta.Name = "gbIndeksWgKlienta";
            gbIndeksWgKlienta.Size = new System.Drawing.Size(760, 179);
            gbIndeksWgKlienta.TabIndex = 1;
            gbIndeksWgKlienta.TabStop = false;
            gbIndeksWgKlienta.Text = "Indeks wg klienta";
            // 
            // chbEANopak
            // 
            chbEANopak.AutoSize = true;
            chbEANopak.Location = new System.Drawing.Point(141, 144);
            chbEANopak.Name = "chbEANopak";
            chbEANopak.Size = new System.Drawing.Size(203, 19);
            chbEANopak.TabIndex = 15;
            chbEANopak.Text = "EAN opakowania przy sprzedaży";
            chbEANopak.UseVisualStyleBackColor = true;
            // 
            // lblNazwaFirmy
            // 
            lblNazwaFirmy.Location = new System.Drawing.Point(234, 25);
            lblNazwaFirmy.Name = "lblNazwaFirmy";
            lblNazwaFirmy.Size = new System.Drawing.Size(526, 18);
            lblNazwaFirmy.TabIndex = 2;
            lblNazwaFirmy.Text = "...";
            // 
            // tbIDOdbiorcy
            // 
            tbIDOdbiorcy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbIDOdbiorcy.AllowNegativeSign = false;
            tbIDOdbiorcy.AutoSelectText = false;
            tbIDOdbiorcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIDOdbiorcy.FocusedForeColor = System.Drawing.Color.Black;
            tbIDOdbiorcy.Hint = null;
            tbIDOdbiorcy.HintForeColor = System.Drawing.Color.Gray;
            tbIDOdbiorcy.Location = new System.Drawing.Point(144, 22);
            tbIDOdbiorcy.Name = "tbIDOdbiorcy";
            tbIDOdbiorcy.Size = new System.Drawing.Size(84, 21);
            tbIDOdbiorcy.TabIndex = 1;
            tbIDOdbiorcy.Validating += tbIDOdbiorcy_Validating;
            tbIDOdbiorcy.Validated += tbIDOdbiorcy_Validated;
            // 
            // lblNaszaJM
            // 
            lblNaszaJM.AutoSize = true;
            lblNaszaJM.Location = new System.Drawing.Point(501, 113);
            lblNaszaJM.Name = "lblNaszaJM";
            lblNaszaJM.Size = new System.Drawing.Size(13, 15);
            lblNaszaJM.TabIndex = 14;
            lblNaszaJM.Text = "..";
            // 
            // tbObcyMianownikJM
            // 
            tbObcyMianownikJM.AutoSelectText = false;
            tbObcyMianownikJM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbObcyMianownikJM.FocusedForeColor = System.Drawing.Color.Black;
            tbObcyMianownikJM.Hint = null;
            tbObcyMianownikJM.HintForeColor = System.Drawing.Color.Gray;
            tbObcyMianownikJM.Location = new System.Drawing.Point(418, 122);
            tbObcyMianownikJM.Name = "tbObcyMianownikJM";
            tbObcyMianownikJM.Size = new System.Drawing.Size(73, 21);
            tbObcyMianownikJM.TabIndex = 13;
            tbObcyMianownikJM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbObcyMianownikJM.KeyPress += tbObcyMianownikJM_KeyPress;
            tbObcyMianownikJM.Validating += tbObcyMianownikJM_Validating;
            tbObcyMianownikJM.Validated += tbObcyMianownikJM_Validated;
            // 
            // tbObcyPrzelicznikJM
            // 
            tbObcyPrzelicznikJM.AutoSelectText = false;
            tbObcyPrzelicznikJM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbObcyPrzelicznikJM.FocusedForeColor = System.Drawing.Color.Black;
            tbObcyPrzelicznikJM.Hint = null;
            tbObcyPrzelicznikJM.HintForeColor = System.Drawing.Color.Gray;
            tbObcyPrzelicznikJM.Location = new System.Drawing.Point(311, 103);
            tbObcyPrzelicznikJM.Name = "tbObcyPrzelicznikJM";
            tbObcyPrzelicznikJM.Size = new System.Drawing.Size(73, 21);
            tbObcyPrzelicznikJM.TabIndex = 11;
            tbObcyPrzelicznikJM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbObcyPrzelicznikJM.KeyPress += tbObcyPrzelicznikJM_KeyPress;
            tbObcyPrzelicznikJM.Validating += tbObcyPrzelicznikJM_Validating;
            tbObcyPrzelicznikJM.Validated += tbObcyPrzelicznikJM_Validated;
            // 
            // cbJMObca
            // 
            cbJMObca.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbJMObca.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbJMObca.FormattingEnabled = true;
            cbJMObca.Location = new System.Drawing.Point(161, 110);
            cbJMObca.Name = "cbJMObca";
            cbJMObca.Size = new System.Drawing.Size(72, 23);
            cbJMObca.TabIndex = 9;
            cbJMObca.Validating += cbJMObca_Validating;
            cbJMObca.Validated += cbJMObca_Validated;
            // 
            // btnKlient
            // 
            btnKlient.CausesValidation = false;
            btnKlient.FlatAppearance.BorderSize = 0;
            btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlient.Image = (System.Drawing.Image)resources.GetObject("btnKlient.Image");
            btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlient.Location = new System.Drawing.Point(6, 20);
            btnKlient.Name = "btnKlient";
            btnKlient.Size = new System.Drawing.Size(106, 23);
            btnKlient.TabIndex = 0;
            btnKlient.TabStop = false;
            btnKlient.Text = "&Nabywca";
            btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKlient.UseVisualStyleBackColor = true;
            btnKlient.Click += btnKlient_Click;
            // 
            // tbNazwaObca
            // 
            tbNazwaObca.AutoSelectText = false;
            tbNazwaObca.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwaObca.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwaObca.Hint = null;
            tbNazwaObca.HintForeColor = System.Drawing.Color.Gray;
            tbNazwaObca.Location = new System.Drawing.Point(144, 76);
            tbNazwaObca.Name = "tbNazwaObca";
            tbNazwaObca.Size = new System.Drawing.Size(500, 21);
            tbNazwaObca.TabIndex = 6;
            tbNazwaObca.Validating += tbNazwaObca_Validating;
            tbNazwaObca.Validated += tbNazwaObca_Validated;
            // 
            // tbIndeksKlienta
            // 
            tbIndeksKlienta.AutoSelectText = false;
            tbIndeksKlienta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbIndeksKlienta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIndeksKlienta.FocusedForeColor = System.Drawing.Color.Black;
            tbIndeksKlienta.Hint = null;
            tbIndeksKlienta.HintForeColor = System.Drawing.Color.Gray;
            tbIndeksKlienta.Location = new System.Drawing.Point(144, 49);
            tbIndeksKlienta.Name = "tbIndeksKlienta";
            tbIndeksKlienta.Size = new System.Drawing.Size(161, 21);
            tbIndeksKlienta.TabIndex = 4;
            tbIndeksKlienta.Validating += tbIndeksKlienta_Validating;
            tbIndeksKlienta.Validated += tbIndeksKlienta_Validated;
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(789, 130);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(113, 25);
            btnExit.TabIndex = 3;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(789, 99);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(113, 25);
            btnSave.TabIndex = 2;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // errorProv
            // 
            errorProv.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            errorProv.ContainerControl = this;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Hint = null;
            tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            tbAktualizacja.Location = new System.Drawing.Point(513, 315);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            tbAktualizacja.TabIndex = 40;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Hint = null;
            tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            tbUzytkownik.Location = new System.Drawing.Point(122, 315);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 38;
            tbUzytkownik.TabStop = false;
            // 
            // panInfo
            // 
            panInfo.BackColor = System.Drawing.Color.LightCyan;
            panInfo.Controls.Add(lblInfo);
            panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            panInfo.Location = new System.Drawing.Point(0, 0);
            panInfo.Name = "panInfo";
            panInfo.Size = new System.Drawing.Size(914, 28);
            panInfo.TabIndex = 41;
            // 
            // lblInfo
            // 
            lblInfo.AutoSize = true;
            lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblInfo.Location = new System.Drawing.Point(12, 7);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new System.Drawing.Size(31, 15);
            lblInfo.TabIndex = 0;
            lblInfo.Text = "Info";
            // 
            // btnSaveTemp
            // 
            btnSaveTemp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSaveTemp.Image = (System.Drawing.Image)resources.GetObject("btnSaveTemp.Image");
            btnSaveTemp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaveTemp.Location = new System.Drawing.Point(789, 43);
            btnSaveTemp.Name = "btnSaveTemp";
            btnSaveTemp.Size = new System.Drawing.Size(113, 50);
            btnSaveTemp.TabIndex = 42;
            btnSaveTemp.Text = "Przypisz jednorazowo";
            btnSaveTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSaveTemp.UseVisualStyleBackColor = true;
            btnSaveTemp.Click += btnSaveTemp_Click;
            // 
            // btnIndeksAdd
            // 
            btnIndeksAdd.CausesValidation = false;
            btnIndeksAdd.FlatAppearance.BorderSize = 0;
            btnIndeksAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnIndeksAdd.Image = (System.Drawing.Image)resources.GetObject("btnIndeksAdd.Image");
            btnIndeksAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnIndeksAdd.Location = new System.Drawing.Point(114, 47);
            btnIndeksAdd.Name = "btnIndeksAdd";
            btnIndeksAdd.Size = new System.Drawing.Size(24, 23);
            btnIndeksAdd.TabIndex = 3;
            btnIndeksAdd.TabStop = false;
            btnIndeksAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnIndeksAdd.UseVisualStyleBackColor = true;
            btnIndeksAdd.Click += btnIndeksAdd_Click;
            // 
            // F_ObceIndeksy_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(914, 350);
            Controls.Add(btnSaveTemp);
            Controls.Add(panInfo);
            Controls.Add(tbAktualizacja);
            Controls.Add(lblDataWprowadzenia);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblWprowadzil);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(gbIndeksWgKlienta);
            Controls.Add(gbNaszIndeks);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_ObceIndeksy_Add";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Dodawanie / edycja obcych indeksów";
            Load += F_ObceIndeksy_Add_Load;
            Shown += F_ObceIndeksy_Add_Shown;
            KeyDown += F_ObceIndeksy_Add_KeyDown;
            gbNaszIndeks.ResumeLayout(false);
            gbNaszIndeks.PerformLayout();
            gbIndeksWgKlienta.ResumeLayout(false);
            gbIndeksWgKlienta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            panInfo.ResumeLayout(false);
            panInfo.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
