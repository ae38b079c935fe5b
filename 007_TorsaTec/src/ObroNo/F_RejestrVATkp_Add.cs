/*
 * Edits the VAT register header for one journal entry (a tblRejestrP row) and shows that entry's
 * VAT-rate lines and cost lines. The constructor decides between add and edit mode by counting
 * existing tblRejestrVat rows for the entry. Load fills the lookup combos, calls LoadData and only
 * then binds the controls to bs, so LoadData always runs before any binding exists. LoadData
 * either adds a new header row, prefilled from client defaults and from the optional Set*
 * properties of an imported KSeF invoice, or opens the stored row and loads both detail grids.
 * SaveHdrData validates and writes the header; on a first save it also inserts the initial payment
 * and the imported VAT lines, links the KSeF XML, reloads and refreshes open list forms. Detail
 * lines are added or edited through separate dialogs, and deletions go through the detail
 * adapters' DeleteCommand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using sellaVex;

namespace ObroNo
{
    public partial class F_RejestrVATkp_Add : Form
    {
        /// <summary>
        /// Created in the constructor under this form's Name; applied in Shown and saved in
        /// FormClosed.
        /// </summary>
        private FormSettingStore frmSettings = null;


        /// <summary>
        /// Designer code reads this constant, so it must stay a member of this class. In
        /// MaskedTextBox syntax a 0 requires a digit and an A requires an alphanumeric character.
        /// Load and cbOznKSeF_SelectedIndexChanged put this mask back whenever the KSeF marker is
        /// 0.
        /// </summary>
        private const String _KSEFmask = "0000000000-AA000000-AAAAAAAAAAAA-AA";
        /// <summary>
        /// Journal entry ID: it is the header's ID_RejestrP and also the ID_RejestrVAT value used
        /// by the detail, cost and payment queries. -1 means no entry has been chosen yet.
        /// WyszukajPozDz replaces it.
        /// </summary>
        private Int32 _ID;
        /// <summary>
        /// Used only as an argument to the VAT line dialog.
        /// </summary>
        private readonly Int16 _TypRej;
        /// <summary>
        /// True when no tblRejestrVat row referenced the entry at construction. Set to false after
        /// the first successful save, so later saves update the row and skip the one-time payment
        /// and VAT-line inserts.
        /// </summary>
        private Boolean _addNew;
        /// <summary>
        /// Prefills the year filter of the entry search and is passed on to the payments dialog.
        /// </summary>
        private String _symbOkresu;
        /// <summary>
        /// Client ID from the entry's Kontrahent column, or -1 when there is none. Drives the bank
        /// account list, the default account and AddKonto.
        /// </summary>
        private Int32 _IDOdbiorcy = -1;
        /// <summary>
        /// Stays -1 unless set from outside or produced by storing the KSeF XML in SaveHdrData. A
        /// positive value gets written into the header.
        /// </summary>
        private Int32 _ID_Deklaracji = -1;
        /// <summary>
        /// Document date of the entry. The default payment term is counted in days from it.
        /// </summary>
        private DateTime _dataDok = DateTime.Now.Date;

        /// <summary>
        /// Header source. The SELECT filters by ID_RejestrP, and the form only ever works with
        /// bs.Current, held in drv.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Payment methods. A true Zapl flag makes the Leave handlers copy the invoice amount into
        /// the paid box.
        /// </summary>
        private DataTable tslSposobyZaplat = new DataTable();
        private DataTable tslBanki = null;
        /// <summary>
        /// Besides the header, this adapter's connection is reused by the detail DELETE commands,
        /// so LoadData must run before LoadDetailData or LoadDetailDataKoszty.
        /// </summary>
        private SqlDataAdapter da;

        /// <summary>
        /// Recreated on every LoadDetailData call, which is why dgMain and bindingNavi are rebound
        /// there each time.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();
        private SqlDataAdapter daDetail;

        /// <summary>
        /// Recreated on every LoadDetailDataKoszty call. tabCtrl_Selected points the navigator at
        /// it when the cost tab is chosen.
        /// </summary>
        private BindingSource bsKoszty = new BindingSource();
        private DataTable dtKoszty = new DataTable();
        private SqlDataAdapter daKoszty;

        /// <summary>
        /// Current header row, set in LoadData. Most helpers and handlers index it directly, so
        /// they depend on LoadData having run.
        /// </summary>
        private DataRowView drv = null;
        /// <summary>
        /// Rate rows for the chosen currency and table date, or a single rate picked by ID. In the
        /// KSeF prefill, the Kurs of row 0 converts the amount.
        /// </summary>
        private DataTable dtWaluta = new DataTable();
        private DataTable dtKursyWalut = new DataTable();
        /// <summary>
        /// Home currency symbol read from the system variables. An empty currency, or one equal to
        /// this symbol, counts as home currency: the foreign-amount controls are hidden and
        /// IDWaluty is stored as null.
        /// </summary>
        private String domyslnaWaluta = null;

        /// <summary>
        /// The fields from here on are filled through the Set* properties before the form loads.
        /// LoadData reads most of them only in the new-record branch, when _ksefFileName is not
        /// empty.
        /// </summary>
        private String _sposobZaplaty = String.Empty;
        private DateTime? _terminZaplaty;
        private Decimal _kwotaDok;
        private Decimal _kwotaZapl;
        private DateTime? _dataDokumentu = null;
        /// <summary>
        /// Expected columns: KwotaNetto, KwotaVAT and Stawka. On the first save each row becomes a
        /// tblRejestrVATSzcz line, then the field is nulled so a repeated save cannot insert the
        /// lines twice.
        /// </summary>
        private DataTable _listaVAT = null;
        /// <summary>
        /// A non-empty value turns on the KSeF prefill in LoadData and, on save, storing this file
        /// as a declaration.
        /// </summary>
        private String _ksefFileName = string.Empty;
        private String _ksefNumber = string.Empty;
        private String _IDWaluty = string.Empty;
        private Int32? _IDKursuWaluty = null;
        private bool _PP = false;

        /// <summary>
        /// LoadData uses the day before this date as the rate table date when no rate ID is given.
        /// SaveHdrData passes it as both date arguments when storing the XML and reads .Value, so
        /// it must be set whenever SetKSEFFileName is and SetID_Deklaracji is left at -1.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime? SetDataDokumentu
        {
            set { this._dataDokumentu = value; }
        }

        /// <summary>
        /// An empty string keeps the client's default payment method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public String SetSposobZaplaty
        {
            set { this._sposobZaplaty = value; }
            get { return _sposobZaplaty; }
        }

        /// <summary>
        /// Null keeps the term computed from the client's day count.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime? SetTerminZaplaty
        {
            set { this._terminZaplaty = value; }
        }

        /// <summary>
        /// Amount in the invoice currency. For home currency it goes to Kwota; otherwise it goes to
        /// KwotaW and Kwota gets the converted value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Decimal SetKwotaDok
        {
            set { this._kwotaDok = value; }
        }

        /// <summary>
        /// An empty string or the home currency symbol is stored as null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public String SetIDWaluty
        {
            set { this._IDWaluty = value; }
        }

        /// <summary>
        /// When given, this exact rate is selected. Otherwise the rate date is derived from
        /// SetDataDokumentu.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Int32? SetIDKursWaluty
        {
            set { this._IDKursuWaluty= value; }
        }

        /// <summary>
        /// A non-zero value prefills Wplata. SaveHdrData then records whatever tbZaplacono holds as
        /// the first payment.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Decimal SetKwotaZapl
        {
            set { this._kwotaZapl = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataTable SetListaVAT
        {
            set { this._listaVAT = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public String SetKSEFFileName
        {
            set { this._ksefFileName = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public String SetKSEFNumber
        {
            set { this._ksefNumber = value; }
        }

        /// <summary>
        /// Any value other than -1 stops SaveHdrData from storing the XML again. A positive value
        /// is linked to the header.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Int32 ID_Deklaracji
        {
            set { this._ID_Deklaracji = value; }
        }

        /// <summary>
        /// Initial PP flag for a new header row. It is ignored when an existing row is opened.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool SetPP
        {
            set { this._PP = value; }
        }

        public F_RejestrVATkp_Add(Int32 ID, Int16 TypRej, String symbOkresu)
        {
            InitializeComponent();

            this._ID = ID;
            this._TypRej = TypRej;
            this._symbOkresu = symbOkresu;

            // The count is taken once, here. A journal entry that already has a register row opens
            // in edit mode; otherwise, including ID -1, the form adds a row.
            this._addNew = (int)CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) from [dbo].[tblRejestrVat] where ID_RejestrP = {0}", ID)) == 0;

            // Client and document date are needed later for the payment term, the bank account
            // lookups and AddKonto.
            if (this._ID != -1)
            {
                DataTable dt = CommonInfo.OpenSQLDataTable($"SELECT Kontrahent, DataDok from [dbo].[tblRejestrP] where ID = {ID}");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Kontrahent"] != DBNull.Value)
                        this._IDOdbiorcy = (Int32)dt.Rows[0]["Kontrahent"];

                    if (dt.Rows[0]["DataDok"] != DBNull.Value)
                        this._dataDok = (DateTime)dt.Rows[0]["DataDok"];
                }
            }

            // The grid columns are defined in the designer with DataPropertyName, and turning
            // auto-generation off keeps SELECT * from adding every table column to the grids.
            dgMain.AutoGenerateColumns = false;
            dgKoszty.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            CommonInfo.DataGridDoubleBuffered(this.dgKoszty, true);


            // Header alignment is set to match the cell alignment that the designer gives each
            // column.
            dgcGrupaVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgckKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgckKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // A true result from this rights check is treated as read-only access. SaveHdrData,
            // SaveData, AddEdit and DeleteIt repeat the same check, so keyboard shortcuts cannot
            // get around the disabled buttons.
            if (CommonInfo.LoginHasAppsRights("R", true, false))
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }

            frmSettings = new FormSettingStore(this.Name);

            // Read once; every later home-currency test compares against this string.
            domyslnaWaluta = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString, string.Empty, -1);

            // Backing the combo with a Boolean-keyed dictionary makes SelectedValue a bool, which
            // matches the bit column PP bound in Load. It also replaces the designer's plain item
            // list.
            Dictionary<Boolean, String> myRozlPodatku = new Dictionary<Boolean, String>();
            myRozlPodatku.Add(false, "nie");
            myRozlPodatku.Add(true, "tak");
            cbPP.DataSource = new BindingSource(myRozlPodatku, null);
            cbPP.DisplayMember = "Value";
            cbPP.ValueMember = "Key";
        }

        /// <summary>
        /// The value member is the name itself, so the header stores the payment method as text,
        /// not as an ID. If the query fails, the combo keeps its previous source.
        /// </summary>
        private void OpenSposobyZaplaty()
        {
            if (CommonInfo.OpenSQLDataTable("select Nazwa, Zapl from tslSposobyZaplat ORDER BY nazwa", out tslSposobyZaplat))
            {
                cbSposobyZaplat.DataSource = tslSposobyZaplat;
                cbSposobyZaplat.DisplayMember = "Nazwa";
                cbSposobyZaplat.ValueMember = "Nazwa";
            }
        }

        /// <summary>
        /// Lists the current client's accounts with the default one first. It is called again after
        /// the client changes and after an account is added.
        /// </summary>
        private void OpenBanki()
        {
            tslBanki = new DataTable();
            if (CommonInfo.OpenSQLDataTable($@"SELECT BA.ID, BA.Konto FROM tslBanki BA
                            INNER JOIN tblKlienci KL ON KL.UID = BA.UID_MainTab
                            WHERE IDOdbiorcy={_IDOdbiorcy}
                            ORDER BY BA.Domyslny DESC", out tslBanki))
            {
                cbKonto.DisplayMember = "Konto";
                cbKonto.ValueMember = "ID";
                cbKonto.DataSource = tslBanki;
            }
        }

        /// <summary>
        /// The leading empty row lets the user choose no currency; cbWaluta_Validating then treats
        /// the record as home currency.
        /// </summary>
        private void OpenWaluty()
        {
            if (CommonInfo.OpenSQLDataTable("select '' as IDWaluty UNION ALL SELECT IDWaluty from tslWaluta ORDER BY IDWaluty", out dtWaluta))
            {
                cbWaluta.DataSource = dtWaluta;
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
            }
        }

        /// <summary>
        /// With ID -1, loads every rate for the row's currency and the picker's date; a null picker
        /// falls back to 1 January 1800. With a positive ID, loads only that rate. Single quotes in
        /// the symbol are doubled because the value is placed inside the SQL text.
        /// </summary>
        private void OpenKursyWalut(Int32 ID = -1)
        {
            DateTime myDzienKursu = new DateTime(1800, 1, 1);
            if (this.dtpDataTabeli.Value != null)
                myDzienKursu = (DateTime)dtpDataTabeli.Value;

            String myCurrencySym = String.Empty;
            if (this.drv != null)
            {
                myCurrencySym = ((drv["IDWaluty"] as String) ?? string.Empty).Replace("'", "''");
            }

            if (ID == -1)
            {
                dtKursyWalut = CommonInfo.OpenSQLDataTable($"select ID, Kurs, NrTabeli, Dzien from tslKursyWalut WHERE IDWaluty='{myCurrencySym}' AND Dzien='{myDzienKursu:yyyyMMdd}'");
            }
            else
            {
                dtKursyWalut = CommonInfo.OpenSQLDataTable($"select ID, Kurs, NrTabeli, Dzien from tslKursyWalut WHERE ID={ID}");
            }

            // The combo lists the table number and the rate side by side, and its value is the
            // rate ID stored in ID_tslKursyWalut.
            this.cbKurs.DisplayMember = "NrTabeli";
            this.cbKurs.DisplayMemberColList = new string[] { "NrTabeli", "Kurs" };
            this.cbKurs.ValueMember = "ID";
            this.cbKurs.DataSource = dtKursyWalut;
        }

        /// <summary>
        /// Opens the rate dialog for the typed currency. On OK the form takes over the dialog's
        /// table date and currency, reloads the rates and selects the returned rate ID.
        /// </summary>
        private void AddKurs()
        {
            using (TorsaTec.F_Waluty_Kursy f = new TorsaTec.F_Waluty_Kursy(this.cbWaluta.Text))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    dtpDataTabeli.Value = f.CurrDataTabeli;
                    cbWaluta.SelectedValue = f.CurrSymbWal;

                    // OpenKursyWalut reads IDWaluty from drv, not from the combo, so the new
                    // currency must be written into the row before the rates are reloaded.
                    this.cbWaluta.DataBindings[0].WriteValue();

                    this.OpenKursyWalut();
                            
                    // Setting the row and calling ResetCurrentItem makes cbKurs, which updates
                    // only on validation, show the new rate.
                    drv["ID_tslKursyWalut"] = f.CurrID;
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Rebuilds the header table and its adapter on every call; Load, SaveHdrData and the
        /// payments dialog all call it. In add mode it creates and prefills a new row; otherwise it
        /// opens the existing row, sets the foreign-currency controls and loads both detail grids.
        /// </summary>
        private void LoadData()
        {
            bool retValue = false;

            dt = new DataTable();
            try
            {
                // CROSS APPLY adds the summed payment and paid VAT from tblRejestrVatWplaty for
                // the same ID. Those extra columns feed tbZaplacono and tbZaplVAT but are not in
                // the insert or update commands.
                SqlCommand cmd = new SqlCommand(string.Format(@"SELECT *, A.WPlata, A.KwotaVAT
                                                                      FROM tblRejestrVAT RV
                                                                      CROSS APPLY(select SUM(Kwota) AS Wplata, SUM(KwotaVAT) AS KwotaVAT FROM tblRejestrVatWplaty WHERE ID_RejestrVat ={0}) A WHERE ID_RejestrP={0}", _ID), CommonInfo.Conn);

                // AddWithKey also loads column lengths, which Load uses for tbFakturaK.MaxLength.
                this.da = new SqlDataAdapter(cmd);
                //pobierz strukturę tabeli z db
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Every writable header column is listed here. The parameters below take their
                // values by SourceColumn from the row's Current version at Update time.
                SqlCommand cmdIns = new SqlCommand(@"INSERT INTO tblRejestrVAT
                                                        (ID_RejestrP, OznKSeF, NrKSEF,SposobZaplaty, TerminZaplaty, Kwota, KwotaW, IDWaluty, ID_tslKursyWalut, FakturaK, DataWystawieniaK, Wymagalny, ID_tslBanki, 
                                                        DataSprzedazyK, PP, VAT_RR, MK, IMP, FK, Przel, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@ID_RejestrP, @OznKSeF, @NrKSEF, @SposobZaplaty, @TerminZaplaty, @Kwota, @KwotaW, @IDWaluty, @ID_tslKursyWalut, @FakturaK, @DataWystawieniaK, @Wymagalny, @ID_tslBanki,
                                                        @DataSprzedazyK, @PP, @VAT_RR, @MK, @IMP, @FK, @Przel, @Aktualizacja, @Uzytkownik)", this.da.SelectCommand.Connection);
                // The update is keyed by ID_RejestrP, not by a separate row ID, so each journal
                // entry is expected to have its own header row.
                SqlCommand cmdUpd = new SqlCommand(@"UPDATE tblRejestrVAT SET OznKSeF=@OznKSeF, NrKSEF=@NrKSEF, SposobZaplaty=@SposobZaplaty, TerminZaplaty=@TerminZaplaty, 
                                                        Kwota=@Kwota, KwotaW=@KwotaW, IDWaluty = @IDWaluty,ID_tslKursyWalut=@ID_tslKursyWalut,FakturaK=@FakturaK, DataWystawieniaK=@DataWystawieniaK, DataSprzedazyK=@DataSprzedazyK, Wymagalny=@Wymagalny, 
                                                        ID_tslBanki = @ID_tslBanki, PP=@PP, VAT_RR=@VAT_RR, MK=@MK, IMP=@IMP, FK=@FK, Przel=@Przel, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID_RejestrP=@ID_RejestrP", this.da.SelectCommand.Connection);

                // Add the parameters for the InsertCommand.
                String myCurPar = "ID_RejestrP";
                // Each block that follows repeats the same three steps for one column: create the
                // typed parameter, read the Current version, map it to the column of the same
                // name.
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Int));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "OznKSeF";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.TinyInt));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "NrKSEF";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.VarChar));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "SposobZaplaty";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "TerminZaplaty";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.DateTime));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "Kwota";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Money));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "KwotaW";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Money));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "IDWaluty";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.VarChar));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "ID_tslKursyWalut";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Int));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "FakturaK";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "DataWystawieniaK";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.DateTime));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "DataSprzedazyK";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.DateTime));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "Wymagalny";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Bit));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "ID_tslBanki";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Int));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "PP";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Bit));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "VAT_RR";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Bit));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "MK";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Bit));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "IMP";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Bit));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "FK";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Bit));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "Przel";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Bit));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "Aktualizacja";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.DateTime));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "Uzytkownik";
                cmdIns.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + myCurPar].SourceColumn = myCurPar;


                // The update command gets the same parameter set, including ID_RejestrP for its
                // WHERE clause.
                myCurPar = "ID_RejestrP";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Int));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "OznKSeF";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.TinyInt));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "NrKSEF";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "SposobZaplaty";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "TerminZaplaty";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.DateTime));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "Kwota";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Money));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "KwotaW";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Money));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "IDWaluty";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.VarChar));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "ID_tslKursyWalut";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Int));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "FakturaK";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "DataWystawieniaK";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.DateTime));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "DataSprzedazyK";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.DateTime));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "Wymagalny";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Bit));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "ID_tslBanki";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Int));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "PP";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Bit));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "VAT_RR";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Bit));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "MK";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Bit));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "IMP";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Bit));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "FK";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Bit));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "Przel";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Bit));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "Aktualizacja";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.DateTime));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                myCurPar = "Uzytkownik";
                cmdUpd.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                // Only insert and update are assigned; this form never deletes the header row.
                this.da.InsertCommand = cmdIns;
                this.da.UpdateCommand = cmdUpd;

                this.da.Fill(dt);

                retValue = true;
            }
            catch (Exception ex)
            {
                // On failure only the message appears. retValue stays false, so bs and drv keep
                // what they held before.
                MessageBox.Show(ex.Message);
            }

            if (retValue)
            {
                this.bs.DataSource = dt;

                if (_addNew)
                {
                    // AddNew creates a pending row that da.Update inserts on save. Bit columns are
                    // set to false so their parameters are never null. OznKSeF 0 makes Load enable
                    // manual entry of the KSeF number.
                    this.bs.AddNew();

                    drv = this.bs.Current as DataRowView;
                    drv["ID_RejestrP"] = this._ID;
                    drv["Wymagalny"] = false;
                    drv["PP"] = this._PP;
                    drv["VAT_RR"] = false;
                    drv["MK"] = false;
                    drv["IMP"] = false;
                    drv["FK"] = false;
                    drv["Przel"] = false;
                    drv["OznKSeF"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Null currency means home currency throughout the form.
                    drv["IDWaluty"] = DBNull.Value;

                    if (this._ID != -1)
                    {
                        // Client defaults are joined to this entry, so no rows come back when the
                        // entry's Kontrahent does not match _IDOdbiorcy.
                        DataTable mydt = CommonInfo.OpenSQLDataTable(string.Format(@"select RP.Kontrahent, SposobZaplaty, IloscDniDoZaplaty, DataDok, UstalonyDzienZapl from tblKlienci KL
                                                                    LEFT JOIN tblRejestrP RP ON RP.Kontrahent = KL.IDODbiorcy WHERE KL.IDODbiorcy = {0} AND RP.ID={1}", _IDOdbiorcy, _ID));

                        // The due date defaults to today and is replaced by the document date plus
                        // the client's day count. For example, a count of 14 gives a date 14 days
                        // after DataDok. Convert.ToInt16 throws for counts above 32767.
                        drv["TerminZaplaty"] = DateTime.Now.Date;
                        if (mydt.Rows.Count > 0)
                        {
                            drv["SposobZaplaty"] = mydt.Rows[0]["SposobZaplaty"];
                            if (mydt.Rows[0]["IloscDniDoZaplaty"] != DBNull.Value)
                                drv["TerminZaplaty"] = this._dataDok.AddDays((Double)Convert.ToInt16(mydt.Rows[0]["IloscDniDoZaplaty"]));

                            // The client's fixed payment day is only shown as a tooltip on the
                            // term picker; it does not change the date.
                            if (mydt.Rows[0]["UstalonyDzienZapl"] != DBNull.Value)
                                this.toolTip.SetToolTip(this.dtpTermin, $"Klient posiada ustalony termin zapłaty przypadający na {Convert.ToInt32(mydt.Rows[0]["UstalonyDzienZapl"])} dzień miesiąca");
                            else
                                this.toolTip.SetToolTip(this.dtpTermin, string.Empty);
                        }

                        // Takes the client's default account first. With no account the scalar is
                        // null and ID_tslBanki stays null.
                        Object oValue = CommonInfo.ReturnSingleValueFromSQL($"select TOP 1 ID from tslBanki WHERE UID_MainTab=(SELECT UID FROM tblKlienci where IDOdbiorcy={_IDOdbiorcy}) ORDER BY Domyslny DESC");
                        if (oValue != null)
                        {
                            drv["ID_tslBanki"] = (Int32)oValue;
                        }
                    }

                    // Values from the imported invoice override the client defaults set above.
                    if (this._ksefFileName != string.Empty)
                    {
                        if (_sposobZaplaty != string.Empty)
                            drv["SposobZaplaty"] = _sposobZaplaty;

                        if (_terminZaplaty != null)
                            drv["TerminZaplaty"] = _terminZaplaty.Value;

                        drv["NrKSEF"] = this._ksefNumber;

                        if (_IDWaluty == string.Empty || _IDWaluty == domyslnaWaluta)
                            drv["IDWaluty"] = DBNull.Value;
                        else
                        {
                            drv["IDWaluty"] = _IDWaluty;
                            // An explicit rate ID wins. Otherwise the table date is set to the day
                            // before the document date, so a document dated day N looks for rates
                            // dated N-1.
                            if (_IDKursuWaluty != null)
                                drv["ID_tslKursyWalut"] = this._IDKursuWaluty;
                            else if (_dataDokumentu != null)
                                dtpDataTabeli.Value = _dataDokumentu.Value.AddDays(-1);

                            this.cbKurs.Visible = true;
                            this.tbKwotaFakturyWaluta.Visible = true;
                            this.dtpDataTabeli.Visible = true;
                            this.btnAddKurs.Visible = true;
                            this.lblKurs.Visible = true;
                            // For a known rate, the picker jumps to that rate's day and only that
                            // rate is loaded.
                            if (drv["ID_tslKursyWalut"] != DBNull.Value)
                            {
                                this.dtpDataTabeli.Value = CommonInfo.ReturnSingleValueFromSQL($"SELECT Dzien FROM tslKursyWalut WHERE ID={(Int32)drv["ID_tslKursyWalut"]}");
                                this.OpenKursyWalut((Int32)drv["ID_tslKursyWalut"]);
                            }
                        }

                        if (_IDWaluty == string.Empty || _IDWaluty == domyslnaWaluta)
                            drv["Kwota"] = this._kwotaDok;
                        else
                        {
                            drv["KwotaW"] = this._kwotaDok;

                            // Uses the first loaded rate. For example, 100.00 at rate 4.3215 gives
                            // Kwota 432.15. Math.Round with two places rounds midpoints to even,
                            // so 0.125 becomes 0.12. A rate of 0 leaves Kwota null.
                            if (this.dtKursyWalut.Rows.Count > 0)
                            {
                                Decimal myKurs = Convert.ToDecimal(this.dtKursyWalut.Rows[0]["Kurs"]);
                                if (myKurs != 0)
                                    drv["Kwota"] = Math.Round(this._kwotaDok * myKurs, 2);
                            }
                        }
                        // When no rate was available, Kwota falls back to the unconverted invoice
                        // amount, so the header is never saved without one.
                        if (drv["Kwota"] == DBNull.Value)
                            drv["kwota"] = this._kwotaDok;

                        // Only prefills the displayed payment. SaveHdrData reads tbZaplacono
                        // rather than this column.
                        if (_kwotaZapl != 0)
                            drv["Wplata"] = this._kwotaZapl;
                    }
                    
                    // The payments dialog needs a saved header, so a new record takes its first
                    // payment through tbZaplacono instead.
                    this.btnWplaty.Enabled = false;
                    this.tbZaplacono.Enabled = true;

                    // Pushes all the values written into drv above out to the bound controls.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = this.bs.Current as DataRowView;

                    // Shows the foreign-currency controls only for a currency other than home.
                    String myWaluta = (drv["IDWaluty"] as String) ?? string.Empty;
                    if (myWaluta == string.Empty || myWaluta == domyslnaWaluta)
                    {
                        this.cbKurs.Visible = false;
                        this.tbKwotaFakturyWaluta.Visible = false;
                        this.dtpDataTabeli.Visible = false;
                        this.btnAddKurs.Visible = false;
                        this.lblKurs.Visible = false;
                    }
                    else
                    {
                        this.cbKurs.Visible = true;
                        this.tbKwotaFakturyWaluta.Visible = true;
                        this.dtpDataTabeli.Visible = true;
                        this.btnAddKurs.Visible = true;
                        this.lblKurs.Visible = true;
                        if (drv["ID_tslKursyWalut"] != DBNull.Value)
                        {
                            // The picker is set to the stored rate's day, then every rate of that
                            // day and currency is loaded, so another one can be picked.
                            // ResetCurrentItem makes cbKurs select the stored ID again after its
                            // source was replaced; this matters on reloads after Load, once the
                            // bindings exist.
                            this.dtpDataTabeli.Value = CommonInfo.ReturnSingleValueFromSQL($"SELECT Dzien FROM tslKursyWalut WHERE ID={(Int32)drv["ID_tslKursyWalut"]}");
                            this.OpenKursyWalut();                            
                            bs.ResetCurrentItem();
                        }
                    }
                    
                    // An existing header unlocks the detail panel and the payments dialog.
                    // tbZaplacono is locked because it now shows the sum of recorded payments.
                    this.panSzcz.Enabled = true;
                    this.btnWplaty.Enabled = true;
                    this.tbZaplacono.Enabled = false;
                    // Both loaders compare their totals with drv's Kwota, so drv must be set
                    // first.
                    LoadDetailData(-1);
                    LoadDetailDataKoszty(-1);

                    // Keeps the row in edit mode so the edits stay pending until bs.EndEdit in
                    // SaveHdrData commits them.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Reloads the VAT-rate lines into a new source, reselects IDPoz when it is not -1, and
        /// recomputes the totals. With the connection closed the grid is bound to an empty table
        /// and both totals show 0.00.
        /// </summary>
        private void LoadDetailData(Int32 IDPoz)
        {
            bool retValue = false;

            dtDetail = new DataTable();
            bsDetail = new BindingSource();
            if (CommonInfo.Conn.State == ConnectionState.Open)
            {
                try
                {
                    SqlCommand cmd = new SqlCommand($"SELECT * FROM tblRejestrVATSzcz WHERE ID_RejestrVAT='{_ID}'", CommonInfo.Conn);
                    this.daDetail = new SqlDataAdapter(cmd);
                    //pobierz strukturę tabeli z db
                    this.daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    // Deletions are sent through this command when SaveData calls daDetail.Update.
                    SqlCommand cmdDel = new SqlCommand(@"DELETE FROM tblRejestrVATSzcz WHERE ID=@ID", this.da.SelectCommand.Connection);
                    daDetail.DeleteCommand = cmdDel;

                    // Add the parameters for the DeleteCommand.
                    String myCurPar = "ID";
                    cmdDel.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Int));
                    cmdDel.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                    cmdDel.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                    this.daDetail.Fill(dtDetail);

                    retValue = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                if (retValue)
                {
                    bsDetail.DataSource = dtDetail;
                    if (IDPoz != -1)
                    {
                        // Find returns -1 when the ID is gone, for example after a deletion, and
                        // the position then stays at the first row.
                        Int32 curPos = bsDetail.Find("ID", IDPoz);
                        if (curPos >= 0)
                            bsDetail.Position = curPos;
                    }
                }
            }
            // The grid and navigator must be rebound here because bsDetail was replaced above.
            this.dgMain.DataSource = bsDetail;
            this.bindingNavi.BindingSource = bsDetail;

            Decimal mySumaRejVAT = 0;
            Decimal myZaplaconoVAT = 0;
            for (int i=0;i < bsDetail.Count; i++)
            {
                Decimal myKwotaVAT = ((DataRowView)bsDetail[i])["KwotaVAT"] == DBNull.Value ? 0 : Convert.ToDecimal(((DataRowView)bsDetail[i])["KwotaVAT"]);

                Decimal myKwota = ((DataRowView)bsDetail[i])["Kwota"] == DBNull.Value ? 0 : Convert.ToDecimal(((DataRowView)bsDetail[i])["Kwota"]);

                mySumaRejVAT += myKwotaVAT + myKwota;

                myZaplaconoVAT += myKwotaVAT;
            }

            this.tbSumaRejVAT.Text = mySumaRejVAT.ToString("N2");
            this.tbKwotaVAT.Text = myZaplaconoVAT.ToString("N2");

            Decimal myKwotaFaktury = drv["Kwota"] == DBNull.Value ? 0 : (Decimal)drv["Kwota"];

            // The warning is shown whenever the header amount differs from the gross total. With
            // 177.00 in the lines, a header Kwota of 180.00 shows it.
            this.lblNiezgodne.Visible = myKwotaFaktury != mySumaRejVAT;
        }

        /// <summary>
        /// Reloads the cost lines, with symbol and name taken from the cost type table, into a new
        /// source, and reselects IDPoz when it is not -1. The navigator is not rebound here;
        /// tabCtrl_Selected does that.
        /// </summary>
        private void LoadDetailDataKoszty(Int32 IDPoz)
        {
            bool retValue = false;

            dtKoszty = new DataTable();
            bsKoszty = new BindingSource();
            if (CommonInfo.Conn.State == ConnectionState.Open)
            {
                try
                {
                    SqlCommand cmd = new SqlCommand($@"select RK.ID, TK.Symbol, TK.Nazwa, Rk.Kwota, RK.Opis from tblRejestrVATSzczKoszty RK
INNER JOIN tslRejestrTKoszt TK ON TK.ID = RK.ID_Kosztu
WHERE RK.ID_RejestrVAT={_ID}", CommonInfo.Conn);
                    this.daKoszty = new SqlDataAdapter(cmd);
                    //pobierz strukturę tabeli z db
                    this.daKoszty.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    // Deletions are sent through this command when SaveData calls daKoszty.Update.
                    SqlCommand cmdDel = new SqlCommand(@"DELETE FROM tblRejestrVATSzczKoszty WHERE ID=@ID", this.da.SelectCommand.Connection);
                    daKoszty.DeleteCommand = cmdDel;

                    // Add the parameters for the DeleteCommand.
                    String myCurPar = "ID";
                    cmdDel.Parameters.Add(new SqlParameter("@" + myCurPar, SqlDbType.Int));
                    cmdDel.Parameters["@" + myCurPar].SourceVersion = DataRowVersion.Current;
                    cmdDel.Parameters["@" + myCurPar].SourceColumn = myCurPar;

                    this.daKoszty.Fill(dtKoszty);

                    retValue = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                if (retValue)
                {
                    bsKoszty.DataSource = dtKoszty;
                    if (IDPoz != -1)
                    {
                        Int32 curPos = bsKoszty.Find("ID", IDPoz);
                        if (curPos >= 0)
                            bsKoszty.Position = curPos;
                    }
                }
            }
            this.dgKoszty.DataSource = bsKoszty;

            Decimal mySumaKosztow = 0;
            for (int i = 0; i < bsKoszty.Count; i++)
            {
                Decimal myKwota = ((DataRowView)bsKoszty[i])["Kwota"] == DBNull.Value ? 0 : Convert.ToDecimal(((DataRowView)bsKoszty[i])["Kwota"]);

                mySumaKosztow += myKwota;
            }

            // Costs are checked against the header's gross Kwota. For example, cost lines of 60
            // and 40 hide the warning only when Kwota is 100.00.
            Decimal myKwotaFaktury = drv["Kwota"] == DBNull.Value ? 0 : (Decimal)drv["Kwota"];

            this.lblNiezgodneKoszty.Visible = myKwotaFaktury != mySumaKosztow;
        }

        /// <summary>
        /// Returns false for read-only users or when validation fails; otherwise it saves the
        /// header and returns true. Only visible and enabled controls are validated, so hidden
        /// currency controls and the disabled tbZaplVAT are skipped.
        /// </summary>
        public Boolean SaveHdrData()
        {
            if (CommonInfo.LoginHasAppsRights("R", true, false))
                return false;

            if (this.ValidateChildren(ValidationConstraints.Visible | ValidationConstraints.Enabled))
            {
                // With a marker above 0, the disabled number box shows the marker's description.
                // Clearing NrKSEF keeps that text out of the row, and ReadValue makes the box show
                // the row's cleared value.
                if (Convert.ToByte(drv["OznKSeF"]) > 0)
                {
                    drv["NrKSEF"] = DBNull.Value;
                    this.mtbNrKSeF.DataBindings[0].ReadValue();
                }

                // Read from the boxes before the save, because LoadData at the end rebuilds the
                // row and the bindings' source.
                Decimal myWplata = this.tbZaplacono.TextAsDecimal();
                Decimal myWplataVAT = this.tbZaplVAT.TextAsDecimal();

                // EndEdit must come first: the parameters read the Current version, and only
                // EndEdit commits the pending values. Update then inserts an added row or updates
                // a modified one.
                this.bs.EndEdit();
                this.da.Update(dt);

                // The initial payment is recorded once, only on the first save, only when
                // non-zero, and only when the entry ID is positive. Invariant "0.00" formatting
                // keeps a dot decimal separator in the SQL, so 1234.5 becomes 1234.50. The payment
                // date is today, written as yyyyMMdd.
                if (this._addNew && myWplata != 0 && (Int32)drv["ID_RejestrP"] > 0)
                {
                    String mySql = @"INSERT INTO tblRejestrVatWplaty 
                                                            (ID_RejestrVAT, Kwota, KwotaVAT, DataWplaty, SposobZaplaty, Aktualizacja, Uzytkownik)
                                                            Values
                                                            ({0}, {1}, {2}, '{3}', '{4}', GETDATE(), '{5}')";
                    CommonInfo.ExecuteNonQuerySQL(string.Format(mySql, (Int32)drv["ID_RejestrP"], myWplata.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), myWplataVAT.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), DateTime.Now.ToString("yyyyMMdd"), this.cbSposobyZaplat.Text.Replace("'", "''"), CommonInfo.LoginName?.Replace("'", "''")));
                }

                // The imported VAT lines are written once, keyed by _ID like every other detail
                // query.
                if (_addNew && this._listaVAT != null && this._listaVAT.Rows.Count > 0)
                {
                    for (int i = 0; i < this._listaVAT.Rows.Count; i++)
                    {
                        DataRow dr = this._listaVAT.Rows[i];
                        String mySql = @"INSERT INTO tblRejestrVATSzcz 
                                                            (ID_RejestrVAT, Kwota, KwotaVAT, VAT, Aktualizacja, Uzytkownik)
                                                            Values
                                                            ({0}, {1}, {2}, '{3}', GETDATE(), '{4}')";
                        CommonInfo.ExecuteNonQuerySQL(string.Format(mySql, this._ID, Convert.ToDecimal(dr["KwotaNetto"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), Convert.ToDecimal(dr["KwotaVAT"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), ((dr["Stawka"] as String) ?? string.Empty).Replace("'", "''"), CommonInfo.LoginName?.Replace("'", "''")));
                    }
                    this._listaVAT = null;
                }
                
                // From now on the row exists in the database, so saves update it and the one-time
                // inserts above are skipped.
                _addNew = false;

                if (_ksefFileName != string.Empty)
                {
                    // The XML is stored only when no declaration ID is known yet. A positive ID is
                    // linked to this entry's header.
                    if (this._ID_Deklaracji == -1)
                        this._ID_Deklaracji = TorsaTec.TorsaTecCommonHelperClass.SaveXMLToDatabase(this._ksefFileName, Convert.ToInt16(CommonInfo.CurrentIDContext), "K", "FA", 3, 1, this._dataDokumentu.Value, this._dataDokumentu.Value, false, true);


                    if (this._ID_Deklaracji > 0)
                    {
                        CommonInfo.ExecuteNonQuerySQL($"update tblRejestrVAT SET ID_Deklaracji={this._ID_Deklaracji} where ID_RejestrP={this._ID}");
                    }
                }

                // Reloading after _addNew is cleared opens the stored row in edit mode, which
                // enables the detail panel and loads both grids.
                LoadData();

                // Every open register list form gets the current currency and reloads positioned
                // on this entry.
                var myRet = from p in Application.OpenForms.OfType<TorsaTec.F_RejestrVATkp>()
                            select p;

                foreach (TorsaTec.F_RejestrVATkp f in myRet)
                {
                    f.SetCurrency(this.cbWaluta.Text);
                    f.LoadData(this._ID, true);
                }

                return true;
            }
            else
            {
                MsgBox.Show("Nie wszytskie pola zostały wypełnione. Proszę poprawić błędy.", "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Sends pending deletions of the active tab's source through its adapter, then reloads
        /// that tab, which recomputes the totals. The reload runs even when Validate fails; it
        /// rebuilds the table, so a pending removal that was not sent is dropped.
        /// </summary>
        public void SaveData()
        {
            if (CommonInfo.LoginHasAppsRights("R", true, false))
                return;

            if ((object)tabCtrl.SelectedTab == (object)tabPgVAT)
            {
                if (this.Validate())
                {
                    this.bsDetail.EndEdit();
                    this.daDetail.Update(dtDetail);
                }
                LoadDetailData(-1);
            }
            else
            {
                if (this.Validate())
                {
                    this.bsKoszty.EndEdit();
                    this.daKoszty.Update(dtKoszty);
                }
                LoadDetailDataKoszty(-1);
            }
        }

        /// <summary>
        /// Works on the active tab. It computes how much of the header amount is still unassigned
        /// and passes that to the line dialog. Add mode passes ID -1; edit mode needs a current
        /// row. On OK the tab reloads with the returned line selected.
        /// </summary>
        private void AddEdit(Boolean addNew)
        {
            if (CommonInfo.LoginHasAppsRights("R", true, false))
                return;

            if (!this.panSzcz.Enabled)
                return;

            Decimal mySumaRejVAT = 0;
            Decimal myKwota = 0;
            Int32 mySelID = -1;
            Decimal myKwotaFaktury = drv["Kwota"] == DBNull.Value ? 0 : (Decimal)drv["Kwota"];

            if ((object)tabCtrl.SelectedTab == (object)tabPgVAT)
            {

                // The VAT tab sums net plus VAT. For example, header 1230.00 with lines totalling
                // 1000.00 passes 230.00 to the dialog.
                for (int i = 0; i < bsDetail.Count; i++)
                {
                    myKwota = ((DataRowView)bsDetail[i])["Kwota"] == DBNull.Value ? 0 : Convert.ToDecimal(((DataRowView)bsDetail[i])["Kwota"]);

                    Decimal myKwotaVAT = ((DataRowView)bsDetail[i])["KwotaVAT"] == DBNull.Value ? 0 : Convert.ToDecimal(((DataRowView)bsDetail[i])["KwotaVAT"]);

                    mySumaRejVAT += myKwotaVAT + myKwota;
                }

                DataRowView row = (DataRowView)bsDetail.Current;
                if (!addNew)
                {
                    if (row == null)
                        return;
                    mySelID = (Int32)row["ID"];
                }

                using (TorsaTec.F_RejestrVATkp_AddSzcz f = new TorsaTec.F_RejestrVATkp_AddSzcz(this._ID, mySelID, this._TypRej, myKwotaFaktury - mySumaRejVAT))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                        LoadDetailData(f.CurrID);
                }
            }
            else
            {
                // The cost tab sums the cost amounts only.
                for (int i = 0; i < bsKoszty.Count; i++)
                {
                    myKwota = ((DataRowView)bsKoszty[i])["Kwota"] == DBNull.Value ? 0 : Convert.ToDecimal(((DataRowView)bsKoszty[i])["Kwota"]);

                    mySumaRejVAT += myKwota;
                }

                DataRowView row = (DataRowView)bsKoszty.Current;
                if (!addNew)
                {
                    if (row == null)
                        return;
                    mySelID = (Int32)row["ID"];
                }

                using (TorsaTec.F_RejestrVAT_AddKoszty f = new TorsaTec.F_RejestrVAT_AddKoszty(this._ID, mySelID, myKwotaFaktury - mySumaRejVAT))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                        LoadDetailDataKoszty(f.CurrID);
                }
            }
        }

        /// <summary>
        /// Needs write rights, an enabled detail panel and a current row on the active tab, then
        /// asks for confirmation. RemoveCurrent marks the row deleted, and SaveData, run on the
        /// same tab, sends the DELETE and reloads.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("R", true, false))
                return;

            if (!this.panSzcz.Enabled)
                return;

            if ((object)tabCtrl.SelectedTab == (object)tabPgVAT)
            {
                if (this.bsDetail.Current == null)
                    return;
            }
            else
            {
                if (this.bsKoszty.Current == null)
                    return;
            }

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                if ((object)tabCtrl.SelectedTab == (object)tabPgVAT)
                {
                    this.bsDetail.RemoveCurrent();
                }
                else
                {
                    this.bsKoszty.RemoveCurrent();
                }
                this.SaveData();
            }
        }

        /// <summary>
        /// Does nothing while the detail panel is disabled. Otherwise it only closes the F_PrintFR
        /// form that FindFormOpen returns, when one is returned.
        /// </summary>
        private void PrintIt()
        {
            if (!this.panSzcz.Enabled)
                return;

            lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
        }

        /// <summary>
        /// Remaining = invoice amount − paid amount. The invoice amount is taken in the foreign
        /// currency when the rate combo is visible. For example, 1230.00 − 1000.00 shows 230.00. An
        /// empty paid box counts as 0.
        /// </summary>
        private void CalculateRest()
        {
            Decimal myKwota = 0;
            if (this.cbKurs.Visible)
                myKwota = this.tbKwotaFakturyWaluta.TextAsDecimal();
            else
                myKwota = this.tbKwotaFaktury.TextAsDecimal();
            Decimal myWplata = this.tbZaplacono.Text.ParseOrDefault(0m);

            this.tbPozostalo.Text = (myKwota - myWplata).ToString("0.00");
        }

        /// <summary>
        /// Home amount = foreign amount × selected rate, rounded to two places. For example, 250.00
        /// × 4.30 gives 1075.00, written to both the text box and the row. A product of zero (no
        /// rate or no amount) leaves the previous Kwota unchanged.
        /// </summary>
        private void CalculateValueInCurCurrency()
        {
            Decimal myKwota = this.tbKwotaFakturyWaluta.TextAsDecimal();
            Decimal myCurCurr = 0;

            if (this.cbKurs.SelectedItem != null)
                myCurCurr = (Decimal)((DataRowView)this.cbKurs.SelectedItem)["Kurs"];

            if (myKwota * myCurCurr != 0)
            {
                this.tbKwotaFaktury.Text = Math.Round(myKwota * myCurCurr, 2).ToString("N2");
                drv["Kwota"] = Math.Round(myKwota * myCurCurr, 2);
            }
        }

        /// <summary>
        /// After a method is added, the list is reloaded so the new name exists before it is put in
        /// the row and selected.
        /// </summary>
        private void AddSposobyZaplat()
        {
            using (TorsaTec.F_SposobyZaplat_Add f = new TorsaTec.F_SposobyZaplat_Add(string.Empty))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.OpenSposobyZaplaty();
                    drv["SposobZaplaty"] = f.CurrNazwa;
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Needs a client. The account dialog is given the client's UID. After OK the account list
        /// is reloaded first, so the new ID can be selected in both the row and the combo.
        /// </summary>
        private void AddKonto()
        {
            if (this._IDOdbiorcy != -1)
            {
                using (TorsaTec.F_Klienci_Banki_Add f = new TorsaTec.F_Klienci_Banki_Add((String)CommonInfo.ReturnSingleValueFromSQL($"SELECT UID FROM tblKlienci WHERE IDODbiorcy={_IDOdbiorcy}"), -1))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.OpenBanki();
                        drv["ID_tslBanki"] = f.CurrID;
                        this.cbKonto.SelectedValue = f.CurrID;
                        bs.ResetCurrentItem();
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wybrano dokumentu związanego z kontrahentem");
            }
        }

        /// <summary>
        /// Searches journal entries of the current context that have a document type with TypR set
        /// and no register row yet. The three field arrays are parallel by index: label, filter
        /// type and SQL column. The placeholders in SearchQuery are left for the search form to
        /// fill in.
        /// </summary>
        private void WyszukajPozDz()
        {
            using (F_SearchForm f = new F_SearchForm())
            {
                f.KeyField = "RP.ID";
                f.KeyFieldVisble = false;
                f.Fields4Filter = new String[] { "Poz. Dz.", "Rok obr.", "Symb. dok.", "Nr dokumentu", "Data dok.", "ID klienta", "Nazwa klienta", "Miasto" };
                f.Fields4FilterType = new String[] { "N", "S", "S", "S", "D", "N", "S", "S" };
                f.FieldsNames = new String[] { "RP.PozDz", "RP.RokObr", "TD.Symbol", "RP.Dokument", "RP.DataDok", "RP.Kontrahent", "RP.Nazwa", "RP.Miasto" };
                f.DefaultField = "Nazwa";
                f.DefaultValues = new String[] { string.Empty, _symbOkresu, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
                f.SearchQuery = $@"SELECT <DisplayFields> FROM tblRejestrP RP 
                                                    LEFT JOIN tblRejestrUzytk RU ON RU.ID = RP.ID_Uzytkownika
                                                    LEFT JOIN tslRejestrTD TD ON TD.ID = RP.ID_TypDok
                                                    LEFT JOIN tblRejestrVat VS ON VS.ID_RejestrP = RP.ID WHERE TD.TypR IS NOT NULL AND VS.ID_RejestrP IS NULL AND RP.JK={(Int16)CommonInfo.CurrentIDContext} AND <SearchFields>";
                f.ConnectionString = CommonInfo.ConnectionString;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Switching the entry changes _ID and the row's key; _addNew is left as it is.
                    // Client defaults are then reloaded as in LoadData's add branch.
                    _ID = Convert.ToInt32(f.KeyValue);
                    drv["ID_RejestrP"] = _ID;
                    Object oValue = f.CurrentRow().Row["Kontrahent"];
                    // An entry without a client gives -1, which clears the account choices below.
                    _IDOdbiorcy = (oValue == DBNull.Value) ? -1 : Convert.ToInt32(oValue);

                    DataTable mydt = CommonInfo.OpenSQLDataTable(string.Format(@"select SposobZaplaty, IloscDniDoZaplaty, DataDok, UstalonyDzienZapl from tblKlienci KL
                                                                    LEFT JOIN tblRejestrP RP ON RP.Kontrahent = KL.IDODbiorcy WHERE KL.IDODbiorcy = {0} AND RP.ID={1}", _IDOdbiorcy, _ID));

                    if (mydt.Rows.Count > 0)
                    {
                        if (mydt.Rows[0]["DataDok"] != DBNull.Value)
                            this._dataDok = (DateTime)mydt.Rows[0]["DataDok"];

                        // The client's payment method is copied even when it is null. The due date
                        // is only replaced when a day count exists.
                        drv["SposobZaplaty"] = mydt.Rows[0]["SposobZaplaty"];

                        if (mydt.Rows[0]["IloscDniDoZaplaty"] != DBNull.Value)
                            drv["TerminZaplaty"] = this._dataDok.AddDays((Double)Convert.ToInt16(mydt.Rows[0]["IloscDniDoZaplaty"]));

                        if (mydt.Rows[0]["UstalonyDzienZapl"] != DBNull.Value)
                            this.toolTip.SetToolTip(this.dtpTermin, $"Klient posiada ustalony termin zapłaty przypadający na {Convert.ToInt32(mydt.Rows[0]["UstalonyDzienZapl"])} dzień miesiąca");
                        else
                            this.toolTip.SetToolTip(this.dtpTermin, string.Empty);
                    }

                    // When the new client has no account, the old account ID is cleared so it
                    // cannot stay attached to another client.
                    Object oValue1 = CommonInfo.ReturnSingleValueFromSQL(string.Format("select TOP 1 ID from tslBanki WHERE UID_MainTab=(SELECT UID FROM tblKlienci where IDOdbiorcy={0}) ORDER BY Domyslny DESC", _IDOdbiorcy));
                    if (oValue1 != null)
                    {
                        drv["ID_tslBanki"] = (Int32)oValue1;
                    }
                    else
                    {
                        drv["ID_tslBanki"] = DBNull.Value;
                    }
                    OpenBanki();
                    bs.ResetCurrentItem();
                }
            }
        }

        #region Event handlers

        private void btnExitForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A successful save unlocks the detail lines and moves focus to the VAT grid.
        /// </summary>
        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            if (SaveHdrData())
            {
                panSzcz.Enabled = true;
                dgMain.Focus();
            }
        }

        private void tbKwotaFaktury_TextChanged(object sender, EventArgs e)
        {
            CalculateRest();
        }

        private void tbZaplacono_TextChanged(object sender, EventArgs e)
        {
            CalculateRest();
        }

        /// <summary>
        /// Order matters here: lookup sources first, so each SelectedValue binding has items to
        /// match; LoadData next, to create the source and drv; the bindings last.
        /// </summary>
        private void F_RejestrVAT_Add_Load(object sender, EventArgs e)
        {
            // Each KSeF marker row provides ID, Symbol and Opis. Opis is shown in the number box
            // when a marker above 0 is chosen.
            DataTable myKSeF = CommonInfo.OpenSQLDataTable("SELECT * FROM  [dbo].[Fn_OznKSeF]() ORDER BY ID");
            this.cbOznKSeF.DisplayMember = "Symbol";
            this.cbOznKSeF.ValueMember = "ID";
            this.cbOznKSeF.DataSource = myKSeF;


            OpenSposobyZaplaty();
            OpenBanki();
            OpenWaluty();

            LoadData();

            // Zrobienie wszytskich DataBindings
            this.cbOznKSeF.DataBindings.Add("SelectedValue", bs, "OznKSeF", true, DataSourceUpdateMode.OnPropertyChanged);
            // This binding uses the default update mode, so the typed number reaches the row only
            // when the box validates.
            this.mtbNrKSeF.DataBindings.Add("Text", bs, "NrKSeF");
            this.cbSposobyZaplat.DataBindings.Add("SelectedValue", bs, "SposobZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbKonto.DataBindings.Add("SelectedValue", bs, "ID_tslBanki", true, DataSourceUpdateMode.OnPropertyChanged);
            this.dtpTermin.DataBindings.Add("Value", bs, "TerminZaplaty");
            // The amount boxes update the row on every change and display "0.00" format, so
            // CalculateRest and the Leave handlers see current values.
            this.tbKwotaFaktury.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
            this.tbKwotaFakturyWaluta.DataBindings.Add("Text", bs, "KwotaW", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
            this.tbZaplacono.DataBindings.Add("Text", bs, "Wplata", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
            this.tbZaplVAT.DataBindings.Add("Text", bs, "KwotaVAT", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
            this.tbFakturaK.DataBindings.Add("Text", bs, "FakturaK");
            this.tbFakturaK.MaxLength = dt.Columns["FakturaK"].MaxLength;
            this.dtpDataWystawienia.DataBindings.Add("Value", bs, "DataWystawieniaK");
            this.dtpDataDostawy.DataBindings.Add("Value", bs, "DataSprzedazyK");
            // ID_RejestrP is bound to Tag; the Format handler replaces the box's visible text with
            // the entry's description.
            Binding myBind = new Binding("Tag", bs, "ID_RejestrP", true);
            this.tbRejestrP.DataBindings.Add(myBind);
            myBind.Format += tbRejestrP_Format;
            this.chbWymagalny.DataBindings.Add("Checked", bs, "Wymagalny", true, DataSourceUpdateMode.OnPropertyChanged);
            // A null currency maps to the empty first row of the currency list.
            this.cbWaluta.DataBindings.Add("SelectedValue", bs, "IDWaluty", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            // These controls write to the row only when they validate, so their values reach the
            // row during ValidateChildren in SaveHdrData.
            this.cbKurs.DataBindings.Add("SelectedValue", bs, "ID_tslKursyWalut", true, DataSourceUpdateMode.OnValidation);
            this.cbPP.DataBindings.Add("SelectedValue", bs, "PP", true, DataSourceUpdateMode.OnValidation);
            this.chbVATRR.DataBindings.Add("Checked", bs, "VAT_RR", true, DataSourceUpdateMode.OnValidation);
            this.chbMK.DataBindings.Add("Checked", bs, "MK", true, DataSourceUpdateMode.OnValidation);
            this.chbImportTow.DataBindings.Add("Checked", bs, "IMP", true, DataSourceUpdateMode.OnValidation);
            this.tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            this.tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

            bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty

            // With a marker above 0, the number box is locked and shows the marker's description
            // instead of a number.
            if (Convert.ToByte(drv["OznKSeF"]) > 0)
            {
                this.mtbNrKSeF.Enabled = false;
                this.mtbNrKSeF.Mask = string.Empty;
                // ReadValue makes the combo show the row's marker before SelectedItem is read.
                this.cbOznKSeF.DataBindings[0].ReadValue();

                if (this.cbOznKSeF.SelectedItem != null)
                    this.mtbNrKSeF.Text = ((DataRowView)this.cbOznKSeF.SelectedItem)["Opis"] as string ?? string.Empty;
            }
            else
            {
                this.mtbNrKSeF.Enabled = true;
                if (this.mtbNrKSeF.Mask != _KSEFmask) this.mtbNrKSeF.Mask = _KSEFmask; // Mono's MaskedTextBox drops its text when given a mask, even the one it holds
            }
        }

        /// <summary>
        /// Writes Text directly because the binding's target is Tag. A null key leaves the text
        /// empty, which makes tbRejestrP_Validating fail, so a save requires a chosen entry.
        /// Otherwise the text is PozDz, a slash, RokObr, " dok.:" and Dokument.
        /// </summary>
        private void tbRejestrP_Format(object sender, ConvertEventArgs e)
        {
            TextBox myCtrl = (sender as Binding)?.Control as TextBox;
            if (myCtrl != null)
            {
                if (e.Value == DBNull.Value)
                    myCtrl.Text = "";
                else
                {
                    myCtrl.Text = (String)CommonInfo.ReturnSingleValueFromSQL($"select CAST(PozDz AS VARCHAR)+'/'+RokObr + ' dok.:' + Dokument AS DokPrz from tblRejestrP where ID={Convert.ToInt32(e.Value)}");
                }
            }
        }

        /// <summary>
        /// The VAT grid can take focus only in edit mode, where the panel is enabled; in add mode
        /// focus starts on the entry box, where the search shortcut works.
        /// </summary>
        private void F_RejestrVAT_Add_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            if (this.dgMain.CanFocus)
                this.dgMain.Focus();
            else
                this.tbRejestrP.Focus();


            this.tabCtrl.SelectedTab = this.tabPgVAT;
        }

        private void F_RejestrVAT_Add_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees shortcut keys before the focused control does. Search
        /// works only from the entry box, and dictionary insert acts on whichever of the three
        /// combos has focus. SuppressKeyPress stops a handled shortcut from reaching that control.
        /// </summary>
        private void F_RejestrVAT_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            var accel = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(accel))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Save:
                        this.SaveHdrData();
                        break;
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Search:
                        if (this.tbRejestrP.Focused)
                            WyszukajPozDz();
                        break;
                    case Accelerators.InsertDict:
                        if (this.cbSposobyZaplat.Focused)
                            AddSposobyZaplat();
                        else if (this.cbKurs.Focused)
                            AddKurs();
                        else if (this.cbKonto.Focused)
                            AddKonto();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                }
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.D1 && e.Modifiers == Keys.Control)
            {
                this.tabCtrl.SelectedTab = this.tabPgVAT;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.D2 && e.Modifiers == Keys.Control)
            {
                this.tabCtrl.SelectedTab = this.tabPgKoszty;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Payments are added through their own dialog; reloading refreshes the summed Wplata and
        /// KwotaVAT.
        /// </summary>
        private void btnWplaty_Click(object sender, EventArgs e)
        {
            using (TorsaTec.F_RejestrVATkpWplaty_Add f = new TorsaTec.F_RejestrVATkpWplaty_Add(_ID, -1, _symbOkresu))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.LoadData();
                }
            }
        }

        private void btnPozDz_Click(object sender, EventArgs e)
        {
            WyszukajPozDz();
        }



        private void btnKonto_Click(object sender, EventArgs e)
        {
            AddKonto();
        }

        /// <summary>
        /// A new table date loads that day's rates and recomputes the home amount.
        /// </summary>
        private void dtpDataTabeli_ValueChanged(object sender, EventArgs e)
        {
            OpenKursyWalut();            
            CalculateValueInCurCurrency();
        }

        /// <summary>
        /// Only typing triggers conversion; binding updates and code changes do not overwrite
        /// Kwota.
        /// </summary>
        private void tbKwotaFakturyWaluta_TextChanged(object sender, EventArgs e)
        {
            if (this.tbKwotaFakturyWaluta.Focused)
                CalculateValueInCurCurrency();
        }

        private void cbWaluta_Validated(object sender, EventArgs e)
        {
        }

        private void btnAddKurs_Click(object sender, EventArgs e)
        {
            AddKurs();
        }

        /// <summary>
        /// Conversion runs only on a selection by the user, not on source changes in
        /// OpenKursyWalut.
        /// </summary>
        private void cbKurs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbKurs.Focused)
                CalculateValueInCurCurrency();
        }

        private void btnAddSposobyZapl_Click(object sender, EventArgs e)
        {
            AddSposobyZaplat();
        }

        /// <summary>
        /// For a method whose Zapl flag is set, while the paid box is editable (new record), the
        /// paid amount becomes the full foreign amount.
        /// </summary>
        private void tbKwotaFakturyWaluta_Leave(object sender, EventArgs e)
        {
            if (this.tbZaplacono.Enabled && this.cbSposobyZaplat.SelectedItem != null && Convert.ToBoolean(((DataRowView)this.cbSposobyZaplat.SelectedItem)["Zapl"]))
                this.tbZaplacono.Text = this.tbKwotaFakturyWaluta.TextAsDecimal().ToString("N2");
        }

        /// <summary>
        /// Same copy for home-currency invoices, using the home amount.
        /// </summary>
        private void tbKwotaFaktury_Leave(object sender, EventArgs e)
        {
            if (this.tbZaplacono.Enabled)
            {
                if (this.cbWaluta.SelectedItem == null || this.cbWaluta.Text == string.Empty || this.cbWaluta.Text.Equals(domyslnaWaluta))
                {
                    if (this.cbSposobyZaplat.SelectedItem != null && Convert.ToBoolean(((DataRowView)this.cbSposobyZaplat.SelectedItem)["Zapl"]))
                        this.tbZaplacono.Text = this.tbKwotaFaktury.TextAsDecimal().ToString("N2");
                }
            }
        }

        /// <summary>
        /// Chooses the home or foreign amount by the selected currency, then copies it when the
        /// method's Zapl flag is set.
        /// </summary>
        private void cbSposobyZaplat_Leave(object sender, EventArgs e)
        {
            if (this.tbZaplacono.Enabled && this.cbSposobyZaplat.SelectedItem != null)
            {
                if (this.cbWaluta.SelectedItem == null || this.cbWaluta.Text == string.Empty || this.cbWaluta.Text.Equals(domyslnaWaluta))
                {
                    if (Convert.ToBoolean(((DataRowView)this.cbSposobyZaplat.SelectedItem)["Zapl"]))
                        this.tbZaplacono.Text = this.tbKwotaFaktury.TextAsDecimal().ToString("N2");
                }
                else
                {
                    if (Convert.ToBoolean(((DataRowView)this.cbSposobyZaplat.SelectedItem)["Zapl"]))
                        this.tbZaplacono.Text = this.tbKwotaFakturyWaluta.TextAsDecimal().ToString("N2");
                }
            }
        }

        /// <summary>
        /// The navigator follows the visible tab so its buttons act on the matching source.
        /// </summary>
        private void tabCtrl_Selected(Object sender, TabControlEventArgs e)
        {
            if ((object)e.TabPage == (object)this.tabPgVAT)
            {
                this.bindingNavi.BindingSource = bsDetail;
            }
            else
            {
                this.bindingNavi.BindingSource = bsKoszty;
            }
        }

        /// <summary>
        /// After confirmation, stores the selected method name as the client's default in
        /// tblKlienci.
        /// </summary>
        private void btnZapiszSposobZaplaty_Click(object sender, EventArgs e)
        {
            if (this.cbSposobyZaplat.SelectedItem == null || this._IDOdbiorcy == 0)
                return;

            if (MessageBox.Show("Czy zapisać bieżący sposób zapłaty i bieżący termin w niach jako domyślny dla nabywcy?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CommonInfo.ExecuteNonQuerySQL($"UPDATE tblKlienci SET SposobZaplaty='{((String)this.cbSposobyZaplat.SelectedValue)?.Replace("'", "''")}' WHERE IDOdbiorcy={_IDOdbiorcy}");
            }
        }

        /// <summary>
        /// Reacts only to changes made by the user. A marker above 0 locks the box and shows the
        /// description. Marker 0 clears the text before restoring the mask, then writes the empty
        /// number into the row.
        /// </summary>
        private void cbOznKSeF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbOznKSeF.Focused)
            {
                if (this.cbOznKSeF.SelectedItem != null && Convert.ToByte(this.cbOznKSeF.SelectedValue) > 0)
                {
                    this.mtbNrKSeF.Enabled = false;
                    this.mtbNrKSeF.Mask = string.Empty;
                    this.mtbNrKSeF.Text = ((DataRowView)this.cbOznKSeF.SelectedItem)["Opis"] as string ?? string.Empty;
                }
                else
                {
                    this.mtbNrKSeF.Enabled = true;
                    this.mtbNrKSeF.Text = string.Empty;
                    this.mtbNrKSeF.Mask = _KSEFmask;
                    if (this.mtbNrKSeF.DataBindings.Count > 0)
                        this.mtbNrKSeF.DataBindings[0].WriteValue();
                }
            }
        }

        #endregion

        #region Toolstrip controls events

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }



        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        /// <summary>
        /// Exports the grid of the visible tab.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            if ((object)tabCtrl.SelectedTab == (object)this.tabPgVAT)
                CommonInfo.ExtractDatagridToCSV(dgMain);
            else
                CommonInfo.ExtractDatagridToCSV(dgKoszty);
        }

        #endregion

        /// <summary>
        /// The key is swallowed whenever IsDigitOrDotNeg returns true.
        /// </summary>
        private void tbKwotaFaktury_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = lanroVio.CommonInfo.IsDigitOrDotNeg(e.KeyChar, this.tbKwotaFaktury);
        }

        private void tbZaplacono_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = lanroVio.CommonInfo.IsDigitOrDotNeg(e.KeyChar, this.tbZaplacono);
        }

        /// <summary>
        /// A payment method must come from the list; typed text that matches no item is rejected.
        /// </summary>
        private void cbSposobyZaplat_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.cbSposobyZaplat.SelectedItem == null;
            if (e.Cancel)
                this.errorProv.SetError(this.cbSposobyZaplat, "Brak sposobu zapłaty");
        }

        private void cbSposobyZaplat_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.cbSposobyZaplat, string.Empty);
        }

        /// <summary>
        /// Empty text means no entry is chosen (see tbRejestrP_Format).
        /// </summary>
        private void tbRejestrP_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.tbRejestrP.Text.Trim().Length == 0;
            if (e.Cancel)
                this.errorProv.SetError(this.tbRejestrP, "Nie wybrano pozycji dziennika");
        }

        private void tbRejestrP_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbRejestrP, string.Empty);
        }

        /// <summary>
        /// The amount must be present and parse as a decimal under the current culture.
        /// </summary>
        private void tbKwotaFaktury_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.tbKwotaFaktury.Text.Length == 0;
            if(!e.Cancel)
            {
                decimal myKwota = 0;
                e.Cancel = !Decimal.TryParse(this.tbKwotaFaktury.Text, out myKwota);
            }

            if (e.Cancel)
                this.errorProv.SetError(this.tbKwotaFaktury, "Do rejestru wprowadzamy faktury posiadające kwotę na plus, bądź na minus. Zerowych nie wprowadzamy");
        }

        private void tbKwotaFaktury_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbKwotaFaktury, string.Empty);
        }

        /// <summary>
        /// The date becomes required only once a corrected invoice number is entered. An empty
        /// picker shows up as a DBNull.Value Value.
        /// </summary>
        private void dtpDataWystawienia_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbFakturaK.Text.Length > 0)
            {
                e.Cancel = this.dtpDataWystawienia.Value == DBNull.Value;
                if (e.Cancel)
                    this.errorProv.SetError(this.dtpDataWystawienia, "Jeżeli wpisano numer faktury korygowanej należy uzupełnić datę");
            }
        }

        private void dtpDataWystawienia_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.dtpDataWystawienia, string.Empty);
        }

        /// <summary>
        /// Same rule for the delivery date of the corrected invoice.
        /// </summary>
        private void dtpDataDostawy_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbFakturaK.Text.Length > 0)
            {
                e.Cancel = this.dtpDataDostawy.Value == DBNull.Value;
                if (e.Cancel)
                    this.errorProv.SetError(this.dtpDataDostawy, "Jeżeli wpisano numer faktury korygowanej należy uzupełnić datę");
            }
        }

        private void dtpDataDostawy_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.dtpDataDostawy, string.Empty);
        }

        /// <summary>
        /// Never cancels; it only switches between home and foreign mode. Text that matches no
        /// currency is cleared. For home currency, KwotaW and the rate are set to null in the row
        /// and pushed back into their controls. For a foreign currency without a table date, the
        /// entry's document date is used and focus moves to the foreign amount. The remaining
        /// amount is then recomputed.
        /// </summary>
        private void cbWaluta_Validating(object sender, CancelEventArgs e)
        {
            Boolean myVis = false;
            if (this.cbWaluta.SelectedItem != null && ((this.cbWaluta.SelectedValue as String) ?? string.Empty) != string.Empty)
            {
                if (!this.cbWaluta.Text.Equals(domyslnaWaluta))
                    myVis = true;
            }
            else
                this.cbWaluta.Text = string.Empty;

            this.tbKwotaFakturyWaluta.Visible = myVis;
            this.lblKurs.Visible = myVis;
            this.cbKurs.Visible = myVis;
            this.dtpDataTabeli.Visible = myVis;
            this.btnAddKurs.Visible = myVis;

            if (!myVis)
            {
                drv["KwotaW"] = DBNull.Value;
                this.tbKwotaFakturyWaluta.DataBindings[0].ReadValue();

                drv["ID_tslKursyWalut"] = DBNull.Value;
                this.cbKurs.DataBindings[0].ReadValue();
                
                this.dtpDataTabeli.Value = null;
            }
            else
            {
                if (this.dtpDataTabeli.Value == null)
                    this.dtpDataTabeli.Value = CommonInfo.ReturnSingleValueFromSQL($"SELECT DataDok FROM tblRejestrP where ID={_ID}");
                this.tbKwotaFakturyWaluta.Focus();
            }
            this.CalculateRest();
        }

        /// <summary>
        /// A rate is required only in foreign mode.
        /// </summary>
        private void cbKurs_Validating(object sender, CancelEventArgs e)
        {
            if (!this.cbKurs.Visible)
                return;

            e.Cancel = this.cbKurs.SelectedItem == null;
            if (e.Cancel)
                this.errorProv.SetError(this.cbKurs, "Kurs dla faktur walutowych musi być wybrany");
        }

        private void cbKurs_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.cbKurs, string.Empty);
        }

        /// <summary>
        /// Paid VAT may not exceed either the paid amount or the invoice VAT total. For example,
        /// paid 500.00 with VAT 230.00 rejects a paid VAT of 250.00.
        /// </summary>
        private void tbZaplVAT_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel =this.tbZaplVAT.TextAsDecimal() > this.tbZaplacono.TextAsDecimal() || this.tbZaplVAT.TextAsDecimal() > this.tbKwotaVAT.TextAsDecimal();
            if (e.Cancel)
                this.errorProv.SetError(this.tbZaplVAT, "Kwota zapłaconego VAT nie może przekraczać kwoty zapłaty i wykazanej kwoty VAT z faktury");
        }

        private void tbZaplVAT_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbZaplVAT, string.Empty);
        }

        /// <summary>
        /// Only the two list entries are accepted, so PP is always a bool.
        /// </summary>
        private void cbPP_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.cbPP.SelectedItem == null;
            if (e.Cancel)
                this.errorProv.SetError(this.cbPP, "Wybierz prawidłową wartość z listy");
        }

        private void cbPP_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.cbPP, string.Empty);
        }

        private void mtbNrKSeF_Validating(object sender, CancelEventArgs e)
        {
        }
    }
}
