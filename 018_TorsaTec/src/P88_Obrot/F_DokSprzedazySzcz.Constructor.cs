/*
 * Builds the detailed sales document form. The constructor works out the store, document type and
 * accounting period, either from its arguments or, when an ID is given, from the saved document
 * row. It then reads the period and store rows to set the valid date range, the effective lock
 * date, the numbering mask and the store flags. It also loads system and user settings into the
 * settings menu and binds fixed code lists to the combo boxes. Write-only properties let a caller
 * preload customer, delivery, payment and cloning values. Read-only properties and NextPos/PrevPos
 * let other windows query the form and step through the detail rows held in bsDetail.
 */
#region using directives

using FastReport.Export.Pdf;

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;


using gnCommonControls;

using lanroVio;

using TalnoNor;



#endregion using directives

namespace ElteTec
{
	/// <summary>
	/// Zeszyt Sprzedaży Szczegółowej
	/// </summary>
	public partial class F_DokSprzedazySzcz : Form
	{
		/// <summary>
		/// Per-form settings store keyed by the form's Name. It is created in the constructor
		/// before any GetSettingValue call that reads user toggles by the menu item's Tag.
		/// </summary>
		private readonly FormSettingStore frmSettings;
		/// <summary>
		/// Raised in WndProc when a close message arrives, before the base handler runs.
		/// </summary>
		private bool isFormClosing;
		private string docInfoMsg = String.Empty;
		/// <summary>
		/// Stays -1 if ID is given but no tblDokSprz row matches; otherwise it comes from the
		/// argument or from the saved document.
		/// </summary>
		private readonly short nrMag = -1;
		/// <summary>
		/// Stays -1 when there is no store row or its JK is null, and -1 skips the fksJednKalk
		/// lookup in the constructor.
		/// </summary>
		private readonly Int16 _JK = -1;
		private string typFa = String.Empty;
		private string typNumFa = String.Empty;
		private String nazwaFa = String.Empty;
		private bool korekta = false;
		private bool zawszeOdBrutto = false;
		private string korektaDo = String.Empty;
		private readonly string rokObr = String.Empty;
		private string nrDokum = String.Empty;
		private string symbolDok = String.Empty;
		private Guid guidZam4Clone = Guid.Empty;
		private Int32 id4Clone = -1;
		private bool cloneCustomerOnly = false;
		private string kodRodzajuTransportu = String.Empty;
		private string kodTransakcjiWewn = String.Empty;
		private string kodWarunkuDostawy = String.Empty;
		private string WarDostawy_Miejsce = String.Empty;
		private string kodKierRozchodu = String.Empty;
		private bool addNewItem = true;
		private string mailToAddress = String.Empty;
		private string mailToName = String.Empty;
		private string mailToDWAddress = String.Empty;
		private string mailToDWName = String.Empty;
		private readonly bool _kasaBank = false;
		private readonly bool _limitKred = false;
		/// <summary>
		/// Defaults to true but is overwritten from RozbijajSkladowe whenever a store row is found.
		/// </summary>
		private readonly bool wypelniajSkladowe = true;
		private readonly bool przenoscSkladoweNaWZ;
		private readonly bool PokazujAkronimMD = false;
		private readonly string domyslnaWaluta;
		/// <summary>
		/// Default numbering mask, replaced only when the store's MaskaFaktury is non-null and
		/// non-empty.
		/// </summary>
		private string maskaDok = @"<SD>/<N4>/<M4>/<R2>";
		/// <summary>
		/// -1 marks a new document; any other value is the tblDokSprz ID that the constructor reads
		/// type, store and period from.
		/// </summary>
		private int id = -1;
		/// <summary>
		/// dataOkOd and dataOkDo keep default(DateTime) when no period row is found.
		/// </summary>
		private readonly DateTime dataOkOd;
		private readonly DateTime dataOkDo;
		/// <summary>
		/// Null only when neither the period nor the store has a lock date.
		/// </summary>
		private readonly DateTime? dataBlokady;
		private readonly BindingSource bs = new BindingSource();
		private DataTable dt = new DataTable();
		private BindingSource bsDetail = new BindingSource();
		private DataTable dtDetail = new DataTable();
		private DataTable dtDodInfo = new DataTable();
		private DataTable dtUmowy = new DataTable();
		/// <summary>
		/// Current header row. UstawZamowienieKlienta and TypKorekty dereference it, so it must be
		/// set before they are called.
		/// </summary>
		private DataRowView drv;
		private List<Int32> listDoc;
		private int idPlatnika = -1;
		private int idOdbiorcy = -1;
		private int idMiejscaDostawy = -1;
		private String sposobZaplaty = String.Empty;
		private Int32 _IDKorekty = -1;
		private String opis = String.Empty;
		private String waluta = String.Empty;
		private DateTime dataDostawy = DateTime.Now.Date;
		private DateTime? terminZaplaty;
		private Int32 nrZamowienia = -1;
		private readonly bool _indObceNaFa;
		private readonly bool _wagaNaFa;
		private Microsoft.Data.SqlClient.SqlDataAdapter da;
		private Microsoft.Data.SqlClient.SqlDataAdapter daDetail;
		private DataTable dtDetailVAT = new DataTable();
		private decimal _saldoNal;
		private byte _liczTermOd;
		private byte _ustalonyDzienZapl;
		private DateTime dataWystawienia;

