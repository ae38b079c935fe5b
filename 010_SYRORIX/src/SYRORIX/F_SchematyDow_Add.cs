/*
 * Edits one posting-scheme line held in the session temp table #fktSchematyKs. Load fills the
 * lookup combos; Shown loads the row into dt through da, binds every input to it via bs and runs
 * Konto(). Saving writes the row back with the adapter's UPDATE and then runs fkn_SchematyKs for
 * that ID. All reads and writes of the row go through drv, which stays in edit mode until SaveData
 * ends it. Konto() decides from the chosen ledger account which panels are enabled and which row
 * fields are cleared. Leave and selection handlers re-run it or its helpers, and cached fields
 * remember the last resolved state so the helpers can tell what changed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public partial class F_SchematyDow_Add : Form
    {
        /// <summary>
        /// ID of the #fktSchematyKs row being edited; the constructor sets it and OpenData selects
        /// by it.
        /// </summary>
        readonly int _IDPoz = -1;
        private FormSettingStore frmSettings;

        /// <summary>
        /// Holds the single row read by OpenData; its column schema also supplies MaxLength for the
        /// bound text boxes in the Shown handler.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Adapter that filled dt; it has only an UpdateCommand, so saving can change an existing
        /// row but never insert or delete one.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Current row of bs, put into edit mode by OpenData; every helper writes row fields
        /// through it, so it must be set before Konto or any lookup runs.
        /// </summary>
        DataRowView drv;
        DataTable dtROR;
        DataTable dtRachunek;
        DataTable dtWaluta;
        DataTable dtKurs;
        /// <summary>
        /// Fallback date: tbWaluta_Leave uses the day before it as the rate-table date when no
        /// issue date is set.
        /// </summary>
        readonly DateTime _DataK;
        DataTable dtSposobZaplaty;
        DataTable dtJNo;
        DataTable dtJNc;

        /// <summary>
        /// Last filter values of the company search, shared with F_Main so the next search opens
        /// with the same filters; only used when it has exactly 9 entries.
        /// </summary>
        string[] _defValues;

        #region DEKLARACJE
        /// <summary>
        /// Field initializers read the shared context, but the constructor overwrites _RokObr and
        /// _JK with its arguments.
        /// </summary>
        readonly string _RokObr = CommonInfo.CurrentStringContext2;
        readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Settlement type of the current account; the starting value -1 matches no real type, so
        /// the first Konto() call always runs its settlement block.
        /// </summary>
        short _Rozrachunki = -1;
        /// <summary>
        /// Party text captured when tbKontr gains focus, so tbKontr_Leave only looks the party up
        /// again when the text changed.
        /// </summary>
        string _Kontr = string.Empty;
        /// <summary>
        /// Contractor whose bank accounts RachunekKontr last loaded; a different contractor there
        /// means the stored bank choice is reset to the default account.
        /// </summary>
        int _IDKontrR = -1;
        /// <summary>
        /// Last resolved employee, account UID and side; Konto and the party lookups compare
        /// against these to skip work or restore a party after a type change.
        /// </summary>
        Guid _UIDp = Guid.Empty;
        Guid _UIDk = Guid.Empty;
        short _Strona = -1;
        /// <summary>
        /// Last resolved contractor and office IDs; -1 means none, and Konto copies them back into
        /// the row when the row lacks a party of that kind.
        /// </summary>
        int _IDKontr = -1;
        int _IDUrzedu = -1;
        /// <summary>
        /// Exchange rate and multiplier loaded by Kurs(); Kwota() converts the foreign amount with
        /// them, and 1 leaves amounts unchanged.
        /// </summary>
        decimal _Kurs = 1M;
        decimal _Przelicznik = 1M;

        /// <summary>
        /// bs wraps dt and feeds every data binding. The other binding sources wrap lookup tables
        /// so Konto, JNc and Kursy can narrow them with Filter.
        /// </summary>
        readonly BindingSource bs = new BindingSource();
        readonly BindingSource bsROR = new BindingSource();
        readonly BindingSource bsKurs = new BindingSource();
        readonly BindingSource bsJNo = new BindingSource();
        readonly BindingSource bsJNc = new BindingSource();
        #endregion DEKLARACJE
        /// <summary>
        /// Only stores the arguments; data is loaded later in Load (lookups) and Shown (the row),
        /// so the form is usable only after being shown.
        /// </summary>
        public F_SchematyDow_Add(int IDPoz, short JK,string RokObr, DateTime DataO)
        {
            InitializeComponent();
            _IDPoz = IDPoz;
            _JK = JK;
            _DataK = DataO;
            _RokObr = RokObr;
            this.frmSettings = new FormSettingStore(this.Name);
        }
        #region SŁOWNIKI
        /// <summary>
        /// Fills every lookup combo before the row is bound, so that SelectedValue bindings added
        /// in the Shown handler find their items.
        /// </summary>
        private void Slowniki()
        {
            //Strona słownika
            DataTable dtStrona = new DataTable();
            // Side dictionary built in memory: Wn with ID 1 and Ma with ID 0; tbStrona's
            // SelectedValue is bound to the row's Strona column.
            DataColumn c = new DataColumn("ID", typeof(bool));
            dtStrona.Columns.Add(c);
            DataColumn v = new DataColumn("Nazwa", typeof(string));
            dtStrona.Columns.Add(v);
            DataRow r = dtStrona.NewRow();
            r[c] = 1;
            r[v] = "Wn";
            dtStrona.Rows.Add(r);
            r = dtStrona.NewRow();
            r[c] = 0;
            r[v] = "Ma";
            dtStrona.Rows.Add(r);

            tbStrona.DisplayMember = "Nazwa";
            tbStrona.ValueMember = "ID";
            tbStrona.DataSource = dtStrona;
           //SŁOWNIK ROZRACHUNKÓW
            dtROR = CommonInfo.OpenSQLDataTable("select Napis=ROR+' - '+IsNull(Nazwa,''), * from fksWykazROR ORDER BY Rozrachunki,ROR", false, null);
            // ROR list goes through bsROR so Konto can filter it to the current settlement type;
            // Napis shows "ROR - name" and the value is the ROR code.
            bsROR.DataSource = dtROR;
            tbROR.DisplayMember = "Napis";
            tbROR.ValueMember = "ROR";
            tbROR.DataSource = bsROR;
            // Start with no selection so an empty combo does not look like a chosen value before
            // binding.
            tbROR.SelectedItem = null;
            //WALUTY
            dtWaluta = CommonInfo.OpenSQLDataTable("SELECT *  FROM tslWaluta ORDER BY IDWaluty", false, null);
            // Currency code serves as both display text and value, so SelectedValue is the code
            // passed to the rate filter in Kursy.
            tbWaluta.DisplayMember = "IDWaluty";
            tbWaluta.ValueMember = "IDWaluty";
            tbWaluta.DataSource = dtWaluta;
            tbWaluta.SelectedItem = null;
     
            // Rate list must exist before Konto runs, because Konto may call Kursy to restore a
            // stored rate.
            KursyWalut();
            //SŁOWNIK JEDNOSTEK NATURALNYCH
            dtJNo = CommonInfo.OpenSQLDataTable("select Napis=Symbol+' - '+IsNull(Nazwa,''), * from fksJNWykaz ORDER BY TypJN,IsNull(NieAktualne, 0), Symbol, Nazwa", false, null);
            // Natural-unit objects, ordered by type and then current entries first; Konto filters
            // bsJNo by the account's TypJN and the selected Symbol drives JNc.
            bsJNo.DataSource = dtJNo;
            tbJNo.DisplayMember = "Napis";
            tbJNo.ValueMember = "Symbol";
            tbJNo.DataSource = dtJNo;
            tbJNo.SelectedItem = null;
            //SŁOWNIK Jednostek naturalnych
            dtJNc = CommonInfo.OpenSQLDataTable("select Napis=Cecha+' ('+IsNull(JM,'')+')', * from fksJNCecha ORDER BY Symbol, Cecha", false, null);
            // Unit features are shown as "Cecha (JM)" with their UID as value; JNc filters them to
            // the chosen object's Symbol.
            bsJNc.DataSource = dtJNc;
            tbJNc.DisplayMember = "Napis";
            tbJNc.ValueMember = "UID";
            tbJNc.DataSource = dtJNc;
            tbJNc.SelectedItem = null;
            //SŁOWNIK sposobu płatności
            dtSposobZaplaty = CommonInfo.OpenSQLDataTable("select * from tslSposobyZaplat ORDER BY Nazwa", false, null);
            // Payment method name is both display and stored value, so the row keeps the name
            // text, not an ID.
            tbSposobZaplaty.DisplayMember = "Nazwa";
            tbSposobZaplaty.ValueMember = "Nazwa";
            tbSposobZaplaty.DataSource = dtSposobZaplaty;
            tbSposobZaplaty.SelectedItem = null;
        }
        #endregion SŁOWNIKI
        #region OBSŁUGA DANYCH
        /// <summary>
        /// Loads the edited row and prepares the adapter. A failure only shows the message, leaving
        /// bs unbound and drv null.
        /// </summary>
        private void OpenData()
        {
            bool otw = false;
            try
            {
                #region BD ROZRACHUNEK
                dt = new DataTable();
                // #fktSchematyKs is a session temp table, so this must run on CommonInfo.Conn, the
                // same connection the caller used to fill it.
                SqlCommand select = new SqlCommand(String.Format("select * from #fktSchematyKs WHERE ID={0}", this._IDPoz), CommonInfo.Conn);
                da = new SqlDataAdapter(select);
                // AddWithKey pulls key and length metadata, which the Shown handler reads as
                // Columns[...].MaxLength for the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                
                // UPDATE lists every editable column; each parameter below is mapped to the
                // same-named column and takes the row's Current version when da.Update runs.
                SqlCommand update = new SqlCommand("UPDATE #fktSchematyKs SET  UID_fktPlanKont=@UID_fktPlanKont,Konto=@Konto,\r\n                        Waluta=@Waluta, ObiektEwid=@ObiektEwid,Zlecenia=@Zlecenia,  Wprow=@Wprow, Sprawozd=@Sprawozd,Rozrachunki=@Rozrachunki,\r\n                        ROR=@ROR,UID_tblPracownicy=@UID_tblPracownicy,IDKontrahenta=@IDKontrahenta,IDUrzedu=@IDUrzedu,\r\n                        TypJN=@TypJN,Ilosc=@Ilosc,UID_fksJNCecha=@UID_fksJNCecha,NrZlecenia=@NrZlecenia,OE=@OE,\r\n                        Strona=@Strona,Kwota=@Kwota,WskWaluty=@WskWaluty,KwotaW=@KwotaW,Tresc=@Tresc,\r\n                        Faktura=@Faktura,DataWystawienia=@DataWystawienia,DataZaplaty=@DataZaplaty,\r\n                        TerminZaplaty=@TerminZaplaty,SposobZaplaty=@SposobZaplaty,WskKolor=@WskKolor,IDBanku=@IDBanku\r\n                        WHERE ID=@ID", da.SelectCommand.Connection);


               
                                // Each parameter block repeats the same pattern: declare the SQL
                                // type, read the Current value, and use a source column equal to
                                // the parameter name. A new updatable column needs both a SET
                                // entry above and a block here.
                                string prmNazwa = "ID";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.Int));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                             
                                prmNazwa = "UID_fktPlanKont";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.UniqueIdentifier));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                                prmNazwa = "Konto";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.NVarChar));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                                prmNazwa = "Waluta";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.Bit));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
               
                                prmNazwa = "ObiektEwid";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.Bit));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                                prmNazwa = "Zlecenia";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.Bit));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                                prmNazwa = "Wprow";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.Bit));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                                prmNazwa = "Sprawozd";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.SmallInt));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                                prmNazwa = "Rozrachunki";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.SmallInt));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
               
                                prmNazwa = "ROR";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.NVarChar));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                                prmNazwa = "UID_tblPracownicy";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.UniqueIdentifier));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                                prmNazwa = "IDKontrahenta";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.Int));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                                prmNazwa = "IDUrzedu";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.Int));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                                prmNazwa = "TypJN";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.NVarChar));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                                prmNazwa = "Ilosc";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.Money));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                                prmNazwa = "UID_fksJNCecha";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.UniqueIdentifier));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                                prmNazwa = "NrZlecenia";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.NVarChar));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
               
                                prmNazwa = "OE";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.NVarChar));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
               
                                prmNazwa = "Strona";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.TinyInt));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                               
                                prmNazwa = "Kwota";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.Money));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                               
                                prmNazwa = "WskWaluty";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.Int));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                               
                                prmNazwa = "KwotaW";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.Money));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                               
                                prmNazwa = "Tresc";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.NVarChar));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
              
                                prmNazwa = "Faktura";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.NVarChar));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
               
                                prmNazwa = "DataWystawienia";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.DateTime));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                            prmNazwa = "DataZaplaty";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.DateTime));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
               
                            prmNazwa = "TerminZaplaty";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.DateTime));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
                
                                prmNazwa = "SposobZaplaty";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.NVarChar));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;
               
                                prmNazwa = "WskKolor";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.Bit));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;

                prmNazwa = "IDBanku";
                update.Parameters.Add(new SqlParameter("@" + prmNazwa, SqlDbType.Int));
                update.Parameters["@" + prmNazwa].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + prmNazwa].SourceColumn = prmNazwa;

                da.UpdateCommand = update;
                
                 // Fill runs only after the update command is attached; otw records success so
                 // binding is skipped when anything above threw.
                 da.Fill(dt);
                 otw = true;
                #endregion BD ROZRACHUNEK

               
                
              
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

            if (otw == true)
            {
                bs.DataSource = dt;
                // bs.Current is the first filled row, the one with ID _IDPoz; BeginEdit keeps
                // helper writes pending until SaveData calls bs.EndEdit.
                drv = bs.Current as DataRowView;
                drv.BeginEdit();
            }
        }
        /// <summary>
        /// Saves only when all enabled inputs pass validation. On success it updates the row, runs
        /// the server routine for that ID and closes with OK.
        /// </summary>
        private void SaveData()
        {
            // ValidateChildren with Enabled runs Validating on enabled controls, so tbKonto is
            // always checked but tbOE only when panOE is enabled.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validate() then re-validates the control that currently has focus. If it fails,
                // nothing is saved and no warning is shown.
                if (this.Validate())
                {
                   
                    try
                    {
                        // Local ID read from the row before EndEdit; it shadows the field of the
                        // same name and is passed to the procedure after the update.
                        int _IDPoz = Convert.ToInt32(drv["ID"]);
                        bs.EndEdit();
                        // Commits the pending edit, then sends the changed row through the UPDATE
                        // command. The procedure call follows only if the update succeeds.
                        da.Update(dt);
                        CommonInfo.ExecuteNonQuerySQL(String.Format("exec fkn_SchematyKs 1,Null,Null,Null,Null,{0}",_IDPoz));
                       
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                    catch (SqlException e)
                    {
                        // SQL errors keep the form open with the edit still in place, so the user
                        // can correct and save again.
                        CommonInfo.SQLErrorHandlerMsg(e);
                    }

                }
            }
            else
            {
                // Shown when ValidateChildren fails; the failing fields already carry errorProv
                // messages from their Validating handlers.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion OBSŁUGA DANYCH
        #region ZDARZENIA
        #region BUTTONS
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion BUTTONS
        private void F_SchematyDow_Add_Load(object sender, EventArgs e)
        {
            // Lookups are filled here, before Shown binds the row, because the combo bindings need
            // their data sources already set.
            Slowniki();
        }
        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Any key found in the
        /// shared accelerator table is marked handled, even a Search pressed with no lookup field
        /// focused.
        /// </summary>
        private void F_SchematyDow_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey aKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(aKey))
            {
                Accelerators accel = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (accel)
                {
                    case Accelerators.Exit:   Close();  break;
                    case Accelerators.Save: SaveData();  break;
                    case Accelerators.Search:
                        // Search opens the picker matching whichever lookup field or its button
                        // has focus; the first match wins.
                        if (tbKonto.Focused || btnKonto.Focused) { WyszukajKonto(); break; }
                        if (tbKontr.Focused || btnKontrahent.Focused) { WyszukajKontr(); break; }
                        if (tbZlecenie.Focused || btnZlecenie.Focused) { WyszukajZlecenie(); break; }
                        if (tbOE.Focused || btnOE.Focused) { WyszukajOE(string.Empty); break; }
                        break;
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// Account picker limited to postable, non-FIFO accounts of the current unit and year. A
        /// non-empty choice is put into tbKonto and Konto() re-evaluates the form.
        /// </summary>
        private void WyszukajKonto()
        {
            F_SearchForm frm = new F_SearchForm();

            // The <DisplayFields> and <SearchFields> placeholders are left for F_SearchForm;
            // _RokObr is inserted as a quoted string.
            frm.SearchQuery = String.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE (Wprow=1) AND (IsNull(Fifo,0)=0) AND (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",
                _JK,_RokObr);
            frm.KeyField = "Konto";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "Konto", "Nazwa" };
            frm.Fields4FilterType = new string[] { "S", "S" };
            frm.FieldsNames = new string[] { "Konto", "Nazwa" };
            frm.DefaultField = "Konto";
            frm.ConnectionString = CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.KeyValue != null)
                {
                    String filterString = (String)frm.KeyValue;
                    if (filterString != string.Empty)
                    {
                        tbKonto.Text = filterString;
                        Konto();
                    }
                }
            }
        }
        /// <summary>
        /// Evidence-object picker. A non-empty PoczOE prefills the OE filter and searches at once
        /// for codes starting with it, as tbOE_Leave does for unknown input.
        /// </summary>
        private void WyszukajOE(string PoczOE)
        {
            F_SearchForm frm = new F_SearchForm();

            frm.SearchQuery = "SELECT <DisplayFields> FROM fksObiektyEwidencyjne  WHERE <SearchFields> ORDER BY OE";
            frm.KeyField = "OE";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "OE", "Nazwa" };
            frm.Fields4FilterType = new string[] { "S", "S" };
            frm.FieldsNames = new string[] { "OE", "Nazwa" };
            frm.DefaultField = "OE";
             frm.DefaultValues = new string[] { PoczOE,"" };
            if(PoczOE!=String.Empty)
            {
                frm.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                frm.AutoSearch = true;
            }
           
            frm.ConnectionString = CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.KeyValue != null)
                {
                    String filterString = (String)frm.KeyValue;
                    // A selected but empty key clears tbOE; cancelling the dialog leaves the text
                    // as it was.
                    if (filterString !=string.Empty)
                    {
                        tbOE.Text = filterString;
                    }
                    else
                    {
                        tbOE.Text = "";
                    }

                }
            }
        }
        /// <summary>
        /// Order picker over tslNryZlecen; only a non-empty key replaces tbZlecenie, so cancelling
        /// or an empty key keeps the current text.
        /// </summary>
        private void WyszukajZlecenie()
        {
            F_SearchForm frm = new F_SearchForm();

            frm.SearchQuery = "SELECT <DisplayFields> FROM tslNryZlecen ORDER BY OE";
            frm.KeyField = "NrZlecenia";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "NrZlcenia", "Nazwa", "Nr kontraktu", "IDOdbiocy",
                                               "Data rozpoczęcia", "Data zakonczenia", "Data realizacja",  "Opis" };
            frm.Fields4FilterType = new string[] { "S", "S", "S", "N","D","D","D","S" };
            frm.FieldsNames = new string[] { "NrZlecenia", "Nazwa", "NrKontraktu", "IDOdbiorcy",
                                               "DataRozpoczecia", "DataZakonczenia", "DataRealizacja",  "Opis" };
            frm.DefaultField = "NrZlecenia";
            frm.ConnectionString = CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.KeyValue != null)
                {
                    String filterString = (String)frm.KeyValue;
                    if (filterString != string.Empty)
                    {
                        tbZlecenie.Text = filterString;
                    }
                  
                }
            }
        }
        #region KONTRAHENT
        /// <summary>
        /// ROUTER WYSZUKIWANIA ROZRACHUNKU
        /// </summary>
        private void WyszukajKontr()
        {
            // Settlement types 1 and 5 pick employees, 2, 3, 4, 6 and 8 pick companies, and 7
            // picks offices; type 0 or the -1 start value opens nothing.
            switch (_Rozrachunki)
            {
                case 1: case 5:
                    WyszukajPrac();
                    break;
                case 2: case 3: case 4: case 6: case 8:
                    WyszukajIDKontr("");
                    break;
                case 7:
                    WyszukajUrzad();
                    break;
            }
        }
        #region PRACOWNIK 
        /// <summary>
        /// Employee picker whose WHERE clause depends on the reporting period and on the unit
        /// settings. A picked UID goes through NazwaPrac.
        /// </summary>
        private void WyszukajPrac()
        {
            F_SearchForm frm = new F_SearchForm();
            string DaOd = "";
            try
            {
                // Period start as yyyymmdd text (style 112); a failed lookup or a missing row
                // leaves an empty string, meaning no dismissal filter.
                DaOd = (String)CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT DaOd=Convert(Varchar(8),DataOd,112) FROM tblOkresySpraw WHERE Symbol='{0}'", _RokObr));
            }
            catch { DaOd = ""; }
            if (DaOd == null) { DaOd = ""; }
            string where = "";
            // Unit settings adjust the filter: NieZw not true drops the dismissal filter, and
            // PracWJK not true limits to JK 0 or the current unit. Without a settings row the
            // dismissal filter stays and the unit limit is not added.
            DataTable dtUst = CommonInfo.OpenSQLDataTable(String.Format("SELECT PracWJK,NieZw from fksJednKalk WHERE JK={0}",_JK), false, null);
            if (dtUst.Rows.Count > 0)
            {
                if (dtUst.Rows[0]["NieZw"] == DBNull.Value || (Boolean)dtUst.Rows[0]["NieZw"] == false) { DaOd = ""; }
                if (dtUst.Rows[0]["PracWJK"] == DBNull.Value || (Boolean)dtUst.Rows[0]["PracWJK"] == false)
                {
                    where = String.Format(" WHERE ((JK=0) OR (IsNull(JK,{0})={0}))", _JK);
                }
            }
            // The dismissal condition is appended with WHERE or AND as needed. A NULL dismissal
            // date counts as still employed, because IsNull substitutes the period start itself.
            if (DaOd.Length > 0)
            {
                if (where.Length == 0) { where += " WHERE "; }
                else { where += " AND "; }
                where += String.Format(" (IsNull(DataZwolnienia,'{0}')>='{0}') ", DaOd);
            }

            // The search-field placeholder is joined the same way. For example, with an empty
            // where the query ends "FROM tblPracownicy  WHERE <SearchFields> ORDER BY ...".
            frm.SearchQuery = String.Format("SELECT <DisplayFields> FROM tblPracownicy {0} ", where) + String.Format(" {0} <SearchFields>\r\n                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC", where.Length == 0 ? " WHERE " : " AND ");
            frm.KeyField = "UID";
            frm.KeyFieldVisble = false;
            frm.Fields4Filter = new string[] { "JK", "Nazwisko", "Imie", "Drugie imie", "Nr Eto", "Data zatrudnienia", "Data zwolnienia" };
            frm.Fields4FilterType = new string[] { "N", "S", "S", "S", "N", "D", "D" };
            frm.FieldsNames = new string[] {"JK", "Nazwisko", "Imie", "ImieDrugie", "NrEto", "DataZatrudnienia", "DataZwolnienia" };
            frm.DefaultField = "Nazwisko";
            frm.ConnectionString = CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.KeyValue != null)
                {
                    // The key is the employee UID (hidden column); NazwaPrac fills the label and
                    // the row from it.
                    NazwaPrac((Guid)frm.KeyValue, -1,string.Empty);
                }
                tbKontr.Focus();
            }
        }
        /// <summary>
        /// Resolves an employee by UID, else by NrEto when E1 &gt; 0, else by name prefix. It
        /// writes the first match into the row or clears the link and shows "???".
        /// </summary>
        private void NazwaPrac(Guid U1, int E1, string S1)
        {
            DataTable dt = new DataTable();
            if (U1 != Guid.Empty)
            {
                dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE UID='{0}'", U1), false, null);

            }
            else if (E1 > 0)
            {

                // NrEto is looked up in the current unit first, then among employees with no unit;
                // for example 123 finds unit 5's employee 123 before an unassigned one.
                dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (JK={0}) AND (NrEto={1})", _JK, E1), false, null);
                if (dt.Rows.Count == 0)
                {
                    dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (IsNull(JK,0)=0) AND (NrEto={0}) ORDER BY JK", E1), false, null);
                }

            }
            else
            {
                // Prefix match on "Nazwisko Imie ImieDrugie" cut to the typed length, so "KOW"
                // compares the first 3 characters; quotes are doubled before insertion.
                dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (JK={0}) \r\n                            AND (Substring(IsNull(Nazwisko,'')+' '+IsNull(Imie,'')+' '+IsNull(ImieDrugie,''),1,{1})='{2}')", _JK,S1.Length, S1.Replace("'", "''")), false, null);
                if (dt.Rows.Count == 0)
                {
                    dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (IsNull(JK,0)=0) \r\n                            AND (Substring(IsNull(Nazwisko,'')+' '+IsNull(Imie,'')+' '+IsNull(ImieDrugie,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")), false, null);
                }
            }


            if (dt.Rows.Count > 0)
            {
                // Only the first matching row is used; tbKontr shows NrEto and the label joins
                // surname with the first and second names when present.
                _UIDp = (Guid)dt.Rows[0]["UID"];
                tbKontr.Text = Convert.ToString(dt.Rows[0]["NrEto"]);
                lblKontr.Text = (String)dt.Rows[0]["Nazwisko"];
                if (dt.Rows[0]["Imie"] != System.DBNull.Value) { lblKontr.Text += " " + (String)dt.Rows[0]["Imie"]; }
                if (dt.Rows[0]["ImieDrugie"] != System.DBNull.Value) { lblKontr.Text += " " + (String)dt.Rows[0]["ImieDrugie"]; }
                drv["UID_tblPracownicy"] = _UIDp;
            }
            else
            {
                _UIDp = Guid.Empty;
                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["UID_tblPracownicy"] = DBNull.Value;
            }
            // ResetCurrentItem pushes the direct drv writes to the bound controls.
            bs.ResetCurrentItem();
        }
        #endregion PRACOWNIK
        #region FIRMA KONTRAHENT
        /// <summary>
        /// Company picker over tblKlienci with Rodzaj F. Initial filters come from PoczKontr if
        /// given, else from filters remembered in F_Main, else "Aktualny = Tak".
        /// </summary>
        private void WyszukajIDKontr(string PoczKontr)
        {
            F_SearchForm frm = new F_SearchForm();

            F_Main fmain1 = (lanroVio.CommonInfo.FindFormOpen<F_Main>());

            // If F_Main is not open or the property read fails, the previous _defValues is kept.
            try { _defValues = fmain1._ParKontr; }
            catch
            { }


            frm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            frm.KeyField = "IDOdbiorcy";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica","Miasto","Typ klienta" };
            frm.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S","S","S","S" };
            frm.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            frm.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            frm.DefaultField = "Nazwa firmy";
            // A typed prefix goes into the company-name filter and the search runs at once,
            // ignoring the remembered filters.
            if (PoczKontr.Length > 0)
            {
                frm.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, PoczKontr, string.Empty, string.Empty, string.Empty };
                frm.AutoSearch = true;
            }
            else if (_defValues != null && _defValues.Length == 9)
            {
                frm.DefaultValues = _defValues;
            }
            frm.ConnectionString = CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.KeyValue != null)
                {
                    NazwaKontr((int)frm.KeyValue,string.Empty);
                }
                tbKontr.Focus();
                // Filters used in this dialog are stored back on F_Main, so the next company
                // search on any form starts with them.
                _defValues = frm.DefaultValues;
                fmain1._ParKontr = _defValues;
            }
        }
        /// <summary>
        /// Resolves a contractor by ID when E1 &gt; 0, else by name prefix. It updates the row link
        /// and then refreshes the bank-account panel for the new party.
        /// </summary>
        private void NazwaKontr(int E1,string S1)
        {
            DataTable dt = new DataTable();
           
            if (E1 > 0)
            {
               dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy FROM tblKlienci WHERE (IDOdbiorcy={0})", E1), false, null);
               
            }
            
            else
            {
                dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy FROM tblKlienci WHERE\r\n                             (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")), false, null);
            }


            // First matching row wins; with no match the contractor link is cleared and the label
            // shows "???".
            if (dt.Rows.Count > 0)
            {
                _IDKontr = (int)dt.Rows[0]["IDOdbiorcy"];
                tbKontr.Text = Convert.ToString(dt.Rows[0]["IDOdbiorcy"]);
                lblKontr.Text = (String)dt.Rows[0]["Nazwa"];
                drv["IDKontrahenta"] = _IDKontr;
               
            }
            else
            {
                _IDKontr = -1;
                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["IDKontrahenta"] = DBNull.Value;
            }
            #region RACHUNEK BANKOWY
            // A bank account is offered only for settlement type 3 with side 0; otherwise the
            // stored bank is cleared and the panel locked.
            if (_Rozrachunki == 3 && _Strona == 0)
            {
                panRachunek.Enabled = true;
                RachunekKontr();
            }
            else
            {
                drv["IDBanku"] = DBNull.Value;
                panRachunek.Enabled = false;
            }
            #endregion RACHUNEK BANKOWY

            bs.ResetCurrentItem();
        }
        #endregion FIRMA KONTRAHENT
        #region URZĄD
        /// <summary>
        /// Office picker over fksUrzedyWykaz; a picked ID is resolved by NazwaUrzedu.
        /// </summary>
        private void WyszukajUrzad()
        {
            F_SearchForm frm = new F_SearchForm();

            frm.SearchQuery = "SELECT <DisplayFields> FROM fksUrzedyWykaz";
            frm.KeyField = "ID";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "Urząd", "Nazwa urzędu", "Miasto", "Ulica", "Typ urzedu" };
            frm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S" };
            frm.FieldsNames = new string[] { "ID", "Nazwa", "Miasto", "Ulica", "TypU" };
            frm.DefaultField = "Nazwa urzędu";
            frm.ConnectionString = CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.KeyValue != null)
                {
                    NazwaUrzedu((int)frm.KeyValue, string.Empty);
                }
                tbKontr.Focus();
            }


        }
        /// <summary>
        /// Resolves an office by ID or name prefix, writes IDUrzedu and shows "name ,city" when a
        /// city is stored.
        /// </summary>
        private void NazwaUrzedu(int E1, string S1)
        {
            DataTable dt = new DataTable();
            if (E1 > 0)
            {
                dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT ID,Nazwa,Miasto FROM fksUrzedyWykaz WHERE (ID={0})", E1), false, null);

            }
            else
            {
                dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT ID,Nazwa,Miasto FROM fksUrzedyWykaz WHERE\r\n                            (Substring(IsNull(Nazwa,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")), false, null);
            }


            if (dt.Rows.Count > 0)
            {
                _IDUrzedu = (int)dt.Rows[0]["ID"];
                tbKontr.Text = Convert.ToString(dt.Rows[0]["ID"]);
                lblKontr.Text = (String)dt.Rows[0]["Nazwa"];
                if (dt.Rows[0]["Miasto"] != System.DBNull.Value) { lblKontr.Text += " ," + (String)dt.Rows[0]["Miasto"]; }
                drv["IDUrzedu"] = _IDUrzedu;
            }
            else
            {
                _IDUrzedu = -1;
                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["IDUrzedu"] = DBNull.Value;
            }
            bs.ResetCurrentItem();
        }
        #endregion URZĄD
        #endregion KONTRAHENT
        #endregion ZDARZENIA
        /// <summary>
        /// Row loading and binding happen here, after Load has filled the lookups. Konto() then
        /// enables the panels that fit the stored account before focus goes to tbKonto.
        /// </summary>
        private void F_SchematyDow_Add_Shown(object sender, EventArgs e)
        {
            OpenData();

            tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
            // Text limits come from the temp table's column sizes read with AddWithKey.
            tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
            tbStrona.DataBindings.Add("SelectedValue", bs, "Strona", true, DataSourceUpdateMode.OnPropertyChanged);
            // Uses the default update mode, so the checkbox writes WskKolor on validation rather
            // than on every change.
            chZaznaczyc.DataBindings.Add("Checked", bs, "WskKolor");
            tbKurs.DataBindings.Add("SelectedValue", bs, "WskWaluty", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTresc.DataBindings.Add("Text", bs, "Tresc", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTresc.MaxLength = dt.Columns["Tresc"].MaxLength;
            tbFaktura.DataBindings.Add("Text", bs, "Faktura", true, DataSourceUpdateMode.OnPropertyChanged);
            tbFaktura.MaxLength = dt.Columns["Faktura"].MaxLength;
            tbROR.DataBindings.Add("SelectedValue", bs, "ROR", true, DataSourceUpdateMode.OnPropertyChanged);
            tbJNc.DataBindings.Add("SelectedValue", bs, "UID_fksJNCecha", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSposobZaplaty.DataBindings.Add("SelectedValue", bs, "SposobZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOE.DataBindings.Add("Text", bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOE.MaxLength = dt.Columns["OE"].MaxLength;
            tbZlecenie.DataBindings.Add("Text", bs, "NrZlecenia", true, DataSourceUpdateMode.OnPropertyChanged);
            tbZlecenie.MaxLength = dt.Columns["NrZlecenia"].MaxLength;
            // Amounts display with two decimals and the quantity with three; null values are
            // allowed through formattingEnabled.
            tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKwotaW.DataBindings.Add("Text", bs, "KwotaW", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbIlosc.DataBindings.Add("Text", bs, "Ilosc", true, DataSourceUpdateMode.OnPropertyChanged, null, "N3");
            dtpDataWyst.DataBindings.Add("Value", bs, "DataWystawienia", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataZapl.DataBindings.Add("Value", bs, "DataZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpTerminZapl.DataBindings.Add("Value", bs, "TerminZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            tbRachunek.DataBindings.Add("SelectedValue", bs, "IDBanku", true, DataSourceUpdateMode.OnPropertyChanged);    
            // Konto() runs after binding because it reads and writes bound row fields and the
            // combos' selected values.
            Konto();


            tbKonto.Focus();
        }

        /// <summary>
        /// An empty account blocks validation and shows the error; AutoValidate
        /// EnableAllowFocusChange still lets focus move.
        /// </summary>
        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {


            e.Cancel = tbKonto.TextLength == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(tbKonto, "Konto musi być wybrane");
                return;
            }
          
        }

        private void tbKonto_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbKonto, string.Empty);
        }

        /// <summary>
        /// Appends the clicked item's Text to the posting text with one space between entries.
        /// Empty "" plus "%Kontrahent" gives "%Kontrahent", then "%Kontrahent %NrFaktury".
        /// </summary>
        private void cmsTresc_Item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem it = (ToolStripMenuItem)sender;
            string value = it.Text;

            if (tbTresc.Text.Length == 0)
                tbTresc.Text = value;
            else
                tbTresc.Text += " " + value;

            // Written straight to the row too, since setting Text in code does not raise the
            // property change the binding listens for in every case.
            drv["Tresc"] = tbTresc.Text;
            bs.ResetCurrentItem();
        }
        #region KONTO
        private void tbKonto_Leave(object sender, EventArgs e)
        {
            Konto();
        }
        /// <summary>
        /// Reads the account from tbKonto and makes the whole form fit it. It enables or locks
        /// panels and clears row fields the account does not use. It reloads currency, unit,
        /// settlement party and payment data when the account or side changed.
        /// </summary>
        private void Konto()
        {
            string Konto = tbKonto.Text;
            short Roz = 0;
            short Strona = 0;
            int nmb = 0;
            // Empty, unknown, non-postable and FIFO accounts all end in Blokada(), so only account
            // entry and exit remain usable.
            if (Konto.Length == 0)
            {
                lblKonto.Text = "Podaj konto !!!"; Blokada(); return;
            }
            // Account attributes come back with NULLs turned into 0 or '', so the casts below
            // never meet DBNull.
            DataTable dtKonto = CommonInfo.OpenSQLDataTable(String.Format("select  UID, Nazwa, Wprow=IsNull(Wprow,0),Fifo=IsNull(Fifo,0), Waluta=IsNull(Waluta,0),OE=IsNull(ObiektEwid,0),\r\n                    Zlecenia=IsNull(Zlecenia,0),TypJN=IsNull(TypJN,''),Roz=IsNull(Rozrachunki,0)\r\n                    FROM fktPlanKont \r\n                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, _RokObr, Konto.Trim().Replace("'", "''")), false, null);

            if (dtKonto.Rows.Count == 0) { lblKonto.Text = "Nie ma takiego konta !!!"; Blokada(); return; }
            // The first call only records the account UID. Later calls return early when both UID
            // and side match the cached ones; otherwise they store the new UID, read the side, and
            // clear the highlight flag.
            if (_UIDk == System.Guid.Empty)
            {
                _UIDk = (System.Guid)dtKonto.Rows[0]["UID"];
            }
            else
            {
                if (_UIDk == (System.Guid)dtKonto.Rows[0]["UID"] && _Strona == Convert.ToInt16(drv["Strona"])) { return; }
                _UIDk = (System.Guid)dtKonto.Rows[0]["UID"];
                Strona = Convert.ToInt16(drv["Strona"]);
                drv["UID_fktPlanKont"] = _UIDk;
                drv["WskKolor"] = 0;
                chZaznaczyc.Checked = false;
            }
            if ((System.Boolean)dtKonto.Rows[0]["Wprow"] == false) { lblKonto.Text = "Na koncie nie można księgować !!!"; Blokada(); return; }
            if ((System.Boolean)dtKonto.Rows[0]["Fifo"] == true) { lblKonto.Text = "Konto walutowe typu FIFO - nie obsługiwane w schematach !!!"; Blokada(); return; }

            //TO JEST W PORZĄDKU
            btnSave.Enabled = true;
            panKwota.Enabled = true;
            panTresc.Enabled = true;
            lblKonto.Text = (String)dtKonto.Rows[0]["Nazwa"];
            // Currency accounts re-open the currency panels and, when a rate is stored, restore
            // its currency and table date and let Kursy reselect it.
            if ((System.Boolean)dtKonto.Rows[0]["Waluta"] == true)
            {
                //WALUTA
                panWaluta.Enabled = true;
                panKwotaW.Enabled = true;
                drv["Waluta"] = 1;
                if (drv["WskWaluty"] == System.DBNull.Value) { tbKurs.SelectedItem = null; }
                else
                {
                    DataTable dtSzukaj = CommonInfo.OpenSQLDataTable(String.Format("SELECT IDWaluty,Dzien,Kurs=IsNull(Kurs,1),Przelicznik=IsNull(Przelicznik,1) FROM tslKursyWalut WHERE ID={0}",
                        Convert.ToInt32(drv["WskWaluty"])), false, null);
                    // The local Konto string is reused from here on: first for the currency code,
                    // later for the unit type and object symbol.
                    Konto = "";
                    if (dtSzukaj.Rows.Count > 0)
                    {
                        Konto = (String)dtSzukaj.Rows[0]["IDWaluty"];
                    }
                    // A stored rate whose row no longer exists clears both the rate link and the
                    // foreign amount.
                    if (Konto.Length == 0)
                    {
                        drv["WskWaluty"] = DBNull.Value;
                        drv["KwotaW"] = DBNull.Value;
                        tbKurs.SelectedItem = null;
                    }
                    else
                    {
                        tbWaluta.SelectedValue = Konto;
                        dtpDataTabeli.Value = (DateTime)dtSzukaj.Rows[0]["Dzien"];
                        Kursy();
                    }
                }
            }
            else
            {
                // Non-currency accounts lose all foreign-currency data and the table date is set
                // to null.
                drv["WskWaluty"] = DBNull.Value;
                drv["KwotaW"] = DBNull.Value;
                drv["Waluta"] = 0;
                tbKwotaW.Text = "";
                tbKurs.SelectedItem = null;
                tbWaluta.SelectedItem = null;
                panWaluta.Enabled = false;
                panKwotaW.Enabled = false;
                dtpDataTabeli.Value = null;
            }
            tbStrona.Focus();
            //DODATKOWE DANE
            grDod.Enabled = true;
            //JM
            if (((String)dtKonto.Rows[0]["TypJN"]).Length == 0)
            {
                drv["TypJN"] = DBNull.Value;
                drv["UID_fksJNCecha"] = DBNull.Value;
                drv["Ilosc"] = DBNull.Value;
                panJN1.Enabled = false;
                panJN2.Enabled = false;
            }
            else
            {
                // Unit-tracked accounts filter the object list by their TypJN and restore the
                // object from the stored feature's Symbol; JNc then reselects the feature.
                Konto = (String)dtKonto.Rows[0]["TypJN"];
                drv["TypJN"] = Konto;
                bsJNo.Filter = string.Format("TypJN='{0}'",Konto);
                if (drv["UID_fksJNCecha"] != DBNull.Value)
                {
                    try
                    {
                        // A missing or unreadable feature becomes an empty symbol, which clears
                        // both unit combos.
                        Konto = (String)CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Symbol FROM fksJNCecha WHERE UID='{0}'",Convert.ToString(drv["UID_fksJNCecha"])));
                    }
                    catch { Konto = ""; }
                    if (Konto.Length > 0)
                    {
                        tbJNo.SelectedValue =  Konto;
                        JNc(Konto);
                      }
                    else
                    {
                        tbJNo.SelectedItem = null;
                        tbJNc.SelectedItem = null;
                    }
                }
                else
                {
                    tbJNo.SelectedItem = null;
                    tbJNc.SelectedItem = null;
                }
                panJN1.Enabled = true;
                panJN2.Enabled = true;
            }
            //ZLECENIA
            if ((System.Boolean)dtKonto.Rows[0]["Zlecenia"] == false)
            {
                drv["NrZlecenia"] = DBNull.Value;
                drv["Zlecenia"] = 0;
                panZlecenie.Enabled = false;
            }
            else
            {
                drv["Zlecenia"] = 1;
                panZlecenie.Enabled = true;
            }
            //OE
            if ((System.Boolean)dtKonto.Rows[0]["OE"] == false)
            {
                drv["OE"] = DBNull.Value;
                drv["ObiektEwid"] = 0;
                panOE.Enabled = false;
            }
            else
            {
                drv["ObiektEwid"] = 1;
                panOE.Enabled = true;
            }
            //ROZRACHUNKI
            try
            {
                // Settlement type falls back to 0 if the value cannot be converted.
                Roz = Convert.ToInt16(dtKonto.Rows[0]["Roz"]);
            }
            catch
            {
                Roz = 0;
            }
            // The settlement block runs only when the type or side differs from the cached one.
            // Both are stored first, because every helper below reads _Rozrachunki and _Strona.
            if (Roz != _Rozrachunki || _Strona != Strona)
            {
                _Rozrachunki = Roz;
                _Strona = Strona;
                // Type 0 means no settlement: every party, invoice and payment field is cleared
                // and the group locked.
                if (Roz == 0)
                {
                    btnKontrahent.Text = "&Kontrahent";
                    drv["Rozrachunki"] = 0;
                    drv["ROR"] = DBNull.Value;
                    drv["UID_tblPracownicy"] = DBNull.Value;
                    drv["IDKontrahenta"] = DBNull.Value;
                    drv["IDUrzedu"] = DBNull.Value;
                    drv["Faktura"] = DBNull.Value;
                    drv["UID_tblPracownicy"] = DBNull.Value;
                    drv["IDKontrahenta"] = DBNull.Value;
                    drv["DataWystawienia"] = DBNull.Value;
                    drv["DataZaplaty"] = DBNull.Value;
                    drv["TerminZaplaty"] = DBNull.Value;
                    drv["SposobZaplaty"] = DBNull.Value;
                    grRoz.Enabled = false;

                }
                else
                {
                    grRoz.Enabled = true;
                    drv["Rozrachunki"] = Roz;
                    string ROR = string.Empty;
                    // A stored ROR is kept only if fksWykazROR lists it under the same type.
                    // Otherwise the first ROR of this type in code order is used, or none when the
                    // type has no entries.
                    if (drv["ROR"] != DBNull.Value) { ROR = (string)drv["ROR"]; }
                    //tbROR 
                    panROR.Enabled = true;
                    bsROR.Filter = String.Format("Rozrachunki={0}", Roz);
                    if (ROR != string.Empty)
                    {
                        try
                        {
                            nmb = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT Rozrachunki FROM fksWykazROR WHERE ROR='{0}'", ROR)));
                        }
                        catch
                        {
                            nmb = 0; }
                    }
                    if (ROR == string.Empty || nmb != _Rozrachunki)
                    {
                        DataTable dtROR = CommonInfo.OpenSQLDataTable(String.Format("SELECT ROR FROM fksWykazROR WHERE Rozrachunki={0} ORDER BY ROR", _Rozrachunki), false, null);
                        if (dtROR.Rows.Count == 0)
                        {
                            ROR = string.Empty;
                        }
                        else
                        {
                            ROR = (String)dtROR.Rows[0]["ROR"];
                        }
                    }
                    if (ROR == string.Empty)
                    {
                        drv["ROR"] = DBNull.Value;
                        tbROR.SelectedItem = null;
                    }
                    else
                    {
                        drv["ROR"] = ROR;
                        tbROR.SelectedValue = ROR;
                    }
                    //panKontrahent 
                    panKontrahent.Enabled = true;
                    btnKontrahent.Text = "&Kontrahent";
                    // Each party kind clears the other two links. If the row has no link of its
                    // kind, the last party resolved in this form (cached ID) is restored before
                    // the name is looked up.
                    switch (_Rozrachunki)
                    {
                        case 1: case 5:
                            btnKontrahent.Text = "&Pracownik";
                            drv["IDKontrahenta"] = DBNull.Value;
                            drv["IDUrzedu"] = DBNull.Value;
                            if (drv["UID_tblPracownicy"] == DBNull.Value && _UIDp != System.Guid.Empty) { drv["UID_tblPracownicy"] = _UIDp; }
                            if (drv["UID_tblPracownicy"] == DBNull.Value)
                            {
                                _UIDp = System.Guid.Empty;
                                tbKontr.Text = "";
                                lblKontr.Text = "???";
                            }
                            else
                            {
                                NazwaPrac((Guid)drv["UID_tblPracownicy"], -1,string.Empty);
                            }
                            break;
                        case 2: case 3: case 4: case 6: case 8:
                            drv["UID_tblPracownicy"] = DBNull.Value;
                            drv["IDUrzedu"] = DBNull.Value;
                            if (drv["IDKontrahenta"] == DBNull.Value && _IDKontr > 0) { drv["IDKontrahenta"] = _IDKontr; }
                            if (drv["IDKontrahenta"] == DBNull.Value)
                            {
                                _IDKontr = -1;
                                tbKontr.Text = "";
                                lblKontr.Text = "???";
                            }
                            else
                            {
                                NazwaKontr((int)drv["IDKontrahenta"],string.Empty);
                            }
                            break;
                        case 7:
                            btnKontrahent.Text = "&Urząd";
                            drv["UID_tblPracownicy"] = DBNull.Value;
                            drv["IDKontrahenta"] = DBNull.Value;
                            if (drv["IDUrzedu"] == DBNull.Value && _IDUrzedu > 0) { drv["IDUrzedu"] = _IDUrzedu; }
                            if (drv["IDUrzedu"] == DBNull.Value)
                            {
                                _IDUrzedu = -1;
                                tbKontr.Text = "";
                                lblKontr.Text = "???";
                            }
                            else
                            {
                                NazwaUrzedu((int)drv["IDUrzedu"],string.Empty);
                            }
                            break;


                    }
                    panFaktura.Enabled = true;
                     // Date fields depend on type and side. Type 2 with side 0 and type 3 with
                     // side 1 use only the payment date. Type 2 with side 1 and type 3 with side 0
                     // use issue date, due date and method. Other types use none.
                     switch (_Rozrachunki)
                    {
                        case 2:
                            // Strona is read as a byte here; this relies on the row column being
                            // tinyint, as the UPDATE parameter declares.
                            if ((byte)drv["Strona"] == 0)
                            {
                                drv["DataWystawienia"] = DBNull.Value;
                                drv["TerminZaplaty"] = DBNull.Value;
                                drv["SposobZaplaty"] = DBNull.Value;
                                panDatyW.Enabled = false;
                                tbSposobZaplaty.SelectedItem = null;
                                tbDni.Text = "";
                                panTermin.Enabled = false;
                                panDataZ.Enabled = true;
                                
                            }
                            else
                            {
                                drv["DataZaplaty"] = DBNull.Value;
                                panDatyW.Enabled = true;
                                panTermin.Enabled = true;
                                if (drv["SposobZaplaty"] == DBNull.Value) { tbSposobZaplaty.SelectedItem = null; }
                                panDataZ.Enabled = false;
                                // Recomputes the days field from the issue and due dates now
                                // visible.
                                Dni(1);
                            }
                            break;
                        case 3:
                             if ((byte)drv["Strona"] == 0)
                             {
                                 drv["DataZaplaty"] = DBNull.Value;
                                panDatyW.Enabled = true;
                                panTermin.Enabled = true;
                                if (drv["SposobZaplaty"] == DBNull.Value) { tbSposobZaplaty.SelectedItem = null; }
                                panDataZ.Enabled = false;
                                Dni(1);
                            }
                            else
                            {
                                  drv["DataWystawienia"] = DBNull.Value;
                                  drv["TerminZaplaty"] = DBNull.Value;
                                  drv["SposobZaplaty"] = DBNull.Value;
                                 panDatyW.Enabled = false;
                                 tbSposobZaplaty.SelectedItem = null;
                                   tbDni.Text = "";
                                  panTermin.Enabled = false;
                                  panDataZ.Enabled = true;
                             }
                            break;
                        default:
                                  drv["DataWystawienia"] = DBNull.Value;
                                  drv["DataZaplaty"] = DBNull.Value;
                                  drv["TerminZaplaty"] = DBNull.Value;
                                  drv["SposobZaplaty"] = DBNull.Value;
                            panDatyW.Enabled = false;
                            tbSposobZaplaty.SelectedItem = null;
                            tbDni.Text = "";
                            panTermin.Enabled = false;
                            panDataZ.Enabled = false;
                            break;
                    }

                }
                // Pushes all direct row writes of the settlement block to the controls.
                bs.ResetCurrentItem();
            }
            //RACHUNEK BANKOWY
            if (_Rozrachunki == 3 && _Strona == 0)
            {
                panRachunek.Enabled = true;
                RachunekKontr();
            }
            else
            {
                drv["IDBanku"] = DBNull.Value;
                panRachunek.Enabled = false;
            }
        }
        /// <summary>
        /// Co 1 sets the days box from the due date minus the issue date. Any other value sets the
        /// due date from the issue date plus the typed days. A due date 14 days after the issue
        /// date gives "14", and typing 30 moves the due date to issue day + 30.
        /// </summary>
        private void Dni(byte Co)
        { 
                     if (Co == 1) //DNI PO DATACH
            { 
            // Either date being null shows "0" instead of computing.
            if (dtpTerminZapl.Value != null && dtpDataWyst.Value != null)
                { tbDni.Text = ((DateTime)dtpTerminZapl.Value - (DateTime)dtpDataWyst.Value).TotalDays.ToString(); }
            else
                { tbDni.Text = "0"; }
            }
            else if (drv != null) 
            {drv["TerminZaplaty"] = ((DateTime)dtpDataWyst.Value).Date.AddDays(tbDni.TextAsInt());
                 // Only the row is written; the rebind updates dtpTerminZapl, which in turn fires
                 // ValueChanged and recomputes the days.
                 bs.ResetCurrentItem();
             }
        }
        /// <summary>
        /// Locks every data panel and Save, leaving only the account field and exit, until Konto
        /// accepts an account.
        /// </summary>
        private void Blokada()
        {
            panWaluta.Enabled = false;
            panKwotaW.Enabled = false;
            panKwota.Enabled = false;
            panTresc.Enabled = false;
            grDod.Enabled = false;
            grRoz.Enabled = false;
            btnSave.Enabled = false;
        }

        #endregion KONTO

        private void btnKonto_Click(object sender, EventArgs e)
        {
            WyszukajKonto();
        }

        private void btnZlecenie_Click(object sender, EventArgs e)
        {
            WyszukajZlecenie();
        }

        private void btnOE_Click(object sender, EventArgs e)
        {
            WyszukajOE(string.Empty);
        }

        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            WyszukajKontr();
        }

        /// <summary>
        /// Reacts only while the combo has focus, so the selections Konto sets in code do not
        /// re-run JNc.
        /// </summary>
        private void tbJNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbJNo.Focused && tbJNo.Text.Length > 0)
            {
                JNc((string)tbJNo.SelectedValue);
            }
        }
        /// <summary>
        /// Filters features to the chosen object. It keeps the stored feature if it still shows,
        /// else takes the first feature in the filtered list, and writes the result or DBNull into
        /// the row.
        /// </summary>
        private void JNc(string Symbol)
        {
            //cecha
            Guid UID = System.Guid.Empty;
            if (drv["UID_fksJNCecha"] != DBNull.Value) { UID = (Guid)drv["UID_fksJNCecha"]; }
            bsJNc.Filter = string.Format("Symbol='{0}'", Symbol);
            if (UID != Guid.Empty)
            {
                tbJNc.SelectedValue = UID; 
            }
            else
            {
                try
                {
                    // An empty filtered list makes the index throw, which is caught and leaves no
                    // feature selected.
                    tbJNc.SelectedValue = (Guid)((DataRowView)bsJNc[0])["UID"];
                }
                catch { tbJNc.SelectedItem = null; }
            }
            if (tbJNc.Text.Length == 0) { drv["UID_fksJNCecha"] = DBNull.Value;  tbJNc.SelectedItem = null; }
            else { drv["UID_fksJNCecha"] = (Guid)tbJNc.SelectedValue;  }
             bs.ResetCurrentItem();
        }
        /// <summary>
        /// Converts the foreign amount to the base amount: rounds the foreign value to 2 places,
        /// multiplies by _Kurs, and divides by _Przelicznik unless it is 0 or 1. For example,
        /// 100.01 at rate 4.3215 with multiplier 100 gives 432.193215 / 100, rounded to 4.32.
        /// </summary>
        private void Kwota()
        {
            if (tbKwotaW.TextLength > 0)
            {
                decimal Kwota;
                try
                {
                    // Text that does not convert becomes 0, so a bad entry stores 0.00 in both
                    // amounts.
                    Kwota = Convert.ToDecimal(tbKwotaW.Text);
                }
                catch
                {
                    Kwota = 0;
                }
                // Midpoint values round away from zero, so 0.005 becomes 0.01 rather than 0.00.
                Kwota = Math.Round(Kwota, 2, MidpointRounding.AwayFromZero);
                drv["KwotaW"] = Kwota;
                tbKwotaW.Text =Convert.ToString(Kwota);
                Kwota = Kwota * _Kurs;
                if (_Przelicznik != 1M && _Przelicznik != 0M) { Kwota = Kwota / _Przelicznik; }
                Kwota = Math.Round(Kwota, 2, MidpointRounding.AwayFromZero);
                drv["Kwota"] = Kwota;
                tbKwota.Text = Convert.ToString(Kwota);
            }
        }
        private void tbKwotaW_Leave(object sender, EventArgs e)
        {
            Kwota();
        }

        /// <summary>
        /// Rounds a directly typed base amount to two places (12.345 becomes 12.35) and writes it
        /// to the row without touching the foreign amount.
        /// </summary>
        private void tbKwota_Leave(object sender, EventArgs e)
        {
            if (tbKwota.TextLength > 0)
            {
                decimal Kwota;
                try
                {
                    Kwota = Convert.ToDecimal(tbKwota.Text);
                }
                catch
                {
                    Kwota = 0;
                }
                Kwota = Math.Round(Kwota, 2, MidpointRounding.AwayFromZero);
                drv["Kwota"] = Kwota;
                tbKwota.Text = Convert.ToString(Kwota);
            }
        }

        private void tbKontr_Enter(object sender, EventArgs e)
        {
            _Kontr = tbKontr.Text;
        }

        /// <summary>
        /// Empty text unlinks every party kind and the bank account. Changed text is treated as a
        /// number (ID or NrEto) if it converts, otherwise as a name prefix, and routed by
        /// settlement type like WyszukajKontr.
        /// </summary>
        private void tbKontr_Leave(object sender, EventArgs e)
        {
            if (tbKontr.TextLength == 0)
            {
                _Kontr = "";
                _IDUrzedu = -1;
                _IDKontr = -1;
                _UIDp = Guid.Empty;
                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["UID_tblPracownicy"] = DBNull.Value;
                drv["IDKontrahenta"] = DBNull.Value;
                drv["IDUrzedu"] = DBNull.Value;
                drv["IDBanku"] = DBNull.Value;
            }
            else if (_Kontr != tbKontr.Text)
            {
                int ETO = -1;
                String Naz = "";
                try
                {
                    // "123" becomes ETO 123 with an empty name; "KOW" fails conversion and is used
                    // as a name prefix with ETO -1.
                    ETO = Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    Naz = tbKontr.Text;
                }
                switch (_Rozrachunki)
                {
                    case 1: case 5:
                        NazwaPrac(Guid.Empty, ETO, Naz);
                        break;
                    case 2: case 3: case 4: case 6: case 8:
                        NazwaKontr(ETO,Naz);
                        break;
                    case 7:
                        NazwaUrzedu(ETO, Naz);
                        break;

                }


            }
        }

        /// <summary>
        /// Leaving either date recomputes the day count.
        /// </summary>
        private void dtpDataWyst_Leave(object sender, EventArgs e)
        {
            Dni(1);
        }

        private void dtpTerminZapl_Leave(object sender, EventArgs e)
        {
            Dni(1);
        }

        /// <summary>
        /// Leaving the day count moves the due date instead.
        /// </summary>
        private void tbDni_Leave(object sender, EventArgs e)
        {
            Dni(2);
        }

        /// <summary>
        /// Changes to either date, including ones pushed by the binding, keep the day count
        /// current.
        /// </summary>
        private void dtpTerminZapl_ValueChanged(object sender, EventArgs e)
        {
            Dni(1);
        }

        private void dtpDataWyst_ValueChanged(object sender, EventArgs e)
        {
            Dni(1);
        }

        private void tbDni_VisibleChanged(object sender, EventArgs e)
        {
            Dni(2);
        }
        /// <summary>
        /// Reloads every exchange rate, newest day and table first, into dtKurs and the combo.
        /// Napis shows the table, currency and rate, plus the multiplier when it is not 1.
        /// </summary>
        private void KursyWalut()
        {

            dtKurs = CommonInfo.OpenSQLDataTable("SELECT Napis='tab:'+NrTabeli +'     kurs '+IsNull(IDWaluty,'')+': '+convert(varchar(15),Kurs,2)+CASE WHEN IsNull(Przelicznik,1)<>1 THEN '     przelicznik: '+convert(varchar(15),Przelicznik) ELSE '' END,* \r\n                FROM tslKursyWalut ORDER BY Dzien DESC,NrTabeli DESC", false, null);
            bsKurs.DataSource = dtKurs;
            tbKurs.DisplayMember = "Napis";
            tbKurs.ValueMember = "ID";
            tbKurs.DataSource = dtKurs;
            tbKurs.SelectedItem = null;
        }

        /// <summary>
        /// Opens the rate editor for the current currency. On OK it stores the returned rate ID and
        /// date, reloads the rate list so the new rate is present, and reselects it through Kursy.
        /// </summary>
        private void btnAddKurs_Click(object sender, EventArgs e)
        {
            using (TorsaTec.F_Waluty_Kursy frm = new TorsaTec.F_Waluty_Kursy(tbWaluta.Text))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    dtpDataTabeli.Value = frm.CurrDataTabeli;
                    drv["WskWaluty"] = frm.CurrID;
                    bs.ResetCurrentItem();
                    tbWaluta.SelectedValue = frm.CurrSymbWal;
                    KursyWalut();
                    Kursy();
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// A new table date re-filters the rates and reselects one.
        /// </summary>
        private void dtpDataTabeli_Leave(object sender, EventArgs e)
        {
            if (drv != null)
            {
                Kursy();
            }
        }

        /// <summary>
        /// On leaving the currency, a missing table date defaults to the day before the issue date,
        /// or before _DataK when there is no issue date. No currency clears the rate; otherwise
        /// Kursy picks one.
        /// </summary>
        private void tbWaluta_Leave(object sender, EventArgs e)
        {
            if (drv != null)
            {
                string symb = "";
                try { symb = Convert.ToString(tbWaluta.SelectedValue); }
                catch { symb = ""; }
                if (dtpDataTabeli.Value == null)
                {
                    if (dtpDataWyst.Value == null)
                    { dtpDataTabeli.Value = _DataK.AddDays(-1); }
                    else
                    {
                        dtpDataTabeli.Value = ((DateTime)dtpDataWyst.Value).AddDays(-1);
                    }
                }
                if (symb.Length == 0) { drv["WskWaluty"] = DBNull.Value; tbKurs.SelectedItem = null; return; }
                Kursy();
            }
        }

        /// <summary>
        /// A chosen rate reloads _Kurs and _Przelicznik and recomputes the base amount from the
        /// foreign amount.
        /// </summary>
        private void tbKurs_Leave(object sender, EventArgs e)
        {
            if (drv != null && tbKurs.Text.Length > 0)
            {
                Kurs(Convert.ToInt32(tbKurs.SelectedValue));
                Kwota();
            }
        }
        /// <summary>
        /// Missing rate rows reset both factors to 1, making the conversion a plain copy with
        /// rounding.
        /// </summary>
        private void Kurs(int IDw)
        {
            DataTable dtK = CommonInfo.OpenSQLDataTable(String.Format("SELECT Kurs=IsNull(Kurs,1),Przelicznik=IsNull(Przelicznik,1) FROM tslKursyWalut WHERE ID={0}", IDw), false, null);
            if (dtK.Rows.Count > 0)
            {
                _Kurs = (decimal)dtK.Rows[0]["Kurs"];
                _Przelicznik = (decimal)dtK.Rows[0]["Przelicznik"];
            }
            else
            {
                _Kurs = 1;
                _Przelicznik = 1;
            }

        }
        /// <summary>
        /// Narrows rates to the selected currency and table date. It keeps the stored rate if
        /// visible, else takes the first filtered one (highest table number that day) and loads its
        /// factors. Nothing matching clears the row's rate link.
        /// </summary>
        private void Kursy()
        {
            string symb = "";
            try { symb = Convert.ToString(tbWaluta.SelectedValue); }
            catch { symb = ""; }
            if (symb.Length == 0) { drv["WskWaluty"] = DBNull.Value; tbKurs.SelectedItem = null; return; }
            // The date is formatted into the filter string with the current culture's DateTime
            // text.
            bsKurs.Filter = String.Format("(IDWaluty='{0}') AND (Dzien='{1}')", symb, (DateTime)dtpDataTabeli.Value);
            if (drv["WskWaluty"] != DBNull.Value)
            {
                tbKurs.SelectedValue = Convert.ToInt32(drv["WskWaluty"]);
            }
            else { tbKurs.SelectedItem = null; }
            // Falls back to the first filtered rate only when the stored one is not shown; the row
            // is updated only if that selection actually took.
            if (tbKurs.Text.Length == 0 && bsKurs.Count > 0)
            {
                tbKurs.SelectedValue = Convert.ToInt32(((DataRowView)bsKurs[0])["ID"]);
                if (tbKurs.Text.Length > 0)
                   drv["WskWaluty"] = tbKurs.SelectedValue; 
            }
             if (tbKurs.Text.Length == 0)
            {
                drv["WskWaluty"] = DBNull.Value;
                tbKurs.SelectedItem = null;
                return;
            }
             Kurs(Convert.ToInt32(drv["WskWaluty"]));
        }

        /// <summary>
        /// Both handlers act only while the side combo has focus, ignoring changes made by binding
        /// or by code.
        /// </summary>
        private void tbStrona_Leave(object sender, EventArgs e)
        {
            if (tbStrona.Focused)
            {Strona();}
        }

        private void tbStrona_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbStrona.Focused)
            { Strona(); }
        }
        /// <summary>
        /// A side different from the cached one re-runs Konto, which redoes settlement fields,
        /// dates and the bank-account panel.
        /// </summary>
        private void Strona()
        {
            if (_Strona != Convert.ToInt16(drv["Strona"])) { Konto(); }

        }
        #region RACHUNEK BANKOWY
        /// <summary>
        /// WYWOŁUJE WSZYSTKIE RACHUNKI WYBRANEGO KONTRAHENTA
        /// </summary>
        private void RachunekKontr()
        {
            int IDKontr = -1;
            int IDBanku = -1;

            if (drv["IDKontrahenta"] != DBNull.Value)
            {
                IDKontr = (int)drv["IDKontrahenta"];
            }
            if (drv["IDBanku"] != DBNull.Value)
            {
                IDBanku = (int)drv["IDBanku"];
            }
            // With no contractor the ID -1 is queried, which returns no rows and leaves an empty
            // list.
            dtRachunek = CommonInfo.OpenSQLDataTable(String.Format("SELECT Napis=b.Konto+' '+IsNull(b.Nazwa,''),b.* \r\n            from tblKlienci k INNER JOIN tslBanki b ON k.UID=b.UID_MainTab WHERE k.IDOdbiorcy = {0} ORDER BY Nazwa", IDKontr), false, null);
            tbRachunek.DisplayMember = "Napis";
            tbRachunek.ValueMember = "ID";
            tbRachunek.DataSource = dtRachunek;
            if (IDBanku == -1)
            {
                tbRachunek.SelectedItem = null;               
            }
            else
            {
                // The first call adopts the current contractor as the one the stored bank belongs
                // to.
                if (_IDKontrR == -1) {_IDKontrR =IDKontr;  }
               if(_IDKontrR==IDKontr){ tbRachunek.SelectedValue = IDBanku; }
            }
            // Reset path: clears the bank, then walks all accounts; when several are marked
            // Domyslny, the last one in name order wins.
            if (_IDKontrR != IDKontr || IDBanku == -1)
            { 
                
                  _IDKontrR =IDKontr ;  
                drv["IDBanku"] = DBNull.Value;
                int nmb = dtRachunek.Rows.Count;
                if (nmb > 0)
                {
                    for (int i = 0; i < nmb; i++) 
                    {
                        if (dtRachunek.Rows[i]["Domyslny"] != DBNull.Value && (Boolean)dtRachunek.Rows[i]["Domyslny"] == true && dtRachunek.Rows[i]["ID"] != DBNull.Value)
                        { drv["IDBanku"] = (int)dtRachunek.Rows[i]["ID"];  }
                    }
                }
                bs.ResetCurrentItem();
            }
            else
            {
                if (IDBanku != -1)
                {
                    tbRachunek.SelectedValue = IDBanku;
                    bs.ResetCurrentItem();
                }
            }
        }


        #endregion RACHUNEK BANKOWY

        /// <summary>
        /// Delete clears the chosen bank account from the row and the combo, since the drop-down
        /// list style offers no empty entry.
        /// </summary>
        private void tbRachunek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                drv["IDBanku"] = DBNull.Value;
                bs.ResetCurrentItem();
                tbRachunek.SelectedItem = null;
            }
        }

        #region OE
        /// <summary>
        /// An OE code not found exactly opens the picker prefiltered with the typed text as a
        /// prefix.
        /// </summary>
        private void tbOE_Leave(object sender, EventArgs e)
        {
            if (tbOE.Text.Length > 0)
            {
                DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("select OE,Nazwa FROM fksObiektyEwidencyjne\r\n                    WHERE OE='{0}'", tbOE.Text.Trim().Replace("'", "''")), false, null);
                if (dt.Rows.Count == 0) { WyszukajOE(tbOE.Text.Trim()); }
            }
        }

        #endregion OE

        /// <summary>
        /// Rebinds so the row sees the feature change made through the SelectedValue binding.
        /// </summary>
        private void tbJNc_SelectedIndexChanged(object sender, EventArgs e)
        {
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Accepts only a code present in fksObiektyEwidencyjne with Aktualny=1; quotes are doubled
        /// before insertion. ValidateChildren skips this check while panOE is disabled.
        /// </summary>
        private void tbOE_Validating(object sender, CancelEventArgs e)
        {
            string _OE = $@"select COUNT(*) FROM fksObiektyEwidencyjne
                    WHERE Aktualny=1 AND OE='{tbOE.Text.Trim().Replace("'", "''")}'";
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(_OE))==0;
            if (e.Cancel)
            {
                this.errorProv.SetError(tbOE, "Błędny OE");
                return;
            }
        }

        /// <summary>
        /// Clears the error once the OE passes validation.
        /// </summary>
        private void tbOE_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbOE, string.Empty);
        }
    }



}
