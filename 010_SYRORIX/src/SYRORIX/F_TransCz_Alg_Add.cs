/*
 * Adds or edits one rule row of table fktTransmisjaCzynsze_alg, and the _Typ value passed in (0, 1
 * or 2) decides which panels and lookup lists appear. The constructor only stores the context. The
 * Shown handler does the work in a fixed order: it sets panel visibility, fills the lookup combos
 * (Slowniki, SlownikiCz), loads or creates the row (OpenData), then binds controls to the
 * BindingSource bs and refreshes the account-dependent ROR list (Konto, ROR). The current row drv
 * is shared by every handler; _Roz, set by Konto, filters the ROR list. SaveData validates, copies
 * the radio, checkbox and blank-combo states into drv, commits the edit and writes it through the
 * SqlDataAdapter, then closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;

namespace SYRORIX
{
    public partial class F_TransCz_Alg_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// Settings store keyed by the form's Name, created in the constructor.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Key of the row being edited. Guid.Empty means a new row; OpenData then replaces it with
        /// a fresh Guid, so CurrID returns the real key after saving.
        /// </summary>
        private Guid _UIDPoz;
        /// <summary>
        /// Rozrachunki value of the chosen account, written by Konto and read by ROR to filter
        /// fksWykazROR. It is 0 when the account box is empty or the account is not found.
        /// </summary>
        private Byte _Roz;
        /// <summary>
        /// Context string used as the RokObr filter in both plan-of-accounts queries (account
        /// lookup and account search).
        /// </summary>
        private readonly String _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Default taken from the context, but the constructor always overwrites it with its JK
        /// argument; readonly fields may still be assigned there.
        /// </summary>
        private readonly Int16 _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// Optional database name for the dictionary queries in SlownikiCz; a non-blank value
        /// becomes a prefix such as "DB.." in front of each table name.
        /// </summary>
        private readonly String _Baza = "";
        /// <summary>
        /// Selects the variant: 1 shows payment types, 2 shows the FK VAT register and hides
        /// Decyzjami, and 0 loads component groups.
        /// </summary>
        private readonly Byte _Typ;
        /// <summary>
        /// When not empty, a new row copies most of its fields from the row with this UID.
        /// </summary>
        private readonly Guid _UIDclone = Guid.Empty;

        /// <summary>
        /// dtStrona is built in memory by Slowniki; dtROR is rebuilt by ROR each time the account
        /// changes.
        /// </summary>
        private DataTable dtROR, dtStrona;
        /// <summary>
        /// Zero- or one-row table filled by da. Its schema, loaded with keys, also supplies the
        /// MaxLength limits for the text boxes.
        /// </summary>
        private DataTable dt;
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Current row of bs. It stays null until OpenData succeeds; Shown closes the form if it is
        /// still null, and Konto returns early on null.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Single binding source shared by all data-bound controls; its current item is drv.
        /// </summary>
        private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// InitializeComponent runs first so every control exists before any field or handler
        /// touches it. The arguments then override the context defaults.
        /// </summary>
        public F_TransCz_Alg_Add(Int16 JK, String Baza, Guid IDPoz, Byte Typ, Guid IDclone)
        {
            InitializeComponent();

            _JK = JK;
            _UIDPoz = IDPoz;
            _Typ = Typ;
            _Baza = Baza;

            // An empty IDclone leaves the field at Guid.Empty, so OpenData copies nothing into a
            // new row.
            if (IDclone != Guid.Empty)
                _UIDclone = IDclone;

            // Uses this.Name, which InitializeComponent has already set, so this line must stay
            // after it.
            frmSettings = new lanroVio.FormSettingStore(this.Name);
        }

        /// <summary>
        /// Key of the edited row; for a new row it is the Guid generated in OpenData, readable by
        /// the caller once the dialog closes.
        /// </summary>
        public Guid CurrID
        {
            get { return _UIDPoz; }
        }

        /// <summary>
        /// Fills the Strona combo from an in-memory table and, for _Typ 2 only, the FK VAT register
        /// combo from fksWykazRej.
        /// </summary>
        private void Slowniki()
        {
            dtStrona = new DataTable();
            // The value column is Boolean, so the Wn row stores true and the Ma row false. This
            // matches the Strona bit column and the true default that OpenData gives new rows.
            var c1 = new DataColumn("ID", System.Type.GetType("System.Boolean"));
            dtStrona.Columns.Add(c1);

            var c2 = new DataColumn("Nazwa", System.Type.GetType("System.String"));
            dtStrona.Columns.Add(c2);

            DataRow nr;
            nr = dtStrona.NewRow();
            nr[c1] = 1;
            nr[c2] = "Wn";
            dtStrona.Rows.Add(nr);

            nr = dtStrona.NewRow();
            nr[c1] = 0;
            nr[c2] = "Ma";
            dtStrona.Rows.Add(nr);

            // Display and value members are set before DataSource so the combo binds to these
            // columns from the start.
            cbStrona.DisplayMember = "Nazwa";
            cbStrona.ValueMember = "ID";
            cbStrona.DataSource = dtStrona;

            if (_Typ == 2)
            {
                // Only the invoice variant needs FK registers; for other types cbRejestrFK stays
                // empty, and SaveData then writes null to NRejFK.
                System.Data.DataTable dtRej = lanroVio.CommonInfo.OpenSQLDataTable("SELECT NRej,Nazwa FROM fksWykazRej ORDER BY NRej", false, null);
                cbRejestrFK.DisplayMember = "Nazwa";
                cbRejestrFK.ValueMember = "NRej";
                cbRejestrFK.DataSource = dtRej;
                // Clears the automatic first-item selection so nothing appears chosen until the
                // SelectedValue binding supplies a value.
                cbRejestrFK.SelectedItem = null;

            }
        }

        /// <summary>
        /// Loads the dictionaries that may live in another database. Component groups load only for
        /// _Typ 0 and payment types only for _Typ 1; regions, communities, buildings, categories,
        /// premises types, ownership types, report types and VAT registers always load.
        /// </summary>
        private void SlownikiCz()
        {
            String BazaCz = _Baza.Trim();

            // For example, Baza " DB " becomes "DB..", so the query reads DB..czsGrupySkladnikow;
            // a blank Baza leaves names unqualified.
            if (BazaCz.Length > 0)
                BazaCz += "..";

            if (_Typ == 0)
            {
                System.Data.DataTable dtG = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT UID, Nazwa FROM {0}czsGrupySkladnikow ORDER BY Nazwa", BazaCz), false, null);
                cbGrupaSkladnikow.DisplayMember = "Nazwa";
                cbGrupaSkladnikow.ValueMember = "UID";
                cbGrupaSkladnikow.DataSource = dtG;
                cbGrupaSkladnikow.SelectedItem = null;

            }
            if (_Typ == 1)
            {
                // Display text is "Kod - Opis", with a null description giving an empty tail; for
                // example, Kod 5 with Opis null shows "5 - ".
                System.Data.DataTable dtTypWplat = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT UID, Nazwa=CAST(Kod as varchar(10))+' - '+IsNull(Opis,'') FROM {0}czsTypyWplat ORDER BY Kod", BazaCz), false, null);
                cbTypWplaty.DisplayMember = "Nazwa";
                cbTypWplaty.ValueMember = "UID";
                cbTypWplaty.DataSource = dtTypWplat;
                cbTypWplaty.SelectedItem = null;
            }
            
                // Region, community and building entries show "NrEwid - name" (street for
                // buildings) and are ordered by the registry number.
                System.Data.DataTable dtRejon = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT UID, NazwaR=CAST(NrEwid AS Varchar(10))+' - '+IsNull(Nazwa,'')  from {0}cztRejony ORDER BY NrEwid", BazaCz), false, null);
                cbRejon.DisplayMember = "NazwaR";
                cbRejon.ValueMember = "UID";
                cbRejon.DataSource = dtRejon;
                cbRejon.SelectedItem = null;

                System.Data.DataTable dtWsp = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT UID,  NazwaW=CAST(NrEwid AS Varchar(10))+' - '+IsNull(Nazwa,'') FROM {0}cztWspolnoty ORDER BY NrEwid", BazaCz), false, null);
                cbWspolnota.DisplayMember = "NazwaW";
                cbWspolnota.ValueMember = "UID";
                cbWspolnota.DataSource = dtWsp;
                cbWspolnota.SelectedItem = null;

                System.Data.DataTable dtBud = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT UID, NazwaB=CAST(NrEwid AS Varchar(10))+' - '+IsNull(Ulica,'')  from {0}cztBudynki ORDER BY NrEwid", BazaCz), false, null);
                cbBudynek.DisplayMember = "NazwaB";
                cbBudynek.ValueMember = "UID";
                cbBudynek.DataSource = dtBud;
                cbBudynek.SelectedItem = null;

                System.Data.DataTable dtKat = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT UID,  Opis FROM {0}czsKategorie ORDER BY Opis", BazaCz), false, null);
                cbKategoriaLokalu.DisplayMember = "Opis";
                cbKategoriaLokalu.ValueMember = "UID";
                cbKategoriaLokalu.DataSource = dtKat;
                cbKategoriaLokalu.SelectedItem = null;

                System.Data.DataTable dtTypLokalu = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT UID,  Nazwa FROM {0}czsTypyLokali ORDER BY Nazwa", BazaCz), false, null);
                cbTypLokalu.DisplayMember = "Nazwa";
                cbTypLokalu.ValueMember = "UID";
                cbTypLokalu.DataSource = dtTypLokalu;
                cbTypLokalu.SelectedItem = null;

                System.Data.DataTable dtTypWlasnosci = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT UID,  Nazwa FROM {0}czsTypyWlasnosci ORDER BY Nazwa", BazaCz), false, null);
                cbTypWlasnosci.DisplayMember = "Nazwa";
                cbTypWlasnosci.ValueMember = "UID";
                cbTypWlasnosci.DataSource = dtTypWlasnosci;
                cbTypWlasnosci.SelectedItem = null;

                // The value member here is Typ, not UID; it is bound to the row's TypSpr column in
                // Shown.
                System.Data.DataTable dtTypSpr = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Typ,  Nazwa FROM {0}czsTypySprawozdan ORDER BY Typ", BazaCz), false, null);
                cbTypSprawozdania.DisplayMember = "Nazwa";
                cbTypSprawozdania.ValueMember = "Typ";
                cbTypSprawozdania.DataSource = dtTypSpr;
                cbTypSprawozdania.SelectedItem = null;

                // Rent-side VAT registers keyed by NrRejestru, bound to the NrRejestru column.
                System.Data.DataTable dtRejVAT = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT NrRejestru,Nazwa FROM {0}czsRejestryVAT ORDER BY NrRejestru", BazaCz), false, null);
                cbRejestr.DisplayMember = "Nazwa";
                cbRejestr.ValueMember = "NrRejestru";
                cbRejestr.DataSource = dtRejVAT;
                cbRejestr.SelectedItem = null;
            

        }

        /// <summary>
        /// Rebuilds the ROR list for the current _Roz and reselects the row's stored ROR if that
        /// value is still listed; otherwise it clears the column.
        /// </summary>
        private void ROR()
        {
            // Read before the list is rebuilt so the stored value survives the selection being
            // cleared below.
            var IDRORD = string.Empty;

            if (drv["ROR"] != DBNull.Value)
                IDRORD = (string)drv["ROR"];

            dtROR = new DataTable();
            // _Roz goes straight into the filter; for example, _Roz 1 gives "WHERE
            // (Rozrachunki=1)", and an empty account (0) lists only ROR rows with Rozrachunki 0.
            string sqlRor = string.Format("select Napis=ROR+' - '+IsNull(Nazwa,''), * from fksWykazROR WHERE (Rozrachunki={0}) ORDER BY Rozrachunki,ROR", _Roz);

            dtROR = lanroVio.CommonInfo.OpenSQLDataTable(sqlRor, false, null);
            cbROR.DisplayMember = "Napis";
            cbROR.ValueMember = "ROR";
            cbROR.DataSource = dtROR;
            cbROR.SelectedItem = null;

            // If the stored symbol is not in the new list, no item is selected and the combo text
            // stays empty.
            if (IDRORD != string.Empty)
                cbROR.SelectedValue = IDRORD;

            // Empty text means the stored ROR does not fit the new account, for example after
            // switching to an account with a different Rozrachunki value. The column is cleared
            // and the bound controls are refreshed.
            if (cbROR.Text.Length == 0)
            {
                cbROR.SelectedItem = null;
                drv["ROR"] = null;
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Builds an adapter with explicit insert and update commands and fills dt with the row for
        /// _UIDPoz. It then either creates a new row with defaults (and clone values) or starts
        /// editing the existing one.
        /// </summary>
        private void OpenData()
        {
            // Set only when the whole setup succeeds. On an exception the message is shown, bs is
            // not bound and drv stays null, so Shown closes the form.
            bool res = false;
            try
            {
                dt = new DataTable();

                // With Guid.Empty no row matches, giving an empty table that still carries the
                // schema for the new row.
                var selectCommand = new Microsoft.Data.SqlClient.SqlCommand(string.Format("select * from fktTransmisjaCzynsze_alg WHERE UID='{0}'", _UIDPoz), lanroVio.CommonInfo.Conn);

                da = new Microsoft.Data.SqlClient.SqlDataAdapter(selectCommand);
                // Loads the primary key and column lengths with the data; Shown reads MaxLength
                // from this schema for Konto, Tresc and OE.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Populate a new command with the InsertCommand and UpdateCommand with parameters.
                // INSERT INTO [dbo].[fktTransmisjaCzynsze_alg]
                Microsoft.Data.SqlClient.SqlCommand insertCommand =
                   new Microsoft.Data.SqlClient.SqlCommand(
                      "insert into fktTransmisjaCzynsze_alg (UID,JK,Typ,Lp,\r\n" +
                        "                        UID_Rejonu,UID_wspolnoty,UID_Budynku,UID_TypuLokalu,UID_TypuWlasnosci,TypSpr,NrRejestru,UID_Kategorii,UID_Grupy,UID_TypuWplaty,NRejFK,\r\n" +
                        "                        Konto,Strona,ROR,IDKontrahenta,OE,Algorytm,Tresc,Decyzjami,BC,Aktualizacja,Uzytkownik)\r\n" +
                        "                        Values (@UID,@JK,@Typ,@Lp,\r\n" +
                        "                        @UID_Rejonu,@UID_wspolnoty,@UID_Budynku,@UID_TypuLokalu,@UID_TypuWlasnosci,@TypSpr,@NrRejestru,@UID_Kategorii,@UID_Grupy,@UID_TypuWplaty,@NRejFK,\r\n" +
                        "                        @Konto,@Strona,@ROR,@IDKontrahenta,@OE,@Algorytm,@Tresc,@Decyzjami,@BC,@Aktualizacja,@Uzytkownik)",
                      da.SelectCommand.Connection);

                // UPDATE [dbo].[fktTransmisjaCzynsze_alg] ()
                Microsoft.Data.SqlClient.SqlCommand updateCommand =
                   new Microsoft.Data.SqlClient.SqlCommand(
                      "Update fktTransmisjaCzynsze_alg SET Lp=@Lp,\r\n" +
                            "                        UID_Rejonu=@UID_Rejonu,UID_wspolnoty=@UID_wspolnoty,UID_Budynku=@UID_Budynku,UID_TypuLokalu=@UID_TypuLokalu,UID_TypuWlasnosci=@UID_TypuWlasnosci,\r\n" +
                            "                        TypSpr=@TypSpr,NrRejestru=@NrRejestru,UID_Kategorii=@UID_Kategorii,UID_Grupy=@UID_Grupy,UID_TypuWplaty=@UID_TypuWplaty,NRejFK=@NRejFK,\r\n" +
                            "                        Konto=@Konto,Strona=@Strona,ROR=@ROR,IDKontrahenta=@IDKontrahenta,OE=@OE,Algorytm=@Algorytm,Tresc=@Tresc,Decyzjami=@Decyzjami,\r\n" +
                            "                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID",
                      da.SelectCommand.Connection);

                // Add the parameters for the InsertCommand.
                String _par = "UID";
                // Each parameter is typed to its column and bound by SourceColumn to the row's
                // Current version, so da.Update fills it from the edited row; the same pattern
                // repeats for every column below.
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "JK";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.SmallInt));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Typ";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.TinyInt));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Lp";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.Int));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_Rejonu";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_Wspolnoty";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_Budynku";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_TypuLokalu";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_TypuWlasnosci";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "TypSpr";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "NrRejestru";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.Int));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_Kategorii";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_Grupy";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_TypuWplaty";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "NRejFK";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.Int));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Konto";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Strona";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.Bit));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "ROR";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "IDKontrahenta";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.Int));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "OE";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Algorytm";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Tresc";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Decyzjami";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.Bit));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                // BC appears only in the insert list, so it is written when a row is created; the
                // update SET list has no BC column.
                _par = "BC";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.Bit));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Aktualizacja";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Uzytkownik";
                insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + _par].SourceColumn = _par;

                // Upadte Parameters
                _par = "UID";
                // Update parameters mirror the insert ones. @UID feeds the WHERE clause, so the
                // row's own key picks the record to change.
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "JK";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.SmallInt));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Typ";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.TinyInt));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Lp";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.Int));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_Rejonu";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_Wspolnoty";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_Budynku";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_TypuLokalu";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_TypuWlasnosci";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "TypSpr";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "NrRejestru";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.Int));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_Kategorii";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_Grupy";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "UID_TypuWplaty";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "NRejFK";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.Int));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Konto";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Strona";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.Bit));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "ROR";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "IDKontrahenta";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.Int));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "OE";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Algorytm";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Tresc";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Decyzjami";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.Bit));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Aktualizacja";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.DateTime));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                _par = "Uzytkownik";
                updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + _par, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + _par].SourceColumn = _par;

                // Both commands are attached before Fill. Later, da.Update uses the insert for an
                // Added row and the update for a Modified row.
                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;
                // Fill opens the connection if it is closed and restores its previous state
                // afterwards.
                da.Fill(dt);

                res = true;

                

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            if (res)
            {
                // Binding happens only after a successful load, and before any row is added, so
                // bs.Current refers to a row of dt.
                bs.DataSource = dt;

                if (_UIDPoz == Guid.Empty)
                {
                    // The new key is also stored in _UIDPoz so CurrID reports it to the caller.
                    _UIDPoz = Guid.NewGuid();
                    // AddNew appends a row to dt in edit mode and makes it Current; it becomes an
                    // Added row only when SaveData calls EndEdit.
                    bs.AddNew();

                    drv = bs.Current as DataRowView;

                    drv["UID"] = _UIDPoz;
                    drv["JK"] = _JK;
                    drv["Typ"] = _Typ;
                    // New-row defaults: Wn side (true), not by decisions, BC off.
                    drv["Strona"] = true;
                    drv["Decyzjami"] = false;
                    drv["BC"] = false;
                    
                    // Shown hides grAlg for _Typ 1 before calling OpenData, so payment rules keep
                    // Algorytm null. Shown reads Algorytm back only when the group is visible.
                    if(grAlg.Visible)
                    { 
                        // 0 matches the Brutto radio, which the designer checks by default.
                        drv["Algorytm"] = 0;
                    }
                    if (_UIDclone != Guid.Empty)
                    {
                        // Copies only non-null values of the listed columns from the clone. UID,
                        // JK, Typ, Lp, TypSpr, Decyzjami and BC are not copied, so the new row
                        // keeps its own key, context and defaults.
                        DataTable dtC = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fktTransmisjaCzynsze_alg WHERE UID='{0}'", _UIDclone), false, null);
                        if (dtC.Rows.Count > 0)
                        {
                            if (dtC.Rows[0]["UID_Grupy"] != DBNull.Value)
                                drv["UID_Grupy"] = (Guid)dtC.Rows[0]["UID_Grupy"];
                            if (dtC.Rows[0]["UID_TypuWplaty"] != DBNull.Value)
                                drv["UID_TypuWplaty"] = (Guid)dtC.Rows[0]["UID_TypuWplaty"];
                            if (dtC.Rows[0]["UID_Rejonu"] != DBNull.Value)
                                drv["UID_Rejonu"] = (Guid)dtC.Rows[0]["UID_Rejonu"];
                            if (dtC.Rows[0]["UID_Wspolnoty"] != DBNull.Value)
                                drv["UID_Wspolnoty"] = (Guid)dtC.Rows[0]["UID_Wspolnoty"];
                            if (dtC.Rows[0]["UID_Budynku"] != DBNull.Value)
                                drv["UID_Budynku"] = (Guid)dtC.Rows[0]["UID_Budynku"];
                            if (dtC.Rows[0]["UID_TypuLokalu"] != DBNull.Value)
                                drv["UID_TypuLokalu"] = (Guid)dtC.Rows[0]["UID_TypuLokalu"];
                            if (dtC.Rows[0]["UID_TypuWlasnosci"] != DBNull.Value)
                                drv["UID_TypuWlasnosci"] = (Guid)dtC.Rows[0]["UID_TypuWlasnosci"];
                            if (dtC.Rows[0]["UID_Kategorii"] != DBNull.Value)
                                drv["UID_Kategorii"] = (Guid)dtC.Rows[0]["UID_Kategorii"];
                            if (dtC.Rows[0]["Konto"] != DBNull.Value)
                                drv["Konto"] = (String)dtC.Rows[0]["Konto"];
                            if (dtC.Rows[0]["Strona"] != DBNull.Value)
                                drv["Strona"] = (Boolean)dtC.Rows[0]["Strona"];
                            if (dtC.Rows[0]["ROR"] != DBNull.Value)
                                drv["ROR"] = (String)dtC.Rows[0]["ROR"];
                            if (dtC.Rows[0]["IDKontrahenta"] != DBNull.Value)
                                drv["IDKontrahenta"] = (Int32)dtC.Rows[0]["IDKontrahenta"];
                            if (dtC.Rows[0]["NrRejestru"] != DBNull.Value)
                                drv["NrRejestru"] = (Int32)dtC.Rows[0]["NrRejestru"];
                            if (dtC.Rows[0]["NRejFK"] != DBNull.Value)
                                drv["NRejFK"] = (Int32)dtC.Rows[0]["NRejFK"];
                            if (dtC.Rows[0]["OE"] != DBNull.Value)
                                drv["OE"] = (String)dtC.Rows[0]["OE"];
                            // Algorytm is cast to Byte because it is a tinyint column; it is
                            // copied even when the algorithm group is hidden.
                            if (dtC.Rows[0]["Algorytm"] != DBNull.Value)
                                drv["Algorytm"] = (Byte)dtC.Rows[0]["Algorytm"];
                            if (dtC.Rows[0]["Tresc"] != DBNull.Value)
                                drv["Tresc"] = (String)dtC.Rows[0]["Tresc"];
                        }
                    }

                    // Audit stamps with the current time and login, shown read-only in the bottom
                    // panel.
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;

                    // Pushes the values written directly into drv out to any bound controls.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Existing rows stay in edit mode, so changes are committed together by
                    // bs.EndEdit in SaveData.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Saves only if ValidateChildren passes for enabled controls and Validate passes for the
        /// active control; otherwise a warning is shown. On success it transfers UI state into drv,
        /// commits, writes and closes with OK. An SqlException is reported and the form stays open
        /// for correction.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                  try
                  {
                    if (grAlg.Visible)
                    {
                        // Radio mapping: Vat gives 2, Netto gives 1, anything else gives 0
                        // (Brutto). For _Typ 1 the group is hidden and Algorytm is left untouched.
                        if (chAlg2.Checked)
                            drv["Algorytm"] = 2;
                        else if (chAlg1.Checked)
                            drv["Algorytm"] = 1;
                        else
                            drv["Algorytm"] = 0;
                    }

                    // For _Typ 2 the checkbox is hidden and was never checked by Shown, so invoice
                    // rules always save 0.
                    if (chDecyzjami.Checked)
                        drv["Decyzjami"] = 1;
                    else
                        drv["Decyzjami"] = 0;


                      // A combo with empty text stores DBNull. This also nulls values for combos
                      // that never got a list: for _Typ 1 or 2 cbGrupaSkladnikow is unfilled, so a
                      // UID_Grupy copied from a clone is cleared here.
                      if (cbGrupaSkladnikow.Text.Length == 0)
                          drv["UID_Grupy"] = DBNull.Value;
                      if (cbTypWplaty.Text.Length == 0)
                          drv["UID_TypuWplaty"] = DBNull.Value;
                      if (cbRejon.Text.Length == 0)
                          drv["UID_Rejonu"] = DBNull.Value;
                      if (cbWspolnota.Text.Length == 0)
                          drv["UID_wspolnoty"] = DBNull.Value;
                      if (cbBudynek.Text.Length == 0)
                          drv["UID_Budynku"] = DBNull.Value;
                      if (cbKategoriaLokalu.Text.Length == 0)
                          drv["UID_Kategorii"] = DBNull.Value;
                      if (cbTypLokalu.Text.Length == 0)
                          drv["UID_TypuLokalu"] = DBNull.Value;
                      if (cbTypWlasnosci.Text.Length == 0)
                          drv["UID_TypuWlasnosci"] = DBNull.Value;
                      if (cbTypSprawozdania.Text.Length == 0)
                          drv["TypSpr"] = DBNull.Value;
                      if (cbRejestr.Text.Length == 0)
                          drv["NrRejestru"] = DBNull.Value;
                      // The ROR combo is a drop-down list whose text is empty only with no
                      // selection, which happens after Delete or when ROR found no match.
                      if (cbROR.Text.Length == 0)
                          drv["ROR"] = DBNull.Value;
                      if (cbRejestrFK.Text.Length == 0)
                          drv["NRejFK"] = DBNull.Value;



                      // The audit stamp is refreshed on every save, so an edit records the latest
                      // user and time.
                      drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                      drv["Aktualizacja"] = DateTime.Now;

                      // ResetCurrentItem refreshes the controls from drv; EndEdit then commits the
                      // pending edit so the row is Added or Modified when Update runs.
                      bs.ResetCurrentItem();
                      bs.EndEdit();

                      // Sends exactly one insert or update for the single row in dt.
                      da.Update(dt);

                      // OK tells the caller a row was saved; CurrID then holds its key.
                      this.DialogResult = DialogResult.OK;
                      this.Close();
                      }
                      catch (Microsoft.Data.SqlClient.SqlException ex)
                      {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                      }

                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Same path as the Save accelerator in the KeyDown handler.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();

        }


        /// <summary>
        /// The designer also sets this button as CancelButton with DialogResult Cancel, so closing
        /// here reports Cancel.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the Strona and FK register lists.
        /// </summary>
        private void F_TransCz_Alg_Add_Load(object sender, System.EventArgs e)
        {
            Slowniki();
        }

        /// <summary>
        /// The form has KeyPreview on, so it sees keys before the focused control. Only keys found
        /// in the shared accelerator table are marked handled; all others pass through to the
        /// control.
        /// </summary>
        private void F_TransCz_Alg_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;

            var ak = new lanroVio.AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                var key = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];

                switch (key)
                {
                    //-------------------------------------------------------
                    case lanroVio.Accelerators.Save:
                        {
                            SaveData();
                            break;
                        }
                    //-------------------------------------------------------
                    case lanroVio.Accelerators.Exit:
                        {
                            this.Close();
                            break;
                        }
                    //-------------------------------------------------------
                    case lanroVio.Accelerators.Search:
                        {
                            // Search opens the account dialog only when the account box or its
                            // button has focus; elsewhere the key is consumed and does nothing.
                            if (tbKonto.Focused || btnKonto.Focused)
                                WyszukajKonto(String.Empty);
                            break;
                        }
                    //-------------------------------------------------------
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// The order is required. Panels are shown or hidden before OpenData, because OpenData
        /// checks grAlg.Visible. Lists are filled before the SelectedValue bindings so bound values
        /// resolve to items. Bindings come after OpenData, because only then does bs hold the row.
        /// </summary>
        private void F_TransCz_Alg_Add_Shown(object sender, EventArgs e)
        {
            // Payment variant: no algorithm choice or component group, but a payment type.
            if (_Typ == 1)
            {
                Text = "Algorytmy transmisji - WPŁATY -  dodawanie/edycja pozycji";
                grAlg.Visible = false;
                panGr.Visible = false;
                panTypWplaty.Visible = true;
            }

            // Invoice variant: no decisions flag or component group, and the FK VAT register is
            // shown.
            if (_Typ == 2)
            {
                Text = "Algorytmy transmisji - FAKTURY -  dodawanie/edycja pozycji";
                chDecyzjami.Visible = false;
                panGr.Visible = false;
                panTypWplaty.Visible = false;
                panRejFK.Visible = true;
            }

            Slowniki();
            SlownikiCz();
            OpenData();

            // drv is null when OpenData failed, so the form closes without binding anything.
            if (drv == null)
            {
                this.Close();
                return;
            }

            // Lp is bound with formatting on and format "N0", so a stored 1234 displays with the
            // culture's group separator and no decimals.
            tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");

            // The checkbox is not data-bound; it is set once here and read back explicitly in
            // SaveData.
            if (chDecyzjami.Visible && (Boolean)drv["Decyzjami"])
                chDecyzjami.Checked = true;

            // Algorytm 1 checks Netto and 2 checks Vat; any other value leaves the designer's
            // default Brutto checked.
            if (grAlg.Visible)
            {
                if ((Byte)drv["Algorytm"] == 1)
                {
                    chAlg0.Checked = false;
                    chAlg1.Checked = true;
                }
                else if ((Byte)drv["Algorytm"] == 2)
                {
                    chAlg0.Checked = false;
                    chAlg2.Checked = true;
                }
            }

            // Each combo binds SelectedValue to its column with immediate write-back, so selecting
            // an item updates drv at once.
            cbStrona.DataBindings.Add("SelectedValue", bs, "Strona", true, DataSourceUpdateMode.OnPropertyChanged);
            cbGrupaSkladnikow.DataBindings.Add("SelectedValue", bs, "UID_Grupy", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTypWplaty.DataBindings.Add("SelectedValue", bs, "UID_TypuWplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            cbRejon.DataBindings.Add("SelectedValue", bs, "UID_Rejonu", true, DataSourceUpdateMode.OnPropertyChanged);
            cbWspolnota.DataBindings.Add("SelectedValue", bs, "UID_Wspolnoty", true, DataSourceUpdateMode.OnPropertyChanged);
            cbBudynek.DataBindings.Add("SelectedValue", bs, "UID_Budynku", true, DataSourceUpdateMode.OnPropertyChanged);
            cbKategoriaLokalu.DataBindings.Add("SelectedValue", bs, "UID_Kategorii", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTypLokalu.DataBindings.Add("SelectedValue", bs, "UID_TypuLokalu", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTypWlasnosci.DataBindings.Add("SelectedValue", bs, "UID_TypuWlasnosci", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTypSprawozdania.DataBindings.Add("SelectedValue", bs, "TypSpr", true, DataSourceUpdateMode.OnPropertyChanged);
            cbRejestr.DataBindings.Add("SelectedValue", bs, "NrRejestru", true, DataSourceUpdateMode.OnPropertyChanged);
            cbROR.DataBindings.Add("SelectedValue", bs, "ROR", true, DataSourceUpdateMode.OnPropertyChanged);
            cbRejestrFK.DataBindings.Add("SelectedValue", bs, "NRejFK", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
            // Input limits come from the database column lengths loaded by AddWithKey.
            tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
            tbTresc.DataBindings.Add("Text", bs, "Tresc", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTresc.MaxLength = dt.Columns["Tresc"].MaxLength;
            tbOE.DataBindings.Add("Text", bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOE.MaxLength = dt.Columns["OE"].MaxLength;
            // Contractor ID uses the same "N0" numeric formatting as Lp.
            tbIDKontrahenta.DataBindings.Add("Text", bs, "IDKontrahenta", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");

            // Audit fields use plain bindings into read-only boxes, for display only.
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

            // Computes _Roz for the loaded account and builds the ROR list. It runs after the
            // cbROR binding, so a stored ROR that does not fit the account is cleared in the bound
            // column.
            Konto();

            try
            {
                // Any exception from setting focus is ignored.
                tbLp.Focus();
            }
            catch
            {
            }

        }

        private void tbKonto_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the account passes validation.
            errorProv.SetError(tbKonto, string.Empty);
        }

        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty account cancels validation and shows the icon. With AutoValidate set to
            // EnableAllowFocusChange, focus may still move on, and SaveData's ValidateChildren
            // then refuses to save.
            e.Cancel = (tbKonto.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbKonto, "Pole musi być wypełnione");
                return;
            }
        }

        private void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, string.Empty);
        }

        private void tbLp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same required-field rule for Lp, using the same error provider.
            e.Cancel = (tbLp.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbLp, "Pole musi być wypełnione");
                return;
            }
        }

        private void cbStrona_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbStrona, string.Empty);
        }

        private void cbStrona_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Strona is required; empty combo text cancels validation.
            e.Cancel = (cbStrona.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(cbStrona, "Pole musi być wypełnione");
                return;
            }
        }

        /// <summary>
        /// Opens the account search with no prefix. The button has CausesValidation off, so
        /// clicking it does not first validate the empty account box.
        /// </summary>
        private void btnKonto_Click(object sender, EventArgs e)
        {
            WyszukajKonto(String.Empty);
        }

        /// <summary>
        /// Opens a search dialog over fktPlanKont limited to Wprow=1 and the current JK and year,
        /// keyed and filtered by Konto and Nazwa. A non-empty prefix switches the default field to
        /// starts-with matching and runs the search at once.
        /// </summary>
        private void WyszukajKonto(String PoczKonta)
        {
            lanroVio.F_SearchForm gNSearch = new lanroVio.F_SearchForm();
            // <DisplayFields> and <SearchFields> stay as placeholders for the search form; only JK
            // and the year are formatted in here.
            gNSearch.SearchQuery = String.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE (Wprow=1) AND (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, _RokObr);
            gNSearch.KeyField = "Konto";
            gNSearch.KeyFieldVisble = true;
            gNSearch.Fields4Filter = new string[] { "Konto", "Nazwa" };
            gNSearch.Fields4FilterType = new string[] { "S", "S" };
            gNSearch.FieldsNames = new string[] { "Konto", "Nazwa" };
            gNSearch.DefaultField = "Konto";
            gNSearch.DefaultValues = new string[] { PoczKonta, "" };
            if (PoczKonta != String.Empty)
            {
                gNSearch.DefaultFieldOperand = lanroVio.F_SearchForm.Operands.StartsWith;
                gNSearch.AutoSearch = true;
            }
            gNSearch.ConnectionString = lanroVio.CommonInfo.ConnectionString;


            if (gNSearch.ShowDialog() == DialogResult.OK)
            {
                if (gNSearch.KeyValue != null)
                {
                    // A non-empty chosen key replaces the account text; an empty or missing choice
                    // keeps the current text.
                    String Wyb = (String)gNSearch.KeyValue;
                    if (Wyb != String.Empty)
                        tbKonto.Text = Wyb;
                }
            }
            // Runs whether or not a choice was made, so _Roz and the ROR list always match the
            // account text shown.
            Konto();
        }

        /// <summary>
        /// Looks up the account in the current year's plan and takes its Rozrachunki value into
        /// _Roz, with null mapped to 0 by IsNull. An empty box gives 0, and an unknown account
        /// shows a warning and also gives 0. ROR then rebuilds the ROR list for that value.
        /// </summary>
        private void Konto()
        {
            if (drv == null)
                return;

            String Konto_ = tbKonto.Text;

            if (Konto_.Length == 0)
                _Roz = 0;
            else
            {
                // The account is trimmed and single quotes are doubled before being formatted into
                // the query; for example, O'B becomes O''B.
                String sql = string.Format(@"select  Nazwa,Roz=IsNull(Rozrachunki,0)  FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, _RokObr, Konto_.Trim().Replace("'", "''"));

                DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(sql, false, null);

                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Takiego konta nie ma w planie kont tego roku ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Roz = 0;
                }
                else
                {
                    // Convert.ToByte requires the stored value to be in the range 0 to 255.
                    _Roz = Convert.ToByte(dt.Rows[0]["Roz"]);
                }
            }

            ROR();
        }

        private void tbKonto_Leave(object sender, EventArgs e)
        {
            // Leaving the account box refreshes _Roz and the ROR list for typed input as well as
            // searched input.
            Konto();
        }

        private void cmsTresc_Item_Click(object sender, EventArgs e)
        {
            // The menu item's Tag carries the placeholder, for example "%Najemca". The designer
            // wires only the four tagged items to this handler.
            String sk = (String)((ToolStripMenuItem)sender).Tag;
            if (sk.Length > 0)
            {
                // The placeholder is appended after a space unless the box is empty; for example,
                // "Czynsz" plus "%Najemca" gives "Czynsz %Najemca".
                if (tbTresc.Text.Length == 0)
                    tbTresc.Text = sk;
                else
                    tbTresc.Text = tbTresc.Text + " " + sk;

                // Writes the new text straight into the row and refreshes the controls so the box
                // and the column agree.
                drv["Tresc"] = tbTresc.Text;
                bs.ResetCurrentItem();
            }
        }

        private void cbROR_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // cbROR is a drop-down list that cannot be cleared by typing. Delete nulls the ROR
            // column and clears the selection, and SaveData then stores DBNull.
            if (e.KeyCode == Keys.Delete)
            {
                drv["ROR"] = DBNull.Value;
                bs.ResetCurrentItem();
                cbROR.SelectedItem = null;
            }
        }

    }
}