		/// <summary>
		/// NrMag, TypFa and RokObr are used only when ID is -1. For an existing document they are
		/// replaced by the saved row's values, and if that row is missing the three fields keep
		/// their defaults (-1 and empty strings).
		/// </summary>
		public F_DokSprzedazySzcz(Int16 NrMag, string TypFa, String RokObr, Int32 ID = -1)
		{
			InitializeComponent();

			#region WyliczenieReimuCSVdlaKSeF
			// Falls back to "DEMO" when the KSEFEnv system variable is not set.
			var env = FormSettingStore.GetSysVarsText("GLOBAL", "TorsaTec", "KSEFEnv",
				CommonInfo.ConnectionString, "DEMO");

			// Only the exact values PROD and TEST get their own suffix; any other value, including
			// the DEMO fallback, gets the demo suffix.
			this.btnExportKSeF_Bramka.Text += (
				env switch
				{
					"PROD" => " (Środowisko PRODUKCYJNE KSeF)",
					"TEST" => " (Środowisko TESTOWE KSeF)",
					_ => " (Środowisko DEMO (dane logowania rzeczywiste) KSeF)"
				});
			#endregion

			this.btnSettings.DropDownDirection = ToolStripDropDownDirection.AboveRight;
			// Created here so the GetSettingValue calls further down have a store to read from.
			this.frmSettings = new FormSettingStore(this.Name);

			// Only a stored value of 1 turns this on; the default is 0.
			PokazujAkronimMD = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Klienci", "PokazujAkronimMD",
				CommonInfo.ConnectionString, 0) == 1 ? true : false;

