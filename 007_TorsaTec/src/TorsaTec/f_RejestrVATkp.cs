/*
 * Lists purchase VAT register entries for the current context and the chosen period in a grid,
 * joined with VAT amounts, payments, classification, contractor and the user currently holding
 * each document. The constructor sets up the grid and reads saved settings, user rights, the
 * default currency and the context's KasaBank flag, but loads no rows. LoadData builds the SQL
 * from the show mode, the currency combo and the optional contractor, then replaces the adapter,
 * table and binding source on each call. Before replacing them it keeps the old filter and sort,
 * and afterwards it restores them and moves to the requested ID. The grid's current-cell changes
 * and every reload both call OdswiezPodgladKSeF.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;
using GUSLib;

namespace TorsaTec
{
	public partial class F_RejestrVATkp : Form
	{
		private const int maxFieldLen = 35;
		/// <summary>
		/// Reset to null together with ucSzczegoly.Clear() on every reload, before the grid is
		/// rebound.
		/// </summary>
		private int? _idPodgladuKSeF = null;

		#region Deklaracje
		/// <summary>
		/// LoadData replaces both bs and dt on every call, so anything holding the old instances
		/// stops seeing the grid's data.
		/// </summary>
		BindingSource bs = new BindingSource();
		DataTable dt = new DataTable();
		readonly lanroVio.FormSettingStore frmSettings;
		private DataTable dtKSeF;
		DataTable dtOkresySpraw = new DataTable();
		DataTable dtWaluty;
		/// <summary>
		/// Set once in the constructor from CurrentIDContext and formatted straight into the
		/// register query as RP.JK.
		/// </summary>
		readonly short _JK = -1;
		int _ID = -1;
		/// <summary>
		/// -1 means no contractor restriction; any other value adds an RP.Kontrahent condition in
		/// LoadData.
		/// </summary>
		readonly int _IDKontr = -1;
		/// <summary>
		/// Read from fksJednKalk for this context; in payment modes it decides whether
		/// mnuPopUp_NaniesWplate is shown.
		/// </summary>
		readonly bool _kasaBank;
		private string imgDatabase = string.Empty;
		bool zaznaczajWplaty = false;
		private string _rokObr = string.Empty;
		private int pominieto;
		private int dodanoPrzelew;
		/// <summary>
		/// Read once in the constructor and used for the Kwota header, the currency list and the
		/// home-currency filter in LoadData.
		/// </summary>
		private readonly string domyslnaWaluta;
		private KSEF20.Faktura_v3 fakturaKSEF;
		private string kontoZ = string.Empty;
		private readonly string filtrPrzeterminowanych = string.Empty;
		private string filtrUzytkownika = string.Empty;
		private string columns2hide = string.Empty;
		private string fakturaKSEFPath = string.Empty;
		private int _ID_Deklaracji = -1;
		private string _NrKSEF = string.Empty;
		/// <summary>
		/// Casts the current row's ID directly, so the column must be a non-null int; returns -1
		/// when the source has no current row.
		/// </summary>
		public int CurID
		{
			get
			{
				if (bs.Current != null)
					return (int)((DataRowView)bs.Current)["ID"];
				else
					return -1;
			}
		}
		/// <summary>
		/// The getter reads the period combo, while the setter only stores _rokObr, so setting this
		/// property does not change what it returns.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string CurRokObr
		{
			get { return tscbOkresSpraw.Text; }
			set { _rokObr = value; }
		}
		/// <summary>
		/// Same pattern as CurID, applied to the PozDz column.
		/// </summary>
		public int CurPozDz
		{
			get
			{
				if (bs.Current != null)
					return (int)((DataRowView)bs.Current)["PozDz"];
				else
					return -1;
			}
		}
		/// <summary>
		/// Selects the currency by value, but LoadData reads the combo's Text, so call this before
		/// LoadData for it to affect the query.
		/// </summary>
		public void SetCurrency(string waluta)
		{
			tscbWaluta.ComboBox.SelectedValue = waluta;
		}
		#endregion

		#region Kontrolki
		private IContainer components;
		private BindingNavigator bindingNavi;
		private ToolStripLabel bindingNavigatorCountItem;
		private ToolStripButton btnPrevious;
		private ToolStripSeparator bindingNavigatorSeparator;
		private ToolStripTextBox bindingNavigatorPositionItem;
		private ToolStripSeparator bindingNavigatorSeparator1;
		private ToolStripButton btnNext;
		private ToolStripButton btnLast;
		private ToolStripSeparator bindingNavigatorSeparator2;
		private ToolStripSplitButton btnEdit;
		private ToolStripButton btnDelete;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton btnFilter;
		private ToolStripButton tbExportCSV;
		private ToolStripSplitButton btnPrint;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnExit;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripLabel tslOkresSpraw;
		private ToolStripComboBox tscbOkresSpraw;
		private DataGridView dgMain;
		private SplitContainer splitMain;
		private UC_FakturaKSeFSzczegoly ucSzczegoly;
		private ToolStripSplitButton btnAdd;
		private ContextMenuStrip mnuPopUp;
		private ToolStripMenuItem mnuPopUp_NaniesWplate;
		private ToolStripDropDownButton btnGridSetting;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem mnuPopUp_WyeksportujPrzelewy;
		private ToolStripLabel lblWaluta;
		private ToolStripComboBox tscbWaluta;
		private ToolStripButton btnRefresh;
		private Panel panTopInfo;
		private Label lblWindowInfo;
		private ToolStripMenuItem mnuPopUp_PokazWplaty;
		private ToolStripMenuItem btnAdd_DoPozycjiDziennika;
		private ToolStripMenuItem btnAdd_DodajIZalozDziennik;
		private ToolStripMenuItem mnuPopUp_PokazNalZob;
		private Label lblSaldoNal;
		private gnCommonControls.gnTextBoxCtrl tbSaldoZob;
		private Label lblPokaz;
		private gnCommonControls.gnComboBoxCtrl cbPokaz;
		private ToolStripSplitButton btnSaveColumnOrder;
		private Label lblSaldo;
		private gnCommonControls.gnTextBoxCtrl tbSaldo;
		private ToolStripMenuItem btnSaveColumnOrder_Save;
		private ToolStripMenuItem btnSaveCOlumnOrder_Reset;
		private ToolStripMenuItem mnuPopUp_WyeksportujPrzelewTradycyjny;
		private ToolStripMenuItem mnuPopUp_WyeksportujPrzelewPP;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem mnuPopUp_ZmienBank;
		private ToolStripMenuItem btnPrint_RejZak;
		private ToolStripMenuItem btnPrint_ObrKontr;
		private ToolStripMenuItem btnPrint_PlatnosciWOkresie;
		private ToolStripSeparator mnuPopUp_Sep1;
		private ToolStripMenuItem mnuPopUp_ZaznaczJakoWyeksp;
		private ToolStripButton btnChoose;
		private gnCommonControls.gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn1;
		private ToolStripMenuItem mnuPopUp_PokazZalaczoneObrazy;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem mnuPopUp_Przekaz;
		private ToolStripMenuItem mnuPopUp_Historia;
		private ToolStripMenuItem btnEdit_Edit;
		private ToolStripMenuItem btnEdit_Korespondencja;
		private ToolStripMenuItem btnAdd_DodajIZalozDziennikKSEF;
		private ToolStripMenuItem mnuPopUp_PokazWizualizacjeKSEF;
		private ToolStripMenuItem mnuPopUp_PokazKSEFXML;
		private ToolStripMenuItem btnAdd_DodajIZalozDziennikKSEFDekl;
		private ToolStripMenuItem btnAdd_DodajIZalozDziennikKSEFGate;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem btnPrint_PokazWizGrafKSeF;
		private ToolStripMenuItem mnuPopUp_StworzPZ;
		private DataGridViewTextBoxColumn dgcPozDz;
		private gnCommonControls.gnDataGridViewCheckBoxColumn dgcCzyKSeF;
		private gnCommonControls.gnDataGridViewCheckBoxColumn dgcCzyPZ;
		private DataGridViewTextBoxColumn dgcNrSprawy;
		private DataGridViewTextBoxColumn dgcKontrahent;
		private DataGridViewTextBoxColumn dgcAkronim;
		private DataGridViewTextBoxColumn dgcNIP;
		private DataGridViewTextBoxColumn dgcDokument;
		private DataGridViewTextBoxColumn dgcTerminZaplaty;
		private gnCommonControls.gnDataGridViewCheckBoxColumn dgcPP;
		private DataGridViewTextBoxColumn dgcKwota;
		private DataGridViewTextBoxColumn dgcKwotaVAT;
		private DataGridViewTextBoxColumn dgcKwotaW;
		private DataGridViewTextBoxColumn dgcIDWaluty;
		private DataGridViewTextBoxColumn dgcZaplacono;
		private DataGridViewTextBoxColumn dgcPozostalo;
		private DataGridViewTextBoxColumn dgcZaplVAT;
		private DataGridViewTextBoxColumn dgcNazwa;
		private DataGridViewTextBoxColumn dgcUlica;
		private DataGridViewTextBoxColumn dgcMiasto;
		private DataGridViewTextBoxColumn dgcDataPrz;
		private DataGridViewTextBoxColumn dgcDataDok;
		private DataGridViewTextBoxColumn dgcPrzeterminowane;
		private DataGridViewTextBoxColumn dgcSymbol;
		private DataGridViewTextBoxColumn dgcKlas_Symbol;
		private DataGridViewTextBoxColumn dgcSposobZaplaty;
		private DataGridViewTextBoxColumn dgcDotyczy;
		private DataGridViewTextBoxColumn dgcNrDokMag;
		private DataGridViewTextBoxColumn dgcUzytkownik_Nazwa;
		private DataGridViewTextBoxColumn dgcUzytkownik_Data;
		private DataGridViewCheckBoxColumn dgcPrzel;
		private DataGridViewCheckBoxColumn dgcFK;
		#endregion

		/// <summary>
		/// IDKontr is -1 when the list is not restricted to one contractor; the form stays empty
		/// until LoadData is called.
		/// </summary>
		public F_RejestrVATkp(int IDKontr = -1)
		{
			InitializeComponent();
			// Cancel is the default result, so closing the form without an explicit choice reports
			// Cancel.
			this.DialogResult = DialogResult.Cancel;
			frmSettings = new lanroVio.FormSettingStore(this.Name);
			lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
			dgMain.AutoGenerateColumns = false;
			// Each change of the current cell refreshes the detail panel for the newly selected
			// row.
			dgMain.CurrentCellChanged += (_, _) =>
			{
				OdswiezPodgladKSeF();
			};
			//Wyrównania
			dgcKontrahent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcPozDz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcKwotaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcZaplacono.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcZaplVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcKwotaVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcPP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcPP.HeaderCell.Style.Font = new Font(System.Windows.Forms.Control.DefaultFont, FontStyle.Bold);
			// Removing the column from the grid means CzyPZ is never displayed, although the field
			// still exists.
			dgMain.Columns.Remove(dgcCzyPZ);
			DataGridColumnSelector();
			//Wyłączanie opcji w zależności od praw użytkownika
			mnuPopUp_ZaznaczJakoWyeksp.Enabled = (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User) ? false : true;
			// When this rights check returns true, adding and deleting are turned off; the other
			// toolbar actions stay enabled.
			if (lanroVio.CommonInfo.LoginHasAppsRights("R", true, false))
			{
				btnAdd.Enabled = false;
				btnDelete.Enabled = false;
			}
			domyslnaWaluta = lanroVio.FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", lanroVio.CommonInfo.ConnectionString, string.Empty, -1);
			// Appends the default currency code to the designer header, for example "Kwota" plus
			// "PLN" gives "Kwota PLN".
			dgcKwota.HeaderText = $"{dgcKwota.HeaderText} {domyslnaWaluta}";
			// Index 0 is set first so the mode stays valid if the saved value cannot be used.
			cbPokaz.SelectedIndex = 0;
			try
			{
				// A saved value that is not a number, or that is outside the item range, throws;
				// the empty catch then leaves index 0.
				cbPokaz.SelectedIndex = Convert.ToInt32(frmSettings.GetSettingValue("Pokaz", "0"));
			}
			catch { }
			_JK = (short)lanroVio.CommonInfo.CurrentIDContext;
			dgcNrDokMag.Visible = false;
			dgcNrDokMag.DataPropertyName = string.Empty;
			btnPrint_ObrKontr.Visible = false;
			// The context number is formatted into the SQL as a number, and the single returned
			// value is converted to bool.
			_kasaBank = Convert.ToBoolean(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT KasaBank FROM fksJednKalk WHERE JK={0}", _JK)));
			// The starting show mode is kept in Tag.
			cbPokaz.Tag = cbPokaz.SelectedIndex;
			// The saved column order is stored per module, login and form name; an empty value
			// keeps the designer order.
			string colOrder = FormSettingStore.GetUsersVarsText(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "ColumnOrder", this.Name, lanroVio.CommonInfo.ConnectionString, string.Empty, -1);
			if (colOrder != string.Empty)
			{
				//Ustaw kolejność kolumn
				lanroVio.CommonInfo.DataGridSetColumnOrder(dgMain, colOrder);
			}
			//Sortowanie
			string sortString = frmSettings.GetSettingValue("SortedColumn", string.Empty);
			// Restores the saved sorted column, which LoadData then captures and reapplies.
			lanroVio.CommonInfo.DataGridSetSortedColumnFromString(ref dgMain, sortString);
			// Assigned here because the field is readonly; LoadData reads it for the contractor
			// condition.
			_IDKontr = IDKontr;
		}

		/// <summary>
		/// Opens the dictionary tables kept open for the form
		/// </summary>
		private void OpenDictionaries()
		{
			// Periods are ordered newest first by DataOd.
			dtOkresySpraw = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC");
			// The NULL row gives an empty choice, which LoadData treats as all currencies. UNION
			// removes duplicates, so the default currency appears once even if tslWaluta also
			// contains it. Single quotes are doubled because the value is placed in the SQL as a
			// literal.
			dtWaluty = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT NULL AS IDWaluty UNION SELECT '{0}' AS IDWaluty UNION SELECT IDWaluty FROM tslWaluta ORDER BY IDWaluty", domyslnaWaluta?.Replace("'", "''")));
		}
		#region metody

		/// <summary>
		/// Only stores the ID; it does not reload or move the grid.
		/// </summary>
		public void SetIDOnLoad(int ID)
		{
			_ID = ID;
		}
		bool _tylkoNiepobranePZ = false;
		public void UstawTylkoNiePobraneDoPZ()
		{
			_tylkoNiepobranePZ = true;
		}

		SqlDataAdapter da;
		bool simpleForm = false;
		/// <summary>
		/// ID selects the row to position on after loading; withFilter=false drops the current bs
		/// filter instead of carrying it over.
		/// </summary>
		public void LoadData(int ID, bool withFilter = true)
		{
			// The sort is captured before rebinding, because assigning a new DataSource discards
			// the grid's sort.
			DataGridViewColumn oSortedColumn = dgMain.SortedColumn;
			System.Windows.Forms.SortOrder oSortedOrder = dgMain.SortOrder;
			string filter = string.Empty;
			if (withFilter)
				filter = (bs != null) ? bs.Filter : string.Empty;
			string aktWaluta = this.tscbWaluta.ComboBox.Text;
			bs = new BindingSource();
			dt = new DataTable();
			try
			{
				string tworzCondition = string.Empty;
				// Modes 0 and 1 add no condition. Mode 2 keeps unsettled rows. Mode 3 keeps
				// unsettled rows past their due date, for example a due date 10 days ago gives 10,
				// which is above 0. Mode 4 keeps unsettled rows that are due today or later. These
				// conditions use the payment subquery A, which is joined only when the mode is
				// above 0.
				switch (cbPokaz.SelectedIndex)
				{
					case 2: tworzCondition = " AND ISNULL(VS.KwotaW,VS.Kwota) != ISNULL(A.Zaplacono,0)"; break;
					case 3: tworzCondition = " AND ISNULL(VS.KwotaW,VS.Kwota) != ISNULL(A.Zaplacono,0) AND CASE WHEN ISNULL(VS.KwotaW,VS.Kwota) != ISNULL(A.Zaplacono,0) THEN DATEDIFF(d, VS.TerminZaplaty, GETDATE()) ELSE NULL END>0"; break;
					case 4: tworzCondition = " AND ISNULL(VS.KwotaW,VS.Kwota) != ISNULL(A.Zaplacono,0) AND CASE WHEN ISNULL(VS.KwotaW,VS.Kwota) != ISNULL(A.Zaplacono,0) THEN DATEDIFF(d, VS.TerminZaplaty, GETDATE()) ELSE NULL END<=0"; break;
				}
				if (_IDKontr != -1)
				{
					// The contractor ID is an int, so it is concatenated into the SQL as digits.
					tworzCondition += " AND RP.Kontrahent = " + _IDKontr.ToString();
				}
				string whereWaluta;
				// An empty currency means no currency condition, so the native amount, the foreign
				// amount and the currency code are all shown.
				if (this.tscbWaluta.ComboBox.Text == string.Empty)
				{
					//WSZYSTKIE WALUTY
					whereWaluta = string.Empty;
					dgcKwota.Visible = true;
					dgcKwotaW.Visible = true;
					dgcIDWaluty.Visible = true;
				}
				else if (this.tscbWaluta.ComboBox.Text.Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
				{
					//WYBRANA WALUTA RODZIMA
					whereWaluta = " AND ISNULL(NULLIF(VS.IDWaluty,''),@DomyslnaWaluta) = @Waluta";
					dgcKwotaW.Visible = true;
					dgcKwota.Visible = false;
					dgcIDWaluty.Visible = false;
				}
				else
				{
					//WYBRANA INNA ANIŻLI RODZIMA WALUTA
					whereWaluta = " AND VS.IDWaluty = @Waluta";
					dgcKwota.Visible = false;
					dgcKwotaW.Visible = true;
					dgcIDWaluty.Visible = true;
				}
				string klientCondition = string.Empty;
                // CzyKSeF is 1 only when NrKSeF is neither NULL nor empty.
                string selectCmd = @"select RP.ID, RP.PozDz, RP.NrSprawy, RP.DataPrz, TD.Symbol, TD.TypR, RP.Dokument, RP.DataDok, VS.PP, VS.Kwota, VS.KwotaW, VS.IDWaluty, 
                                VS.SposobZaplaty, VS.TerminZaplaty, RP.Kontrahent, KL.Akronim, RP.Nazwa, 
                                RP.Ulica, RP.Miasto, KL.NIP_BEZ, VS.ID_RejestrP AS IDRejestrVAT, VS.Wymagalny, VS.Przel, VS.ID_tslBanki, RP.Dotyczy, ISNULL(VS.FK, 0) AS FK, RK.Symbol AS Klas_Symbol,
                                ISNULL(B.KwotaVAT,0) AS KwotaVAT, C.Nazwa AS Uzytkownik_Nazwa, C.DataOtrz AS Uzytkownik_DataOtrz, RU.Nazwa AS DoKogo, ID_Deklaracji, NrKSeF,
                                CASE WHEN NULLIF(VS.NRKSeF,'') IS NULL THEN 0 ELSE 1 END AS CzyKSeF ";
                // The paid, paid-VAT and days-overdue columns exist only when the mode is above 0.
                // Days overdue is NULL for settled rows.
                if (cbPokaz.SelectedIndex > 0)
				{
					selectCmd += @", ISNULL(A.Zaplacono,0) AS Zaplacono, ISNULL(A.ZaplVAT, 0) AS ZaplVAT, 
                                CASE WHEN ISNULL(VS.KwotaW,VS.Kwota) != ISNULL(A.Zaplacono,0) THEN DATEDIFF(d, VS.TerminZaplaty, GETDATE()) ELSE NULL END AS Przeterminowane ";
				}
				selectCmd += @"from tblRejestrP RP
LEFT JOIN tblRejestrUzytk RU ON RU.ID = RP.ID_Uzytkownika
LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = RP.Kontrahent
LEFT JOIN tslRejestrTD TD ON TD.ID = RP.ID_TypDok
LEFT JOIN tslRejestrKlas RK ON RK.ID = RP.ID_Klas
LEFT JOIN tblRejestrVat VS ON VS.ID_RejestrP = RP.ID 
LEFT JOIN (
select RUD.ID_RejestrP, RUD.ID_Uzytkownika, RU.Nazwa, RUD.DataOtrz  from [dbo].[tblRejestrP_UzytkDW] RUD
LEFT JOIN tblRejestrUzytk RU ON RU.ID = RUD.ID_Uzytkownika
where DataOtrz IS Not NUll AND DataPrzek IS NULL 
) C ON C.ID_RejestrP =RP.ID ";
				if (cbPokaz.SelectedIndex > 0)
				{
					// An aggregate inside CROSS APPLY always returns one row, so entries without
					// payments are kept with NULL sums. That is why the select wraps them in
					// ISNULL.
					selectCmd += @"CROSS APPLY
                                    (select SUM(Kwota) AS Zaplacono, SUM(KwotaVAT) AS ZaplVAT from tblRejestrVatWplaty WHERE ID_RejestrVAT = RP.ID ) A ";
				}
				// {0} is the only placeholder filled by string.Format, with _JK. The period and
				// currency values are passed as parameters. The SQL text must contain no other
				// braces.
				selectCmd += @"CROSS APPLY
                                    (select SUM(KwotaVAT) AS KwotaVAT from tblRejestrVATSzcz WHERE ID_RejestrVAT=RP.ID) B 
                                WHERE TD.TypR IS NOT NULL AND RP.JK = {0} AND RP.RokObr = @RokObr" + whereWaluta + tworzCondition;

				SqlCommand cmd = new SqlCommand(string.Format(selectCmd, _JK), lanroVio.CommonInfo.Conn);
				cmd.Parameters.AddWithValue("@RokObr", tscbOkresSpraw.Text ?? string.Empty);
				cmd.Parameters.AddWithValue("@Waluta", aktWaluta ?? string.Empty);
				cmd.Parameters.AddWithValue("@DomyslnaWaluta", (object)domyslnaWaluta ?? DBNull.Value);
				da = new SqlDataAdapter(cmd);

				// Applies the primary key and column constraints from the source schema to dt.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				// Only a delete command is configured, and it removes a register row by the
				// current value of its ID column.
				SqlCommand cmdD = new SqlCommand("DELETE FROM tblRejestrP WHERE ID=@ID", lanroVio.CommonInfo.Conn);
				cmdD.Parameters.Add(new SqlParameter($"@{"ID"}", SqlDbType.Int));
				cmdD.Parameters[$"@{"ID"}"].SourceVersion = DataRowVersion.Current;
				cmdD.Parameters[$"@{"ID"}"].SourceColumn = "ID";
				da.DeleteCommand = cmdD;
				da.Fill(dt);
				if (cbPokaz.SelectedIndex > 0)
				{
					// A computed column, for example KwotaW NULL, Kwota 1000 and Zaplacono 400
					// gives 600. It exists only in the modes that select Zaplacono.
					dt.Columns.Add(new DataColumn("Pozostalo", typeof(decimal)));
					dt.Columns["Pozostalo"].Expression = "ISNULL(KwotaW, Kwota)-ISNULL(Zaplacono,0)";
				}
				bs.DataSource = dt;
			}
			catch (SqlException xc)
			{
				MessageBox.Show(xc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// The kept filter is applied again to the new table.
			if (!string.IsNullOrEmpty(filter))
				bs.Filter = filter;
			// The preview is cleared before rebinding so that the detail panel does not show a row
			// from the previous load.
			_idPodgladuKSeF = null;
			ucSzczegoly.Clear();
			//Odśwież widok danych
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
			//sortowanie
			if (oSortedColumn != null)
			{
				// The previous sort is restored when there was one; otherwise the rows are sorted
				// by PozDz, newest first.
				dgMain.Sort(oSortedColumn, (oSortedOrder == System.Windows.Forms.SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending);
			}
			else
			{
				dgMain.Sort(dgcPozDz, ListSortDirection.Descending);
			}

			//ustawienie na żądany ID
			if (ID >= -1)
			{
				int pos = bs.Find("ID", ID);
				if (pos >= 0)
					bs.Position = pos;
			}
			// The filter button shows whether a filter was carried over from the previous load.
			btnFilter.Checked = !string.IsNullOrEmpty(filter);
			OdswiezPodgladKSeF();
			// Mode 0 does not select the payment columns, so the columns, balances and the payment
			// menu that depend on them are hidden.
			if (cbPokaz.SelectedIndex == 0)
			{
				dgcPozostalo.Visible = false;
				dgcPrzeterminowane.Visible = false;
				dgcZaplacono.Visible = false;
				dgcZaplVAT.Visible = false;
				lblSaldo.Visible = false;
				tbSaldo.Visible = false;
				lblSaldoNal.Visible = false;
				tbSaldoZob.Visible = false;
				mnuPopUp_NaniesWplate.Visible = false;
			}
			else
			{
				dgcPozostalo.Visible = true;
				dgcPrzeterminowane.Visible = true;
				dgcZaplacono.Visible = true;
				dgcZaplVAT.Visible = true;
				lblSaldoNal.Visible = true;
				tbSaldoZob.Visible = true;
				// Recording a payment is offered only when the context's KasaBank flag is set.
				// Balances are recalculated only in payment modes.
				mnuPopUp_NaniesWplate.Visible = _kasaBank;
				WyliczSalda();
			}
		}
		#endregion
	}
}
