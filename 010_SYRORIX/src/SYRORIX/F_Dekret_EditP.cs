/*
 * A WinForms dialog that edits one row of the session temporary table #DowodyKsSzcz, which holds
 * the Konto, Strona, currency rate, JN, OE, ROR, invoice, contractor, employee and office data for
 * a dekret przeciwstawny. Load fills the combo lists, and Shown then does the main work: it
 * decides between inserting and editing by whether the temp table is empty, fills it through a
 * SqlDataAdapter with hand-built INSERT and UPDATE commands, binds the controls to the current row
 * and resolves the dependent labels and combos. Every lookup helper writes into the shared
 * DataRowView drv and then refreshes the bindings through bs.ResetCurrentItem. Most helpers return
 * early while drv is still null. SaveData validates the controls, commits the row through the
 * adapter and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    /// <summary>
    /// Szczegółowe dane do dekretu przeciwstawnego
    /// </summary>
    public class F_Dekret_EditP : Form
    {
		/// <summary>
		/// Container for designer components such as the context menu, error provider and tooltip;
		/// Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panKeys;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.ContextMenuStrip cmsTresc;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_OKRES;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_NrKolejny;
		/// <summary>
		/// Shows the Konto validation message set in tbKonto_Validating and cleared in
		/// tbKonto_Validated.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_Rodzaj;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_NrInwentarzowy;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_Nazwa;
		private System.Windows.Forms.ToolStripMenuItem rORToolStripMenuItem;
		private FlowLayoutPanel flpHeader;
		private GroupBox gbDanePodstawowe;
		private Panel panWaluta;
		/// <summary>
		/// Date of the exchange-rate table; together with tbWaluta it filters the rate list in
		/// Kursy.
		/// </summary>
		private gnCommonControls.gnDateTimePicker dtpDataTabeli;
		private Label lblKurs;
		/// <summary>
		/// Rate combo bound to the WskWaluty column; its values are tslKursyWalut IDs.
		/// </summary>
		private gnCommonControls.gnComboBoxCtrlEx tbKurs;
		/// <summary>
		/// Currency combo that is not bound to the row; Waluta derives its selection from
		/// WskWaluty.
		/// </summary>
		private gnCommonControls.gnComboBoxCtrlEx tbWaluta;
		private Label label4;
		private Panel panel1;
		private Label lblKonto;
		/// <summary>
		/// Strona combo bound to the Strona column; Slowniki replaces its designer items with a
		/// table of IDs 1, 0 and 2.
		/// </summary>
		private gnCommonControls.gnComboBoxCtrl tbStrona;
		private Label lblBiezacySTan;
		private gnCommonControls.gnTextBoxCtrl tbKonto;
		private Button btnKonto;
		private GroupBox grJN_OE;
		private Panel panOE;
		private gnCommonControls.gnTextBoxCtrl tbOE;
		private Button btnOE;
		private Panel panJN2;
		private gnCommonControls.gnComboBoxCtrlEx tbJNc;
		private Label label9;
		private gnCommonControls.gnTextBoxCtrl tbIlosc;
		private Label label8;
		private Panel panJN1;
		private gnCommonControls.gnComboBoxCtrlEx tbJNo;
		private Label label10;
		private GroupBox grRoz;
		private Panel panDataZ;
		private gnCommonControls.gnDateTimePicker dtpDataZapl;
		private Label label11;
		private Panel panTermin;
		private gnCommonControls.gnComboBoxCtrlEx tbSposobZaplaty;
		private Label label14;
		private gnCommonControls.gnDateTimePicker dtpTerminZapl;
		private Label label13;
		private Panel panDatyW;
		private gnCommonControls.gnDateTimePicker dtpDataWyst;
		private Label label2;
		private Panel panFaktura;
		private Label label1;
		private gnCommonControls.gnTextBoxCtrl tbFaktura;
		private Panel panKontrahent;
		private gnCommonControls.gnTextBoxCtrl tbKontr;
		private Button btnKontrahent;
		private Panel panROR;
		private gnCommonControls.gnComboBoxCtrlEx tbROR;
		private Label label12;
		private Panel panRachunek;
		private Panel panTresc;
		private gnCommonControls.gnTextBoxCtrl tbTresc;
		private Label label16;
		private Label lblKontr;
		private GroupBox grDod;
		private Panel panZlecenie;
		private gnCommonControls.gnTextBoxCtrl tbZlecenie;
		private Button btnZlecenie;
		private Label lblOE;
		private Label lblPracownik;
		private gnCommonControls.gnTextBoxCtrl tbPracownik;
		private Button btnPracownik;
		private Panel panel2;
		private Label lblUrzad;
		private gnCommonControls.gnTextBoxCtrl tbUrzad;
		private Button btnUrzad;
		private Panel panel3;
		/// <summary>
		/// JN type combo; a change of selection runs JN1, which filters the object list and
		/// reselects the stored cecha.
		/// </summary>
		private gnCommonControls.gnComboBoxCtrlEx tbJNt;
		private Label label3;

        /// <summary>
        /// Year symbol used to filter fktPlanKont in account lookups and tblOkresySpraw in the
        /// employee lookup.
        /// </summary>
        private string _RokObr;
        /// <summary>
        /// Unit key used to filter accounts and employees in the SQL lookups.
        /// </summary>
        private short _JK;
        /// <summary>
        /// UID of the currently resolved fktPlanKont row; Konto compares a new lookup against it to
        /// skip work when the account has not changed, and Guid.Empty means no resolved account.
        /// </summary>
        private System.Guid _UIDk;
        /// <summary>
        /// UID of a fktDowodyKsSzcz row whose values prefill a newly inserted row; Guid.Empty skips
        /// the prefill.
        /// </summary>
        private System.Guid _UIDc;
        private short _Strona;
        /// <summary>
        /// Contractor text captured when tbKontr gets focus, so Leave can tell whether the user
        /// changed it.
        /// </summary>
        private string _Kontr;
        /// <summary>
        /// Employee text compared on leaving tbPracownik; the shown code only ever sets it to an
        /// empty string.
        /// </summary>
        private string _Prac;
        private string _Urzad;
        private int _IDKontr;
        private int _IDUrzedu;
        /// <summary>
        /// UID of the employee found by NazwaPrac, or Guid.Empty after a failed lookup.
        /// </summary>
        private System.Guid _UIDp;
        /// <summary>
        /// Stores and restores form layout under the form's Name; it is applied in Shown and saved
        /// in FormClosed.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// True when #DowodyKsSzcz was empty at Shown, which makes OpenData add a new row instead
        /// of editing the existing one.
        /// </summary>
        private bool TakIns = false;
        /// <summary>
        /// Rozrachunki group taken from the resolved account; 0 means no group, which removes the
        /// ROR filter and leaves the stored ROR as it is.
        /// </summary>
        private short _Rozrachunki;
        private string _TypJN;
        /// <summary>
        /// In-memory copy of #DowodyKsSzcz filled by da; bs and drv point into it and da.Update
        /// writes it back.
        /// </summary>
        private System.Data.DataTable dt;
		private string _IDWalutyL;
		private SqlDataAdapter da;
        private BindingSource bs;
        /// <summary>
        /// The row being edited; every lookup and key handler writes into it directly, and SaveData
        /// commits it.
        /// </summary>
        private DataRowView drv;
        private System.Data.DataTable dtROR;
        /// <summary>
        /// View over dtROR that Rozrachunki filters by the account's group.
        /// </summary>
        private BindingSource bsROR;
        private System.Data.DataTable dtWaluta;
        private System.Data.DataTable dtKurs;
        /// <summary>
        /// View over dtKurs filtered to one currency and day; Kursy reads its first row as the
        /// default rate.
        /// </summary>
        private BindingSource bsKurs;
        /// <summary>
        /// Yesterday's date, computed once in the constructor, used as the default rate-table date
        /// when no issue date is set.
        /// </summary>
        private System.DateTime _DataK;
        private System.Data.DataTable dtSposobZaplaty;
        private System.Data.DataTable dtJNt;
        private System.Data.DataTable dtJNo;
        /// <summary>
        /// View over dtJNo filtered by JN type in JN and JN1.
        /// </summary>
        private BindingSource bsJNo;
        private System.Data.DataTable dtJNc;
        /// <summary>
        /// View over dtJNc filtered by object symbol in JNc.
        /// </summary>
        private BindingSource bsJNc;
        private System.Guid _UIDkL;
        /// <summary>
        /// Search-form filter values for the contractor lookup, shared with F_Main._ParKontr so the
        /// last filter is offered again.
        /// </summary>
        private string[] _defValues;

        /// <summary>
        /// UIDc selects a source row to copy into a new record, while JK and RokObr scope the
        /// account and employee lookups. No data is loaded here; Load and Shown do that.
        /// </summary>
        public F_Dekret_EditP(System.Guid UIDc, short JK, string RokObr)
        {
            // The defaults from CommonInfo are replaced by the constructor arguments after
            // InitializeComponent runs.
            this._RokObr = CommonInfo.CurrentStringContext2;
            this._JK = System.Convert.ToInt16(CommonInfo.CurrentIDContext);
            this._UIDk = System.Guid.Empty;
            this._UIDc = System.Guid.Empty;
            this._Strona = -1;
            this._Kontr = string.Empty;
            this._Prac = string.Empty;
            this._Urzad = string.Empty;
            this._IDKontr = -1;
            this._IDUrzedu = -1;
            this._UIDp = System.Guid.Empty;
            this._TypJN = string.Empty;
            this._IDWalutyL = string.Empty;
            this._UIDkL = System.Guid.Empty;

            this.bs = new BindingSource();
            this.bsROR = new BindingSource();
            this.bsKurs = new BindingSource();
            // Today's date minus one day becomes the fallback rate-table date in tbWaluta_Leave.
            this._DataK = DateTime.Now.Date;
            this._DataK = this._DataK.AddDays(-1);
            this.bsJNo = new BindingSource();
            this.bsJNc = new BindingSource();
            // The designer code must run before the arguments are stored and before
            // FormSettingStore reads this.Name, which the designer sets.
            InitializeComponent();

            this._UIDc = UIDc;
            this._JK = JK;
            this._RokObr = RokObr;

            // Keyed by the form's Name, so every instance of this dialog shares one stored layout.
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Fills every combo list before Shown adds the SelectedValue bindings, so that bound
        /// values can find matching items. Each list comes from one SQL query, except Strona, which
        /// is built in memory. Every list but Strona starts with no selection.
        /// </summary>
        private void Slowniki()
        {
            // strona
            System.Data.DataTable dt = new System.Data.DataTable();
            // The byte ID matches the Strona column's tinyint type, so the bound SelectedValue
            // converts cleanly.
            DataColumn pkcol = new DataColumn("ID", typeof(byte));
            dt.Columns.Add(pkcol);
            DataColumn dtcol = new DataColumn("Nazwa", typeof(string));
            dt.Columns.Add(dtcol);
            DataRow dr;
            dr = dt.NewRow();
            dr[pkcol] = 1;
            dr[dtcol] = "Wn";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr[pkcol] = 0;
            dr[dtcol] = "Ma";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            // The blank entry with ID 2 is the value that new rows start with and that SaveData
            // writes when nothing readable is chosen.
            dr[pkcol] = 2;
            dr[dtcol] = "";
            dt.Rows.Add(dr);
            tbStrona.DisplayMember = "Nazwa";
            tbStrona.ValueMember = "ID";
            tbStrona.DataSource = dt;

            // ROR
            this.dtROR = CommonInfo.OpenSQLDataTable(@"select Napis=ROR+' - '+IsNull(Nazwa,''), * from fksWykazROR ORDER BY Rozrachunki,ROR", false);
            this.bsROR.DataSource = this.dtROR;
            tbROR.DisplayMember = "Napis";
            tbROR.ValueMember = "ROR";
            // A second display column shows each ROR's group beside its label in the extended
            // combo.
            tbROR.DisplayMemberColList = new string[] { "Napis", "Rozrachunki" };
            tbROR.DataSource = this.dtROR;
            tbROR.SelectedItem = null;

            // waluta
            this.dtWaluta = CommonInfo.OpenSQLDataTable("SELECT *  FROM tslWaluta ORDER BY IDWaluty", false);
            tbWaluta.DisplayMember = "IDWaluty";
            tbWaluta.ValueMember = "IDWaluty";
            tbWaluta.DataSource = this.dtWaluta;
            tbWaluta.SelectedItem = null;

            // kurs
            this.KursyWalut();

            // JN typ
            this.dtJNt = CommonInfo.OpenSQLDataTable(@"select Napis=TypJN+' - '+IsNull(Nazwa,''), * from fksJNTyp ORDER BY TypJN", false);
            tbJNt.DisplayMember = "Napis";
            tbJNt.ValueMember = "TypJN";
            tbJNt.DataSource = this.dtJNt;
            tbJNt.SelectedItem = null;
            // JN obiekt
            this.dtJNo = CommonInfo.OpenSQLDataTable(@"select Napis=Symbol+' - '+IsNull(Nazwa,''), * from fksJNWykaz ORDER BY TypJN,IsNull(NieAktualne, 0), Symbol, Nazwa", false);
            this.bsJNo.DataSource = this.dtJNo;
            tbJNo.DisplayMember = "Napis";
            tbJNo.ValueMember = "Symbol";
            tbJNo.DataSource = this.dtJNo;
            tbJNo.SelectedItem = null;
            // JN cecha
            this.dtJNc = CommonInfo.OpenSQLDataTable(@"select Napis=Cecha+' ('+IsNull(JM,'')+')', * from fksJNCecha ORDER BY Symbol, Cecha", false);
            this.bsJNc.DataSource = this.dtJNc;
            tbJNc.DisplayMember = "Napis";
            tbJNc.ValueMember = "UID";
            tbJNc.DataSource = this.dtJNc;
            tbJNc.SelectedItem = null;

            // Sposób zapłaty
            this.dtSposobZaplaty = CommonInfo.OpenSQLDataTable("select * from tslSposobyZaplat ORDER BY Nazwa", false);
            tbSposobZaplaty.DisplayMember = "Nazwa";
            tbSposobZaplaty.ValueMember = "Nazwa";
            tbSposobZaplaty.DataSource = this.dtSposobZaplaty;
            tbSposobZaplaty.SelectedItem = null;
        }

        /// <summary>
        /// Loads #DowodyKsSzcz and prepares drv, either as a new row (TakIns) or as the existing
        /// first row put into edit mode. If the fill fails, the error is shown and nothing is
        /// bound, so drv stays null.
        /// </summary>
        private void OpenData()
        {
            bool OpenOK = false;
            try
            {
                this.dt = new System.Data.DataTable();
                // A # table exists only in the SQL Server session that created it, so every
                // command here runs on CommonInfo.Conn, the connection holding that session.
                SqlCommand myselectcommand = new SqlCommand("SELECT  *  FROM #DowodyKsSzcz", CommonInfo.Conn);
                this.da = new SqlDataAdapter(myselectcommand);
                // AddWithKey brings key and column metadata, including string MaxLength, which
                // Shown copies to the text boxes.
                this.da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
				// Every parameter maps by SourceColumn to the same-named DataTable column, so
				// da.Update sends the row's current values when the row is in the Added state.
				SqlCommand myinscommand = new SqlCommand(@"INSERT INTO #DowodyKsSzcz
                (Konto,UID_fktPlanKont,Strona,Tresc,WskWaluty,
                    Ilosc,UID_fksJNCecha,NrZlecenia,OE,
                    ROR,Faktura,DataWystawienia,SposobZaplaty,TerminZaplaty,
                    DataZaplaty,IDKontrahenta,UID_tblPracownicy,IDUrzedu)
                Values (@Konto,@UID_fktPlanKont,@Strona,@Tresc,@WskWaluty,
                    @Ilosc,@UID_fksJNCecha,@NrZlecenia,@OE,
                    @ROR,@Faktura,@DataWystawienia,@SposobZaplaty,@TerminZaplaty,
                    @DataZaplaty,@IDKontrahenta,@UID_tblPracownicy,@IDUrzedu)", this.da.SelectCommand.Connection);
                // Runs for a Modified row during da.Update and writes the same columns as the
                // insert.
                SqlCommand myupdcommand = new SqlCommand(@"UPDATE #DowodyKsSzcz SET  Konto=@Konto,
                        UID_fktPlanKont=@UID_fktPlanKont,
                        ROR=@ROR,UID_tblPracownicy=@UID_tblPracownicy,IDKontrahenta=@IDKontrahenta,IDUrzedu=@IDUrzedu,
                        Ilosc=@Ilosc,UID_fksJNCecha=@UID_fksJNCecha,NrZlecenia=@NrZlecenia,OE=@OE,
                        Strona=@Strona,WskWaluty=@WskWaluty,Tresc=@Tresc,
                        Faktura=@Faktura,DataWystawienia=@DataWystawienia,SposobZaplaty=@SposobZaplaty,
                        TerminZaplaty=@TerminZaplaty,DataZaplaty=@DataZaplaty", this.da.SelectCommand.Connection);

                // ColName is reused for each parameter. The SqlDbType must match the column type,
                // for example TinyInt for Strona and Money for Ilosc.
                string ColName = "Konto";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.VarChar));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "UID_fktPlanKont";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.UniqueIdentifier));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Strona";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.TinyInt));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Tresc";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "WskWaluty";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Int));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Ilosc";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Money));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "UID_fksJNCecha";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.UniqueIdentifier));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "NrZlecenia";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "OE";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "ROR";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Faktura";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "DataWystawienia";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.DateTime));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "SposobZaplaty";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "TerminZaplaty";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.DateTime));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "DataZaplaty";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.DateTime));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "IDKontrahenta";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Int));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "UID_tblPracownicy";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.UniqueIdentifier));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "IDUrzedu";
                myinscommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Int));
                myinscommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myinscommand.Parameters["@" + ColName].SourceColumn = ColName;

                // The update parameters repeat the insert mappings, in the order the SET list
                // names the columns.
                ColName = "Konto";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.VarChar));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "UID_fktPlanKont";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.UniqueIdentifier));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "ROR";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "UID_tblPracownicy";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.UniqueIdentifier));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "IDKontrahenta";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Int));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "IDUrzedu";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Int));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Ilosc";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Money));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "UID_fksJNCecha";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.UniqueIdentifier));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "NrZlecenia";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "OE";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Strona";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.TinyInt));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "WskWaluty";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Int));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Tresc";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Faktura";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "DataWystawienia";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.DateTime));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "SposobZaplaty";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "TerminZaplaty";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.DateTime));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "DataZaplaty";
                myupdcommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.DateTime));
                myupdcommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                myupdcommand.Parameters["@" + ColName].SourceColumn = ColName;


                this.da.UpdateCommand = myupdcommand;
                this.da.InsertCommand = myinscommand;

                // Fill adds the table's columns and rows; with an empty temp table only the schema
                // arrives, which is why TakIns adds a row.
                this.da.Fill(this.dt);
                OpenOK = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (OpenOK)
            {
                bs.DataSource = this.dt;

                // A new row starts with Strona 2, the blank entry from Slowniki, and is filled
                // from fktDowodyKsSzcz only when a source UID was given.
                if (TakIns)
                {
                    bs.AddNew();
                    this.drv = bs.Current as DataRowView;
                    this.drv["Strona"] = 2;

                    if (_UIDc != System.Guid.Empty)
                    {
                        // The join with fktPlanKont supplies the Konto text, which the source row
                        // holds only as UID_fktPlanKont.
                        System.Data.DataTable dtd = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT k.Konto, ds.*  FROM fktDowodyKsSzcz ds INNER JOIN fktPlanKont k 
                            ON ds.UID_fktPlanKont=k.UID  WHERE ds.UID='{0}'", _UIDc), false);
                        if (dtd.Rows.Count > 0)
                        {
                            // Konto, UID_fktPlanKont, Strona and Tresc are copied without a null
                            // check. Each later column is copied only when it is not DBNull, so a
                            // missing value leaves the new row's field null.
                            this.drv["Konto"] = (string)dtd.Rows[0]["konto"];
                            this.drv["UID_fktPlanKont"] = (System.Guid)dtd.Rows[0]["UID_fktPlanKont"];
                            this.drv["Strona"] = (byte)dtd.Rows[0]["Strona"];
                            this.drv["Tresc"] = (string)dtd.Rows[0]["Tresc"];
                            if (dtd.Rows[0]["WskWaluty"] != System.DBNull.Value)
                            {
                                this.drv["WskWaluty"] = (int)dtd.Rows[0]["WskWaluty"];
                            }
                            if (dtd.Rows[0]["Ilosc"] != System.DBNull.Value)
                            {
                                this.drv["Ilosc"] = (decimal)dtd.Rows[0]["Ilosc"];
                            }
                            if (dtd.Rows[0]["UID_fksJNCecha"] != System.DBNull.Value)
                            {
                                this.drv["UID_fksJNCecha"] = (System.Guid)dtd.Rows[0]["UID_fksJNCecha"];
                            }
                            if (dtd.Rows[0]["ROR"] != System.DBNull.Value)
                            {
                                this.drv["ROR"] = (string)dtd.Rows[0]["ROR"];
                            }
                            if (dtd.Rows[0]["Faktura"] != System.DBNull.Value)
                            {
                                this.drv["Faktura"] = (string)dtd.Rows[0]["Faktura"];
                            }
                            if (dtd.Rows[0]["SposobZaplaty"] != System.DBNull.Value)
                            {
                                this.drv["SposobZaplaty"] = (string)dtd.Rows[0]["SposobZaplaty"];
                            }
                            if (dtd.Rows[0]["DataWystawienia"] != System.DBNull.Value)
                            {
                                this.drv["DataWystawienia"] = (System.DateTime)dtd.Rows[0]["DataWystawienia"];
                            }
                            if (dtd.Rows[0]["TerminZaplaty"] != System.DBNull.Value)
                            {
                                this.drv["TerminZaplaty"] = (System.DateTime)dtd.Rows[0]["TerminZaplaty"];
                            }
                            if (dtd.Rows[0]["DataZaplaty"] != System.DBNull.Value)
                            {
                                this.drv["DataZaplaty"] = (System.DateTime)dtd.Rows[0]["DataZaplaty"];
                            }
                            if (dtd.Rows[0]["IDKontrahenta"] != System.DBNull.Value)
                            {
                                this.drv["IDKontrahenta"] = (int)dtd.Rows[0]["IDKontrahenta"];
                            }
                            if (dtd.Rows[0]["UID_tblPracownicy"] != System.DBNull.Value)
                            {
                                this.drv["UID_tblPracownicy"] = (System.Guid)dtd.Rows[0]["UID_tblPracownicy"];
                            }
                            if (dtd.Rows[0]["IDUrzedu"] != System.DBNull.Value)
                            {
                                this.drv["IDUrzedu"] = (int)dtd.Rows[0]["IDUrzedu"];
                            }
                            if (dtd.Rows[0]["NrZlecenia"] != System.DBNull.Value)
                            {
                                this.drv["NrZlecenia"] = (string)dtd.Rows[0]["NrZlecenia"];
                            }
                            if (dtd.Rows[0]["OE"] != System.DBNull.Value)
                            {
                                this.drv["OE"] = (string)dtd.Rows[0]["OE"];
                            }
                        }
                    }
                }
                else
                {
                    // Edit mode works on the first row the BindingSource exposes; BeginEdit lets
                    // bs.EndEdit in SaveData commit the changes as one edit.
                    this.drv = bs.Current as DataRowView;
                    this.drv.BeginEdit();
                }
                // Pushes the values written into drv out to any bound controls.
                bs.ResetCurrentItem();
                // A row without a rate clears the table date, so the picker does not show the
                // designer's default date.
                if (this.drv["WskWaluty"] == System.DBNull.Value)
                {
                    dtpDataTabeli.Value = null;
                }
            }
        }

        /// <summary>
        /// Runs Validating on every enabled child (only tbKonto has a handler, which rejects an
        /// empty account), then commits through the adapter. Only SqlException is caught, and the
        /// dialog then stays open; on success it closes with OK.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // The Strona texts are "Wn", "Ma" or blank, so any text shorter than two
                        // characters is stored as 2, e.g. an empty box gives 2 while "Ma" keeps
                        // its bound value 0.
                        if (tbStrona.Text.Length < 2)
                        {
                            this.drv["Strona"] = 2;
                            this.bs.ResetCurrentItem();
                        }
                        // EndEdit moves the bound values into the DataRow before Update reads them
                        // through the parameters' SourceColumn mappings.
                        this.bs.EndEdit();
                        // Update picks InsertCommand for an Added row (the TakIns path) and
                        // UpdateCommand for a Modified one.
                        this.da.Update(this.dt);
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException SQLexc)
                    {
                        CommonInfo.SQLErrorHandlerMsg(SQLexc);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists are filled in Load so they exist before Shown binds SelectedValue properties to
        /// them.
        /// </summary>
        private void F_Dekret_EditP_Load(object sender, System.EventArgs e)
        {
            this.Slowniki();
        }

        /// <summary>
        /// Runs for keys the form sees through KeyPreview and is also wired to tbKonto.KeyDown. The
        /// key is mapped through Parametry.accelHash to an Accelerators action; any key found there
        /// is marked handled, even InsertDict, which does nothing.
        /// </summary>
        private void F_Dekret_EditP_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Search:
                        // Search opens the lookup that belongs to the focused field or its button;
                        // with focus anywhere else, nothing opens.
                        if (tbKonto.Focused || btnKonto.Focused)
                        {
                            WyszukajKonto(string.Empty);
                        }
                        else if (tbKontr.Focused || btnKontrahent.Focused)
                        {
                            WyszukajIDKontr(string.Empty);
                        }
                        else if (tbPracownik.Focused || btnPracownik.Focused)
                        {
                            WyszukajPrac(string.Empty);
                        }
                        else if (tbUrzad.Focused || btnUrzad.Focused)
                        {
                            WyszukajUrzad(string.Empty);
                        }
                        else if (tbZlecenie.Focused || btnZlecenie.Focused)
                        {
                            WyszukajZlecenie();
                        }
                        else if (tbOE.Focused || btnOE.Focused)
                        {
                            WyszukajOE();
                        }
                        break;

                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Save:
                        this.SaveData();
                        break;

                    case Accelerators.InsertDict:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the account search limited to the form's JK and RokObr. A non-empty PoczKonta
        /// pre-fills Konto and starts an automatic prefix search. Konto() runs at the end whatever
        /// the dialog result, so the label and row follow the box text.
        /// </summary>
        private void WyszukajKonto(string PoczKonta)
        {
            var sf = new F_SearchForm
            {
                SearchQuery = string.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, _RokObr),
                KeyField = "Konto",
                KeyFieldVisble = true,
                Fields4Filter = new string[] { "Konto", "Nazwa" },
                Fields4FilterType = new string[] { "S", "S" },
                FieldsNames = new string[] { "Konto", "Nazwa" },
                AddOnFields = new string[] { "Wprow" },
                AddOnFieldsNames = new string[] { "Wprow" },
                DefaultField = "Konto",
                DefaultValues = new string[] { PoczKonta, "" }
            };
            // Only a given prefix switches the default operand to StartsWith and searches straight
            // away.
            if (PoczKonta != string.Empty)
            {
                sf.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                sf.AutoSearch = true;
            }
            sf.ConnectionString = CommonInfo.ConnectionString;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                if (sf.KeyValue != null)
                {
                    // An empty key leaves tbKonto unchanged.
                    if (((string)sf.KeyValue) != string.Empty)
                    {
                        this.tbKonto.Text = (string)sf.KeyValue;
                    }
                }
            }
            Konto();
        }

        /// <summary>
        /// Opens the OE search; a non-empty pick goes into tbOE and NazwaOE then normalises the
        /// code and fills lblOE, while an empty pick only clears the label.
        /// </summary>
        private void WyszukajOE()
        {
            var sf = new F_SearchForm()
            {
                SearchQuery = "SELECT <DisplayFields> FROM fksObiektyEwidencyjne ORDER BY OE",
                KeyField = "OE",
                KeyFieldVisble = true,
                Fields4Filter = new string[] { "OE", "Nazwa" },
                Fields4FilterType = new string[] { "S", "S" },
                FieldsNames = new string[] { "OE", "Nazwa" },
                DefaultField = "OE"
            };
            sf.ConnectionString = CommonInfo.ConnectionString;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                if (sf.KeyValue != null)
                {
                    if (((string)sf.KeyValue) != string.Empty)
                    {
                        tbOE.Text = (string)sf.KeyValue;
                        this.NazwaOE((string)sf.KeyValue);
                    }
                    else
                    {
                        lblOE.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Opens the order search and copies a non-empty NrZlecenia into tbZlecenie, whose binding
        /// writes the NrZlecenia column.
        /// </summary>
        private void WyszukajZlecenie()
        {
            var sf = new F_SearchForm
            {
                SearchQuery = "SELECT <DisplayFields> FROM tslNryZlecen ORDER BY OE",
                KeyField = "NrZlecenia",
                KeyFieldVisble = true,
                Fields4Filter = new string[] { "NrZlcenia", "Nazwa", "Nr kontraktu", "IDOdbiocy", "Data rozpoczęcia", "Data zakonczenia", "Data realizacja", "Opis" },
                Fields4FilterType = new string[] { "S", "S", "S", "N", "D", "D", "D", "S" },
                FieldsNames = new string[] { "NrZlecenia", "Nazwa", "NrKontraktu", "IDOdbiorcy", "DataRozpoczecia", "DataZakonczenia", "DataRealizacja", "Opis" },
                DefaultField = "NrZlecenia"
            };
            sf.ConnectionString = CommonInfo.ConnectionString;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                if (sf.KeyValue != null)
                {
                    if (((string)sf.KeyValue) != string.Empty)
                    {
                        tbZlecenie.Text = (string)sf.KeyValue;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the employee search for PoczPrac, limited to the form's JK or to common employees
        /// and, when the year has a start date, to people not dismissed before it.
        /// </summary>
        private void WyszukajPrac(string PoczPrac)
        {
            var sf = new F_SearchForm();
            string DaOd = "";
            try
            {
                // Style 112 returns the period start as yyyymmdd text, which the query below
                // compares against DataZwolnienia.
                DaOd = (string)CommonInfo.ReturnSingleValueFromSQL($"SELECT DaOd=Convert(Varchar(8),DataOd,112) FROM tblOkresySpraw WHERE Symbol='{_RokObr}'");
            }
            catch
            {
                DaOd = "";
            }
            // A null result, a failed query or an empty string all mean no date, so the dismissal
            // filter is left out.
            if (DaOd == null) { DaOd = ""; }
            if (DaOd.Length == 0)
            {
                // The JK test keeps rows with JK 0, JK null or JK equal to _JK, e.g. with _JK 3
                // the JK values 0, NULL and 3 are listed.
                sf.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{0})={0}))  AND <SearchFields>
                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC",
                    _JK);
            }
            else
            {
                // IsNull keeps employees without a dismissal date by comparing DaOd with itself.
                sf.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{0})={0}))  AND (IsNull(DataZwolnienia,'{1}')>='{1}') AND <SearchFields>
                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC",
                    _JK, DaOd);
            }
            sf.KeyField = "UID";
            sf.KeyFieldVisble = false;
            sf.Fields4Filter = new string[] { "JK", "Nazwisko", "Imie", "Drugie imie", "Nr Eto", "Data zatrudnienia", "Data zwolnienia" };
            sf.Fields4FilterType = new string[] { "N", "S", "S", "S", "N", "D", "D" };
            sf.FieldsNames = new string[] { "JK", "Nazwisko", "Imie", "ImieDrugie", "NrEto", "DataZatrudnienia", "DataZwolnienia" };
            sf.DefaultField = "Nazwisko";
            // The prefix goes into the second slot, which matches the Nazwisko column in
            // FieldsNames.
            sf.DefaultValues = new string[] { "", PoczPrac, "", "", "", "", "" };
            if (PoczPrac.Length > 0)
            {
                sf.AutoSearch = true;
            }
            sf.ConnectionString = CommonInfo.ConnectionString;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                if (sf.KeyValue != null)
                {
                    // The key is the hidden UID column, so NazwaPrac resolves by UID and ignores
                    // the other arguments.
                    this.NazwaPrac((System.Guid)sf.KeyValue, -1, string.Empty);
                }
                this.tbPracownik.Focus();
            }
        }

        /// <summary>
        /// Resolves an employee by UID (U1), else by NrEto (E1 &gt; 0), else by name prefix (S1).
        /// The first matching row fills _UIDp, the NrEto in the box, the name label and
        /// UID_tblPracownicy; no match clears all four.
        /// </summary>
        private void NazwaPrac(System.Guid U1, int E1, string S1)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            if (U1 != System.Guid.Empty)
            {
                dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE UID='{0}'", U1), false);
            }
            else if (E1 > 0)
            {
                // Tries the form's JK first and falls back to employees with JK null or 0 only
                // when nothing matches.
                dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (JK={0}) AND (NrEto={1})", _JK, E1), false);
                if (dt.Rows.Count == 0)
                {
                    dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (IsNull(JK,0)=0) AND (NrEto={0}) ORDER BY JK", E1), false);
                }
            }
            else
            {
                // The prefix compares the first S1.Length characters of "Nazwisko Imie
                // ImieDrugie", e.g. S1 "NOWAK J" checks seven characters. An empty S1 compares two
                // empty strings and matches every row of the JK.
                dt = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (JK={0}) 
                            AND (Substring(IsNull(Nazwisko,'')+' '+IsNull(Imie,'')+' '+IsNull(ImieDrugie,''),1,{1})='{2}')", _JK, S1.Length, S1), false);
                if (dt.Rows.Count == 0)
                {
                    dt = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (IsNull(JK,0)=0) 
                            AND (Substring(IsNull(Nazwisko,'')+' '+IsNull(Imie,'')+' '+IsNull(ImieDrugie,''),1,{0})='{1}')", S1.Length, S1), false);
                }
            }
            if (dt.Rows.Count > 0)
            {
                this._UIDp = (System.Guid)dt.Rows[0]["UID"];
                // The box shows NrEto rather than the UID, so leaving it later resolves by number.
                tbPracownik.Text = System.Convert.ToString(dt.Rows[0]["NrEto"]);
                this.lblPracownik.Text = (string)dt.Rows[0]["Nazwisko"];
                if (dt.Rows[0]["Imie"] != System.DBNull.Value)
                {
                    this.lblPracownik.Text += " " + (string)dt.Rows[0]["Imie"];
                }
                if (dt.Rows[0]["ImieDrugie"] != System.DBNull.Value)
                {
                    this.lblPracownik.Text += " " + (string)dt.Rows[0]["ImieDrugie"];
                }
                this.drv["UID_tblPracownicy"] = this._UIDp;
            }
            else
            {
                this._UIDp = System.Guid.Empty;
                tbPracownik.Text = "";
                this.lblPracownik.Text = "";
                this.drv["UID_tblPracownicy"] = System.DBNull.Value;
            }
            // Bound controls are refreshed after drv changes; Tresc runs after every employee,
            // contractor and office resolution.
            this.bs.ResetCurrentItem();
            this.Tresc();
        }

        /// <summary>
        /// Opens the contractor search over rows with Rodzaj 'F'. A non-empty PoczKontr goes into
        /// the name filter and searches at once; otherwise the last filter saved on F_Main is
        /// reused when it has all nine values.
        /// </summary>
        private void WyszukajIDKontr(string PoczKontr)
        {
            F_SearchForm sf = new F_SearchForm();
            var mainF = CommonInfo.FindFormOpen<F_Main>();
            try
            {
                // Any failure reading F_Main's saved filter is swallowed, leaving _defValues as it
                // was.
                _defValues = mainF._ParKontr;
            }
            catch { }

            sf.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            sf.KeyField = "IDOdbiorcy";
            sf.KeyFieldVisble = true;
            sf.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            sf.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            sf.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            // Nine defaults, one per filter label; the first slot, "Tak", pre-filters on the
            // Aktualny column.
            sf.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            sf.DefaultField = "Nazwa firmy";
            if (PoczKontr.Length > 0)
            {
                // The prefix goes into the sixth slot, which matches Nazwa_firmy in FieldsNames.
                sf.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, PoczKontr, string.Empty, string.Empty, string.Empty };
                sf.AutoSearch = true;
            }
            else if (_defValues != null && _defValues.Length == 9)
                sf.DefaultValues = _defValues;

            sf.ConnectionString = CommonInfo.ConnectionString;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                if (sf.KeyValue != null)
                {
                    this.NazwaKontr((int)sf.KeyValue, string.Empty);
                }
                this.tbKontr.Focus();
                // Saving DefaultValues on both this form and F_Main carries the user's last filter
                // to the next search.
                _defValues = sf.DefaultValues;
                mainF._ParKontr = _defValues;
            }
        }

        /// <summary>
        /// Resolves a contractor by IDOdbiorcy when E1 &gt; 0, else by Nazwa_Firmy prefix ordered
        /// by name. On a hit it writes IDKontrahenta and builds the label; on a miss it clears both
        /// the label and the column.
        /// </summary>
        private void NazwaKontr(int E1, string S1)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            if (E1 > 0)
            {
                dt = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica,NIP FROM tblKlienci 
                            WHERE (IDOdbiorcy={0})  ORDER BY IDOdbiorcy", E1), false);
            }
            else
            {
                dt = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica,NIP FROM tblKlienci 
                            WHERE (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}') 
                            ORDER BY Nazwa_Firmy", S1.Length, S1), false);
            }
            if (dt.Rows.Count > 0)
            {
                this._IDKontr = (int)dt.Rows[0]["IDOdbiorcy"];
                tbKontr.Text = System.Convert.ToString(dt.Rows[0]["IDOdbiorcy"]);
                this.lblKontr.Text = "";
                if (dt.Rows[0]["NIP"] != System.DBNull.Value)
                {
                    // The label reads "NIP:<nip> , <name> ,<city> ,<street>". The NIP part and the
                    // city and street parts each appear only when the value is not null, and line
                    // breaks in the name become spaces.
                    this.lblKontr.Text = "NIP:" + ((string)dt.Rows[0]["NIP"]).Trim() + " , ";
                }
                this.lblKontr.Text += ((string)dt.Rows[0]["Nazwa"]).Replace(Environment.NewLine, " ");
                if (dt.Rows[0]["Miasto"] != System.DBNull.Value)
                {
                    this.lblKontr.Text += " ," + (string)dt.Rows[0]["Miasto"];
                }
                if (dt.Rows[0]["Ulica"] != System.DBNull.Value)
                {
                    this.lblKontr.Text += " ," + (string)dt.Rows[0]["Ulica"];
                }
                this.drv["IDKontrahenta"] = this._IDKontr;
            }
            else
            {
                _IDKontr = -1;
                tbKontr.Text = "";
                this.lblKontr.Text = "";
                this.drv["IDKontrahenta"] = System.DBNull.Value;
            }
            this.bs.ResetCurrentItem();

            this.Tresc();
        }

        /// <summary>
        /// Opens the office search on fksUrzedyWykaz; a non-empty PoczUrz fills the name filter and
        /// searches at once, and a chosen ID goes to NazwaUrzedu.
        /// </summary>
        private void WyszukajUrzad(string PoczUrz)
        {
            var sf1 = new F_SearchForm();
            sf1.SearchQuery = "SELECT <DisplayFields> FROM fksUrzedyWykaz WHERE  <SearchFields>";
            sf1.KeyField = "ID";
            sf1.KeyFieldVisble = true;
            sf1.Fields4Filter = new string[] { "Urząd", "Nazwa urzędu", "Miasto", "Ulica", "Typ urzedu" };
            sf1.Fields4FilterType = new string[] { "N", "S", "S", "S", "S" };
            sf1.FieldsNames = new string[] { "ID", "Nazwa", "Miasto", "Ulica", "TypU" };
            sf1.DefaultField = "Nazwa urzędu";
            sf1.DefaultValues = new string[] { "", PoczUrz, "", "", "" };
            if (PoczUrz.Length > 0)
            {
                sf1.AutoSearch = true;
            }
            sf1.ConnectionString = CommonInfo.ConnectionString;
            if (sf1.ShowDialog() == DialogResult.OK)
            {
                if (sf1.KeyValue != null)
                {
                    NazwaUrzedu((int)sf1.KeyValue, string.Empty);
                }
                this.tbUrzad.Focus();
            }
        }

        /// <summary>
        /// Resolves an office by ID when E1 &gt; 0, else by name prefix. A hit writes IDUrzedu and
        /// a label of name, city and street; a miss clears IDUrzedu and shows "???", unlike the
        /// empty label the Leave handler sets for a cleared box.
        /// </summary>
        private void NazwaUrzedu(int E1, string S1)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            if (E1 > 0)
            {
                dt = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT ID,Nazwa,Miasto,Ulica FROM fksUrzedyWykaz WHERE (ID={0})", E1), false);
            }
            else
            {
                dt = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT ID,Nazwa,Miasto,Ulica FROM fksUrzedyWykaz WHERE
                            (Substring(IsNull(Nazwa,''),1,{0})='{1}')", S1.Length, S1), false);
            }
            if (dt.Rows.Count > 0)
            {
                this._IDUrzedu = (int)dt.Rows[0]["ID"];
                tbUrzad.Text = System.Convert.ToString(dt.Rows[0]["ID"]);
                this.lblUrzad.Text = (string)dt.Rows[0]["Nazwa"];
                if (dt.Rows[0]["Miasto"] != System.DBNull.Value)
                {
                    this.lblUrzad.Text += " ," + (string)dt.Rows[0]["Miasto"];
                }
                if (dt.Rows[0]["Ulica"] != System.DBNull.Value)
                {
                    this.lblUrzad.Text += " ," + (string)dt.Rows[0]["Ulica"];
                }
                this.drv["IDUrzedu"] = this._IDUrzedu;
            }
            else
            {
                _IDUrzedu = -1;
                tbUrzad.Text = "";
                this.lblUrzad.Text = "???";
                this.drv["IDUrzedu"] = System.DBNull.Value;
            }
            this.bs.ResetCurrentItem();

            this.Tresc();
        }

        /// <summary>
        /// Looks up OE codes starting with S1 (quotes doubled for SQL), ordered by OE. If the first
        /// match is longer than what was typed, that full code replaces the row value; e.g. typing
        /// "A1" with codes "A10" and "A12" stores "A10". The label gets that match's Nazwa, or is
        /// cleared when nothing matches.
        /// </summary>
        private void NazwaOE(string S1)
        {
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT OE,Nazwa from fksObiektyEwidencyjne WHERE
                             (Substring(IsNull(OE,''),1,{0})='{1}') ORDER BY OE", S1.Length, S1.Replace("'", "''")), false);
            if (dt.Rows.Count > 0)
            {
                if (S1 != (string)dt.Rows[0]["OE"])
                {
                    this.drv["OE"] = (string)dt.Rows[0]["OE"];
                    this.bs.ResetCurrentItem();
                }
                this.lblOE.Text = (string)dt.Rows[0]["Nazwa"];
            }
            else
            {
                this.lblOE.Text = "";
            }
        }

        /// <summary>
        /// Runs the open sequence: restore layout, decide between insert and edit, load the row,
        /// bind the controls, then sync the derived controls and labels. Bindings are added only
        /// after OpenData because they need bs to have its data source and current row.
        /// </summary>
        private void F_Dekret_EditP_Shown(object sender, System.EventArgs e)
        {
            this.frmSettings.ApplySettings(this);

            // An empty #DowodyKsSzcz means there is no record to edit yet, so OpenData adds one.
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable("SELECT Konto FROM #DowodyKsSzcz", false);
            if (dt.Rows.Count == 0)
            {
                this.TakIns = true;
            }

            this.OpenData();

            // OnPropertyChanged writes each edit into drv at once, so helpers that read drv during
            // Leave already see the new value.
            this.tbKonto.DataBindings.Add("Text", this.bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
            // MaxLength comes from the column metadata that AddWithKey loaded, so the box cannot
            // take more characters than the column holds.
            this.tbKonto.MaxLength = this.dt.Columns["Konto"].MaxLength;

            this.tbStrona.DataBindings.Add("SelectedValue", this.bs, "Strona", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbKurs.DataBindings.Add("SelectedValue", this.bs, "WskWaluty", true, DataSourceUpdateMode.OnPropertyChanged);

            this.tbTresc.DataBindings.Add("Text", this.bs, "Tresc", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbTresc.MaxLength = this.dt.Columns["Tresc"].MaxLength;
            this.tbFaktura.DataBindings.Add("Text", this.bs, "Faktura", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbFaktura.MaxLength = this.dt.Columns["Faktura"].MaxLength;
            this.tbROR.DataBindings.Add("SelectedValue", this.bs, "ROR", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbJNc.DataBindings.Add("SelectedValue", this.bs, "UID_fksJNCecha", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbSposobZaplaty.DataBindings.Add("SelectedValue", this.bs, "SposobZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbOE.DataBindings.Add("Text", this.bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbOE.MaxLength = this.dt.Columns["OE"].MaxLength;
            this.tbZlecenie.DataBindings.Add("Text", this.bs, "NrZlecenia", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbZlecenie.MaxLength = this.dt.Columns["NrZlecenia"].MaxLength;
            // Ilosc shows three decimals and the contractor and office IDs show as whole numbers
            // (N0), e.g. Ilosc 2.5 appears as "2.500" in the current culture.
            this.tbIlosc.DataBindings.Add("Text", this.bs, "Ilosc", true, DataSourceUpdateMode.OnPropertyChanged, null, "N3");

            this.tbKontr.DataBindings.Add("Text", this.bs, "IDKontrahenta", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
            this.tbUrzad.DataBindings.Add("Text", this.bs, "IDUrzedu", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");

            this.dtpDataWyst.DataBindings.Add("Value", this.bs, "DataWystawienia", true, DataSourceUpdateMode.OnPropertyChanged);
            this.dtpDataZapl.DataBindings.Add("Value", this.bs, "DataZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            this.dtpTerminZapl.DataBindings.Add("Value", this.bs, "TerminZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);

            // Konto, Waluta and JN rebuild the account label, ROR filter, currency, rate and JN
            // combos from the values already in drv.
            this.Konto();
            this.Waluta();
            JN();
            // The name lookups run only for IDs already stored, so a fresh row keeps empty labels.
            if (this.drv != null)
            {
                if (this.drv["IDKontrahenta"] != System.DBNull.Value)
                {
                    NazwaKontr(System.Convert.ToInt32(this.drv["IDKontrahenta"]), string.Empty);
                }
                if (this.drv["IDUrzedu"] != System.DBNull.Value)
                {
                    NazwaUrzedu(System.Convert.ToInt32(this.drv["IDUrzedu"]), string.Empty);
                }
                if (this.drv["UID_tblPracownicy"] != System.DBNull.Value)
                {
                    NazwaPrac((System.Guid)this.drv["UID_tblPracownicy"], -1, string.Empty);
                }
            }
            this.tbKonto.Focus();
        }

        /// <summary>
        /// Rejects an empty account. The form's AutoValidate of EnableAllowFocusChange lets focus
        /// move on anyway, but ValidateChildren in SaveData still sees the failure.
        /// </summary>
        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (this.tbKonto.TextLength == 0);
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbKonto, "Konto musi być wybrane");
                return;
            }
        }

        private void tbKonto_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.tbKonto, string.Empty);
        }

        /// <summary>
        /// Appends the clicked menu item's text to Tresc, with a space before it when Tresc already
        /// has text, and writes the result to drv so the row matches the box.
        /// </summary>
        private void cmsTresc_Item_Click(object sender, System.EventArgs e)
        {
            string item = ((ToolStripMenuItem)sender).Text;
            if (this.tbTresc.Text.Length == 0)
            {
                this.tbTresc.Text = item;
            }
            else
            {
                this.tbTresc.Text = tbTresc.Text + " " + item;
            }
            this.drv["Tresc"] = this.tbTresc.Text;
            this.bs.ResetCurrentItem();
        }

        private void tbKonto_Leave(object sender, System.EventArgs e)
        {
            Konto();
        }

        /// <summary>
        /// Resolves the typed Konto against fktPlanKont for this JK and RokObr and keeps drv's
        /// Konto and UID_fktPlanKont consistent with it. Missing and FIFO accounts clear both
        /// columns, and a resolved account updates the Rozrachunki group and ROR choice.
        /// </summary>
        private void Konto()
        {
            if (this.drv == null)
            {
                return;
            }
            string Konto = this.tbKonto.Text;

            // An empty box only changes the label; drv keeps its previous values until SaveData's
            // validation rejects the empty field.
            if (Konto.Length == 0)
            {
                this.lblKonto.Text = "Podaj konto !!!";
                return;
            }
            // Text containing '#' is stored as typed without a plan UID, and the group, JN type
            // and resolved UID are reset so that the next real account is treated as a change.
            if (Konto.IndexOf('#') > -1)
            {
                this._Rozrachunki = 0;
                this._TypJN = string.Empty;
                this._UIDk = System.Guid.Empty;
                Rozrachunki();
                this.lblKonto.Text = "";
                this.drv["UID_fktPlanKont"] = System.DBNull.Value;
                this.drv["Konto"] = Konto;
                return;
            }
            // IsNull gives each flag a default, e.g. a null Fifo reads as 0, so the bool cast
            // below does not meet DBNull.
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable(String.Format(@"select  UID, Nazwa, Wprow=IsNull(Wprow,0),Fifo=IsNull(Fifo,0), Waluta=IsNull(Waluta,0),
                    OE=IsNull(ObiektEwid,0), Zlecenia=IsNull(Zlecenia,0),TypJN=IsNull(TypJN,''),Roz=IsNull(Rozrachunki,0)
                    FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, _RokObr, Konto.Trim().Replace("'", "''")), false);
            if (dt.Rows.Count == 0)
            {
                this.lblKonto.Text = "Nie ma takiego konta !!!";
                this._UIDk = System.Guid.Empty;
                this.drv["UID_fktPlanKont"] = System.DBNull.Value;
                this.drv["Konto"] = System.DBNull.Value;
                return;
            }
            // An account flagged Fifo is refused and both account columns are cleared.
            if ((bool)dt.Rows[0]["Fifo"])
            {
                this.lblKonto.Text = "Konto typu FIFO nie może być kontem przeciwstawnym !!!";
                this._UIDk = System.Guid.Empty;
                this.drv["UID_fktPlanKont"] = System.DBNull.Value;
                this.drv["Konto"] = System.DBNull.Value;
                return;
            }
            this._Rozrachunki = System.Convert.ToByte(dt.Rows[0]["Roz"]);
            if (((string)dt.Rows[0]["TypJN"]).Length > 0)
            {
                this._TypJN = (string)dt.Rows[0]["TypJN"];
            }
            else
            {
                this._TypJN = string.Empty;
            }

            // With no account resolved yet, the UID is taken and Rozrachunki re-chooses ROR. The
            // same UID as before returns early, leaving drv, ROR and the label as they are.
            if (this._UIDk == System.Guid.Empty)
            {
                this._UIDk = (System.Guid)dt.Rows[0]["UID"];
                this.drv["Konto"] = Konto;
                this.drv["UID_fktPlanKont"] = _UIDk;
                Rozrachunki();
            }
            else
            {
                if (this._UIDk == (System.Guid)dt.Rows[0]["UID"])
                {
                    return;
                }
                else
                {
                    this._UIDk = (System.Guid)dt.Rows[0]["UID"];
                    this.drv["Konto"] = Konto;
                    this.drv["UID_fktPlanKont"] = _UIDk;
                    Rozrachunki();
                }
            }
            this.lblKonto.Text = (string)dt.Rows[0]["Nazwa"];
        }

        /// <summary>
        /// Rebuilds the currency and table-date controls from WskWaluty, a tslKursyWalut ID. An ID
        /// that no longer exists clears WskWaluty, the rate and the date.
        /// </summary>
        private void Waluta()
        {
            if (this.drv == null)
            {
                return;
            }
            if (this.drv["WskWaluty"] == System.DBNull.Value)
            {
                this.tbKurs.SelectedItem = null;
                return;
            }
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT IDWaluty,Dzien FROM tslKursyWalut WHERE ID={0}", System.Convert.ToInt32(this.drv["WskWaluty"])), false);
            string ID = "";
            if (dt.Rows.Count > 0)
            {
                ID = (string)dt.Rows[0]["IDWaluty"];
            }
            if (ID.Length == 0)
            {
                this.drv["WskWaluty"] = System.DBNull.Value;
                this.tbKurs.SelectedItem = null;
                this.dtpDataTabeli.Value = null;
                return;
            }
            // Selecting the currency and date first gives Kursy the filter values it needs to
            // reselect the stored rate.
            tbWaluta.SelectedValue = ID;
            this.dtpDataTabeli.Value = (System.DateTime)dt.Rows[0]["Dzien"];
            this.Kursy();
        }

        /// <summary>
        /// Derives the JN type and object from the stored cecha UID through fksJNCecha joined with
        /// fksJNWykaz. Setting tbJNt raises its SelectedIndexChanged, which also runs JN1.
        /// </summary>
        private void JN()
        {
            if (this.drv == null)
            { return; }
            if (this.drv["UID_fksJNCecha"] != System.DBNull.Value)
            {
                System.Data.DataTable dt = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT c.Symbol,w.TypJN FROM fksJNCecha c INNER JOIN fksJNWykaz w ON c.Symbol=w.Symbol WHERE c.UID = '{0}'", System.Convert.ToString(this.drv["UID_fksJNCecha"])), false);
                if (dt.Rows.Count > 0)
                {
                    this.tbJNt.SelectedValue = (string)dt.Rows[0]["TypJN"];
                    this.bsJNo.Filter = string.Format("TypJN='{0}'", (string)dt.Rows[0]["TypJN"]);
                    JNc((string)dt.Rows[0]["Symbol"]);
                }
            }
        }

        /// <summary>
        /// Handler logic for a new JN type. A blank type clears the cecha, Ilosc and both lower
        /// combos; otherwise it filters the object list and, if a cecha is stored, reselects its
        /// object and cecha. The drv check covers selection changes raised while Slowniki fills the
        /// lists, before any row exists.
        /// </summary>
        private void JN1()
        {
            if (this.drv == null)
            {
                return;
            }
            if (this.tbJNt.Text.Length == 0)
            {
                this.drv["UID_fksJNCecha"] = System.DBNull.Value;
                this.drv["Ilosc"] = System.DBNull.Value;
                this.bs.ResetCurrentItem();
                this.tbJNo.SelectedItem = null;
                this.tbJNc.SelectedItem = null;
                return;
            }
            string TypJN = (string)this.tbJNt.SelectedValue;
            this.bsJNo.Filter = string.Format("TypJN='{0}'", TypJN);

            if (this.drv["UID_fksJNCecha"] != System.DBNull.Value)
            {
                try
                {
                    // The TypJN variable is reused to hold the cecha's Symbol; a failed lookup
                    // gives an empty string, which clears the lower combos.
                    TypJN = (string)CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT Symbol FROM fksJNCecha WHERE UID='{0}'", System.Convert.ToString(this.drv["UID_fksJNCecha"])));
                }
                catch
                {
                    TypJN = "";
                }
                if (TypJN.Length > 0)
                {
                    this.tbJNo.SelectedValue = TypJN;
                    this.JNc(TypJN);
                }
                else
                {
                    this.tbJNo.SelectedItem = null;
                    this.tbJNc.SelectedItem = null;
                }
            }

        }

        /// <summary>
        /// Keeps the ROR column within the account's Rozrachunki group. With group 0 the filter is
        /// removed and any ROR is kept. With group N &gt; 0, an empty ROR or one from another group
        /// is replaced by the first ROR of group N in ROR order, or cleared if the group has none.
        /// For example, with group 2 and a stored ROR of group 1, the first group-2 ROR is chosen.
        /// </summary>
        private void Rozrachunki()
        {
            if (this.drv == null)
            {
                return;
            }
            int RozDrv = 0;
            string ROR = string.Empty;
            if (this.drv["ROR"] != System.DBNull.Value)
            {
                ROR = (string)this.drv["ROR"];
            }
            if (this._Rozrachunki == 0)
            {
                this.bsROR.Filter = string.Empty;
            }
            else
            {
                this.bsROR.Filter = String.Format("Rozrachunki={0}", this._Rozrachunki);
            }

            if (ROR != string.Empty)
            {
                try
                {
                    // A failed lookup or unknown ROR counts as group 0, which differs from any
                    // positive group and so forces a new choice.
                    RozDrv = System.Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT Rozrachunki FROM fksWykazROR WHERE ROR='{0}'", ROR)));
                }
                catch
                {
                    RozDrv = 0;
                }
            }

            if (this._Rozrachunki > 0)
            {
                if (ROR == string.Empty || RozDrv != this._Rozrachunki)
                {
                    System.Data.DataTable iDT = CommonInfo.OpenSQLDataTable(String.Format("SELECT ROR FROM fksWykazROR WHERE Rozrachunki={0} ORDER BY ROR", this._Rozrachunki), false);
                    if (iDT.Rows.Count == 0)
                    {
                        ROR = string.Empty;
                    }
                    else
                    {
                        ROR = (string)iDT.Rows[0]["ROR"];
                    }
                }
            }
            if (ROR == string.Empty)
            {
                this.drv["ROR"] = System.DBNull.Value;
                this.tbROR.SelectedItem = null;
            }
            else
            {
                tbROR.SelectedValue = ROR;
                this.drv["ROR"] = ROR;
            }
        }

        private void btnKonto_Click(object sender, System.EventArgs e)
        {
            WyszukajKonto(string.Empty);
        }

        private void btnZlecenie_Click(object sender, System.EventArgs e)
        {
            WyszukajZlecenie();
        }

        private void btnOE_Click(object sender, System.EventArgs e)
        {
            WyszukajOE();
        }

        private void btnKontrahent_Click(object sender, System.EventArgs e)
        {
            WyszukajIDKontr(string.Empty);
        }

        private void btnPracownik_Click(object sender, System.EventArgs e)
        {
            WyszukajPrac(string.Empty);
        }

        private void btnUrzad_Click(object sender, System.EventArgs e)
        {
            WyszukajUrzad(string.Empty);
        }

        /// <summary>
        /// Reacts only while the combo has focus, so programmatic selection from JN and JN1 does
        /// not rerun JNc.
        /// </summary>
        private void tbJNo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.tbJNo.Focused)
            {
                if (this.tbJNo.Text.Length > 0)
                {
                    JNc((string)this.tbJNo.SelectedValue);
                }
            }
        }

        /// <summary>
        /// Filters the cecha list to one object symbol and reselects the stored cecha UID. If the
        /// combo then shows nothing, e.g. because the stored cecha belongs to another object,
        /// UID_fksJNCecha is cleared.
        /// </summary>
        private void JNc(string Symbol)
        {
            System.Guid UID = System.Guid.Empty;
            if (this.drv["UID_fksJNCecha"] != System.DBNull.Value)
            {
                UID = (System.Guid)this.drv["UID_fksJNCecha"];
            }
            this.bsJNc.Filter = String.Format("Symbol='{0}'", Symbol);
            if (UID != System.Guid.Empty)
            {
                this.tbJNc.SelectedValue = UID;
            }
            else
            {
                this.tbJNc.SelectedItem = null;
            }
            if (this.tbJNc.Text.Length == 0)
            {
                this.drv["UID_fksJNCecha"] = System.DBNull.Value;
                this.tbJNc.SelectedItem = null;
            }
        }

        /// <summary>
        /// Only refreshes the bound controls from the current row.
        /// </summary>
        private void Kwota()
        {
            this.bs.ResetCurrentItem();
        }

        /// <summary>
        /// Records the text on entry so Leave re-resolves only when the user changed it.
        /// </summary>
        private void tbKontr_Enter(object sender, System.EventArgs e)
        {
            this._Kontr = this.tbKontr.Text;
        }

        /// <summary>
        /// An empty box clears the contractor everywhere. Changed text is resolved as an ID when it
        /// parses as a 32-bit integer and as a name prefix otherwise. For example, "120" looks up
        /// ID 120, while "ABC" or "99999999999", which overflows, opens the search with that text.
        /// </summary>
        private void tbKontr_Leave(object sender, System.EventArgs e)
        {
            if (this.tbKontr.TextLength == 0)
            {
                this._Kontr = "";
                this._IDKontr = -1;
                this.tbKontr.Text = "";
                this.lblKontr.Text = "";
                this.drv["IDKontrahenta"] = System.DBNull.Value;
                this.bs.ResetCurrentItem();
                return;
            }
            if (this._Kontr != this.tbKontr.Text)
            {
                int Int1 = (int)-1;
                string String1 = "";
                try
                {
                    Int1 = System.Convert.ToInt32(this.tbKontr.Text);
                }
                catch
                {
                    String1 = this.tbKontr.Text;
                }
                if (String1.Length == 0)
                    NazwaKontr(Int1, String1);
                else
                    WyszukajIDKontr(String1);
                this.bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Same pattern as tbKontr_Leave for employees: a number is an NrEto, other text opens the
        /// search with that name prefix. A number of 0 or less goes to NazwaPrac's name branch with
        /// an empty prefix.
        /// </summary>
        private void tbPracownik_Leave(object sender, System.EventArgs e)
        {
            if (tbPracownik.TextLength == 0)
            {
                this._Prac = "";
                this._UIDp = System.Guid.Empty;
                tbPracownik.Text = "";
                this.lblPracownik.Text = "";
                this.drv["UID_tblPracownicy"] = System.DBNull.Value;
                this.bs.ResetCurrentItem();
                return;
            }
            if (this._Prac != tbPracownik.Text)
            {
                int Int1 = (int)-1;
                string String1 = "";
                try
                {
                    Int1 = System.Convert.ToInt32(tbPracownik.Text);
                }
                catch
                {
                    String1 = tbPracownik.Text;
                }
                if (String1.Length == 0)
                    NazwaPrac(System.Guid.Empty, Int1, String1);
                else
                    WyszukajPrac(String1);

                this.bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Same pattern for offices: an empty box clears IDUrzedu, a number looks up by ID and
        /// other text opens the search with that name prefix.
        /// </summary>
        private void tbUrzad_Leave(object sender, System.EventArgs e)
        {
            if (tbUrzad.TextLength == 0)
            {
                this._Urzad = "";
                this._IDUrzedu = -1;
                tbUrzad.Text = "";
                this.lblUrzad.Text = "";
                this.drv["IDUrzedu"] = System.DBNull.Value;
                this.bs.ResetCurrentItem();
                return;
            }
            if (this._Urzad != tbUrzad.Text)
            {
                int Int1 = (int)-1;
                string String1 = "";
                try
                {
                    Int1 = System.Convert.ToInt32(tbUrzad.Text);
                }
                catch
                {
                    String1 = tbUrzad.Text;
                }
                if (String1.Length == 0)
                    NazwaUrzedu(Int1, String1);
                else
                    WyszukajUrzad(String1);
                this.bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Loads every rate with the newest day first and the highest table number first within a
        /// day. The label names the table, currency and rate, and adds the przelicznik only when it
        /// is not 1.
        /// </summary>
        private void KursyWalut()
        {
            this.dtKurs = CommonInfo.OpenSQLDataTable(@"SELECT Napis='tab:'+NrTabeli +'     kurs '+IsNull(IDWaluty,'')+': '+convert(varchar(15),Kurs,2)+CASE WHEN IsNull(Przelicznik,1)<>1 THEN '     przelicznik: '+convert(varchar(15),Przelicznik) ELSE '' END,* 
                FROM tslKursyWalut ORDER BY Dzien DESC,NrTabeli DESC", false);
            this.bsKurs.DataSource = this.dtKurs;
            tbKurs.DisplayMember = "Napis";
            tbKurs.ValueMember = "ID";
            tbKurs.DataSource = this.dtKurs;
            tbKurs.SelectedItem = null;
        }

        private void dtpDataTabeli_Leave(object sender, System.EventArgs e)
        {
            if (this.drv != null)
                Kursy();
        }

        /// <summary>
        /// When a currency is chosen without a table date, the date defaults to the day before the
        /// issue date, or to _DataK when there is no issue date; e.g. an issue date on day 15 gives
        /// day 14. Clearing the currency clears the rate and date instead.
        /// </summary>
        private void tbWaluta_Leave(object sender, System.EventArgs e)
        {
            if (this.drv != null)
            {
                string SV = "";
                try
                {
                    SV = System.Convert.ToString(this.tbWaluta.SelectedValue);
                }
                catch
                {
                    SV = "";
                }
                if (SV.Length == 0)
                {
                    this.dtpDataTabeli.Value = null;
                    this.drv["WskWaluty"] = System.DBNull.Value;
                    this.tbKurs.SelectedItem = null;
                    return;
                }
                if (this.dtpDataTabeli.Value == null)
                {
                    if (this.dtpDataWyst.Value == null)
                    {
                        this.dtpDataTabeli.Value = this._DataK;
                    }
                    else
                    {
                        this.dtpDataTabeli.Value = ((DateTime)this.dtpDataWyst.Value).AddDays(-1);
                    }
                }
                Kursy();
            }
        }

        /// <summary>
        /// Needs drv and, once a currency is chosen, a date in dtpDataTabeli; its callers check
        /// drv, and tbWaluta_Leave and Waluta set the date first. It keeps the stored rate if it
        /// fits the currency and day, else takes the first rate of that day (the highest table
        /// number), else clears WskWaluty.
        /// </summary>
        private void Kursy()
        {
            string SV = "";
            try
            {
                SV = System.Convert.ToString(this.tbWaluta.SelectedValue);
            }
            catch
            {
                SV = "";
            }
            if (SV.Length == 0)
            {
                this.drv["WskWaluty"] = System.DBNull.Value;
                this.tbKurs.SelectedItem = null;
                this.dtpDataTabeli.Value = null;
                return;
            }
            // The filter leaves bsKurs with only the rates for this currency on this table date.
            this.bsKurs.Filter = String.Format("(IDWaluty='{0}') AND (Dzien='{1}')", SV, (DateTime)this.dtpDataTabeli.Value);
            if (this.drv["WskWaluty"] != System.DBNull.Value)
            {
                this.tbKurs.SelectedValue = System.Convert.ToInt32(this.drv["WskWaluty"]);
            }
            else
            {
                this.tbKurs.SelectedItem = null;
            }
            // An empty combo text means the stored rate is not in the filtered list or none was
            // stored, so the first filtered rate becomes the default.
            if (this.tbKurs.Text.Length == 0)
            {
                if (this.bsKurs.Count > 0)
                {
                    this.tbKurs.SelectedValue = System.Convert.ToInt32(((DataRowView)this.bsKurs[0])["ID"]);
                    if (this.tbKurs.Text.Length > 0)
                        this.drv["WskWaluty"] = this.tbKurs.SelectedValue;
                }
            }
            if (this.tbKurs.Text.Length == 0)
            {
                this.drv["WskWaluty"] = System.DBNull.Value;
                this.tbKurs.SelectedItem = null;
            }
        }

        private void Tresc()
        {
        }

        /// <summary>
        /// Saves the layout that Shown restores through the same FormSettingStore key.
        /// </summary>
        private void F_Dekret_EditP_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Leaving with text normalises the OE code and fills its label through NazwaOE; leaving
        /// empty only clears the label.
        /// </summary>
        private void tbOE_Leave(object sender, System.EventArgs e)
        {
            if (this.tbOE.Text.Length > 0)
                NazwaOE(this.tbOE.Text);
            else
                this.lblOE.Text = "";
        }

        private void tbJNt_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            JN1();
        }

        /// <summary>
        /// Delete clears the currency, table date and rate together, since a rate belongs to one
        /// currency and day.
        /// </summary>
        private void tbWaluta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.drv["WskWaluty"] = System.DBNull.Value;
                this.bs.ResetCurrentItem();
                this.tbWaluta.SelectedItem = null;
                this.dtpDataTabeli.Value = null;
                this.tbKurs.SelectedItem = null;
            }
        }

        /// <summary>
        /// Delete on the date also drops the rate because the rate was chosen for that day; the
        /// currency stays selected.
        /// </summary>
        private void dtpDataTabeli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.drv["WskWaluty"] = System.DBNull.Value;
                this.bs.ResetCurrentItem();
                this.dtpDataTabeli.Value = null;
                this.tbKurs.SelectedItem = null;
            }
        }

        /// <summary>
        /// Delete clears only the chosen rate; currency and date remain for a new choice.
        /// </summary>
        private void tbKurs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.drv["WskWaluty"] = System.DBNull.Value;
                this.bs.ResetCurrentItem();
                this.tbKurs.SelectedItem = null;
            }
        }

        /// <summary>
        /// Delete clears the issue date in the row and the picker; tbWaluta_Leave then falls back
        /// to _DataK for the table date.
        /// </summary>
        private void dtpDataWyst_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.drv["DataWystawienia"] = System.DBNull.Value;
                this.bs.ResetCurrentItem();
                this.dtpDataWyst.Value = null;
            }
        }

        private void dtpTerminZapl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.drv["TerminZaplaty"] = System.DBNull.Value;
                this.bs.ResetCurrentItem();
                this.dtpTerminZapl.Value = null;
            }
        }

        private void dtpDataZapl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.drv["DataZaplaty"] = System.DBNull.Value;
                this.bs.ResetCurrentItem();
                this.dtpDataZapl.Value = null;
            }
        }

        /// <summary>
        /// Delete clears the payment method in the row and in the combo.
        /// </summary>
        private void tbSposobZaplaty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.drv["SposobZaplaty"] = System.DBNull.Value;
                this.bs.ResetCurrentItem();
                this.tbSposobZaplaty.SelectedItem = null;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. KeyPreview sends keys to F_Dekret_EditP_KeyDown first.
        /// btnExit is the CancelButton and, like the lookup buttons, has CausesValidation off, so
        /// clicking it is not blocked by an empty Konto.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dekret_EditP));
			this.cmsTresc = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmsTresc_OKRES = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsTresc_NrKolejny = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsTresc_Rodzaj = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsTresc_NrInwentarzowy = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsTresc_Nazwa = new System.Windows.Forms.ToolStripMenuItem();
			this.rORToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panKeys = new System.Windows.Forms.Panel();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
			this.tbOE = new gnCommonControls.gnTextBoxCtrl();
			this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
			this.tbFaktura = new gnCommonControls.gnTextBoxCtrl();
			this.tbPracownik = new gnCommonControls.gnTextBoxCtrl();
			this.tbKontr = new gnCommonControls.gnTextBoxCtrl();
			this.tbUrzad = new gnCommonControls.gnTextBoxCtrl();
			this.tbTresc = new gnCommonControls.gnTextBoxCtrl();
			this.tbZlecenie = new gnCommonControls.gnTextBoxCtrl();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.grRoz = new System.Windows.Forms.GroupBox();
			this.panDataZ = new System.Windows.Forms.Panel();
			this.dtpDataZapl = new gnCommonControls.gnDateTimePicker();
			this.label11 = new System.Windows.Forms.Label();
			this.panTermin = new System.Windows.Forms.Panel();
			this.tbSposobZaplaty = new gnCommonControls.gnComboBoxCtrlEx();
			this.label14 = new System.Windows.Forms.Label();
			this.dtpTerminZapl = new gnCommonControls.gnDateTimePicker();
			this.label13 = new System.Windows.Forms.Label();
			this.panDatyW = new System.Windows.Forms.Panel();
			this.dtpDataWyst = new gnCommonControls.gnDateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.panFaktura = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.panKontrahent = new System.Windows.Forms.Panel();
			this.panRachunek = new System.Windows.Forms.Panel();
			this.lblPracownik = new System.Windows.Forms.Label();
			this.btnPracownik = new System.Windows.Forms.Button();
			this.lblKontr = new System.Windows.Forms.Label();
			this.btnKontrahent = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblUrzad = new System.Windows.Forms.Label();
			this.btnUrzad = new System.Windows.Forms.Button();
			this.panROR = new System.Windows.Forms.Panel();
			this.tbROR = new gnCommonControls.gnComboBoxCtrlEx();
			this.label12 = new System.Windows.Forms.Label();
			this.grJN_OE = new System.Windows.Forms.GroupBox();
			this.panOE = new System.Windows.Forms.Panel();
			this.lblOE = new System.Windows.Forms.Label();
			this.btnOE = new System.Windows.Forms.Button();
			this.panJN2 = new System.Windows.Forms.Panel();
			this.tbJNc = new gnCommonControls.gnComboBoxCtrlEx();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.panJN1 = new System.Windows.Forms.Panel();
			this.tbJNo = new gnCommonControls.gnComboBoxCtrlEx();
			this.label10 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.tbJNt = new gnCommonControls.gnComboBoxCtrlEx();
			this.label3 = new System.Windows.Forms.Label();
			this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
			this.panWaluta = new System.Windows.Forms.Panel();
			this.dtpDataTabeli = new gnCommonControls.gnDateTimePicker();
			this.lblKurs = new System.Windows.Forms.Label();
			this.tbKurs = new gnCommonControls.gnComboBoxCtrlEx();
			this.tbWaluta = new gnCommonControls.gnComboBoxCtrlEx();
			this.label4 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblKonto = new System.Windows.Forms.Label();
			this.tbStrona = new gnCommonControls.gnComboBoxCtrl();
			this.lblBiezacySTan = new System.Windows.Forms.Label();
			this.btnKonto = new System.Windows.Forms.Button();
			this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
			this.panTresc = new System.Windows.Forms.Panel();
			this.label16 = new System.Windows.Forms.Label();
			this.grDod = new System.Windows.Forms.GroupBox();
			this.panZlecenie = new System.Windows.Forms.Panel();
			this.btnZlecenie = new System.Windows.Forms.Button();
			this.cmsTresc.SuspendLayout();
			this.panKeys.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.grRoz.SuspendLayout();
			this.panDataZ.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataZapl)).BeginInit();
			this.panTermin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpTerminZapl)).BeginInit();
			this.panDatyW.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataWyst)).BeginInit();
			this.panFaktura.SuspendLayout();
			this.panKontrahent.SuspendLayout();
			this.panRachunek.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panROR.SuspendLayout();
			this.grJN_OE.SuspendLayout();
			this.panOE.SuspendLayout();
			this.panJN2.SuspendLayout();
			this.panJN1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.gbDanePodstawowe.SuspendLayout();
			this.panWaluta.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataTabeli)).BeginInit();
			this.panel1.SuspendLayout();
			this.flpHeader.SuspendLayout();
			this.panTresc.SuspendLayout();
			this.grDod.SuspendLayout();
			this.panZlecenie.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmsTresc
			// 
			this.cmsTresc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTresc_OKRES,
            this.cmsTresc_NrKolejny,
            this.cmsTresc_Rodzaj,
            this.cmsTresc_NrInwentarzowy,
            this.cmsTresc_Nazwa,
            this.rORToolStripMenuItem});
			this.cmsTresc.Name = "cmsCeny";
			this.cmsTresc.Size = new System.Drawing.Size(163, 136);
			// 
			// cmsTresc_OKRES
			// 
			this.cmsTresc_OKRES.Name = "cmsTresc_OKRES";
			this.cmsTresc_OKRES.Size = new System.Drawing.Size(162, 22);
			this.cmsTresc_OKRES.Tag = "%OKRES";
			this.cmsTresc_OKRES.Text = "%NrFaktury";
			this.cmsTresc_OKRES.Click += new System.EventHandler(this.cmsTresc_Item_Click);
			// 
			// cmsTresc_NrKolejny
			// 
			this.cmsTresc_NrKolejny.Name = "cmsTresc_NrKolejny";
			this.cmsTresc_NrKolejny.Size = new System.Drawing.Size(162, 22);
			this.cmsTresc_NrKolejny.Text = "%Kontrahent";
			this.cmsTresc_NrKolejny.Click += new System.EventHandler(this.cmsTresc_Item_Click);
			// 
			// cmsTresc_Rodzaj
			// 
			this.cmsTresc_Rodzaj.Name = "cmsTresc_Rodzaj";
			this.cmsTresc_Rodzaj.Size = new System.Drawing.Size(162, 22);
			this.cmsTresc_Rodzaj.Text = "%NrKontrahenta";
			this.cmsTresc_Rodzaj.Click += new System.EventHandler(this.cmsTresc_Item_Click);
			// 
			// cmsTresc_NrInwentarzowy
			// 
			this.cmsTresc_NrInwentarzowy.Name = "cmsTresc_NrInwentarzowy";
			this.cmsTresc_NrInwentarzowy.Size = new System.Drawing.Size(162, 22);
			this.cmsTresc_NrInwentarzowy.Text = "%Pracownik";
			this.cmsTresc_NrInwentarzowy.Click += new System.EventHandler(this.cmsTresc_Item_Click);
			// 
			// cmsTresc_Nazwa
			// 
			this.cmsTresc_Nazwa.Name = "cmsTresc_Nazwa";
			this.cmsTresc_Nazwa.Size = new System.Drawing.Size(162, 22);
			this.cmsTresc_Nazwa.Text = "%Urzad";
			this.cmsTresc_Nazwa.Click += new System.EventHandler(this.cmsTresc_Item_Click);
			// 
			// rORToolStripMenuItem
			// 
			this.rORToolStripMenuItem.Name = "rORToolStripMenuItem";
			this.rORToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.rORToolStripMenuItem.Text = "%ROR";
			// 
			// panKeys
			// 
			this.panKeys.Controls.Add(this.btnExit);
			this.panKeys.Controls.Add(this.btnSave);
			this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
			this.panKeys.Location = new System.Drawing.Point(935, 0);
			this.panKeys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panKeys.Name = "panKeys";
			this.panKeys.Size = new System.Drawing.Size(151, 698);
			this.panKeys.TabIndex = 0;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(33, 49);
			this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(102, 34);
			this.btnExit.TabIndex = 1;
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
			this.btnSave.Location = new System.Drawing.Point(33, 8);
			this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(102, 34);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// tbKonto
			// 
			this.tbKonto.AutoSelectText = false;
			this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbKonto.Location = new System.Drawing.Point(120, 2);
			this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbKonto.Name = "tbKonto";
			this.tbKonto.Size = new System.Drawing.Size(520, 26);
			this.tbKonto.TabIndex = 1;
			this.tbKonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dekret_EditP_KeyDown);
			this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
			this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
			this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
			// 
			// tbOE
			// 
			this.tbOE.AutoSelectText = false;
			this.tbOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbOE.FocusedForeColor = System.Drawing.Color.Black;
			this.tbOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbOE, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbOE.Location = new System.Drawing.Point(120, 3);
			this.tbOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbOE.Name = "tbOE";
			this.tbOE.Size = new System.Drawing.Size(145, 26);
			this.tbOE.TabIndex = 1;
			this.tbOE.Leave += new System.EventHandler(this.tbOE_Leave);
			// 
			// tbIlosc
			// 
			this.tbIlosc.AutoSelectText = false;
			this.tbIlosc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
			this.tbIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbIlosc, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbIlosc.Location = new System.Drawing.Point(700, 3);
			this.tbIlosc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbIlosc.Name = "tbIlosc";
			this.tbIlosc.Size = new System.Drawing.Size(166, 26);
			this.tbIlosc.TabIndex = 3;
			// 
			// tbFaktura
			// 
			this.tbFaktura.AutoSelectText = false;
			this.tbFaktura.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbFaktura.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbFaktura.FocusedForeColor = System.Drawing.Color.Black;
			this.tbFaktura.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbFaktura, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbFaktura.Location = new System.Drawing.Point(120, 3);
			this.tbFaktura.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbFaktura.Name = "tbFaktura";
			this.tbFaktura.Size = new System.Drawing.Size(336, 26);
			this.tbFaktura.TabIndex = 1;
			// 
			// tbPracownik
			// 
			this.tbPracownik.AutoSelectText = false;
			this.tbPracownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbPracownik.FocusedForeColor = System.Drawing.Color.Black;
			this.tbPracownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbPracownik, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbPracownik.Location = new System.Drawing.Point(120, 2);
			this.tbPracownik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbPracownik.Name = "tbPracownik";
			this.tbPracownik.Size = new System.Drawing.Size(145, 26);
			this.tbPracownik.TabIndex = 1;
			this.tbPracownik.Leave += new System.EventHandler(this.tbPracownik_Leave);
			// 
			// tbKontr
			// 
			this.tbKontr.AutoSelectText = false;
			this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbKontr, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbKontr.Location = new System.Drawing.Point(120, 3);
			this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbKontr.Name = "tbKontr";
			this.tbKontr.Size = new System.Drawing.Size(145, 26);
			this.tbKontr.TabIndex = 1;
			this.tbKontr.Enter += new System.EventHandler(this.tbKontr_Enter);
			this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
			// 
			// tbUrzad
			// 
			this.tbUrzad.AutoSelectText = false;
			this.tbUrzad.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbUrzad.FocusedForeColor = System.Drawing.Color.Black;
			this.tbUrzad.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbUrzad, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbUrzad.Location = new System.Drawing.Point(120, 2);
			this.tbUrzad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbUrzad.Name = "tbUrzad";
			this.tbUrzad.Size = new System.Drawing.Size(145, 26);
			this.tbUrzad.TabIndex = 1;
			this.tbUrzad.Leave += new System.EventHandler(this.tbUrzad_Leave);
			// 
			// tbTresc
			// 
			this.tbTresc.AutoSelectText = false;
			this.tbTresc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbTresc.FocusedForeColor = System.Drawing.Color.Black;
			this.tbTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbTresc, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbTresc.Location = new System.Drawing.Point(120, 4);
			this.tbTresc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbTresc.Name = "tbTresc";
			this.tbTresc.Size = new System.Drawing.Size(747, 26);
			this.tbTresc.TabIndex = 1;
			// 
			// tbZlecenie
			// 
			this.tbZlecenie.AutoSelectText = false;
			this.tbZlecenie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbZlecenie.FocusedForeColor = System.Drawing.Color.Black;
			this.tbZlecenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbZlecenie, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbZlecenie.Location = new System.Drawing.Point(120, 3);
			this.tbZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbZlecenie.Name = "tbZlecenie";
			this.tbZlecenie.Size = new System.Drawing.Size(450, 26);
			this.tbZlecenie.TabIndex = 1;
			// 
			// grRoz
			// 
			this.grRoz.Controls.Add(this.panDataZ);
			this.grRoz.Controls.Add(this.panTermin);
			this.grRoz.Controls.Add(this.panDatyW);
			this.grRoz.Controls.Add(this.panFaktura);
			this.grRoz.Controls.Add(this.panKontrahent);
			this.grRoz.Controls.Add(this.panROR);
			this.grRoz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grRoz.Location = new System.Drawing.Point(1, 280);
			this.grRoz.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.grRoz.Name = "grRoz";
			this.grRoz.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grRoz.Size = new System.Drawing.Size(902, 287);
			this.grRoz.TabIndex = 2;
			this.grRoz.TabStop = false;
			this.grRoz.Text = "Rozrachunki";
			// 
			// panDataZ
			// 
			this.panDataZ.Controls.Add(this.dtpDataZapl);
			this.panDataZ.Controls.Add(this.label11);
			this.panDataZ.Dock = System.Windows.Forms.DockStyle.Top;
			this.panDataZ.Location = new System.Drawing.Point(3, 245);
			this.panDataZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panDataZ.Name = "panDataZ";
			this.panDataZ.Size = new System.Drawing.Size(896, 32);
			this.panDataZ.TabIndex = 5;
			// 
			// dtpDataZapl
			// 
			this.dtpDataZapl.AllowNull = false;
			this.dtpDataZapl.CustomFormat = "dd-MM-yyyy";
			this.dtpDataZapl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpDataZapl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataZapl.Location = new System.Drawing.Point(120, 3);
			this.dtpDataZapl.Name = "dtpDataZapl";
			this.dtpDataZapl.ShowWeekNumbers = false;
			this.dtpDataZapl.Size = new System.Drawing.Size(130, 26);
			this.dtpDataZapl.TabIndex = 1;
			this.dtpDataZapl.Value = new System.DateTime(2019, 10, 22, 0, 0, 0, 0);
			this.dtpDataZapl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpDataZapl_KeyDown);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label11.Location = new System.Drawing.Point(8, 9);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(87, 17);
			this.label11.TabIndex = 0;
			this.label11.Text = "Data zapłaty";
			// 
			// panTermin
			// 
			this.panTermin.Controls.Add(this.tbSposobZaplaty);
			this.panTermin.Controls.Add(this.label14);
			this.panTermin.Controls.Add(this.dtpTerminZapl);
			this.panTermin.Controls.Add(this.label13);
			this.panTermin.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTermin.Location = new System.Drawing.Point(3, 213);
			this.panTermin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panTermin.Name = "panTermin";
			this.panTermin.Size = new System.Drawing.Size(896, 32);
			this.panTermin.TabIndex = 4;
			// 
			// tbSposobZaplaty
			// 
			this.tbSposobZaplaty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.tbSposobZaplaty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tbSposobZaplaty.DisplayMemberColList = new string[0];
			this.tbSposobZaplaty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tbSposobZaplaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbSposobZaplaty.FocusedForeColor = System.Drawing.Color.Black;
			this.tbSposobZaplaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbSposobZaplaty.FormattingEnabled = true;
			this.tbSposobZaplaty.Location = new System.Drawing.Point(120, 3);
			this.tbSposobZaplaty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbSposobZaplaty.Name = "tbSposobZaplaty";
			this.tbSposobZaplaty.Size = new System.Drawing.Size(336, 27);
			this.tbSposobZaplaty.TabIndex = 1;
			this.tbSposobZaplaty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSposobZaplaty_KeyDown);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label14.Location = new System.Drawing.Point(497, 8);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(101, 17);
			this.label14.TabIndex = 2;
			this.label14.Text = "Termin zapłaty";
			// 
			// dtpTerminZapl
			// 
			this.dtpTerminZapl.AllowNull = false;
			this.dtpTerminZapl.CustomFormat = "dd-MM-yyyy";
			this.dtpTerminZapl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpTerminZapl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTerminZapl.Location = new System.Drawing.Point(613, 2);
			this.dtpTerminZapl.Name = "dtpTerminZapl";
			this.dtpTerminZapl.ShowWeekNumbers = false;
			this.dtpTerminZapl.Size = new System.Drawing.Size(130, 26);
			this.dtpTerminZapl.TabIndex = 3;
			this.dtpTerminZapl.Value = new System.DateTime(2019, 10, 22, 0, 0, 0, 0);
			this.dtpTerminZapl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpTerminZapl_KeyDown);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label13.Location = new System.Drawing.Point(8, 9);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(105, 17);
			this.label13.TabIndex = 0;
			this.label13.Text = "Sposób zapłaty";
			// 
			// panDatyW
			// 
			this.panDatyW.Controls.Add(this.dtpDataWyst);
			this.panDatyW.Controls.Add(this.label2);
			this.panDatyW.Dock = System.Windows.Forms.DockStyle.Top;
			this.panDatyW.Location = new System.Drawing.Point(3, 181);
			this.panDatyW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panDatyW.Name = "panDatyW";
			this.panDatyW.Size = new System.Drawing.Size(896, 32);
			this.panDatyW.TabIndex = 3;
			// 
			// dtpDataWyst
			// 
			this.dtpDataWyst.AllowNull = false;
			this.dtpDataWyst.CustomFormat = "dd-MM-yyyy";
			this.dtpDataWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpDataWyst.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataWyst.Location = new System.Drawing.Point(120, 3);
			this.dtpDataWyst.Name = "dtpDataWyst";
			this.dtpDataWyst.ShowWeekNumbers = false;
			this.dtpDataWyst.Size = new System.Drawing.Size(130, 26);
			this.dtpDataWyst.TabIndex = 1;
			this.dtpDataWyst.Value = new System.DateTime(2019, 10, 22, 0, 0, 0, 0);
			this.dtpDataWyst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpDataWyst_KeyDown);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label2.Location = new System.Drawing.Point(8, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(102, 15);
			this.label2.TabIndex = 0;
			this.label2.Text = "Data wystawienia";
			// 
			// panFaktura
			// 
			this.panFaktura.Controls.Add(this.label1);
			this.panFaktura.Controls.Add(this.tbFaktura);
			this.panFaktura.Dock = System.Windows.Forms.DockStyle.Top;
			this.panFaktura.Location = new System.Drawing.Point(3, 149);
			this.panFaktura.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panFaktura.Name = "panFaktura";
			this.panFaktura.Size = new System.Drawing.Size(896, 32);
			this.panFaktura.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(8, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(109, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Nr faktury / dok.";
			// 
			// panKontrahent
			// 
			this.panKontrahent.Controls.Add(this.panRachunek);
			this.panKontrahent.Controls.Add(this.lblKontr);
			this.panKontrahent.Controls.Add(this.tbKontr);
			this.panKontrahent.Controls.Add(this.btnKontrahent);
			this.panKontrahent.Controls.Add(this.panel2);
			this.panKontrahent.Dock = System.Windows.Forms.DockStyle.Top;
			this.panKontrahent.Location = new System.Drawing.Point(3, 52);
			this.panKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panKontrahent.Name = "panKontrahent";
			this.panKontrahent.Size = new System.Drawing.Size(896, 97);
			this.panKontrahent.TabIndex = 1;
			// 
			// panRachunek
			// 
			this.panRachunek.Controls.Add(this.lblPracownik);
			this.panRachunek.Controls.Add(this.tbPracownik);
			this.panRachunek.Controls.Add(this.btnPracownik);
			this.panRachunek.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panRachunek.Location = new System.Drawing.Point(0, 33);
			this.panRachunek.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panRachunek.Name = "panRachunek";
			this.panRachunek.Size = new System.Drawing.Size(896, 32);
			this.panRachunek.TabIndex = 3;
			// 
			// lblPracownik
			// 
			this.lblPracownik.AutoSize = true;
			this.lblPracownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblPracownik.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblPracownik.Location = new System.Drawing.Point(271, 9);
			this.lblPracownik.Name = "lblPracownik";
			this.lblPracownik.Size = new System.Drawing.Size(0, 17);
			this.lblPracownik.TabIndex = 2;
			// 
			// btnPracownik
			// 
			this.btnPracownik.CausesValidation = false;
			this.btnPracownik.FlatAppearance.BorderSize = 0;
			this.btnPracownik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPracownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnPracownik.Image = ((System.Drawing.Image)(resources.GetObject("btnPracownik.Image")));
			this.btnPracownik.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnPracownik.Location = new System.Drawing.Point(3, 3);
			this.btnPracownik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnPracownik.Name = "btnPracownik";
			this.btnPracownik.Size = new System.Drawing.Size(111, 27);
			this.btnPracownik.TabIndex = 0;
			this.btnPracownik.TabStop = false;
			this.btnPracownik.Text = "&Pracownik";
			this.btnPracownik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPracownik.UseVisualStyleBackColor = true;
			this.btnPracownik.Click += new System.EventHandler(this.btnPracownik_Click);
			// 
			// lblKontr
			// 
			this.lblKontr.AutoSize = true;
			this.lblKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKontr.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblKontr.Location = new System.Drawing.Point(271, 10);
			this.lblKontr.Name = "lblKontr";
			this.lblKontr.Size = new System.Drawing.Size(0, 17);
			this.lblKontr.TabIndex = 2;
			// 
			// btnKontrahent
			// 
			this.btnKontrahent.CausesValidation = false;
			this.btnKontrahent.FlatAppearance.BorderSize = 0;
			this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
			this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKontrahent.Location = new System.Drawing.Point(3, 4);
			this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKontrahent.Name = "btnKontrahent";
			this.btnKontrahent.Size = new System.Drawing.Size(107, 27);
			this.btnKontrahent.TabIndex = 0;
			this.btnKontrahent.TabStop = false;
			this.btnKontrahent.Text = "&Kontrahent";
			this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKontrahent.UseVisualStyleBackColor = true;
			this.btnKontrahent.Click += new System.EventHandler(this.btnKontrahent_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.lblUrzad);
			this.panel2.Controls.Add(this.tbUrzad);
			this.panel2.Controls.Add(this.btnUrzad);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 65);
			this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(896, 32);
			this.panel2.TabIndex = 4;
			// 
			// lblUrzad
			// 
			this.lblUrzad.AutoSize = true;
			this.lblUrzad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblUrzad.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblUrzad.Location = new System.Drawing.Point(271, 9);
			this.lblUrzad.Name = "lblUrzad";
			this.lblUrzad.Size = new System.Drawing.Size(0, 17);
			this.lblUrzad.TabIndex = 2;
			// 
			// btnUrzad
			// 
			this.btnUrzad.CausesValidation = false;
			this.btnUrzad.FlatAppearance.BorderSize = 0;
			this.btnUrzad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUrzad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnUrzad.Image = ((System.Drawing.Image)(resources.GetObject("btnUrzad.Image")));
			this.btnUrzad.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnUrzad.Location = new System.Drawing.Point(3, 3);
			this.btnUrzad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnUrzad.Name = "btnUrzad";
			this.btnUrzad.Size = new System.Drawing.Size(111, 27);
			this.btnUrzad.TabIndex = 0;
			this.btnUrzad.TabStop = false;
			this.btnUrzad.Text = "&Urząd";
			this.btnUrzad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUrzad.UseVisualStyleBackColor = true;
			this.btnUrzad.Click += new System.EventHandler(this.btnUrzad_Click);
			// 
			// panROR
			// 
			this.panROR.Controls.Add(this.tbROR);
			this.panROR.Controls.Add(this.label12);
			this.panROR.Dock = System.Windows.Forms.DockStyle.Top;
			this.panROR.Location = new System.Drawing.Point(3, 20);
			this.panROR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panROR.Name = "panROR";
			this.panROR.Size = new System.Drawing.Size(896, 32);
			this.panROR.TabIndex = 0;
			// 
			// tbROR
			// 
			this.tbROR.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.tbROR.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tbROR.DisplayMemberColList = new string[0];
			this.tbROR.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbROR.FocusedForeColor = System.Drawing.Color.Black;
			this.tbROR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbROR.FormattingEnabled = true;
			this.tbROR.Location = new System.Drawing.Point(120, 3);
			this.tbROR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbROR.Name = "tbROR";
			this.tbROR.Size = new System.Drawing.Size(520, 27);
			this.tbROR.TabIndex = 1;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label12.Location = new System.Drawing.Point(9, 8);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(39, 17);
			this.label12.TabIndex = 0;
			this.label12.Text = "ROR";
			// 
			// grJN_OE
			// 
			this.grJN_OE.Controls.Add(this.panOE);
			this.grJN_OE.Controls.Add(this.panJN2);
			this.grJN_OE.Controls.Add(this.panJN1);
			this.grJN_OE.Controls.Add(this.panel3);
			this.grJN_OE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grJN_OE.Location = new System.Drawing.Point(1, 125);
			this.grJN_OE.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.grJN_OE.Name = "grJN_OE";
			this.grJN_OE.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grJN_OE.Size = new System.Drawing.Size(902, 155);
			this.grJN_OE.TabIndex = 1;
			this.grJN_OE.TabStop = false;
			this.grJN_OE.Text = " ";
			// 
			// panOE
			// 
			this.panOE.Controls.Add(this.lblOE);
			this.panOE.Controls.Add(this.tbOE);
			this.panOE.Controls.Add(this.btnOE);
			this.panOE.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOE.Location = new System.Drawing.Point(3, 116);
			this.panOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panOE.Name = "panOE";
			this.panOE.Size = new System.Drawing.Size(896, 32);
			this.panOE.TabIndex = 3;
			// 
			// lblOE
			// 
			this.lblOE.AutoSize = true;
			this.lblOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblOE.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblOE.Location = new System.Drawing.Point(271, 9);
			this.lblOE.Name = "lblOE";
			this.lblOE.Size = new System.Drawing.Size(0, 17);
			this.lblOE.TabIndex = 2;
			// 
			// btnOE
			// 
			this.btnOE.CausesValidation = false;
			this.btnOE.FlatAppearance.BorderSize = 0;
			this.btnOE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnOE.Image = ((System.Drawing.Image)(resources.GetObject("btnOE.Image")));
			this.btnOE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOE.Location = new System.Drawing.Point(8, 3);
			this.btnOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnOE.Name = "btnOE";
			this.btnOE.Size = new System.Drawing.Size(53, 23);
			this.btnOE.TabIndex = 0;
			this.btnOE.TabStop = false;
			this.btnOE.Text = "&OE";
			this.btnOE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOE.UseVisualStyleBackColor = true;
			this.btnOE.Click += new System.EventHandler(this.btnOE_Click);
			// 
			// panJN2
			// 
			this.panJN2.Controls.Add(this.tbJNc);
			this.panJN2.Controls.Add(this.label9);
			this.panJN2.Controls.Add(this.tbIlosc);
			this.panJN2.Controls.Add(this.label8);
			this.panJN2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panJN2.Location = new System.Drawing.Point(3, 84);
			this.panJN2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panJN2.Name = "panJN2";
			this.panJN2.Size = new System.Drawing.Size(896, 32);
			this.panJN2.TabIndex = 2;
			// 
			// tbJNc
			// 
			this.tbJNc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.tbJNc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tbJNc.DisplayMemberColList = new string[0];
			this.tbJNc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbJNc.FocusedForeColor = System.Drawing.Color.Black;
			this.tbJNc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbJNc.FormattingEnabled = true;
			this.tbJNc.Location = new System.Drawing.Point(120, 3);
			this.tbJNc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbJNc.Name = "tbJNc";
			this.tbJNc.Size = new System.Drawing.Size(520, 27);
			this.tbJNc.TabIndex = 1;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label9.Location = new System.Drawing.Point(51, 8);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 17);
			this.label9.TabIndex = 0;
			this.label9.Text = "Cecha";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label8.Location = new System.Drawing.Point(658, 8);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(36, 17);
			this.label8.TabIndex = 2;
			this.label8.Text = "Ilość";
			// 
			// panJN1
			// 
			this.panJN1.Controls.Add(this.tbJNo);
			this.panJN1.Controls.Add(this.label10);
			this.panJN1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panJN1.Location = new System.Drawing.Point(3, 52);
			this.panJN1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panJN1.Name = "panJN1";
			this.panJN1.Size = new System.Drawing.Size(896, 32);
			this.panJN1.TabIndex = 1;
			// 
			// tbJNo
			// 
			this.tbJNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.tbJNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tbJNo.DisplayMemberColList = new string[0];
			this.tbJNo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbJNo.FocusedForeColor = System.Drawing.Color.Black;
			this.tbJNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbJNo.FormattingEnabled = true;
			this.tbJNo.Location = new System.Drawing.Point(120, 2);
			this.tbJNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbJNo.Name = "tbJNo";
			this.tbJNo.Size = new System.Drawing.Size(520, 27);
			this.tbJNo.TabIndex = 1;
			this.tbJNo.SelectedIndexChanged += new System.EventHandler(this.tbJNo_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label10.Location = new System.Drawing.Point(9, 8);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(89, 17);
			this.label10.TabIndex = 0;
			this.label10.Text = "          Obiekt";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.tbJNt);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(3, 20);
			this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(896, 32);
			this.panel3.TabIndex = 0;
			// 
			// tbJNt
			// 
			this.tbJNt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.tbJNt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tbJNt.DisplayMemberColList = new string[0];
			this.tbJNt.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbJNt.FocusedForeColor = System.Drawing.Color.Black;
			this.tbJNt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbJNt.FormattingEnabled = true;
			this.tbJNt.Location = new System.Drawing.Point(120, 2);
			this.tbJNt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbJNt.Name = "tbJNt";
			this.tbJNt.Size = new System.Drawing.Size(520, 27);
			this.tbJNt.TabIndex = 1;
			this.tbJNt.SelectedIndexChanged += new System.EventHandler(this.tbJNt_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label3.Location = new System.Drawing.Point(9, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(89, 17);
			this.label3.TabIndex = 0;
			this.label3.Text = "JN          Typ";
			// 
			// gbDanePodstawowe
			// 
			this.gbDanePodstawowe.Controls.Add(this.panWaluta);
			this.gbDanePodstawowe.Controls.Add(this.panel1);
			this.gbDanePodstawowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gbDanePodstawowe.Location = new System.Drawing.Point(1, 0);
			this.gbDanePodstawowe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.gbDanePodstawowe.Name = "gbDanePodstawowe";
			this.gbDanePodstawowe.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gbDanePodstawowe.Size = new System.Drawing.Size(902, 125);
			this.gbDanePodstawowe.TabIndex = 0;
			this.gbDanePodstawowe.TabStop = false;
			this.gbDanePodstawowe.Text = " Dane podstawowe";
			// 
			// panWaluta
			// 
			this.panWaluta.Controls.Add(this.dtpDataTabeli);
			this.panWaluta.Controls.Add(this.lblKurs);
			this.panWaluta.Controls.Add(this.tbKurs);
			this.panWaluta.Controls.Add(this.tbWaluta);
			this.panWaluta.Controls.Add(this.label4);
			this.panWaluta.Dock = System.Windows.Forms.DockStyle.Top;
			this.panWaluta.Location = new System.Drawing.Point(3, 80);
			this.panWaluta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panWaluta.Name = "panWaluta";
			this.panWaluta.Size = new System.Drawing.Size(896, 32);
			this.panWaluta.TabIndex = 1;
			// 
			// dtpDataTabeli
			// 
			this.dtpDataTabeli.AllowNull = false;
			this.dtpDataTabeli.CustomFormat = "dd-MM-yyyy";
			this.dtpDataTabeli.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpDataTabeli.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataTabeli.Location = new System.Drawing.Point(328, 4);
			this.dtpDataTabeli.Name = "dtpDataTabeli";
			this.dtpDataTabeli.ShowWeekNumbers = false;
			this.dtpDataTabeli.Size = new System.Drawing.Size(130, 26);
			this.dtpDataTabeli.TabIndex = 3;
			this.dtpDataTabeli.Value = new System.DateTime(2019, 10, 22, 0, 0, 0, 0);
			this.dtpDataTabeli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpDataTabeli_KeyDown);
			this.dtpDataTabeli.Leave += new System.EventHandler(this.dtpDataTabeli_Leave);
			// 
			// lblKurs
			// 
			this.lblKurs.AutoSize = true;
			this.lblKurs.Location = new System.Drawing.Point(239, 9);
			this.lblKurs.Name = "lblKurs";
			this.lblKurs.Size = new System.Drawing.Size(83, 17);
			this.lblKurs.TabIndex = 2;
			this.lblKurs.Text = "Kurs z dnia:";
			// 
			// tbKurs
			// 
			this.tbKurs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.tbKurs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tbKurs.DisplayMemberColList = new string[0];
			this.tbKurs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tbKurs.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKurs.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKurs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKurs.FormattingEnabled = true;
			this.tbKurs.Location = new System.Drawing.Point(494, 4);
			this.tbKurs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbKurs.Name = "tbKurs";
			this.tbKurs.Size = new System.Drawing.Size(372, 27);
			this.tbKurs.TabIndex = 4;
			this.tbKurs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKurs_KeyDown);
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
			this.tbWaluta.Location = new System.Drawing.Point(120, 3);
			this.tbWaluta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbWaluta.Name = "tbWaluta";
			this.tbWaluta.Size = new System.Drawing.Size(108, 27);
			this.tbWaluta.TabIndex = 1;
			this.tbWaluta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbWaluta_KeyDown);
			this.tbWaluta.Leave += new System.EventHandler(this.tbWaluta_Leave);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(9, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(52, 17);
			this.label4.TabIndex = 0;
			this.label4.Text = "Waluta";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblKonto);
			this.panel1.Controls.Add(this.tbStrona);
			this.panel1.Controls.Add(this.lblBiezacySTan);
			this.panel1.Controls.Add(this.tbKonto);
			this.panel1.Controls.Add(this.btnKonto);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 20);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(896, 60);
			this.panel1.TabIndex = 1;
			// 
			// lblKonto
			// 
			this.lblKonto.AutoSize = true;
			this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKonto.ForeColor = System.Drawing.Color.Red;
			this.lblKonto.Location = new System.Drawing.Point(117, 34);
			this.lblKonto.Name = "lblKonto";
			this.lblKonto.Size = new System.Drawing.Size(87, 17);
			this.lblKonto.TabIndex = 2;
			this.lblKonto.Text = "nazwa konta";
			// 
			// tbStrona
			// 
			this.tbStrona.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.tbStrona.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tbStrona.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbStrona.FocusedForeColor = System.Drawing.Color.Black;
			this.tbStrona.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbStrona.FormattingEnabled = true;
			this.tbStrona.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
			this.tbStrona.Location = new System.Drawing.Point(797, 5);
			this.tbStrona.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbStrona.Name = "tbStrona";
			this.tbStrona.Size = new System.Drawing.Size(69, 28);
			this.tbStrona.TabIndex = 3;
			// 
			// lblBiezacySTan
			// 
			this.lblBiezacySTan.AutoSize = true;
			this.lblBiezacySTan.Location = new System.Drawing.Point(737, 11);
			this.lblBiezacySTan.Name = "lblBiezacySTan";
			this.lblBiezacySTan.Size = new System.Drawing.Size(50, 17);
			this.lblBiezacySTan.TabIndex = 4;
			this.lblBiezacySTan.Text = "Strona";
			// 
			// btnKonto
			// 
			this.btnKonto.CausesValidation = false;
			this.btnKonto.FlatAppearance.BorderSize = 0;
			this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
			this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKonto.Location = new System.Drawing.Point(8, 2);
			this.btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKonto.Name = "btnKonto";
			this.btnKonto.Size = new System.Drawing.Size(102, 28);
			this.btnKonto.TabIndex = 0;
			this.btnKonto.TabStop = false;
			this.btnKonto.Text = "&Konto";
			this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKonto.UseVisualStyleBackColor = true;
			this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
			// 
			// flpHeader
			// 
			this.flpHeader.AutoScroll = true;
			this.flpHeader.Controls.Add(this.gbDanePodstawowe);
			this.flpHeader.Controls.Add(this.grJN_OE);
			this.flpHeader.Controls.Add(this.grRoz);
			this.flpHeader.Controls.Add(this.panTresc);
			this.flpHeader.Controls.Add(this.grDod);
			this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpHeader.Location = new System.Drawing.Point(0, 0);
			this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
			this.flpHeader.Name = "flpHeader";
			this.flpHeader.Size = new System.Drawing.Size(935, 698);
			this.flpHeader.TabIndex = 0;
			// 
			// panTresc
			// 
			this.panTresc.Controls.Add(this.tbTresc);
			this.panTresc.Controls.Add(this.label16);
			this.panTresc.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTresc.Location = new System.Drawing.Point(3, 571);
			this.panTresc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panTresc.Name = "panTresc";
			this.panTresc.Size = new System.Drawing.Size(896, 48);
			this.panTresc.TabIndex = 3;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label16.Location = new System.Drawing.Point(8, 6);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(96, 17);
			this.label16.TabIndex = 0;
			this.label16.Text = "Treść dekretu";
			// 
			// grDod
			// 
			this.grDod.Controls.Add(this.panZlecenie);
			this.grDod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grDod.Location = new System.Drawing.Point(1, 623);
			this.grDod.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.grDod.Name = "grDod";
			this.grDod.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grDod.Size = new System.Drawing.Size(902, 65);
			this.grDod.TabIndex = 4;
			this.grDod.TabStop = false;
			this.grDod.Text = " Dodatkowe dane ";
			// 
			// panZlecenie
			// 
			this.panZlecenie.Controls.Add(this.tbZlecenie);
			this.panZlecenie.Controls.Add(this.btnZlecenie);
			this.panZlecenie.Dock = System.Windows.Forms.DockStyle.Top;
			this.panZlecenie.Location = new System.Drawing.Point(3, 20);
			this.panZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panZlecenie.Name = "panZlecenie";
			this.panZlecenie.Size = new System.Drawing.Size(896, 32);
			this.panZlecenie.TabIndex = 0;
			// 
			// btnZlecenie
			// 
			this.btnZlecenie.CausesValidation = false;
			this.btnZlecenie.FlatAppearance.BorderSize = 0;
			this.btnZlecenie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnZlecenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnZlecenie.Image = ((System.Drawing.Image)(resources.GetObject("btnZlecenie.Image")));
			this.btnZlecenie.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnZlecenie.Location = new System.Drawing.Point(11, 3);
			this.btnZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnZlecenie.Name = "btnZlecenie";
			this.btnZlecenie.Size = new System.Drawing.Size(87, 28);
			this.btnZlecenie.TabIndex = 0;
			this.btnZlecenie.TabStop = false;
			this.btnZlecenie.Text = "&Zlecenie";
			this.btnZlecenie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnZlecenie.UseVisualStyleBackColor = true;
			this.btnZlecenie.Click += new System.EventHandler(this.btnZlecenie_Click);
			// 
			// F_Dekret_EditP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(1086, 698);
			this.Controls.Add(this.flpHeader);
			this.Controls.Add(this.panKeys);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_Dekret_EditP";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dane do dekretu przeciwstawnego";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Dekret_EditP_FormClosed);
			this.Load += new System.EventHandler(this.F_Dekret_EditP_Load);
			this.Shown += new System.EventHandler(this.F_Dekret_EditP_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dekret_EditP_KeyDown);
			this.cmsTresc.ResumeLayout(false);
			this.panKeys.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.grRoz.ResumeLayout(false);
			this.panDataZ.ResumeLayout(false);
			this.panDataZ.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataZapl)).EndInit();
			this.panTermin.ResumeLayout(false);
			this.panTermin.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpTerminZapl)).EndInit();
			this.panDatyW.ResumeLayout(false);
			this.panDatyW.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataWyst)).EndInit();
			this.panFaktura.ResumeLayout(false);
			this.panFaktura.PerformLayout();
			this.panKontrahent.ResumeLayout(false);
			this.panKontrahent.PerformLayout();
			this.panRachunek.ResumeLayout(false);
			this.panRachunek.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panROR.ResumeLayout(false);
			this.panROR.PerformLayout();
			this.grJN_OE.ResumeLayout(false);
			this.panOE.ResumeLayout(false);
			this.panOE.PerformLayout();
			this.panJN2.ResumeLayout(false);
			this.panJN2.PerformLayout();
			this.panJN1.ResumeLayout(false);
			this.panJN1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.gbDanePodstawowe.ResumeLayout(false);
			this.panWaluta.ResumeLayout(false);
			this.panWaluta.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataTabeli)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.flpHeader.ResumeLayout(false);
			this.panTresc.ResumeLayout(false);
			this.panTresc.PerformLayout();
			this.grDod.ResumeLayout(false);
			this.panZlecenie.ResumeLayout(false);
			this.panZlecenie.PerformLayout();
			this.ResumeLayout(false);

        }
    }
}