			id = ID;
			if (id != -1)
			{
				// Reads only the three columns that override the constructor arguments.
				var dataInfo = CommonInfo.OpenSQLDataTable($@"select RokObr, Nr_Mag, Typ
					from tblDokSprz WHERE ID={id}");
				if (dataInfo.Rows.Count > 0)
				{
					typFa = Convert.ToString(dataInfo.Rows[0]["Typ"]);
					nrMag = Convert.ToInt16(dataInfo.Rows[0]["Nr_Mag"]);
					rokObr = Convert.ToString(dataInfo.Rows[0]["RokObr"]);
				}
				dataInfo.Dispose();
			}
			else
			{
				typFa = TypFa;
				nrMag = NrMag;
				rokObr = RokObr;
			}

			// Enables double buffering on the three grids.
			CommonInfo.DataGridDoubleBuffered(dgMain);
			CommonInfo.DataGridDoubleBuffered(dgDodInfo);
			CommonInfo.DataGridDoubleBuffered(dgUmowy);

			// Turning off column generation means only the designer-defined columns are shown,
			// whatever columns the bound tables carry.
			dgMain.AutoGenerateColumns = false;
			dgDodInfo.AutoGenerateColumns = false;
			dgUmowy.AutoGenerateColumns = false;
			// Numeric column headers are right-aligned; the two VAT headers below are centered
			// instead.
			dgcCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcCenaBylo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcIloscBylo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcUpust.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcUpustBylo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcCenaPoUp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcCenaPoprzPoUp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcWartosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcWartoscBylo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcVATBylo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

			// The bool returned by the out overload gates the Rows[0] reads. When it is false, the
			// date range keeps its defaults and the lock date stays null until the store check.
			if (CommonInfo.OpenSQLDataTable(
				  $@"select Symbol, DataOd, DataDo, DataBlokady from tblOkresySpraw WHERE Symbol='{rokObr?.Replace("'", "''")}'",
				  out DataTable dataOk))
			{
				dataOkOd = (DateTime)dataOk.Rows[0]["DataOd"];
				dataOkDo = (DateTime)dataOk.Rows[0]["DataDo"];
				// A DBNull lock date becomes null, so the store lock below can still supply one.
				dataBlokady = dataOk.Rows[0]["DataBlokady"] != DBNull.Value ? (DateTime)dataOk.Rows[0]["DataBlokady"] : null;
			}

			// A single query reads every store-level flag this form needs.
			var tabMag = CommonInfo.OpenSQLDataTable(
				  $@"SELECT DataBlokady,
					MaskaFaktury,
					JK,
					RozbijajSkladowe,
					PrzenosSkladoweNaWZ,
					IndObceNaFa,
					WagaNaFa,
					UzywajKase
				FROM tslMagazyn WHERE NR_Mag={nrMag}");
			object magBlokada = null;
			if (tabMag.Rows.Count > 0)
			{
				// A null JK maps to -1, which later skips the fksJednKalk query and leaves both
				// unit flags false.
				_JK = tabMag.Rows[0]["JK"] == DBNull.Value ? (short)-1 : Convert.ToInt16(tabMag.Rows[0]["JK"]);
				magBlokada = tabMag.Rows[0]["DataBlokady"];
				if ((tabMag.Rows[0]["MaskaFaktury"] as string ?? string.Empty) != String.Empty)
				{
					maskaDok = tabMag.Rows[0]["MaskaFaktury"] as string ?? String.Empty;
				}

				// These use direct casts, so the four store columns must be non-null bit values
				// whenever a row exists.
				wypelniajSkladowe = (bool)tabMag.Rows[0]["RozbijajSkladowe"];
				przenoscSkladoweNaWZ = (bool)tabMag.Rows[0]["PrzenosSkladoweNaWZ"];
				_indObceNaFa = (bool)tabMag.Rows[0]["IndObceNaFa"];
				_wagaNaFa = (bool)tabMag.Rows[0]["WagaNaFa"];
			}

			// When the store has its own lock date, the later of the period lock and the store
			// lock wins, so a store can only move the effective lock date forward. If no store row
			// was found, magBlokada stays null and this branch is skipped, leaving the period
			// lock in place.
			if (magBlokada != null && magBlokada != DBNull.Value)
			{
				// With no period lock, the store lock is taken as it is.
				if (!dataBlokady.HasValue)
				{
					dataBlokady = (DateTime)magBlokada;
				}
				else
				{
					DateTime dataBlok = (DateTime)magBlokada;
					if (dataBlok > dataBlokady)
					{
						dataBlokady = (DateTime)magBlokada;
					}
				}
			}

			// When _JK is -1, _kasaBank and _limitKred keep their false defaults and the credit
			// limit controls keep their designer visibility.
			if (_JK != -1)
			{
				DataTable dtJed = CommonInfo.OpenSQLDataTable(
					 $@"SELECT KasaBank, LimitKred FROM fksJednKalk WHERE JK = {_JK}");

				if (dtJed.Rows.Count > 0)
				{
					// Cash/bank mode needs both the unit's KasaBank and the store's UzywajKase.
					// Reading tabMag.Rows[0] here is reachable only because _JK != -1 implies that
					// a store row was found.
					_kasaBank = (((bool)dtJed.Rows[0]["KasaBank"]) && (Convert.ToBoolean(tabMag.Rows[0]["UzywajKase"])));
					// The credit limit applies only when the unit enables it and the document type
					// is neither PPA nor KPA. The same flag shows or hides the limit box and its
					// label.
					_limitKred = (((bool)dtJed.Rows[0]["LimitKred"]) && (typFa != "PPA" && typFa != "KPA"));
					tbLimitKredytowy.Visible = _limitKred;
					lblLimitKred.Visible = _limitKred;
				}
			}
			// Empty string when the currency system variable is not configured.
			domyslnaWaluta = FormSettingStore.GetSysVarsText(String.Empty, "WAL", "PL",
				CommonInfo.ConnectionString, String.Empty);
			#region ustaiwenie zadeframowanej wartosci
			// User-level setting that is checked only when the stored value is exactly "1"; the
			// menu item's Tag is the setting key.
			this.btnSettings_NoAutoAddWindow.Checked =
				this.frmSettings.GetSettingValue(this.btnSettings_NoAutoAddWindow.Tag.ToString()) == "1";
			// These three are system-level. KierunekRozchodu and OstatniaCena default off, while
			// PrzesTerminZapl defaults to 1, so it is on unless configured otherwise.
			this.btnSettings_KierunekRozchoduWym.Checked =
				FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "DokSprz",
				"KierunekRozchodu", CommonInfo.ConnectionString) == 1;
			this.btnSettings_OstatniaCena.Checked =
				FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "DokSprz",
				"OstatniaCena", CommonInfo.ConnectionString) == 1;
			this.btnSettings_ShiftPaymentDay2WorkingDay.Checked =
				FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "DokSprz",
				"PrzesTerminZapl", CommonInfo.ConnectionString, 1) == 1;
			this.btnSettings_ChowajNaglowek.Checked =
				this.frmSettings.GetSettingValue(this.btnSettings_ChowajNaglowek.Tag.ToString()) == "1";
			//jesli nagłówek ma być schowany
			if (!this.btnSettings_ChowajNaglowek.Checked)
			{
				// chbMore is always the inverse of the hide-header setting.
				this.chbMore.Checked = true;
			}
			else
			{
				this.chbMore.Checked = false;
			}

