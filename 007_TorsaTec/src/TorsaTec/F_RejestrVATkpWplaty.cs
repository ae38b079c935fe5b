/*
 * Shows one context's customer payment records for a single reporting period in a read-only grid.
 * From it the user can add, edit, delete, filter, export to CSV, print and open the linked
 * cash/bank register entry. On Load the period list is read, the period covering today is
 * selected, and LoadData fills a fresh DataTable through a SqlDataAdapter whose only write command
 * is a delete by ID. Add and edit go through a modal dialog and then reload the grid, while delete
 * removes the current row and SaveData sends it through that same adapter. The _kasaBank flag,
 * read once in the constructor, switches between editing payments here and only linking them to
 * the cash/bank register.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using sellaVex;

namespace TorsaTec;

public class F_RejestrVATkpWplaty : Form
{

	/// <summary>
	/// Per-form settings store, keyed by the form's Name; holds saved layout and the hidden-column
	/// list.
	/// </summary>
	private FormSettingStore frmSettings;

	/// <summary>
	/// True when the context's fksJednKalk row has KasaBank set; disables add/edit/delete and
	/// enables the "show in register" menu item.
	/// </summary>
	private bool _kasaBank;

	/// <summary>
	/// Rebuilt on every LoadData, so SaveData always updates through the adapter that filled the
	/// current dt.
	/// </summary>
	private SqlDataAdapter da;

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

	private ToolStripButton btnAdd;

	private ToolStripButton btnEdit;

	private ToolStripButton btnDelete;

	private ToolStripSeparator toolStripSeparator2;

	private ToolStripButton btnFilter;

	private ToolStripButton tbExportCSV;

	private ToolStripButton btnPrint;

	private ToolStripSeparator toolStripSeparator1;

	private ToolStripButton btnExit;

	private ToolStripSeparator toolStripSeparator3;

	private ToolStripLabel tslOkresSpraw;

	private ToolStripComboBox tscbOkresSpraw;

	private DataGridView dgMain;

	private ToolStripDropDownButton btnGridSetting;

	private ToolStripSeparator toolStripSeparator4;

	private Panel panTopInfo;

	private Label lblWindowInfo;

	private DataGridViewTextBoxColumn dgcDokument;

	private DataGridViewTextBoxColumn dgcDataWplaty;

	private DataGridViewTextBoxColumn dgcKwota;

	private DataGridViewTextBoxColumn dgcKwotaVAT;

	private DataGridViewTextBoxColumn dgcIDWaluty;

	private DataGridViewTextBoxColumn dgcSposobZaplaty;

	private DataGridViewTextBoxColumn dgcKontrahent;

	private DataGridViewTextBoxColumn dgcNazwa;

	private DataGridViewTextBoxColumn dgcUlica;

	private DataGridViewTextBoxColumn dgcKod_Pocztowy;

	private DataGridViewTextBoxColumn dgcMiasto;

	private DataGridViewTextBoxColumn dgcPozDz;

	private ContextMenuStrip cmsOpcje;

	private ToolStripMenuItem cmsOpcje_PokazWRejestrze;

	private BindingSource bs = new BindingSource();

	private DataTable dt = new DataTable();

	private DataTable dtOkresySpraw = new DataTable();

	/// <summary>
	/// Defaults to -1 and is overwritten in the constructor with the current context ID; it scopes
	/// both the KasaBank lookup and the payment query.
	/// </summary>
	private readonly short _JK = -1;

	/// <summary>
	/// Semicolon-separated names of hidden optional columns, e.g. "dgcUlica;dgcMiasto;".
	/// </summary>
	private string columns2hide = string.Empty;

	public F_RejestrVATkpWplaty()
	{
		InitializeComponent();
		// Must follow InitializeComponent, because base.Name is only set there and the settings
		// are keyed by it.
		frmSettings = new FormSettingStore(base.Name);
		CommonInfo.DataGridDoubleBuffered(dgMain, true);
		// With auto-generation off, only the designer columns appear, so the extra query columns
		// such as ID or RokObr stay hidden.
		dgMain.AutoGenerateColumns = false;
		dgcKontrahent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
		dgcPozDz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
		dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
		dgcKwotaVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
		DataGridColumnSelector();
		if (CommonInfo.LoginHasAppsRights("R", readOnlyCheck: true, showMessage: false))
		{
			btnAdd.Enabled = false;
			btnDelete.Enabled = false;
		}
		_JK = (short)CommonInfo.CurrentIDContext;
		// Read once per form instance; a change to KasaBank in the database is not seen until the
		// form is reopened.
		_kasaBank = Convert.ToBoolean(value: CommonInfo.ReturnSingleValueFromSQL($"SELECT KasaBank FROM fksJednKalk WHERE JK={_JK}"));
	}

	/// <summary>
	/// Reloads the payments of the period in the combo box and, when ID is -1 or more, tries to
	/// select the row with that ID. A value of -1 normally matches no row, so the selection stays
	/// on the first row of the sort by payment date, newest first.
	/// </summary>
	public void LoadData(int ID)
	{
		// A new BindingSource and table are created, so any filter set by SetFilter or FilterIt is
		// dropped on each reload.
		bs = new BindingSource();
		dt = new DataTable();
		try
		{
			SqlCommand queryCommand = new SqlCommand($"select RVW.ID, RVW.ID_RejestrVAT, Dokument, DataWplaty, RVW.Kwota, RVW.KwotaVAT, RV.IDWaluty, RVW.SposobZaplaty, PozDz, RokObr, Kontrahent, Nazwa, Ulica, Kod_Pocztowy, Miasto, RVW.ID_fktBankiWlasne_RejSzcz  from tblRejestrVatWplaty RVW\r\n                                 INNER JOIN tblRejestrP RP ON RP.ID=RVW.ID_RejestrVAT \r\n                                 INNER JOIN tblRejestrVAT RV ON RV.ID_RejestrP = RP.ID\r\n                                 WHERE RP.JK = {_JK} AND RP.RokObr = @RokObr", CommonInfo.Conn);
			queryCommand.Parameters.AddWithValue("@RokObr", tscbOkresSpraw.Text);
			da = new SqlDataAdapter(queryCommand);
			// AddWithKey brings the primary key into dt, which bs.Find and the adapter's delete
			// rely on.
			da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
			// The adapter's only write command: it deletes rows by their ID column, so adds and
			// edits are never saved from this table.
			SqlCommand selectCommand = new SqlCommand("DELETE FROM tblRejestrVATWplaty WHERE ID=@ID", CommonInfo.Conn);
			string cmdParameter = "ID";
			selectCommand.Parameters.Add(new SqlParameter("@" + cmdParameter, SqlDbType.Int));
			selectCommand.Parameters["@" + cmdParameter].SourceVersion = DataRowVersion.Current;
			selectCommand.Parameters["@" + cmdParameter].SourceColumn = cmdParameter;
			da.DeleteCommand = selectCommand;
			da.Fill(dt);
			bs.DataSource = dt;
		}
		catch (SqlException ex)
		{
			MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		// Binding runs even after a SqlException, leaving an empty grid rather than stale data.
		dgMain.DataSource = bs;
		bindingNavi.BindingSource = bs;
		dgMain.Sort(dgcDataWplaty, ListSortDirection.Descending);
		if (ID < -1)
		{
			return;
		}
		int num = bs.Find("ID", ID);
		if (num >= 0)
		{
			bs.Position = num;
		}
	}

	/// <summary>
	/// Narrows the current rows to one contractor and document; since LoadData replaces bs, call it
	/// after loading, not before.
	/// </summary>
	public void SetFilter(int Kontrahent, string Dokument)
	{
		bs.Filter = $"Kontrahent = {Kontrahent} AND Dokument='{Dokument}'";
	}

	private void OpenDictionaries()
	{
		// Sorted newest first, so when periods overlap, the Load loop selects the latest one that
		// covers today.
		dtOkresySpraw = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC", false, null);
	}

	private void AddEdit(bool addNew)
	{
		// Adding and editing are allowed only for logins with the full "R" right and only when the
		// context does not keep payments in the cash/bank register.
		if (CommonInfo.LoginHasAppsRights("R", readOnlyCheck: true, showMessage: false) || _kasaBank)
		{
			return;
		}
		// Without a selected period, the dialog would get an empty period symbol, so the user is
		// sent to create one first.
		if (tscbOkresSpraw.Text.Trim().Length == 0)
		{
			MessageBox.Show("Nie wybrano żadnego okresu sprawozdawczego, załóż okres sprawozdawczy w słownikach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}
		int ID_RejestrVAT = -1;
		int ID = -1;
		// Editing needs a current row; its ID and register ID are passed to the dialog, while a
		// new entry passes -1 for both.
		if (!addNew)
		{
			if (!(bs.Current is DataRowView dataRowView))
			{
				return;
			}
			ID = Convert.ToInt32(dataRowView["ID"], null);
			ID_RejestrVAT = Convert.ToInt32(dataRowView["ID_RejestrVAT"], null);
		}
		for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
		{
			if (Convert.ToString(dtOkresySpraw.Rows[i]["Symbol"]).Equals(tscbOkresSpraw.Text))
			{
				Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]);
				Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]);
				break;
			}
		}
		using (F_RejestrVATkpWplaty_Add f_RejestrVATkpWplaty_Add = new F_RejestrVATkpWplaty_Add(ID_RejestrVAT, ID, tscbOkresSpraw.Text))
		{
			// On OK the grid reloads and the dialog's CurrID becomes the selected row.
			if (f_RejestrVATkpWplaty_Add.ShowDialog() == DialogResult.OK)
			{
				LoadData(f_RejestrVATkpWplaty_Add.CurrID);
			}
		}
	}

	private void FilterIt()
	{
		// The filter text from the builder replaces bs.Filter after the dialog closes, whatever
		// button closed it.
		F_FilterBuilderForm f_FilterBuilderForm = new F_FilterBuilderForm((FilterDefinition[])FilterDefinition.Builder().AddNumber("PozDz", "Poz. dz.")
			.AddDate("DataWplaty", "Data wpłaty")
			.AddString("Dokument", "Nr faktury/dok.")
			.AddString("IDWaluty", "Waluta")
			.AddNumber("Kontrahent", "ID Klienta")
			.AddString("Nazwa", "Nazwa")
			.AddString("Miasto", "Miasto"));
		f_FilterBuilderForm.DefaultField = "PozDz";
		f_FilterBuilderForm.Location = new Point(base.Location.X + 20, base.Location.Y + 20);
		f_FilterBuilderForm.ShowDialog();
		bs.Filter = f_FilterBuilderForm.GetFiter();
	}

	private void DeleteIt()
	{
		// Delete runs when the "R" check with RS included fails, the same check as in AddEdit.
		// It also needs a current row and a Yes answer.
		if (!CommonInfo.LoginHasAppsRights("R", readOnlyCheck: true, showMessage: false) && !_kasaBank && bs.Current is DataRowView && MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję wpłaty?", "Uwaga"))
		{
			// Only marks the row as deleted in dt; SaveData then sends the DELETE.
			bs.RemoveCurrent();
			SaveData();
		}
	}

	/// <summary>
	/// Form.Validate checks the focused control. If it fails, nothing is written, but the reload
	/// still runs and restores the deleted row from the database.
	/// </summary>
	private void SaveData()
	{
		if (!CommonInfo.LoginHasAppsRights("R", readOnlyCheck: true, showMessage: false))
		{
			if (Validate())
			{
				bs.EndEdit();
				da.Update(dt);
			}
			LoadData(-1);
		}
	}

	private void PrintIt()
	{
		// Keeps a single print window: an open one is brought to the front instead of opening a
		// second.
		if (CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>() is FRPrintingForm.F_PrintFR f_PrintFR)
		{
			f_PrintFR.BringToFront();
			return;
		}
		FRPrintingForm.F_PrintFR f_PrintFR2 = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.RejestrVAT);
		f_PrintFR2.MdiParent = base.MdiParent;
		f_PrintFR2.Show();
	}

	private void F_RejestrVATkpWplaty_Load(object sender, EventArgs e)
	{
		OpenDictionaries();
		tscbOkresSpraw.ComboBox.DataSource = dtOkresySpraw;
		tscbOkresSpraw.ComboBox.DisplayMember = "Symbol";
		tscbOkresSpraw.ComboBox.ValueMember = "Symbol";
		// Selects the first period whose DataOd..DataDo range includes today; if none does, the
		// combo keeps its default selection.
		for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
		{
			if (!(DateTime.Now.Date <= Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"])) || !(DateTime.Now.Date >= Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"])))
			{
				continue;
			}
			tscbOkresSpraw.ComboBox.SelectedValue = dtOkresySpraw.Rows[i]["Symbol"];
			break;
		}
		LoadData(-1);
	}

	private void F_RejestrVATkpWplaty_Shown(object sender, EventArgs e)
	{
		frmSettings.ApplySettings(this);
		// Runs after the constructor, so these settings decide the final state of the add, edit
		// and delete buttons.
		btnAdd.Enabled = !_kasaBank;
		btnEdit.Enabled = !_kasaBank;
		btnDelete.Enabled = !_kasaBank;
		cmsOpcje_PokazWRejestrze.Enabled = _kasaBank;
	}

	private void F_RejestrVATkpWplaty_FormClosed(object sender, FormClosedEventArgs e)
	{
		frmSettings.SaveSettings(this);
	}

	private void F_RejestrVATkpWplaty_KeyDown(object sender, KeyEventArgs e)
	{
		// Any key found in the accelerator table is marked handled, even one this switch does not
		// act on; other keys pass through.
		e.Handled = false;
		AcceleratorKey key = new AcceleratorKey(e.KeyData);
		if (!Parametry.accelHash.ContainsKey(key))
		{
			return;
		}
		switch ((Accelerators)Parametry.accelHash[e.KeyData])
		{
		case Accelerators.Exit:
			Close();
			break;
		case Accelerators.Insert:
			AddEdit(addNew: true);
			break;
		case Accelerators.Edit:
			AddEdit(addNew: false);
			break;
		case Accelerators.Filter:
			FilterIt();
			break;
		case Accelerators.Print:
			PrintIt();
			break;
		case Accelerators.Delete:
			DeleteIt();
			break;
		}
		e.Handled = true;
	}

	private void DataGridColumnSelector()
	{
		columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);
		// Only these three address columns can be hidden. A column is hidden when its name appears
		// anywhere in the saved string.
		string[] array = new string[3] { "dgcUlica", "dgcMiasto", "dgcKod_Pocztowy" };
		for (int i = 0; i < array.Length; i++)
		{
			ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem.Name = "dgmitm" + array[i];
			toolStripMenuItem.Tag = array[i];
			toolStripMenuItem.Text = dgMain.Columns[array[i]].HeaderText;
			toolStripMenuItem.CheckOnClick = true;
			if (columns2hide.Contains(array[i]))
			{
				toolStripMenuItem.Checked = false;
				dgMain.Columns[array[i]].Visible = false;
			}
			else
			{
				toolStripMenuItem.Checked = true;
			}
			toolStripMenuItem.Click += tsmItm_Click;
			btnGridSetting.DropDownItems.Add(toolStripMenuItem);
		}
	}

	/// <summary>
	/// Shows or hides the clicked column, then rebuilds the hidden list from every unchecked item
	/// and saves it at once.
	/// </summary>
	private void tsmItm_Click(object sender, EventArgs e)
	{
		dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
		StringBuilder stringBuilder = new StringBuilder();
		foreach (ToolStripMenuItem dropDownItem in btnGridSetting.DropDownItems)
		{
			if (!dropDownItem.Checked)
			{
				stringBuilder.Append((string)dropDownItem.Tag + ";");
			}
		}
		columns2hide = stringBuilder.ToString();
		frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
	}

	private void btnDelete_Click(object sender, EventArgs e)
	{
		DeleteIt();
	}

	private void btnFilter_Click(object sender, EventArgs e)
	{
		FilterIt();
	}

	private void btnAdd_Click(object sender, EventArgs e)
	{
		AddEdit(addNew: true);
	}

	private void btnEdit_Click(object sender, EventArgs e)
	{
		AddEdit(addNew: false);
	}

	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void tbExportCSV_Click(object sender, EventArgs e)
	{
		CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
	}

	private void btnPrint_Click(object sender, EventArgs e)
	{
		PrintIt();
	}

	private void tscbOkresSpraw_SelectedIndexChanged(object sender, EventArgs e)
	{
		LoadData(-1);
	}

	/// <summary>
	/// Works only in cash/bank mode and needs a current row. The payment's register line ID is
	/// turned into its register ID, so a null link leaves -1 and nothing opens.
	/// </summary>
	private void cmsOpcje_PokazWRejestrze_Click(object sender, EventArgs e)
	{
		if (!_kasaBank || !(bs.Current is DataRowView dataRowView))
		{
			return;
		}
		int ID_Rejestr = -1;
		if (dataRowView["ID_fktBankiWlasne_RejSzcz"] != DBNull.Value)
		{
			ID_Rejestr = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("select RE.ID from fktBankiWlasne_Rej RE\r\nLEFT JOIN fktBankiWlasne_RejSzcz RS ON RS.ID_fktBankiWlasne_Rej = RE.ID\r\nWHERE RS.ID = " + Convert.ToInt32(dataRowView["ID_fktBankiWlasne_RejSzcz"])));
		}
		if (ID_Rejestr > 0)
		{
			// Any open register window is closed first, so only one shows, positioned at this
			// register.
			if (CommonInfo.FindFormOpen("F_JK_BankiWlasne_RejSzcz") is F_JK_BankiWlasne_RejSzcz f_JK_BankiWlasne_RejSzcz)
			{
				f_JK_BankiWlasne_RejSzcz.Close();
			}
			F_JK_BankiWlasne_RejSzcz f_JK_BankiWlasne_RejSzcz2 = new F_JK_BankiWlasne_RejSzcz(ID_Rejestr, -1, string.Empty, string.Empty);
			f_JK_BankiWlasne_RejSzcz2.MdiParent = base.MdiParent;
			f_JK_BankiWlasne_RejSzcz2.Show();
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The navigator's own add and delete items are null, so only btnAdd and btnDelete, wired to
	/// this form's handlers, change data. KeyPreview lets the form's KeyDown see accelerator keys
	/// before the grid does.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(F_RejestrVATkpWplaty));
		DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
		bindingNavi = new BindingNavigator(components);
		bindingNavigatorCountItem = new ToolStripLabel();
		btnPrevious = new ToolStripButton();
		bindingNavigatorSeparator = new ToolStripSeparator();
		bindingNavigatorPositionItem = new ToolStripTextBox();
		bindingNavigatorSeparator1 = new ToolStripSeparator();
		btnNext = new ToolStripButton();
		btnLast = new ToolStripButton();
		bindingNavigatorSeparator2 = new ToolStripSeparator();
		btnAdd = new ToolStripButton();
		btnEdit = new ToolStripButton();
		btnDelete = new ToolStripButton();
		toolStripSeparator2 = new ToolStripSeparator();
		btnFilter = new ToolStripButton();
		tbExportCSV = new ToolStripButton();
		btnPrint = new ToolStripButton();
		toolStripSeparator1 = new ToolStripSeparator();
		btnGridSetting = new ToolStripDropDownButton();
		toolStripSeparator4 = new ToolStripSeparator();
		btnExit = new ToolStripButton();
		toolStripSeparator3 = new ToolStripSeparator();
		tslOkresSpraw = new ToolStripLabel();
		tscbOkresSpraw = new ToolStripComboBox();
		dgMain = new DataGridView();
		dgcDokument = new DataGridViewTextBoxColumn();
		dgcDataWplaty = new DataGridViewTextBoxColumn();
		dgcKwota = new DataGridViewTextBoxColumn();
		dgcKwotaVAT = new DataGridViewTextBoxColumn();
		dgcIDWaluty = new DataGridViewTextBoxColumn();
		dgcSposobZaplaty = new DataGridViewTextBoxColumn();
		dgcKontrahent = new DataGridViewTextBoxColumn();
		dgcNazwa = new DataGridViewTextBoxColumn();
		dgcUlica = new DataGridViewTextBoxColumn();
		dgcKod_Pocztowy = new DataGridViewTextBoxColumn();
		dgcMiasto = new DataGridViewTextBoxColumn();
		dgcPozDz = new DataGridViewTextBoxColumn();
		panTopInfo = new Panel();
		lblWindowInfo = new Label();
		cmsOpcje = new ContextMenuStrip(components);
		cmsOpcje_PokazWRejestrze = new ToolStripMenuItem();
		((ISupportInitialize)bindingNavi).BeginInit();
		bindingNavi.SuspendLayout();
		((ISupportInitialize)dgMain).BeginInit();
		panTopInfo.SuspendLayout();
		cmsOpcje.SuspendLayout();
		SuspendLayout();
		bindingNavi.AddNewItem = null;
		bindingNavi.CountItem = bindingNavigatorCountItem;
		bindingNavi.CountItemFormat = "z {0}";
		bindingNavi.DeleteItem = null;
		bindingNavi.Items.AddRange(new ToolStripItem[] { btnPrevious, bindingNavigatorSeparator, bindingNavigatorPositionItem, bindingNavigatorCountItem, bindingNavigatorSeparator1, btnNext, btnLast, bindingNavigatorSeparator2, btnAdd, btnEdit, btnDelete, toolStripSeparator2, btnFilter, tbExportCSV, btnPrint, toolStripSeparator1, btnGridSetting, toolStripSeparator4, btnExit, toolStripSeparator3, tslOkresSpraw, tscbOkresSpraw });
		bindingNavi.Location = new Point(0, 38);
		bindingNavi.MoveFirstItem = null;
		bindingNavi.MoveLastItem = btnLast;
		bindingNavi.MoveNextItem = btnNext;
		bindingNavi.MovePreviousItem = btnPrevious;
		bindingNavi.Name = "bindingNavi";
		bindingNavi.PositionItem = bindingNavigatorPositionItem;
		bindingNavi.Size = new Size(1084, 25);
		bindingNavi.TabIndex = 6;
		bindingNavi.Text = "Nawigacja";
		bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
		bindingNavigatorCountItem.Size = new Size(29, 22);
		bindingNavigatorCountItem.Text = "z {0}";
		bindingNavigatorCountItem.ToolTipText = "Całkowita liczba elementów";
		btnPrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btnPrevious.Image = (Image)resources.GetObject("btnPrevious.Image");
		btnPrevious.Name = "btnPrevious";
		btnPrevious.RightToLeftAutoMirrorImage = true;
		btnPrevious.Size = new Size(23, 22);
		btnPrevious.Text = "Poprzedni";
		bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
		bindingNavigatorSeparator.Size = new Size(6, 25);
		bindingNavigatorPositionItem.AccessibleName = "Position";
		bindingNavigatorPositionItem.AutoSize = false;
		bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
		bindingNavigatorPositionItem.Size = new Size(58, 23);
		bindingNavigatorPositionItem.Text = "0";
		bindingNavigatorPositionItem.ToolTipText = "Bieżąca pozycja";
		bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
		bindingNavigatorSeparator1.Size = new Size(6, 25);
		btnNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btnNext.Image = (Image)resources.GetObject("btnNext.Image");
		btnNext.Name = "btnNext";
		btnNext.RightToLeftAutoMirrorImage = true;
		btnNext.Size = new Size(23, 22);
		btnNext.Text = "Następny";
		btnLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btnLast.Image = (Image)resources.GetObject("btnLast.Image");
		btnLast.Name = "btnLast";
		btnLast.RightToLeftAutoMirrorImage = true;
		btnLast.Size = new Size(23, 22);
		btnLast.Text = "Ostatni";
		bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
		bindingNavigatorSeparator2.Size = new Size(6, 25);
		btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
		btnAdd.Name = "btnAdd";
		btnAdd.RightToLeftAutoMirrorImage = true;
		btnAdd.Size = new Size(23, 22);
		btnAdd.Text = "Dodaj nowy";
		btnAdd.Click += btnAdd_Click;
		btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
		btnEdit.ImageTransparentColor = Color.Magenta;
		btnEdit.Name = "btnEdit";
		btnEdit.Size = new Size(23, 22);
		btnEdit.Text = "Popraw";
		btnEdit.Click += btnEdit_Click;
		btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
		btnDelete.Name = "btnDelete";
		btnDelete.RightToLeftAutoMirrorImage = true;
		btnDelete.Size = new Size(23, 22);
		btnDelete.Text = "Usuń";
		btnDelete.Click += btnDelete_Click;
		toolStripSeparator2.Name = "toolStripSeparator2";
		toolStripSeparator2.Size = new Size(6, 25);
		btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
		btnFilter.ImageTransparentColor = Color.Magenta;
		btnFilter.Name = "btnFilter";
		btnFilter.Size = new Size(23, 22);
		btnFilter.Text = "Włącz filtrowanie";
		btnFilter.Click += btnFilter_Click;
		tbExportCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
		tbExportCSV.Image = (Image)resources.GetObject("tbExportCSV.Image");
		tbExportCSV.ImageTransparentColor = Color.Magenta;
		tbExportCSV.Name = "tbExportCSV";
		tbExportCSV.Size = new Size(23, 22);
		tbExportCSV.Text = "Export do CSV";
		tbExportCSV.Click += tbExportCSV_Click;
		btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btnPrint.Image = (Image)resources.GetObject("btnPrint.Image");
		btnPrint.ImageTransparentColor = Color.Magenta;
		btnPrint.Name = "btnPrint";
		btnPrint.Size = new Size(23, 22);
		btnPrint.Text = "Drukuj";
		btnPrint.Click += btnPrint_Click;
		toolStripSeparator1.Name = "toolStripSeparator1";
		toolStripSeparator1.Size = new Size(6, 25);
		btnGridSetting.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btnGridSetting.Image = (Image)resources.GetObject("btnGridSetting.Image");
		btnGridSetting.ImageTransparentColor = Color.Magenta;
		btnGridSetting.Name = "btnGridSetting";
		btnGridSetting.Size = new Size(29, 22);
		btnGridSetting.Text = "Ukryj/pokaż kolumny";
		toolStripSeparator4.Name = "toolStripSeparator4";
		toolStripSeparator4.Size = new Size(6, 25);
		btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btnExit.Image = (Image)resources.GetObject("btnExit.Image");
		btnExit.ImageTransparentColor = Color.Magenta;
		btnExit.Name = "btnExit";
		btnExit.Size = new Size(23, 22);
		btnExit.Text = "Wyjdź";
		btnExit.Click += btnExit_Click;
		toolStripSeparator3.Name = "toolStripSeparator3";
		toolStripSeparator3.Size = new Size(6, 25);
		tslOkresSpraw.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
		tslOkresSpraw.Name = "tslOkresSpraw";
		tslOkresSpraw.Size = new Size(176, 22);
		tslOkresSpraw.Text = "Bieżący okres sprawozdawczy:";
		tscbOkresSpraw.DropDownStyle = ComboBoxStyle.DropDownList;
		tscbOkresSpraw.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
		tscbOkresSpraw.Name = "tscbOkresSpraw";
		tscbOkresSpraw.Size = new Size(121, 25);
		tscbOkresSpraw.SelectedIndexChanged += tscbOkresSpraw_SelectedIndexChanged;
		dgMain.AllowUserToAddRows = false;
		dgMain.AllowUserToDeleteRows = false;
		dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
		dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
		dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcDokument, dgcDataWplaty, dgcKwota, dgcKwotaVAT, dgcIDWaluty, dgcSposobZaplaty, dgcKontrahent, dgcNazwa, dgcUlica, dgcKod_Pocztowy, dgcMiasto, dgcPozDz });
		dgMain.ContextMenuStrip = cmsOpcje;
		dgMain.Dock = DockStyle.Fill;
		dgMain.Location = new Point(0, 63);
		dgMain.Name = "dgMain";
		dgMain.ReadOnly = true;
		dgMain.Size = new Size(1084, 433);
		dgMain.TabIndex = 7;
		dgcDokument.DataPropertyName = "Dokument";
		dgcDokument.HeaderText = "Nr faktury/dok.";
		dgcDokument.Name = "dgcDokument";
		dgcDokument.ReadOnly = true;
		dgcDataWplaty.DataPropertyName = "DataWplaty";
		dgcDataWplaty.HeaderText = "Data wpłaty";
		dgcDataWplaty.Name = "dgcDataWplaty";
		dgcDataWplaty.ReadOnly = true;
		dgcKwota.DataPropertyName = "Kwota";
		dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle2.Format = "N2";
		dgcKwota.DefaultCellStyle = dataGridViewCellStyle2;
		dgcKwota.HeaderText = "Kwota";
		dgcKwota.Name = "dgcKwota";
		dgcKwota.ReadOnly = true;
		dgcKwota.Width = 90;
		dgcKwotaVAT.DataPropertyName = "KwotaVAT";
		dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle3.Format = "N2";
		dgcKwotaVAT.DefaultCellStyle = dataGridViewCellStyle3;
		dgcKwotaVAT.HeaderText = "w tym VAT";
		dgcKwotaVAT.Name = "dgcKwotaVAT";
		dgcKwotaVAT.ReadOnly = true;
		dgcKwotaVAT.Width = 80;
		dgcIDWaluty.DataPropertyName = "IDwaluty";
		dgcIDWaluty.FillWeight = 40f;
		dgcIDWaluty.HeaderText = "Wal";
		dgcIDWaluty.Name = "dgcIDWaluty";
		dgcIDWaluty.ReadOnly = true;
		dgcIDWaluty.Width = 40;
		dgcSposobZaplaty.DataPropertyName = "SposobZaplaty";
		dgcSposobZaplaty.HeaderText = "Sposób zapłaty";
		dgcSposobZaplaty.Name = "dgcSposobZaplaty";
		dgcSposobZaplaty.ReadOnly = true;
		dgcKontrahent.DataPropertyName = "Kontrahent";
		dgcKontrahent.HeaderText = "ID klienta";
		dgcKontrahent.Name = "dgcKontrahent";
		dgcKontrahent.ReadOnly = true;
		dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		dgcNazwa.DataPropertyName = "Nazwa";
		dgcNazwa.FillWeight = 150f;
		dgcNazwa.HeaderText = "Nazwa";
		dgcNazwa.Name = "dgcNazwa";
		dgcNazwa.ReadOnly = true;
		dgcUlica.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		dgcUlica.DataPropertyName = "Ulica";
		dgcUlica.FillWeight = 120f;
		dgcUlica.HeaderText = "Ulica";
		dgcUlica.Name = "dgcUlica";
		dgcUlica.ReadOnly = true;
		dgcKod_Pocztowy.DataPropertyName = "Kod_Pocztowy";
		dgcKod_Pocztowy.FillWeight = 80f;
		dgcKod_Pocztowy.HeaderText = "Kod";
		dgcKod_Pocztowy.Name = "dgcKod_Pocztowy";
		dgcKod_Pocztowy.ReadOnly = true;
		dgcKod_Pocztowy.Width = 80;
		dgcMiasto.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		dgcMiasto.DataPropertyName = "Miasto";
		dgcMiasto.FillWeight = 120f;
		dgcMiasto.HeaderText = "Miasto";
		dgcMiasto.Name = "dgcMiasto";
		dgcMiasto.ReadOnly = true;
		dgcPozDz.DataPropertyName = "PozDz";
		dgcPozDz.HeaderText = "Poz. dz.";
		dgcPozDz.Name = "dgcPozDz";
		dgcPozDz.ReadOnly = true;
		panTopInfo.BackColor = Color.FromArgb(192, 255, 192);
		panTopInfo.Controls.Add(lblWindowInfo);
		panTopInfo.Dock = DockStyle.Top;
		panTopInfo.Location = new Point(0, 0);
		panTopInfo.Name = "panTopInfo";
		panTopInfo.Size = new Size(1084, 38);
		panTopInfo.TabIndex = 9;
		lblWindowInfo.AutoSize = true;
		lblWindowInfo.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
		lblWindowInfo.ForeColor = Color.DarkBlue;
		lblWindowInfo.Location = new Point(12, 9);
		lblWindowInfo.Name = "lblWindowInfo";
		lblWindowInfo.Size = new Size(242, 20);
		lblWindowInfo.TabIndex = 0;
		lblWindowInfo.Text = "Rejestr zapłat za faktury klientów";
		cmsOpcje.Items.AddRange(new ToolStripItem[] { cmsOpcje_PokazWRejestrze });
		cmsOpcje.Name = "cmsOpcje";
		cmsOpcje.Size = new Size(221, 48);
		cmsOpcje_PokazWRejestrze.Name = "cmsOpcje_PokazWRejestrze";
		cmsOpcje_PokazWRejestrze.Size = new Size(220, 22);
		cmsOpcje_PokazWRejestrze.Text = "Pokaż w rejestrze kasa-bank";
		cmsOpcje_PokazWRejestrze.Click += cmsOpcje_PokazWRejestrze_Click;
		AutoScaleDimensions = new SizeF(7f, 15f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(1084, 496);
		Controls.Add(dgMain);
		Controls.Add(bindingNavi);
		Controls.Add(panTopInfo);
		Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
		Icon = (Icon)resources.GetObject("$this.Icon");
		KeyPreview = true;
		Name = "F_RejestrVATkpWplaty";
		Text = "Rejestr zapłat";
		FormClosed += F_RejestrVATkpWplaty_FormClosed;
		Load += F_RejestrVATkpWplaty_Load;
		Shown += F_RejestrVATkpWplaty_Shown;
		KeyDown += F_RejestrVATkpWplaty_KeyDown;
		((ISupportInitialize)bindingNavi).EndInit();
		bindingNavi.ResumeLayout(false);
		bindingNavi.PerformLayout();
		((ISupportInitialize)dgMain).EndInit();
		panTopInfo.ResumeLayout(false);
		panTopInfo.PerformLayout();
		cmsOpcje.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}
