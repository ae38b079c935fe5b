/*
 * A Windows Forms window that lists sales documents and lets the user add, edit, clone and delete
 * them. The constructor reads the KSeF environment and default currency from system settings and
 * prepares the grids. OpenDictionaries fills the warehouse, fiscal-year and document-type combo
 * boxes that the other methods read. AddEdit opens a single detail window for a new or existing
 * document. DeleteIt runs a chain of lock checks before removing the current row of bs, and
 * SaveData then writes dt through da and reloads the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using sellaVex;
using TorsaTec;
using CommonInfo = lanroVio.CommonInfo;
using FormSettingStore = lanroVio.FormSettingStore;

namespace ElteTec
{
	public partial class F_DokSprzedazy : Form
	{
		private readonly FormSettingStore frmSettings;
		/// <summary>
		/// Adapter whose Update call in SaveData writes the inserted, edited and deleted rows held
		/// in dt back to the database.
		/// </summary>
		private SqlDataAdapter da;
		/// <summary>
		/// Its Current row is the document that AddEdit edits and DeleteIt removes; SaveData ends
		/// its pending edit before writing.
		/// </summary>
		private BindingSource bs = new BindingSource();
		private DataTable dt = new DataTable();
		private DataTable dtDetail = new DataTable();
		private DataTable dtDetailVAT = new DataTable();
		private DataTable tslMagazyn = new DataTable();
		private DataTable tblOkresySpraw = new DataTable();
		private DataTable tblMiesiace = new DataTable();
		private DataTable tblTypyDokSprz = new DataTable();
		private DateTime dataOkOd;
		private DateTime dataOkDo;
		/// <summary>
		/// Lock date: DeleteIt refuses any document whose issue date is on or before this value.
		/// </summary>
		private DateTime dataBlokady;
		private string columns2hide = string.Empty;
		private readonly string domyslnaWaluta = string.Empty;
		private string filtrDodatkowy = string.Empty;
		private short _JK = -1;
		private BindingSource bsDetail;
		private SqlDataAdapter daDetail;
		private bool _kasaBank;
		private bool _limitKred;
		/// <summary>
		/// Chosen once in the constructor from the KSEFEnv system setting and not changed
		/// afterwards.
		/// </summary>
		private readonly KsefEnvironment _KSEFver;

		private SplitContainer splitContainer;
		private Panel panTopDetail;
		private DataGridView dgMain;
		private Panel panTopMain;
		private ComboBox cbTypDok;
		private gnComboBoxCtrlEx cbMagazyn;
		private ComboBox cbRokObrotowy;
		private BindingNavigator bindingNavi;
		private ToolStripLabel bindingNavigatorCount;
		private ToolStripButton bindingNaviMoveFirst;
		private ToolStripSeparator sep1;
		private ToolStripButton bindingNaviMovePrevious;
		private ToolStripTextBox bindingNaviPosition;
		private ToolStripSeparator sep2;
		private ToolStripButton bindingNaviMoveNext;
		private ToolStripButton bindingNavigatorMoveLastItem;
		private ToolStripSeparator sep3;
		private ToolStripSplitButton btnAdd;
		private ToolStripButton btnEdit;
		private ToolStripButton btnDelete;
		private ToolStripSeparator sep4;
		private ToolStripButton btnFilter;
		private ToolStripButton btnExportToCSV;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripDropDownButton btnGridSetting;
		private ToolStripSeparator sep5;
		private ToolStripButton btnExit;
		private ToolStripSeparator sep6;
		private ToolStripButton btnRefresh;
		private ContextMenuStrip cmsTypyFaktur;
		private DataGridView dgDetail;
		private Label lblNrDokum;
		private Label lblSzczegoly;
		private ImageList imgList;
		private ToolStripSplitButton btnPrint;
		private ToolStripMenuItem btnPrint_DrukujDokument;
		private ToolStripMenuItem btnPrint_DrukujSpecyfikacje;
		private ToolStripSplitButton btnExport;
		private ContextMenuStrip cmsListaDokWZ;
		private ComboBox cbMiesiac;
		private ToolStripButton btnFakturaCykliczna;
		private gnTextBoxCtrl tbNetto;
		private gnTextBoxCtrl tbVAT;
		private gnTextBoxCtrl tbBrutto;
		private Label lblNetto;
		private Label lblPodsumowanieDokumentu;
		private Label lblBrutto;
		private Label lblVAT;
		private Label lblWAL;
		private Label lblWindowsInfo;
		private ToolStripButton btnSearch;
		private ToolStripSplitButton btnClone;
		private ToolStripMenuItem btnClone_CurrentSelected;
		private ToolStripMenuItem btnClone_WybierzZListy;
		private ToolStripMenuItem btnAdd_AddNew;
		private ToolStripMenuItem btnAdd_FromWZ;
		private ToolStripButton btnNalZob;
		private Label label1;
		private gnTextBoxCtrl tbIlosc;
		private ToolStripButton btnWeight;
		private DataGridViewTextBoxColumn dgcdetLP;
		private DataGridViewTextBoxColumn dgcdetWK;
		private DataGridViewTextBoxColumn dgcdetIndeks;
		private DataGridViewTextBoxColumn dgcdetNazwa;
		private DataGridViewTextBoxColumn dgcdetGTU;
		private DataGridViewTextBoxColumn dgcdetIloscPoprz;
		private DataGridViewTextBoxColumn dgcdetIlosc;
		private DataGridViewTextBoxColumn dgcdetCenaPoprz;
		private DataGridViewTextBoxColumn dgcdetCena;
		private DataGridViewTextBoxColumn dgcdetUpustPoprz;
		private DataGridViewTextBoxColumn dgcdetUpust;
		private DataGridViewTextBoxColumn dgcdetVATPoprz;
		private DataGridViewTextBoxColumn dgcdetVAT;
		private DataGridViewTextBoxColumn dgcdetWartoscPoprz;
		private DataGridViewTextBoxColumn dgcdetWartosc;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem btnAdd_AddFaKor;
		private ToolStripMenuItem btnAddNew_CloneCustomer;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem btnPrint_WykazFaBezTran;
		private ToolStripMenuItem btnExport_EDI;
		private gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn1;
		private gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn2;
		private gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn3;
		private ToolStripMenuItem btnExport_KSeF3;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem btnExport_BuforKSEF;
		private ToolStripMenuItem btnExport_BuforBramkaKSEF;
		private ToolStripMenuItem btnPrint_DrukujWizKSeF;
		private ContextMenuStrip cmsKSeF;
		private ToolStripMenuItem cmsKSeF_Walidacja;
		private ToolStripMenuItem cmsKSeF_Status;
		private ToolStripMenuItem cmsKSeF_PokazXML;
		private ToolStripSeparator toolStripMenuItem4;
		private ToolStripMenuItem cmsKSeF_UsunZBufora;
		private DataGridViewImageColumn dgcSts;
		private gnDataGridViewCheckBoxColumn dgcKSeFStatus;
		private DataGridViewImageColumn dgcZatw;
		private DataGridViewImageColumn dgcRej;
		private DataGridViewImageColumn dgcDF;
		private gnDataGridViewCheckBoxColumn dgcWysEMAIL;
		private gnDataGridViewCheckBoxColumn dgcDruk;
		private gnDataGridViewCheckBoxColumn dgcEDI;
		private DataGridViewTextBoxColumn dgcTyp;
		private DataGridViewTextBoxColumn dgcNrDokum;
		private DataGridViewTextBoxColumn dgcNrDokumKor;
		private DataGridViewTextBoxColumn dgcDataWystawienia;
		private DataGridViewTextBoxColumn dgcDataDost;
		private DataGridViewTextBoxColumn dgcTerminZapl;
		private DataGridViewTextBoxColumn dgcSposobZaplaty;
		private DataGridViewTextBoxColumn dgcIDPlatnika;
		private DataGridViewTextBoxColumn dgcNIP;
		private DataGridViewTextBoxColumn dgcAkronim;
		private DataGridViewTextBoxColumn dgcNazwa_Firmy;
		private DataGridViewTextBoxColumn dgcUlica;
		private DataGridViewTextBoxColumn dgcMiasto;
		private DataGridViewTextBoxColumn dgcIDOdbiorcy;
		private DataGridViewTextBoxColumn dgcAkronimOdb;
		private DataGridViewTextBoxColumn dgcOdbiorca_Miasto;
		private DataGridViewTextBoxColumn dgcMiejDost_Akronim;
		private DataGridViewTextBoxColumn dgcMiejDost_Region;
		private DataGridViewTextBoxColumn dgcNrZam;

		public F_DokSprzedazy()
		{
			InitializeComponent();
			frmSettings = new FormSettingStore(Name);

			// Any value other than PROD or TEST, including the DEMO fallback passed here, selects
			// the demo environment.
			string sEnv = FormSettingStore.GetSysVarsText("GLOBAL", "TorsaTec", "KSEFEnv", CommonInfo.ConnectionString, "DEMO", -1);
			if (sEnv == "PROD")
			{
				_KSEFver = KsefEnvironment.Prod;
				// Each branch appends an opening parenthesis and the environment name, and the
				// shared suffix below closes it; for example PROD gives " (Środowisko PRODUKCYJNE
				// KSeF)".
				btnExport_BuforBramkaKSEF.Text += " (Środowisko PRODUKCYJNE";
			}
			else if (sEnv == "TEST")
			{
				_KSEFver = KsefEnvironment.Test;
				btnExport_BuforBramkaKSEF.Text += " (Środowisko TESTOWE";
			}
			else
			{
				_KSEFver = KsefEnvironment.Demo;
				btnExport_BuforBramkaKSEF.Text += " (Środowisko DEMO (dane logowania rzeczywiste)";

			}
			btnExport_BuforBramkaKSEF.Text += " KSeF)";

			domyslnaWaluta = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString, string.Empty, -1);

			// With auto-generation off, each grid shows only its designer-defined columns instead
			// of adding one column per DataTable column.
			dgMain.AutoGenerateColumns = false;
			CommonInfo.DataGridDoubleBuffered(dgMain, true);

			CommonInfo.DataGridDoubleBuffered(dgDetail, true);
			dgDetail.AutoGenerateColumns = false;

			dgcTyp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcIDPlatnika.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcIDOdbiorcy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcDataDost.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcTerminZapl.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

			DataGridColumnSelector();
		}

		/// <summary>
		/// Selects a document type by its base type code and refreshes the columns and correction
		/// button for that type.
		/// </summary>
		public void UstawTypFa(String typDok)
		{
			cbTypDok.SelectedValue = typDok;
			// A code that matches no row leaves SelectedItem null, so the type falls back to FVA.
			if (cbTypDok.SelectedItem == null)
			{
				cbTypDok.SelectedValue = "FVA";
			}
			UstawKolumny();
			// Adding a correction invoice is allowed only when the selected type's korekta flag is
			// true.
			btnAdd_AddFaKor.Enabled = Convert.ToBoolean(((DataRowView)cbTypDok.SelectedItem)["korekta"]	);
		}

		public string KorektaDo
		{
			// Returns the selected type's KorektaDo value, or an empty string when nothing is
			// selected or the value is DBNull, since "as string" yields null for DBNull.
			get => cbTypDok.SelectedItem == null ? string.Empty : ((DataRowView)cbTypDok.SelectedItem)["KorektaDo"] as string ?? string.Empty;
		}

		/// <summary>
		/// Opens the detail window for a new document (addNew) or for the current grid row.
		/// IDKorekty and id2Clone are passed on only when they are not -1, and cloneCustomerOnly
		/// only together with id2Clone.
		/// </summary>
		private void AddEdit(bool addNew, string typFa, int IDKorekty = -1, int id2Clone = -1, bool cloneCustomerOnly = false)
		{
			// When this rights check returns true, adding is refused, but editing still goes
			// ahead.
			if (CommonInfo.LoginHasAppsRights("S", true, false) && addNew)
			{
				return;
			}
			if (cbRokObrotowy.SelectedItem == null || cbMagazyn.SelectedItem == null)
			{
				MsgBox.Show("Nieprawidłowy rok obrotowy lub magazyn");
				return;
			}
			string RokObr = (string)cbRokObrotowy.SelectedValue;
			// The prompt appears only when adding in a year other than the system's current year.
			// Declining it offers the current year instead, and declining that too cancels. For
			// example, with 2023 selected and 2024 current, No then Yes adds the document in 2024.
			if (addNew && (string)cbRokObrotowy.SelectedValue != CommonInfo.CurrentStringContext && !MsgBox.YesNo($"Bieżący rok obrotowy systemu to {CommonInfo.CurrentStringContext}, \r\nwybrany rok w oknie to {(string)cbRokObrotowy.SelectedValue}, \r\nfaktura zostanie dodana w roku  {(string)cbRokObrotowy.SelectedValue}, kontynuować?", "Uwaga"))
			{
				if (!MsgBox.YesNo("Czy dodać je zatem w roku " + CommonInfo.CurrentStringContext, "Uwaga"))
				{
					return;
				}
				else
				{
					RokObr = CommonInfo.CurrentStringContext;
				}
			}

			int id = -1;

			if (!addNew)
			{
				// Editing needs a current row; its ID is then passed to the detail window.
				if (!(bs.Current is DataRowView drv))
				{
					return;
				}
				id = (int)drv["ID"];
			}

			// A new document with no type given asks for one, starting from the type in the combo
			// box; cancelling that dialog aborts the add.
			if (id == -1 && typFa == string.Empty)
			{
				using (F_DokSprzedazy_WybierzTyp frm = new F_DokSprzedazy_WybierzTyp(Convert.ToString(cbTypDok.SelectedValue), 0))
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						typFa = frm.CurrTypFa;
					}
					else
					{
						MsgBox.Show("Nie wybrano typu faktury");
						return;
					}
				}
			}
			// Only one detail window may be open. If one exists it is brought to front and no new
			// window is created.
			Form frmOp = CommonInfo.FindFormOpen("F_DokSprzedazySzcz");
			if (frmOp == null)
			{
				// The warehouse value is converted to short for the constructor, and an id of -1
				// means a new document.
				Form frmS = new F_DokSprzedazySzcz(Convert.ToInt16(cbMagazyn.SelectedValue), typFa, RokObr, id);
				if (IDKorekty != -1)
					((F_DokSprzedazySzcz)frmS).SetIDKorekty = IDKorekty;
				if (id2Clone != -1)
				{
					((F_DokSprzedazySzcz)frmS).SetID4Clone = id2Clone;
					((F_DokSprzedazySzcz)frmS).CloneCustomerOnly = cloneCustomerOnly;
				}
				frmS.MdiParent = MdiParent;
				frmS.Show();
				// After the add moved to the current year, the combo box is switched to match that
				// year.
				if (RokObr != (string)cbRokObrotowy.SelectedValue && addNew)
				{
					cbRokObrotowy.SelectedValue = RokObr;
				}
			}
			else
			{
				frmOp.BringToFront();
				_ = MsgBox.Show("Już miałeś otwarte okno sprzedaży", "Info");
			}
		}

		/// <summary>
		/// Deletes the current document only if none of the locks below applies. The checks run in
		/// order and the first one that matches stops the deletion with a message.
		/// </summary>
		private void DeleteIt()
		{
			// The same rights check that blocks adding blocks deletion entirely.
			if (CommonInfo.LoginHasAppsRights("S", true, false))
			{
				return;
			}
			if (bs.Current == null)
				return;
			// A non-empty KSeF number means the document was sent to KSeF; DBNull counts as empty
			// here.
			if ((((DataRowView)bs.Current)["NrKSeF"] as string ?? string.Empty) != string.Empty)
			{
				MsgBox.Show("Dokument jest zablokowany do usuwania ze względu na wysłanie do KSeF");
				return;
			}
			if (Convert.ToBoolean(((DataRowView)bs.Current)["Zatw"]))
			{
				MsgBox.Show("Dokument jest zablokowany do usuwania ze względu na transmisję do systemu FK");
				return;
			}
			if (((DataRowView)bs.Current)["ID_RejestrVATsp"] != DBNull.Value)
			{
				MsgBox.Show("Dokument jest zablokowany do usuwania ze względu na zaksięgowanie w rejestrze dokumentów");
				return;
			}
			// Dates on or before dataBlokady are locked, so a document issued on the lock date
			// itself also cannot be deleted.
			if ((DateTime)((DataRowView)bs.Current)["DataWystawienia"] <= dataBlokady)
			{
				MsgBox.Show("Dokument jest zablokowany do usuwania ze względu na datę blokady magazynu/bazy");
				return;
			}
			if (((DataRowView)bs.Current)["DataFisk"] != DBNull.Value)
			{
				_ = MsgBox.Show("Dokument jest zablokowany do usuwania ze powiązanie z paragonem fiskalnym");
				return;
			}
			// Accepting deletes the declaration row at once, before the final confirmation below,
			// so it stays deleted even if that confirmation is then declined.
			if (((DataRowView)bs.Current)["ID_Deklaracji"] != DBNull.Value)
			{
				if (MsgBox.YesNo("Dokument jest wyeksportowany do modułu deklaracji JPK, usunąć najpierw z tego modułu?", "Uwaga"))
					CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM tblDeklaracje WHERE ID={0}", (int)((DataRowView)bs.Current)["ID_Deklaracji"]));
				else return;
			}
			if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
			{
				// A document already mailed or printed needs a second confirmation. Its deletion
				// is also recorded in toolTraceChanges, with single quotes doubled inside the SQL
				// literals.
				if ((bool)((DataRowView)bs.Current)["WysMail"] || (bool)((DataRowView)bs.Current)["Druk"])
				{
					if (!MsgBox.YesNo("Dokument już wysłano mailem lub drukowano, czy mimo wszystko chcesz go usunąć?", "Uwaga"))
					{
						return;
					}

					CommonInfo.ExecuteNonQuerySQL(String.Format("INSERT INTO toolTraceChanges (NazwaMod, NazwaTabeli, Login, DataOperacji, Przyczyna, Komunikat, Host) VALUES ('{0}', 'tblDokSprz', '{1}', GETDATE(), 'usunięcie faktury po wydruku', '{2}', HOST_NAME())", 
					CommonInfo.ModuleName?.Replace("'", "''"), 
					CommonInfo.LoginName?.Replace("'", "''"),
					String.Format("Dokument ID={0} nr: {1} z dnia {2:dd-MM-yyyy}", ((DataRowView)bs.Current)["ID"], ((DataRowView)bs.Current)["NrDokum"], (DateTime)((DataRowView)bs.Current)["DataWystawienia"]).Replace("'", "''")));
				}
				// Removing the row only marks it in dt; SaveData sends the DELETE through the
				// adapter.
				bs.RemoveCurrent();
				SaveData();
			}
		}

		/// <summary>
		/// Commits the grid edit and pushes all pending changes in dt to the database, then reloads
		/// the list.
		/// </summary>
		public void SaveData()
		{
			// Form.Validate returns false when validating the active control is cancelled, and
			// then nothing is written.
			if (Validate())
			{
				try
				{
					bs.EndEdit();
					_ = da.Update(dt);
				}
				catch (SqlException excep)
				{
					// SQL errors are reported through the shared handler and not rethrown.
					CommonInfo.SQLErrorHandlerMsg(excep);
				}
			}
			// The reload runs whatever the outcome, even when validation failed or the update
			// threw.
			LoadData(-1, true);
		}

		/// <summary>
		/// Loads the three lookup tables and binds them to their combo boxes, then builds the month
		/// list for the selected fiscal year.
		/// </summary>
		public void OpenDictionaries()
		{
			string query = "select Nr_Mag, Nazwa, JK, IndObceNaFa, RozbijajSkladowe, PrzenosSkladoweNaWZ, UzywajKase, MaskaFaktury from tslMagazyn";
			// Logins of type User see only the warehouses their access rows grant for this module
			// with Dostep=1; other login types see all warehouses.
			query += lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User
				? string.Format(" WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA\r\n                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                                                        WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1) ORDER BY Nazwa", lanroVio.CommonInfo.LoginName?.Replace("'", "''"), lanroVio.CommonInfo.ModuleName?.Replace("'", "''"))
				: " ORDER BY Nazwa";

			if (lanroVio.CommonInfo.OpenSQLDataTable(query, out tslMagazyn, false, null))
			{
				cbMagazyn.DataSource = tslMagazyn;
				cbMagazyn.DisplayMember = "Nazwa";
				cbMagazyn.ValueMember = "Nr_Mag";
				// The cast to short matters because the combo box matches values with Equals, and
				// a boxed int never equals a boxed short.
				cbMagazyn.SelectedValue = (short)lanroVio.CommonInfo.CurrentIDContext;
			}

			query = "SELECT * from tblOkresySpraw ORDER BY Symbol DESC";
			if (lanroVio.CommonInfo.OpenSQLDataTable(query, out tblOkresySpraw, false, null))
			{
				cbRokObrotowy.DataSource = tblOkresySpraw;
				cbRokObrotowy.DisplayMember = "Symbol";
				cbRokObrotowy.ValueMember = "Symbol";
				// FindString does a case-insensitive prefix match and returns -1 when nothing
				// matches, which leaves no year selected.
				cbRokObrotowy.SelectedIndex = cbRokObrotowy.FindString(lanroVio.CommonInfo.CurrentStringContext);
			}

			// TypPodst keeps the base code used as the combo box value, while Typ is replaced by
			// TypNum whenever TypNum is not null.
			query = "SELECT Typ AS TypPodst, ISNULL(TypNum, Typ) As Typ, Nazwa, Korekta, ZawszeOdBrutto, KorektaDo FROM [dbo].[Fn_TypyDokSprz]() ORDER BY Lp";
			if (lanroVio.CommonInfo.OpenSQLDataTable(query, out tblTypyDokSprz, false, null))
			{
				cbTypDok.DataSource = tblTypyDokSprz;
				cbTypDok.DisplayMember = "Nazwa";
				cbTypDok.ValueMember = "TypPodst";
				cbTypDok.SelectedValue = "FVA";
				btnAdd_AddFaKor.Enabled = Convert.ToBoolean(((DataRowView)cbTypDok.SelectedItem)["korekta"]);
			}

			// Months are built only when a year is selected, using that period's DataOd and DataDo
			// dates.
			if (cbRokObrotowy.SelectedItem != null)
			{
				MiesiaceOkresu(Convert.ToDateTime(((DataRowView)cbRokObrotowy.SelectedItem)["DataOd"]), Convert.ToDateTime(((DataRowView)cbRokObrotowy.SelectedItem)["DataDo"]));
			}
		}
	}
}