			#endregion ustaiwenie zadeframowanej wartosci

			#region TU ustawiamy combo box'y

			// The yes/no dictionary is shared by four combos. Each combo gets its own
			// BindingSource, so selecting in one does not move the others.
			var cmboBoxSource1 = new Dictionary<Boolean, String> {
								  { false, "nie" },
								  { true, "tak" }
							  };
			cbPP.DataSource = new BindingSource(cmboBoxSource1, null);
			cbPP.DisplayMember = "Value";
			cbPP.ValueMember = "Key";

			cbSprzWys.DataSource = new BindingSource(cmboBoxSource1, null);
			cbSprzWys.DisplayMember = "Value";
			cbSprzWys.ValueMember = "Key";

			cbEE.DataSource = new BindingSource(cmboBoxSource1, null);
			cbEE.DisplayMember = "Value";
			cbEE.ValueMember = "Key";

			// The Byte keys are the values the combo returns through ValueMember; the strings are
			// display text only.
			var cmboBoxSource2 = new Dictionary<Byte, String> {
				  { 0, "nie" },
				  { 1, "dostawa (TT_D)" },
				  { 2, "nabycie (TT_WNT)" }
			 };
			cbTransTroj.DataSource = new BindingSource(cmboBoxSource2, null);
			cbTransTroj.DisplayMember = "Value";
			cbTransTroj.ValueMember = "Key";

			var cmboBoxSource4 = new Dictionary<Byte, String> {
				  { 0, "nie" },
				  { 1, "procedura I_42" },
				  { 2, "procedura I_63" }
			 };
			cbProcCelna.DataSource = new BindingSource(cmboBoxSource4, null);
			cbProcCelna.DisplayMember = "Value";
			cbProcCelna.ValueMember = "Key";

			var cmboBoxSource3 = new Dictionary<Byte, String> {
				  {0, "nie" },
				  { 1, "B_SPV" },
				  { 2, "B_SPV_DOSTAWA" },
				  { 3, "B_MPV_PROWIZJA" }
			 };
			cbTransferBonu.DataSource = new BindingSource(cmboBoxSource3, null);
			cbTransferBonu.DisplayMember = "Value";
			cbTransferBonu.ValueMember = "Key";
			#endregion

			// Reuses the yes/no source with a fresh BindingSource, like the combos above.
			cbRozOst.DataSource = new BindingSource(cmboBoxSource1, null);
			cbRozOst.DisplayMember = "Value";
			cbRozOst.ValueMember = "Key";
		}

		/// <summary>
		/// Setting the flag before calling base.WndProc lets handlers that run during the close,
		/// such as validation or closing events, see that the form is closing.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == 0x0010) // WM_CLOSE
			{
				isFormClosing = true;
			}
			base.WndProc(ref m);
		}

		public void UstawZamowienieKlienta(int nrZam)
		{
			// Writes the order ID into the current header row, then ResetCurrentItem pushes the
			// change to the bound controls before focus moves to the order number box.
			drv["ID_Zamowienia"] = nrZam;
			bs.ResetCurrentItem();
			tbNrZamowienia.Focus();
		}

		#region Properties

		/// <summary>
		/// Each of these write-only setters only stores the value in its field. Nothing is
		/// validated or shown on screen at the time of setting.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public Guid SetGUIDZam4Clone
		{
			set
			{
				guidZam4Clone = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public Int32 SetID4Clone
		{
			set
			{
				id4Clone = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public Boolean CloneCustomerOnly
		{
			set
			{
				cloneCustomerOnly = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public List<Int32> SetListDoc
		{
			set
			{
				// Stores the caller's list reference as given; null is accepted.
				listDoc = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public Int32 SetIDPlatnika
		{
			set
			{
				idPlatnika = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public Int32 SetIDOdbiorcy
		{
			set
			{
				idOdbiorcy = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public Int32 SetIDMiejscaDostawy
		{
			set
			{
				idMiejscaDostawy = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public DateTime SetDataDostawy
		{
			set
			{
				dataDostawy = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public Int32 SetNrZamowienia
		{
			set
			{
				nrZamowienia = value;
			}
		}

		/// <summary>
		/// Null is accepted and means no payment date was supplied.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public DateTime? SetTerminZaplaty
		{
			set
			{
				terminZaplaty = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public String SetSposobZaplaty
		{
			set
			{
				sposobZaplaty = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public String SetWaluta
		{
			set
			{
				waluta = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public String SetKodRodzajuTransportu
		{
			set
			{
				kodRodzajuTransportu = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public String SetKodTransakcjiWewn
		{
			set
			{
				kodTransakcjiWewn = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public String SetKodWarunkuDostawy
		{
			set
			{
				kodWarunkuDostawy = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public String SetWarDostawy_Miejsce
		{
			set
			{
				WarDostawy_Miejsce = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public String SetKodKierRozchodu
		{
			set
			{
				kodKierRozchodu = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public Int32 SetIDKorekty
		{
			set
			{
				_IDKorekty = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public String SetOpis
		{
			set
			{
				opis = value;
			}
		}

		public string GetDefaultCurrency()
		{
			// Returns the value read in the constructor, which is empty when the system variable
			// is missing.
			return this.domyslnaWaluta;
		}

		#endregion Properties

		#region Public Properties
		/// <summary>
		/// Czy dokument do którego się odwołujemy jest korektą (dotyczy NA KOR)
		/// </summary>
		public bool DokumentToKorekta
		{
			get
			{
				// Returns the korekta field, which starts as false.
				return korekta;
			}
		}

		/// <summary>
		/// Typ korekty dokumentu do którego się odnosimy
		/// </summary>
		public String TypKorekty
		{
			get
			{
				// The TypKor column of the current header row. Both null and DBNull become an
				// empty string, because the as cast yields null for DBNull.
				return (drv["TypKor"] as String) ?? string.Empty;
			}
		}

		/// <summary>
		/// Zwraca informację czy symbol cen dokumentu do którego się odwołujemy to cena brutto
		/// </summary>
		public bool DokumentOdBrutto
		{
			get
			{
				return zawszeOdBrutto;
			}
		}

		/// <summary>
		/// Zwraca informację czy otrzymaliśmy informację o typie dokumentu do którego się odwołujemy jest
		/// </summary>
		public String TypFaktury
		{
			get
			{
				return typFa;
			}
		}

		/// <summary>
		/// Zwraca informację czy zaznaczona jest ostatnia cena
		/// </summary>
		public bool OstatniaCena
		{
			get
			{
				return this.btnSettings_OstatniaCena.Checked;
			}
		}
		#endregion Public Properties

		#region Public Methods

		#region NextPos

		/// <summary>
		/// Moves forward only when there is a current row, then returns that row's ID.
		/// BindingSource does not move past the last row, so on the last row the same ID comes back
		/// again. -1 is returned only when there is no current row, for example when the list is
		/// empty.
		/// </summary>
		public Int32 NextPos()
		{
			if (bsDetail.Current != null)
			{
				bsDetail.MoveNext();
			}
			if (bsDetail.Current != null)
			{
				// The cast assumes the ID column holds a non-null Int32.
				return (Int32)((DataRowView)bsDetail.Current)[@"ID"];
			}
			else
			{
				return -1;
			}
		}

		#endregion NextPos

		#region PrevPos

		/// <summary>
		/// The mirror of NextPos: on the first row MovePrevious stays put, so the first row's ID is
		/// returned again, and -1 only when there is no current row.
		/// </summary>
		public Int32 PrevPos()
		{
			if (bsDetail.Current != null)
			{
				bsDetail.MovePrevious();
			}
			if (bsDetail.Current != null)
			{
				return (Int32)((DataRowView)bsDetail.Current)[@"ID"];
			}
			else
			{
				return -1;
			}
		}

		#endregion PrevPos

		#endregion Public Methods
	}
}
