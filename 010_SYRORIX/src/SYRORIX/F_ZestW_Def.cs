/*
 * Keeps the definitions of multi-column reports for one accounting year (_RokObr) and one unit
 * (_JK) in a tabbed WinForms window. The first tab lists definitions from fkrSprDef_Nazwa, and
 * bs_CurrentChanged records the selected one in _UIDzest. The row tab (tpW) and column tab (tpK)
 * load fkrSprDef_Wiersz and fkrSprDef_Kolumna for that definition only when needed, using
 * _UIDzestW and _UIDzestK to tell whether they are stale. The tP2 tab shows a formula grid that
 * fk_SprDef_algKom1 fills from the temp table #L_alg; its cells are edited, cleared, copied or
 * rewritten through dialogs and stored procedures. Definitions can be exported to XML, imported
 * from XML, copied from another definition and printed, and the _odswPoziom flag holds back a
 * fk_SprDef_sprawdzenie run until the selection, unit or year changes or the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using FastReport;
using FRPrintingForm;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX;

public partial class F_ZestW_Def : Form
{
	/// <summary>
	/// Binding for the definition list on tP1. LoadData replaces it with a new instance on every
	/// reload and then re-attaches bs_CurrentChanged to that new instance.
	/// </summary>
	private BindingSource bs = new BindingSource();

	/// <summary>
	/// Binding for the row definitions of the selected report. LoadDataW replaces it on every
	/// reload.
	/// </summary>
	private BindingSource bsW = new BindingSource();

	/// <summary>
	/// Binding for the column definitions of the selected report. LoadDataK replaces it on every
	/// reload.
	/// </summary>
	private BindingSource bsK = new BindingSource();

	/// <summary>
	/// Binding for the formula grid on tP2, rebuilt by LoadSpr. Its grid generates columns
	/// automatically because the number of ALGn columns depends on how many columns the definition
	/// has.
	/// </summary>
	private BindingSource bsS = new BindingSource();

	/// <summary>
	/// Definitions from fkrSprDef_Nazwa for the current unit. SprawdzenieSpr walks these rows.
	/// </summary>
	private DataTable dt = new DataTable();

	/// <summary>
	/// Row definitions of _UIDzest for _RokObr, sent back to the database through daW.
	/// </summary>
	private DataTable dtW = new DataTable();

	/// <summary>
	/// Column definitions of _UIDzest for _RokObr, sent back to the database through daK.
	/// </summary>
	private DataTable dtK = new DataTable();

	/// <summary>
	/// Result of fk_SprDef_algKom1. It holds one row per report row, and each row carries UIDw, LP,
	/// NAZWA and UIDn/ALGn pairs.
	/// </summary>
	private DataTable dtS = new DataTable();

	/// <summary>
	/// Periods offered in cbRok, with the latest DataDo first.
	/// </summary>
	private DataTable dtRok;

	/// <summary>
	/// Units offered in cbJedn. For user logins the list holds only the units that login may
	/// access.
	/// </summary>
	private DataTable dtJedn;

	/// <summary>
	/// Rows with integer columns W and K. dgMainS_CellFormatting compares each cell of the formula
	/// grid against them.
	/// </summary>
	private readonly DataTable dtWK = new DataTable();

	/// <summary>
	/// Adapter for dt. It has only a DeleteCommand, keyed on UID.
	/// </summary>
	private SqlDataAdapter da;

	/// <summary>
	/// Adapter for dtW. SaveDataW uses its DeleteCommand to remove rows deleted from the grid.
	/// </summary>
	private SqlDataAdapter daW;

	/// <summary>
	/// Adapter for dtK. SaveDataK uses its DeleteCommand to remove rows deleted from the grid.
	/// </summary>
	private SqlDataAdapter daK;

	private SqlDataAdapter daS;

	/// <summary>
	/// Form settings kept under the form's Name. They are saved in the FormClosed handler.
	/// </summary>
	private readonly FormSettingStore frmSettings;

	/// <summary>
	/// Gate that dgMainS_CellFormatting checks before it tints any cell.
	/// </summary>
	private readonly bool _TakKolor;

	/// <summary>
	/// Current year symbol. It starts from CommonInfo.CurrentStringContext2, and the constructor
	/// replaces it when given a non-empty value.
	/// </summary>
	private string _RokObr = CommonInfo.CurrentStringContext2;

	/// <summary>
	/// Current unit. The context ID is converted to short, so a value outside the short range
	/// throws when the form is constructed.
	/// </summary>
	private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

	/// <summary>
	/// Definition to select when the form is first shown. Guid.Empty means no preselection.
	/// </summary>
	private readonly Guid _UIDz = Guid.Empty;

	/// <summary>
	/// UID of the definition that is current in bs. It is Guid.Empty when the list is empty, and
	/// tC1_Selecting and LoadSpr then keep the user on tP1.
	/// </summary>
	private Guid _UIDzest = Guid.Empty;

	/// <summary>
	/// Definition UID that dtW was last loaded for. When it differs from _UIDzest the row tab is
	/// stale, and setting it to Guid.Empty forces a reload.
	/// </summary>
	private Guid _UIDzestW = Guid.Empty;

	/// <summary>
	/// Definition UID that dtK was last loaded for, with the same staleness rule as _UIDzestW.
	/// </summary>
	private Guid _UIDzestK = Guid.Empty;

	/// <summary>
	/// True until the Shown handler has filled the combo boxes. While it is true, cbJedn index
	/// changes caused by data binding do not call Nalicz.
	/// </summary>
	private bool _Start = true;

	/// <summary>
	/// Set after any change to a cell formula. The next change of selected definition, unit or
	/// year, or closing the form, runs fk_SprDef_sprawdzenie for the definition still in _UIDzest
	/// and then clears the flag.
	/// </summary>
	private bool _odswPoziom = false;

	/// <summary>
	/// Marks the tP2 grid as out of date. tC1_SelectedIndexChanged calls LoadSpr for tP2 only while
	/// this is set.
	/// </summary>
	private bool _zmKom = false;

	/// <summary>
	/// Row index of the last right-clicked data cell in dgMainS, or -1. The row menu items read it.
	/// </summary>
	private int w = -1;

	/// <summary>
	/// Column index of the last right-clicked data cell in dgMainS, or -1. The column menu items
	/// read it.
	/// </summary>
	private int k = -1;

	/// <summary>
	/// Container for designer components, disposed in Dispose.
	/// </summary>
	private IContainer components;

	private Panel dgPar;

	private Label lKontr;

	private Label lKonto;

	private ErrorProvider errorProv;

	private gnComboBoxCtrlEx cbRok;

	private Label label1;

	private gnComboBoxCtrlEx cbJedn;

	private Label lblMiesiac;

	private TabControl tC1;

	private TabPage tP1;

	private TabPage tP2;

	private DataGridView dgMain;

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

	private ToolStripSeparator toolStripSeparator4;

	private ToolStripButton btnExportToCSV;

	private ToolStripButton btnExit;

	private ToolStripSeparator sep6;

	private ToolStripButton btnRefresh;

	private ToolStripSeparator toolStripSeparator2;

	private DataGridView dgMainS;

	private BindingNavigator bindingNaviS;

	private ToolStripLabel toolStripLabel1;

	private ToolStripButton toolStripButton1;

	private ToolStripSeparator toolStripSeparator1;

	private ToolStripButton toolStripButton2;

	private ToolStripTextBox toolStripTextBox1;

	private ToolStripSeparator toolStripSeparator3;

	private ToolStripButton toolStripButton3;

	private ToolStripButton toolStripButton4;

	private ToolStripSeparator toolStripSeparator5;

	private ToolStripSeparator toolStripSeparator6;

	private ToolStripButton btnExportToCSV1;

	private ToolStripButton btnExit1;

	private ToolStripSeparator toolStripSeparator7;

	private ToolStripButton btnRefresh1;

	private ToolStripSeparator toolStripSeparator8;

	private Panel panel1;

	private Label label2;

	private Label label3;

	private Label lblZest;

	private Label label4;

	private DataGridViewTextBoxColumn dgcNrSpr;

	private DataGridViewTextBoxColumn dgcNazwa;

	private DataGridViewTextBoxColumn dgcUzytkownik;

	private TabPage tpW;

	private TabPage tpK;

	private ToolStripButton btnAdd;

	private ToolStripButton btnDelete;

	private ToolStripButton btnEdit;

	private ToolStripSeparator toolStripSeparator9;

	private DataGridView dgMainW;

	private BindingNavigator bindingNaviW;

	private ToolStripLabel toolStripLabel2;

	private ToolStripButton toolStripButton5;

	private ToolStripSeparator toolStripSeparator10;

	private ToolStripButton toolStripButton6;

	private ToolStripTextBox toolStripTextBox2;

	private ToolStripSeparator toolStripSeparator11;

	private ToolStripButton toolStripButton7;

	private ToolStripButton toolStripButton8;

	private ToolStripSeparator toolStripSeparator12;

	private ToolStripButton btnAddW;

	private ToolStripButton btnEditW;

	private ToolStripButton btnDeleteW;

	private ToolStripSeparator toolStripSeparator13;

	private ToolStripSeparator toolStripSeparator14;

	private ToolStripButton btnExportToCSVw;

	private ToolStripButton toolStripButton13;

	private ToolStripSeparator toolStripSeparator15;

	private ToolStripButton btnRefreshW;

	private ToolStripSeparator toolStripSeparator16;

	private BindingNavigator bindingNaviK;

	private ToolStripLabel toolStripLabel3;

	private ToolStripButton toolStripButton15;

	private ToolStripSeparator toolStripSeparator17;

	private ToolStripButton toolStripButton16;

	private ToolStripTextBox toolStripTextBox3;

	private ToolStripSeparator toolStripSeparator18;

	private ToolStripButton toolStripButton17;

	private ToolStripButton toolStripButton18;

	private ToolStripSeparator toolStripSeparator19;

	private ToolStripButton btnAddK;

	private ToolStripButton btnEditK;

	private ToolStripButton btnDeleteK;

	private ToolStripSeparator toolStripSeparator20;

	private ToolStripSeparator toolStripSeparator21;

	private ToolStripButton btnExportToCSVk;

	private ToolStripButton toolStripButton23;

	private ToolStripSeparator toolStripSeparator22;

	private ToolStripButton btnRefreshK;

	private ToolStripSeparator toolStripSeparator23;

	private DataGridView dgMainK;

	private ToolStripButton btnEdit1;

	private DataGridViewTextBoxColumn dgcWiersz;

	private DataGridViewTextBoxColumn dgcBezW;

	private DataGridViewTextBoxColumn dgcNazwaW;

	private DataGridViewTextBoxColumn dgcKolorW;

	private DataGridViewTextBoxColumn dgcUzytkownikW;

	private DataGridViewTextBoxColumn dgcKolumna;

	private DataGridViewTextBoxColumn dgcBezK;

	private DataGridViewTextBoxColumn dgcNazwaK;

	private DataGridViewTextBoxColumn dgcKolorK;

	private DataGridViewTextBoxColumn dgcUzytkownikK;

	private ContextMenuStrip cmsPMM;

	private ToolStripMenuItem cmsKA;

	private ToolStripMenuItem cmsKZ;

	private ToolStripMenuItem cmsWA;

	private ToolStripMenuItem cmsWZ;

	private ToolStripButton btnXML;

	private ToolStripDropDownButton btnWczytaj;

	private ToolStripMenuItem btnWczytXML;

	private ToolStripMenuItem btnWczytInna;

	private ToolStripSeparator toolStripSeparator24;

	private ToolStripButton btnPrint;

	private ToolStripButton btnDelete1;

	private ToolStripButton btnSprSpr;

	public F_ZestW_Def(string RokObr, short JK, Guid UIDz)
	{
		InitializeComponent();
		// Each context value is overridden only when the caller passes a real one: a non-empty
		// year, a JK of zero or more, and a non-empty UID. For example, JK = -1 keeps the context
		// unit.
		if (RokObr != string.Empty)
		{
			_RokObr = RokObr;
		}
		if (JK > -1)
		{
			_JK = JK;
		}
		if (UIDz != Guid.Empty)
		{
			_UIDz = UIDz;
		}
		// The first three grids use designer columns bound by DataPropertyName. dgMainS generates
		// its own columns because its set of ALGn columns varies.
		dgMain.DataSource = bs;
		dgMain.AutoGenerateColumns = false;
		CommonInfo.DataGridDoubleBuffered(dgMain, true);
		dgcNrSpr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
		// One 10-point font is created per grid and shared by the other header cells of that grid.
		dgcNrSpr.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10f, FontStyle.Regular);
		dgcNazwa.HeaderCell.Style.Font = dgcNrSpr.HeaderCell.Style.Font;
		dgcUzytkownik.HeaderCell.Style.Font = dgcNrSpr.HeaderCell.Style.Font;
		dgMainW.DataSource = bsW;
		dgMainW.AutoGenerateColumns = false;
		CommonInfo.DataGridDoubleBuffered(dgMainW, true);
		dgcWiersz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
		dgcBezW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dgcKolorW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dgcWiersz.HeaderCell.Style.Font = new Font(dgMainW.Font.Name, 10f, FontStyle.Regular);
		dgcNazwaW.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
		dgcUzytkownikW.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
		dgcBezW.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
		dgcKolorW.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
		dgMainK.DataSource = bsK;
		dgMainK.AutoGenerateColumns = false;
		CommonInfo.DataGridDoubleBuffered(dgMainK, true);
		dgcKolumna.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
		dgcBezK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dgcKolorK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dgcKolumna.HeaderCell.Style.Font = new Font(dgMainW.Font.Name, 10f, FontStyle.Regular);
		dgcNazwaK.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
		dgcUzytkownikK.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
		dgcBezK.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
		dgcKolorK.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
		dgMainS.DataSource = bsS;
		dgMainS.AutoGenerateColumns = true;
		CommonInfo.DataGridDoubleBuffered(dgMainS, true);
		// The store is keyed by the form's designer Name, so every instance of this form shares
		// one settings entry.
		frmSettings = new FormSettingStore(base.Name);
	}

	/// <summary>
	/// Fills cbRok and cbJedn and selects the current year and unit. The Shown handler calls it
	/// before any report data is loaded.
	/// </summary>
	public void Slowniki()
	{
		dtRok = new DataTable();
		dtRok = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC");
		cbRok.DisplayMember = "Symbol";
		cbRok.ValueMember = "Symbol";
		cbRok.DisplayMemberColList = ["Symbol"];
		cbRok.DataSource = dtRok;
		cbRok.SelectedValue = _RokObr;
		dtJedn = new DataTable();
		string cmdText = "SELECT ";
		// User logins get only the units where toolSysAppsAccess gives Dostep = 1 for that login
		// and this module. Every other login type gets all units.
		if (CommonInfo.LoginType == TypesOfLogin.User)
		{
			cmdText += " MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                    WHERE UZ.Login= @Login AND NazwaMod = @NazwaMod) A \r\n                    ON A.SubModID = MA.JK\r\n                    WHERE ISNULL(A.Dostep, 0)=1\r\n                    ORDER BY MA.Nazwa,Ma.JK";
			using SqlCommand sqlCommand = new SqlCommand(cmdText, CommonInfo.Conn);
			// A null login or module name is sent as DBNull. An equality test against NULL matches
			// nothing, so the join finds no access rows, the ISNULL filter drops every unit, and
			// the list ends up empty.
			sqlCommand.Parameters.Add("@Login", SqlDbType.VarChar).Value = (object)CommonInfo.LoginName ?? DBNull.Value;
			sqlCommand.Parameters.Add("@NazwaMod", SqlDbType.VarChar).Value = (object)CommonInfo.ModuleName ?? DBNull.Value;
			using SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlDataAdapter.Fill(dtJedn);
		}
		else
		{
			cmdText += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
			dtJedn = CommonInfo.OpenSQLDataTable(cmdText);
		}
		cbJedn.DisplayMember = "Nazwa";
		cbJedn.ValueMember = "JK";
		cbJedn.DisplayMemberColList = ["Nazwa", "JK"];
		cbJedn.DataSource = dtJedn;
		// SelectedValue is set as a short. Nalicz and the Shown handler read it back with a short
		// cast.
		cbJedn.SelectedValue = _JK;
	}

	/// <summary>
	/// Commits pending edits in the grid and sends the changes in dtW through daW, whose only
	/// command is a delete, so this path serves DeleteItW. The reload after it runs even when
	/// Validate fails or Update throws, and UIDp chooses the row to select.
	/// </summary>
	public void SaveDataW(Guid UIDp)
	{
		if (Validate())
		{
			try
			{
				bsW.EndEdit();
				daW.Update(dtW);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		LoadDataW(UIDp);
	}

	/// <summary>
	/// Same as SaveDataW for columns: it sends the changes in dtK through the delete-only daK, then
	/// reloads and selects UIDp.
	/// </summary>
	public void SaveDataK(Guid UIDp)
	{
		if (Validate())
		{
			try
			{
				bsK.EndEdit();
				daK.Update(dtK);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		LoadDataK(UIDp);
	}

	/// <summary>
	/// Loads the current unit's definitions into a new dt and a new bs, then rebinds the grid and
	/// navigator. It re-attaches bs_CurrentChanged, syncs _UIDzest with the first row, and finally
	/// moves to UIDp if that UID is in the list.
	/// </summary>
	private void LoadData(Guid UIDp)
	{
		bs = new BindingSource();
		dt = new DataTable();
		try
		{
			SqlCommand selectCommand = new SqlCommand($"SELECT * FROM fkrSprDef_Nazwa \r\n                    WHERE JK={_JK}  ORDER BY NrSpr", CommonInfo.Conn);
			da = new SqlDataAdapter(selectCommand);
			// AddWithKey loads the table's primary key information into dt along with the data.
			da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
			SqlCommand deleteCommand = new SqlCommand("DELETE FROM fkrSprDef_Nazwa WHERE UID=@UID", CommonInfo.Conn);
			string parameterName;
			// The parameter takes the UID of each deleted row.
			deleteCommand.Parameters.Add(new SqlParameter(parameterName = "@UID", SqlDbType.UniqueIdentifier));
			deleteCommand.Parameters[parameterName].SourceVersion = DataRowVersion.Current;
			deleteCommand.Parameters[parameterName].SourceColumn = "UID";
			da.DeleteCommand = deleteCommand;
			da.Fill(dt);
			bs.DataSource = dt;
		}
		catch (SqlException ex)
		{
			// After a SQL error the new, empty bs is still bound below, so the list shows no rows
			// and _UIDzest becomes Guid.Empty.
			MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		dgMain.DataSource = bs;
		bindingNavi.BindingSource = bs;
		bs.CurrentChanged += bs_CurrentChanged;
		// The handler is attached only after the data is in place, so it is called once by hand to
		// make _UIDzest match the first row.
		bs_CurrentChanged(null, EventArgs.Empty);
		if (UIDp != Guid.Empty)
		{
			// When UIDp is not found, the first row stays current.
			int position = bs.Find("UID", UIDp);
			if (position >= 0)
			{
				bs.Position = position;
			}
		}
	}

	/// <summary>
	/// Keeps _UIDzest in step with the current definition; an empty list clears it. When the
	/// selection moves to a different definition while _odswPoziom is set, fk_SprDef_sprawdzenie
	/// runs for the definition being left, before _UIDzest is overwritten.
	/// </summary>
	private void bs_CurrentChanged(object sender, EventArgs e)
	{
		if (bs.Current == null)
		{
			_UIDzest = Guid.Empty;
			// _zmKom makes tP2 rebuild the next time it is shown.
			_zmKom = true;
			lblZest.Text = "";
			return;
		}
		Guid guid = (Guid)((DataRowView)bs.Current)["UID"];
		// If the event fires again for the same UID, for example after a reload, the label is not
		// rewritten and no check runs.
		if (_UIDzest != guid)
		{
			lblZest.Text = (string)((DataRowView)bs.Current)["Nazwa"];
			if (_odswPoziom && _UIDzest != Guid.Empty)
			{
				_odswPoziom = false;
				// The shared timeout is raised to 6000 and is not restored here, so later commands
				// that read it also get 6000.
				CommonInfo.SQLCommandTimeout = 6000;
				CommonInfo.ExecuteNonQuerySQL($"EXEC fk_SprDef_sprawdzenie '{_UIDzest}','{_RokObr}'");
			}
			_UIDzest = guid;
			_zmKom = true;
		}
	}

	/// <summary>
	/// Loads the row definitions of _UIDzest for _RokObr. It records that UID in _UIDzestW before
	/// the query runs, and then selects UIDp if it is present.
	/// </summary>
	private void LoadDataW(Guid UIDp)
	{
		_UIDzestW = _UIDzest;
		bsW = new BindingSource();
		dtW = new DataTable();
		try
		{
			// Bez and Kol show the BezLiczenia and Kolor bits as 'V' or a space in the grid; a
			// NULL bit shows as a space.
			SqlCommand selectCommand = new SqlCommand($"SELECT Bez=CASE WHEN IsNull(BezLiczenia,0)=1 THEN 'V' ELSE ' ' END ,\r\n                Kol=CASE WHEN IsNull(Kolor,0)=1 THEN 'V' ELSE ' ' END ,* \r\n                FROM fkrSprDef_Wiersz\r\n                WHERE (UID_SprDef='{_UIDzest}') AND (RokObr='{_RokObr}')\r\n                ORDER BY Wiersz", CommonInfo.Conn);
			daW = new SqlDataAdapter(selectCommand);
			daW.MissingSchemaAction = MissingSchemaAction.AddWithKey;
			SqlCommand sqlCommand = new SqlCommand("DELETE FROM fkrSprDef_Wiersz WHERE UID=@UID", CommonInfo.Conn);
			// The delete command takes the current shared timeout; the select runs with the
			// adapter's default timeout.
			sqlCommand.CommandTimeout = CommonInfo.SQLCommandTimeout;
			string parameterName = "UID";
			sqlCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.UniqueIdentifier));
			sqlCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
			sqlCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
			daW.DeleteCommand = sqlCommand;
			daW.Fill(dtW);
			bsW.DataSource = dtW;
		}
		catch (SqlException ex)
		{
			MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		dgMainW.DataSource = bsW;
		bindingNaviW.BindingSource = bsW;
		if (UIDp != Guid.Empty)
		{
			int position = bsW.Find("UID", UIDp);
			if (position >= 0)
			{
				bsW.Position = position;
			}
		}
	}

	/// <summary>
	/// Same as LoadDataW for fkrSprDef_Kolumna, ordered by Kolumna and recorded in _UIDzestK.
	/// </summary>
	private void LoadDataK(Guid UIDp)
	{
		_UIDzestK = _UIDzest;
		bsK = new BindingSource();
		dtK = new DataTable();
		try
		{
			SqlCommand selectCommand = new SqlCommand($"SELECT Bez=CASE WHEN IsNull(BezLiczenia,0)=1 THEN 'V' ELSE ' ' END , \r\n                Kol=CASE WHEN IsNull(Kolor,0)=1 THEN 'V' ELSE ' ' END ,* \r\n                FROM fkrSprDef_Kolumna\r\n                WHERE (UID_SprDef='{_UIDzest}') AND (RokObr='{_RokObr}')\r\n                ORDER BY Kolumna", CommonInfo.Conn);
			daK = new SqlDataAdapter(selectCommand);
			daK.MissingSchemaAction = MissingSchemaAction.AddWithKey;
			SqlCommand sqlCommand = new SqlCommand("DELETE FROM fkrSprDef_Kolumna WHERE UID=@UID", CommonInfo.Conn);
			sqlCommand.CommandTimeout = CommonInfo.SQLCommandTimeout;
			string parameterName = "UID";
			sqlCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.UniqueIdentifier));
			sqlCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
			sqlCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
			daK.DeleteCommand = sqlCommand;
			daK.Fill(dtK);
			bsK.DataSource = dtK;
		}
		catch (SqlException ex)
		{
			MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		dgMainK.DataSource = bsK;
		bindingNaviK.BindingSource = bsK;
		if (UIDp != Guid.Empty)
		{
			int position = bsK.Find("UID", UIDp);
			if (position >= 0)
			{
				bsK.Position = position;
			}
		}
	}

	/// <summary>
	/// Builds the formula grid for tP2. First it makes sure rows and columns are loaded for
	/// _UIDzest. It then switches to the first tab that blocks the grid: tP1 when no definition is
	/// selected, tpW when there are no rows, tpK when there are no columns. UIDw chooses the row to
	/// select afterwards.
	/// </summary>
	private void LoadSpr(Guid UIDw)
	{
		if (_UIDzest == Guid.Empty)
		{
			tC1.SelectTab(tP1);
			return;
		}
		if (_UIDzestW != _UIDzest)
		{
			LoadDataW(Guid.Empty);
		}
		if (_UIDzestK != _UIDzest)
		{
			LoadDataK(Guid.Empty);
		}
		if (bsW.Count == 0)
		{
			tC1.SelectTab(tpW);
			return;
		}
		if (bsK.Count == 0)
		{
			tC1.SelectTab(tpK);
			return;
		}
		F_ProgressForm f_ProgressForm = new F_ProgressForm();
		f_ProgressForm.HideProgressBar = true;
		f_ProgressForm.StepMsg = "Ładowanie danych";
		f_ProgressForm.InfoMsg = "Sprawozdania wielokolumnowe";
		// DoEvents lets the progress form paint before the blocking SQL calls. The finally block
		// closes it on every exit path, including after an exception.
		f_ProgressForm.Show();
		Application.DoEvents();
		try
		{
			CommonInfo.SQLCommandTimeout = 6000;
			// The column count sets how many pairs #L_alg gets. With 3 columns the table has UIDw,
			// LP and NAZWA, followed by UID1, ALG1, UID2, ALG2, UID3 and ALG3.
			string cmd = $"SELECT il=count(*) FROM fkrSprDef_Kolumna WHERE (UID_SprDef='{_UIDzest}') \r\n                AND (RokObr='{_RokObr}')";
			DataTable dataTable = CommonInfo.OpenSQLDataTable(cmd);
			int columnCount = 0;
			if (dataTable.Rows.Count > 0)
			{
				// count(*) returns int, so the direct cast holds.
				columnCount = (int)dataTable.Rows[0]["il"];
			}
			// #L_alg is dropped and recreated so its columns match the current count. As a session
			// temp table, it must live in the same SQL session in which fk_SprDef_algKom1 runs.
			cmd = "IF ((SELECT OBJECT_ID('tempdb..#L_alg')) IS NOT NULL) DROP TABLE #L_alg";
			CommonInfo.ExecuteNonQuerySQL(cmd);
			cmd = "CREATE TABLE #L_alg  (UIDw uniqueidentifier,LP int, NAZWA varchar(110)";
			for (int i = 0; i < columnCount; i++)
			{
				cmd += $", UID{(i + 1).ToString().Trim()} uniqueidentifier, ALG{(i + 1).ToString().Trim()} varchar(1000)";
			}
			cmd += ")";
			CommonInfo.ExecuteNonQuerySQL(cmd);
			bsS = new BindingSource();
			dtS = new DataTable();
			try
			{
				cmd = $"EXEC fk_SprDef_algKom1 '{_UIDzest}','{_RokObr}'";
				SqlCommand selectCommand = new SqlCommand(cmd, CommonInfo.Conn);
				selectCommand.CommandTimeout = CommonInfo.SQLCommandTimeout;
				daS = new SqlDataAdapter(selectCommand);
				daS.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				daS.Fill(dtS);
				bsS.DataSource = dtS;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			dgMainS.DataSource = bsS;
			bindingNaviS.BindingSource = bsS;
			// Headers are renamed after binding because the generated headers still carry the
			// ALGn, UIDn, LP and NAZWA names that NazwyKolumnS looks for.
			NazwyKolumnS();
			if (UIDw != Guid.Empty)
			{
				// Selects the caller's row again after the grid is rebuilt. If it is missing, the
				// first row stays current.
				int rowPosition = bsS.Find("UIDw", UIDw);
				if (rowPosition >= 0)
				{
					bsS.Position = rowPosition;
				}
			}
		}
		finally
		{
			f_ProgressForm.Close();
		}
	}

	/// <summary>
	/// Relabels the generated dgMainS columns: ALGn becomes "n - name", taking the name from the
	/// nth column definition ordered by Kolumna. UID columns and LP are hidden, and NAZWA becomes
	/// "Nazwa wiersza". For example, with columns named A and B, ALG2 reads "2 - B". Matching goes
	/// by position in the sorted list, not by the value of Kolumna.
	/// </summary>
	private void NazwyKolumnS()
	{
		DataTable dataTable = CommonInfo.OpenSQLDataTable($"SELECT Bez = CASE WHEN BezLiczenia = 1 THEN 'V' ELSE ' ' END , *\r\n                FROM fkrSprDef_Kolumna\r\n                WHERE(UID_SprDef ='{_UIDzest}') AND (RokObr ='{_RokObr}')\r\n                ORDER BY Kolumna");
		int count = dataTable.Rows.Count;
		int columnCount = dgMainS.ColumnCount;
		if (count > 0 && columnCount > 0)
		{
			for (int i = 0; i < count; i++)
			{
				string text = "ALG" + Convert.ToString(i + 1).Trim();
				for (int j = 0; j < columnCount; j++)
				{
					if (dgMainS.Columns[j].HeaderText == text)
					{
						dgMainS.Columns[j].HeaderText = Convert.ToString(i + 1).Trim() + " - " + (string)dataTable.Rows[i]["Nazwa"];
						dgMainS.Columns[j].Width = 250;
						dgMainS.Columns[j].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
					}
				}
			}
			for (int k = 0; k < columnCount; k++)
			{
				// The length test protects the Substring call. UIDw and every UIDn start with
				// "UID", so all of them are hidden.
				if (dgMainS.Columns[k].HeaderText.Length > 2 && dgMainS.Columns[k].HeaderText.Substring(0, 3) == "UID")
				{
					dgMainS.Columns[k].Visible = false;
				}
				else if (dgMainS.Columns[k].HeaderText == "LP")
				{
					dgMainS.Columns[k].Visible = false;
				}
				else
				{
					dgMainS.Columns[k].Visible = true;
					if (dgMainS.Columns[k].HeaderText == "NAZWA")
					{
						dgMainS.Columns[k].HeaderText = "Nazwa wiersza";
						dgMainS.Columns[k].Width = 400;
						dgMainS.Columns[k].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
					}
				}
			}
		}
	}

	/// <summary>
	/// Applies a change of unit or year made in the combo boxes; unless Zawsze is true, it returns
	/// when both still match the current values. A pending check runs for the old definition and
	/// year before _JK and _RokObr change. The list then reloads, and the detail tabs and the grid
	/// are marked stale.
	/// </summary>
	private void Nalicz(bool Zawsze)
	{
		// Requires a unit to be selected, because its value is unboxed to short.
		short valueMember = (short)cbJedn.SelectedValue;
		string rokObr = (string)cbRok.SelectedValue;
		if (!Zawsze && _JK == valueMember && _RokObr == rokObr)
		{
			return;
		}
		if (_odswPoziom && _UIDzest != Guid.Empty)
		{
			_odswPoziom = false;
			CommonInfo.SQLCommandTimeout = 6000;
			CommonInfo.ExecuteNonQuerySQL($"EXEC fk_SprDef_sprawdzenie '{_UIDzest}','{_RokObr}'");
		}
		_JK = valueMember;
		_RokObr = rokObr;
		Zawsze = false;
		LoadData(Guid.Empty);
		_UIDzestW = Guid.Empty;
		_UIDzestK = Guid.Empty;
		_zmKom = true;
	}

	/// <summary>
	/// Exports the selected definition as a P88XMLSprW: its number and name, every row and column,
	/// and every cell together with its row and column numbers. It stops with a message when the
	/// definition has no rows or no columns. When there are no cells, Komorki is left unset.
	/// </summary>
	public void SaveToXML()
	{
		if (bs.Current == null)
		{
			return;
		}
		using SaveFileDialog saveFileDialog = new SaveFileDialog();
		P88XMLSprW p88XMLSprW = new P88XMLSprW();
		DataRowView dataRowView = (DataRowView)bs.Current;
		Guid uID_SprDef = _UIDzest;
		// Rows and columns are read from the database for _UIDzest and _RokObr rather than taken
		// from dtW and dtK.
		DataTable dataTable = CommonInfo.OpenSQLDataTable($"select * from fkrSprDef_Wiersz where (UID_SprDef='{uID_SprDef}') AND (RokObr='{_RokObr}') order by Wiersz  ");
		if (dataTable.Rows.Count == 0)
		{
			MessageBox.Show("Sprawozdanie nie zawiera definicji wierszy", "Uwaga");
			return;
		}
		DataTable dataTable2 = CommonInfo.OpenSQLDataTable($"select * from fkrSprDef_Kolumna where (UID_SprDef='{uID_SprDef}') AND (RokObr='{_RokObr}') order by Kolumna  ");
		if (dataTable2.Rows.Count == 0)
		{
			MessageBox.Show("Sprawozdanie nie zawiera definicji kolumn", "Uwaga");
			return;
		}
		p88XMLSprW.NrSpr = (int)dataRowView["NrSpr"];
		p88XMLSprW.NazwaSpr = (string)dataRowView["Nazwa"];
		List<XMLWierszeSprW> list = new List<XMLWierszeSprW>();
		for (int i = 0; i < dataTable.Rows.Count; i++)
		{
			XMLWierszeSprW xMLWierszeSprW = new XMLWierszeSprW();
			// The short casts match smallint columns. BezLiczenia and Kolor must be non-null bits,
			// or the casts throw.
			xMLWierszeSprW.Wiersz = (short)dataTable.Rows[i]["Wiersz"];
			xMLWierszeSprW.Nazwa = (string)dataTable.Rows[i]["Nazwa"];
			xMLWierszeSprW.BezLiczenia = (bool)dataTable.Rows[i]["BezLiczenia"];
			xMLWierszeSprW.Kolor = (bool)dataTable.Rows[i]["Kolor"];
			list.Add(xMLWierszeSprW);
		}
		p88XMLSprW.Wiersze = list;
		List<XMLKolumnySprW> kolumny = new List<XMLKolumnySprW>();
		for (int j = 0; j < dataTable2.Rows.Count; j++)
		{
			XMLKolumnySprW xMLKolumnySprW = new XMLKolumnySprW();
			xMLKolumnySprW.Kolumna = (short)dataTable2.Rows[j]["Kolumna"];
			xMLKolumnySprW.Nazwa = (string)dataTable2.Rows[j]["Nazwa"];
			xMLKolumnySprW.BezLiczenia = (bool)dataTable2.Rows[j]["BezLiczenia"];
			xMLKolumnySprW.Kolor = (bool)dataTable2.Rows[j]["Kolor"];
			kolumny.Add(xMLKolumnySprW);
		}
		p88XMLSprW.Kolumny = kolumny;
		dataTable2 = new DataTable();
		CommonInfo.SQLCommandTimeout = 6000;
		// The filters on w and k turn both outer joins into inner joins. Only cells whose row and
		// column both belong to this definition and year are exported, ordered by row and then by
		// column.
		dataTable2 = CommonInfo.OpenSQLDataTable($"select w.Wiersz,k.Kolumna,kk.* \r\n                from fkrSprDef_Komorka kk\r\n                left outer join fkrSprDef_Wiersz w on kk.UID_Wiersz=w.UID\r\n                left outer join fkrSprDef_Kolumna k on kk.UID_Kolumna=k.UID\r\n                where (w.UID_SprDef='{uID_SprDef}') AND (k.UID_SprDef='{uID_SprDef}') AND (w.RokObr='{_RokObr}') AND (k.RokObr='{_RokObr}')\r\n                order by w.Wiersz,k.Kolumna");
		if (dataTable2.Rows.Count > 0)
		{
			List<XMLKomorkiSprW> komorki = new List<XMLKomorkiSprW>();
			for (int k = 0; k < dataTable2.Rows.Count; k++)
			{
				XMLKomorkiSprW xMLKomorkiSprW = new XMLKomorkiSprW();
				xMLKomorkiSprW.Wiersz = (short)dataTable2.Rows[k]["Wiersz"];
				xMLKomorkiSprW.Kolumna = (short)dataTable2.Rows[k]["Kolumna"];
				// A NULL Algorytm keeps the property's default value. The other cell fields are
				// cast directly and must not be NULL.
				if (dataTable2.Rows[k]["Algorytm"] != DBNull.Value)
				{
					xMLKomorkiSprW.Algorytm = (string)dataTable2.Rows[k]["Algorytm"];
				}
				xMLKomorkiSprW.Poziom = (short)dataTable2.Rows[k]["Poziom"];
				xMLKomorkiSprW.BezLiczenia = (bool)dataTable2.Rows[k]["BezLiczenia"];
				xMLKomorkiSprW.Warunek = (byte)dataTable2.Rows[k]["Warunek"];
				xMLKomorkiSprW.Zaokr = (byte)dataTable2.Rows[k]["Zaokr"];
				komorki.Add(xMLKomorkiSprW);
			}
			p88XMLSprW.Komorki = komorki;
		}
		// The suggested file name carries the report number, for example SprWielokolumnowe_7.xml
		// for NrSpr 7.
		saveFileDialog.FileName = "SprWielokolumnowe_" + Convert.ToString(dataRowView["NrSpr"]) + ".xml";
		saveFileDialog.Title = "Zapisz format przelewu jako..";
		saveFileDialog.DefaultExt = ".xml";
		saveFileDialog.Filter = "Pliki XML|*.xml";
		if (saveFileDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		try
		{
			using StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName);
			XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
			// An empty prefix mapped to an empty namespace is passed to the serializer as its
			// namespace set.
			xmlSerializerNamespaces.Add("", "");
			lanroVio.XmlSerializer<P88XMLSprW> xmlSerializer = new lanroVio.XmlSerializer<P88XMLSprW>();
			xmlSerializer.Serialize(streamWriter, p88XMLSprW, xmlSerializerNamespaces);
			streamWriter.Flush();
			MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		catch (Exception ex)
		{
			MessageBox.Show("Błąd zapisu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	/// <summary>
	/// Imports a P88XMLSprW file into the selected definition and year, replacing its row and
	/// column definitions. The file must deserialize, carry KodSystemowy "P88XML_SprW" and contain
	/// at least one row, one column and one cell. Any failed check returns before the database is
	/// changed. Rows and columns are inserted before cells because each cell looks up the new UIDs
	/// of its row and column by number.
	/// </summary>
	private void ReadFromXML(string xmlFileName)
	{
		try
		{
			P88XMLSprW p88XMLSprW = new P88XMLSprW();
			// The generic lanroVio type can be assigned to an XmlSerializer variable, so it
			// derives from the standard serializer.
			XmlSerializer xmlSerializer = new lanroVio.XmlSerializer<P88XMLSprW>();
			using FileStream fileStream = new FileStream(xmlFileName, FileMode.Open, FileAccess.Read);
			using XmlReader xmlReader = XmlReader.Create(fileStream);
			try
			{
				p88XMLSprW = (P88XMLSprW)xmlSerializer.Deserialize(xmlReader);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Błąd wczytywanie XML: " + ex.Message + ((ex.InnerException != null) ? Environment.NewLine + ex.InnerException.Message : string.Empty));
				return;
			}
			if (p88XMLSprW.KodFormularza.KodSystemowy != "P88XML_SprW")
			{
				MessageBox.Show("Błędny kod formularza konstrukcji sprawozdania wielokolumnowego", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (p88XMLSprW.Wiersze == null || p88XMLSprW.Wiersze.Count == 0)
			{
				MessageBox.Show("Definicja nie zawiera wierszy sprawozdania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (p88XMLSprW.Kolumny == null || p88XMLSprW.Kolumny.Count == 0)
			{
				MessageBox.Show("Definicja nie zawiera kolumn sprawozdania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (p88XMLSprW.Komorki == null || p88XMLSprW.Komorki.Count == 0)
			{
				MessageBox.Show("Definicja nie zawiera komórek sprawozdania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			Guid uIDzest = _UIDzest;
			// The existing rows and columns of this definition and year are deleted before the new
			// ones are inserted.
			string cmd = $"DELETE FROM fkrSprDef_Wiersz WHERE  (UID_SprDef='{uIDzest}') AND (RokObr='{_RokObr}')";
			CommonInfo.ExecuteNonQuerySQL(cmd);
			cmd = $"DELETE FROM fkrSprDef_Kolumna WHERE  (UID_SprDef='{uIDzest}') AND (RokObr='{_RokObr}')";
			CommonInfo.ExecuteNonQuerySQL(cmd);
			cmd = "INSERT INTO fkrSprDef_Wiersz (UID_SprDef,RokObr,Wiersz,Nazwa,BezLiczenia,Kolor,Aktualizacja,Uzytkownik)\r\n                                VALUES (@UID_SprDef,@RokObr,@Wiersz,@Nazwa,@BezLiczenia,@Kolor,GETDATE(),@Uzytkownik)";
			for (int i = 0; i < p88XMLSprW.Wiersze.Count; i++)
			{
				using SqlCommand sqlCommand = new SqlCommand(cmd, CommonInfo.Conn);
				sqlCommand.CommandTimeout = CommonInfo.SQLCommandTimeout;
				sqlCommand.Parameters.Add("@UID_SprDef", SqlDbType.UniqueIdentifier).Value = uIDzest;
				sqlCommand.Parameters.Add("@RokObr", SqlDbType.VarChar).Value = (object)_RokObr ?? DBNull.Value;
				// Row numbers are widened to int, the flags are sent as 1 or 0, and a null name is
				// stored as an empty string.
				sqlCommand.Parameters.Add("@Wiersz", SqlDbType.Int).Value = (int)p88XMLSprW.Wiersze[i].Wiersz;
				sqlCommand.Parameters.Add("@Nazwa", SqlDbType.VarChar).Value = p88XMLSprW.Wiersze[i].Nazwa ?? string.Empty;
				sqlCommand.Parameters.Add("@BezLiczenia", SqlDbType.Int).Value = (p88XMLSprW.Wiersze[i].BezLiczenia ? 1 : 0);
				sqlCommand.Parameters.Add("@Kolor", SqlDbType.Int).Value = (p88XMLSprW.Wiersze[i].Kolor ? 1 : 0);
				sqlCommand.Parameters.Add("@Uzytkownik", SqlDbType.VarChar).Value = CommonInfo.LoginName ?? string.Empty;
				ExecuteCommand(sqlCommand);
			}
			cmd = "INSERT INTO fkrSprDef_Kolumna (UID_SprDef,RokObr,Kolumna,Nazwa,BezLiczenia,Kolor,Aktualizacja,Uzytkownik)\r\n                                VALUES (@UID_SprDef,@RokObr,@Kolumna,@Nazwa,@BezLiczenia,@Kolor,GETDATE(),@Uzytkownik)";
			for (int j = 0; j < p88XMLSprW.Kolumny.Count; j++)
			{
				using SqlCommand sqlCommand = new SqlCommand(cmd, CommonInfo.Conn);
				sqlCommand.CommandTimeout = CommonInfo.SQLCommandTimeout;
				sqlCommand.Parameters.Add("@UID_SprDef", SqlDbType.UniqueIdentifier).Value = uIDzest;
				sqlCommand.Parameters.Add("@RokObr", SqlDbType.VarChar).Value = (object)_RokObr ?? DBNull.Value;
				sqlCommand.Parameters.Add("@Kolumna", SqlDbType.Int).Value = (int)p88XMLSprW.Kolumny[j].Kolumna;
				sqlCommand.Parameters.Add("@Nazwa", SqlDbType.VarChar).Value = p88XMLSprW.Kolumny[j].Nazwa ?? string.Empty;
				sqlCommand.Parameters.Add("@BezLiczenia", SqlDbType.Int).Value = (p88XMLSprW.Kolumny[j].BezLiczenia ? 1 : 0);
				sqlCommand.Parameters.Add("@Kolor", SqlDbType.Int).Value = (p88XMLSprW.Kolumny[j].Kolor ? 1 : 0);
				sqlCommand.Parameters.Add("@Uzytkownik", SqlDbType.VarChar).Value = CommonInfo.LoginName ?? string.Empty;
				ExecuteCommand(sqlCommand);
			}
			cmd = "INSERT INTO fkrSprDef_Komorka (UID_Wiersz,UID_Kolumna,Algorytm,Poziom,BezLiczenia,Warunek,Zaokr,Aktualizacja,Uzytkownik)\r\n                                VALUES (@UID_Wiersz,@UID_Kolumna,@Algorytm,@Poziom,@BezLiczenia,@Warunek,@Zaokr,GETDATE(),@Uzytkownik)";
			Guid gUID_Wiersz = Guid.Empty;
			Guid gUID_Kolumna = Guid.Empty;
			DataTable dataTable = new DataTable();
			// Each cell needs two lookups: the row UID by Wiersz, then the column UID by Kolumna.
			// A cell whose row or column number is missing from the inserted sets is skipped
			// without a message. For example, a cell in row 5 is dropped when the file lists only
			// rows 1 to 4.
			for (int k = 0; k < p88XMLSprW.Komorki.Count; k++)
			{
				dataTable = new DataTable();
				dataTable = CommonInfo.OpenSQLDataTable($"SELECT UID FROM fkrSprDef_Wiersz WHERE (UID_SprDef='{uIDzest}') AND (RokObr='{_RokObr}') AND (Wiersz={p88XMLSprW.Komorki[k].Wiersz})");
				if (dataTable.Rows.Count <= 0)
				{
					continue;
				}
				gUID_Wiersz = (Guid)dataTable.Rows[0]["UID"];
				dataTable = CommonInfo.OpenSQLDataTable($"SELECT UID FROM fkrSprDef_Kolumna WHERE (UID_SprDef='{uIDzest}') AND (RokObr='{_RokObr}') AND (Kolumna={p88XMLSprW.Komorki[k].Kolumna})");
				if (dataTable.Rows.Count > 0)
				{
					gUID_Kolumna = (Guid)dataTable.Rows[0]["UID"];
					using SqlCommand sqlCommand = new SqlCommand(cmd, CommonInfo.Conn);
					sqlCommand.CommandTimeout = CommonInfo.SQLCommandTimeout;
					sqlCommand.Parameters.Add("@UID_Wiersz", SqlDbType.UniqueIdentifier).Value = gUID_Wiersz;
					sqlCommand.Parameters.Add("@UID_Kolumna", SqlDbType.UniqueIdentifier).Value = gUID_Kolumna;
					// A null Algorytm is stored as NULL.
					sqlCommand.Parameters.Add("@Algorytm", SqlDbType.VarChar).Value = (object)p88XMLSprW.Komorki[k].Algorytm ?? DBNull.Value;
					sqlCommand.Parameters.Add("@Poziom", SqlDbType.Int).Value = (int)p88XMLSprW.Komorki[k].Poziom;
					sqlCommand.Parameters.Add("@BezLiczenia", SqlDbType.Int).Value = (p88XMLSprW.Komorki[k].BezLiczenia ? 1 : 0);
					sqlCommand.Parameters.Add("@Warunek", SqlDbType.Int).Value = (int)p88XMLSprW.Komorki[k].Warunek;
					sqlCommand.Parameters.Add("@Zaokr", SqlDbType.Int).Value = (int)p88XMLSprW.Komorki[k].Zaokr;
					sqlCommand.Parameters.Add("@Uzytkownik", SqlDbType.VarChar).Value = CommonInfo.LoginName ?? string.Empty;
					ExecuteCommand(sqlCommand);
				}
			}
		}
		catch (Exception ex2)
		{
			MessageBox.Show("Błąd importu XML: " + ex2.Message);
		}
		// These resets also run after an error, so every tab reloads from the database the next
		// time it is shown.
		_UIDzestW = Guid.Empty;
		_UIDzestK = Guid.Empty;
		_zmKom = true;
	}

	/// <summary>
	/// Runs a non-query on the command's own connection. It opens the connection only if it was
	/// closed and closes it again in finally, so a connection that was already open stays open for
	/// its owner.
	/// </summary>
	private static void ExecuteCommand(SqlCommand command)
	{
		bool wasOpen = command.Connection.State == ConnectionState.Open;
		if (!wasOpen)
		{
			command.Connection.Open();
		}
		try
		{
			command.ExecuteNonQuery();
		}
		finally
		{
			if (!wasOpen)
			{
				command.Connection.Close();
			}
		}
	}

	/// <summary>
	/// Opens F_ZestW_Def_AddN with Guid.Empty to add a definition or with the selected UID to edit
	/// one. On OK the list reloads, positioned on the edited row or on UIDins for a new one.
	/// </summary>
	private void AddEdit(bool addNew)
	{
		// When CommonInfo.LoginHasAppsRights("D", true) returns true, the method stops here. The
		// add, edit and delete methods below all use the same test.
		if (CommonInfo.LoginHasAppsRights("D", true))
		{
			return;
		}
		Guid gUID = Guid.Empty;
		if (!addNew)
		{
			if (!(bs.Current is DataRowView dataRowView))
			{
				return;
			}
			gUID = (Guid)dataRowView["UID"];
		}
		using (F_ZestW_Def_AddN f_ZestW_Def_AddN = new F_ZestW_Def_AddN(_JK, gUID))
		{
			if (f_ZestW_Def_AddN.ShowDialog() == DialogResult.OK)
			{
				if (gUID == Guid.Empty)
				{
					gUID = f_ZestW_Def_AddN.UIDins;
				}
				LoadData(gUID);
			}
		}
		dgMain.Focus();
	}

	/// <summary>
	/// Adds or edits a row definition through F_ZestW_Def_Add in mode "W" for the current
	/// definition and year. On OK, ZmienKomorki runs fk_SprDef_dopKom before the rows reload on the
	/// affected UID.
	/// </summary>
	private void AddEditW(bool addNew)
	{
		if (CommonInfo.LoginHasAppsRights("D", true))
		{
			return;
		}
		Guid gUID = Guid.Empty;
		DataRowView dataRowView = (DataRowView)bsW.Current;
		if (!addNew)
		{
			if (dataRowView == null)
			{
				return;
			}
			gUID = (Guid)dataRowView["UID"];
		}
		using (F_ZestW_Def_Add f_ZestW_Def_Add = new F_ZestW_Def_Add("W", _JK, _RokObr, gUID, _UIDzest))
		{
			if (f_ZestW_Def_Add.ShowDialog() == DialogResult.OK)
			{
				if (gUID == Guid.Empty)
				{
					gUID = f_ZestW_Def_Add.UIDins;
				}
				ZmienKomorki();
				LoadDataW(gUID);
			}
		}
		dgMainW.Focus();
	}

	/// <summary>
	/// Adds or edits a column definition through F_ZestW_Def_Add in mode "K", then runs
	/// ZmienKomorki and reloads the columns on the affected UID.
	/// </summary>
	private void AddEditK(bool addNew)
	{
		if (CommonInfo.LoginHasAppsRights("D", true))
		{
			return;
		}
		Guid gUID = Guid.Empty;
		DataRowView dataRowView = (DataRowView)bsK.Current;
		if (!addNew)
		{
			if (dataRowView == null)
			{
				return;
			}
			gUID = (Guid)dataRowView["UID"];
		}
		using (F_ZestW_Def_Add f_ZestW_Def_Add = new F_ZestW_Def_Add("K", _JK, _RokObr, gUID, _UIDzest))
		{
			if (f_ZestW_Def_Add.ShowDialog() == DialogResult.OK)
			{
				if (gUID == Guid.Empty)
				{
					gUID = f_ZestW_Def_Add.UIDins;
				}
				ZmienKomorki();
				LoadDataK(gUID);
			}
		}
		dgMainK.Focus();
	}

	/// <summary>
	/// Edits one cell formula. xx names a UIDn column of the current dgMainS row; for example,
	/// "UID3" gives the UID of the row's cell in column 3, which is passed to F_ZestW_Def_AddK. On
	/// OK the grid rebuilds on the same row. _odswPoziom is set whether or not the dialog was
	/// confirmed.
	/// </summary>
	private void EditKomorka(string xx)
	{
		if (CommonInfo.LoginHasAppsRights("D", true))
		{
			return;
		}
		Guid gUID = Guid.Empty;
		Guid uidW = Guid.Empty;
		if (bsS.Current is not DataRowView dataRowView)
		{
			return;
		}
		uidW = (Guid)dataRowView["UIDw"];
		gUID = (Guid)dataRowView[xx];
		using (F_ZestW_Def_AddK f_ZestW_Def_AddK = new F_ZestW_Def_AddK(_JK, _UIDzest, gUID))
		{
			if (f_ZestW_Def_AddK.ShowDialog() == DialogResult.OK)
			{
				LoadSpr(uidW);
			}
		}
		dgMain.Focus();
		_odswPoziom = true;
	}

	/// <summary>
	/// Clears one cell by setting its Algorytm to an empty string and stamping the time and user.
	/// The fkrSprDef_Komorka row stays, and no confirmation is asked before the grid rebuilds on
	/// the same row.
	/// </summary>
	private void DeleteKomorka(string xx)
	{
		if (CommonInfo.LoginHasAppsRights("D", true))
		{
			return;
		}
		Guid gUID = Guid.Empty;
		Guid uidW = Guid.Empty;
		if (bsS.Current is not DataRowView dataRowView)
		{
			return;
		}
		uidW = (Guid)dataRowView["UIDw"];
		gUID = (Guid)dataRowView[xx];
		using (SqlCommand sqlCommand = new SqlCommand("UPDATE fkrSprDef_Komorka  SET Algorytm='', Aktualizacja=getdate(), Uzytkownik=@Uzytkownik  WHERE UID=@UID", CommonInfo.Conn))
		{
			sqlCommand.CommandTimeout = CommonInfo.SQLCommandTimeout;
			sqlCommand.Parameters.Add("@Uzytkownik", SqlDbType.VarChar).Value = CommonInfo.LoginName ?? string.Empty;
			sqlCommand.Parameters.Add("@UID", SqlDbType.UniqueIdentifier).Value = gUID;
			ExecuteCommand(sqlCommand);
		}
		LoadSpr(uidW);
		dgMain.Focus();
		_odswPoziom = true;
	}

	/// <summary>
	/// Deletes the selected definition through F_ZestW_Def_Del, first remembering the UID of the
	/// row above it. After OK the list reloads. If the deleted UID is no longer at the current
	/// position, the remembered row becomes current. For example, deleting the third of five rows
	/// moves to the second. Deleting the first row leaves the new first row current.
	/// </summary>
	private void DeleteIt()
	{
		if (!CommonInfo.LoginHasAppsRights("D", true) && bs.Current != null)
		{
			Guid gUID = (Guid)((DataRowView)bs[bs.Position])["UID"];
			Guid previousUid = Guid.Empty;
			if (bs.Count > 1 && bs.Position > 0)
			{
				previousUid = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
			}
			using F_ZestW_Def_Del f_ZestW_Def_Del = new F_ZestW_Def_Del(_RokObr, gUID);
			if (f_ZestW_Def_Del.ShowDialog() == DialogResult.OK)
			{
				LoadData(gUID);
				if (bs.Count > 1 && gUID != (Guid)((DataRowView)bs[bs.Position])["UID"] && previousUid != Guid.Empty)
				{
					int position = bs.Find("UID", previousUid);
					if (position >= 0)
					{
						bs.Position = position;
					}
				}
			}
		}
	}

	/// <summary>
	/// Asks for confirmation, naming the row number, then removes the current row from bsW.
	/// SaveDataW sends the delete through daW and reloads on the row that was above it, or on the
	/// first row when there was none. ZmienKomorki then runs fk_SprDef_dopKom.
	/// </summary>
	private void DeleteItW()
	{
		if (!CommonInfo.LoginHasAppsRights("D", true) && bsW.Current != null && sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć wiersz nr " + Convert.ToString(((DataRowView)bsW.Current)["Wiersz"]) + " ?", "Uwaga!!!"))
		{
			Guid gUID = Guid.Empty;
			if (bsW.Count > 1 && bsW.Position > 0)
			{
				gUID = (Guid)((DataRowView)bsW[bsW.Position - 1])["UID"];
			}
			bsW.RemoveCurrent();
			SaveDataW(gUID);
			ZmienKomorki();
		}
	}

	/// <summary>
	/// Column counterpart of DeleteItW: it confirms, removes the row, saves through daK, reloads on
	/// the previous column and runs ZmienKomorki.
	/// </summary>
	private void DeleteItK()
	{
		if (!CommonInfo.LoginHasAppsRights("D", true) && bsK.Current != null && sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć kolumne nr " + Convert.ToString(((DataRowView)bsK.Current)["Kolumna"]) + " ?", "Uwaga!!!"))
		{
			Guid gUID = Guid.Empty;
			if (bsK.Count > 1 && bsK.Position > 0)
			{
				gUID = (Guid)((DataRowView)bsK[bsK.Position - 1])["UID"];
			}
			bsK.RemoveCurrent();
			SaveDataK(gUID);
			ZmienKomorki();
		}
	}

	/// <summary>
	/// Closes any open F_PrintFR found by CommonInfo.FindFormOpen and opens a new one for the
	/// fk_SprDefK report. It passes the selected definition, unit and year and appends the number
	/// and name to the title. The new window is an MDI child of this form's parent.
	/// </summary>
	private void PrintIt()
	{
		if (bs.Current != null)
		{
			F_PrintFR f_PrintFR = CommonInfo.FindFormOpen<F_PrintFR>();
			f_PrintFR?.Close();
			f_PrintFR = new F_PrintFR(F_PrintFR.zest.fk_SprDefK);
			F_PrintFR f_PrintFR2 = f_PrintFR;
			f_PrintFR2.Text = f_PrintFR2.Text + "     " + Convert.ToString(((DataRowView)bs.Current)["NrSpr"]) + " - " + (string)((DataRowView)bs.Current)["Nazwa"];
			f_PrintFR.CurrGUID = _UIDzest;
			f_PrintFR.CurrJK = _JK;
			f_PrintFR.CurrRokObr = _RokObr;
			f_PrintFR.ReportFriendlyName = "SprDefK";
			f_PrintFR.MdiParent = base.MdiParent;
			f_PrintFR.Show();
		}
	}

	/// <summary>
	/// Runs fk_SprDef_dopKom for the current definition and year after rows or columns change, and
	/// marks the grid stale so that tP2 rebuilds.
	/// </summary>
	private void ZmienKomorki()
	{
		CommonInfo.ExecuteNonQuerySQL($"exec fk_SprDef_dopKom '{_UIDzest}','{_RokObr}'");
		_zmKom = true;
	}

	private void btnAdd_Click(object sender, EventArgs e)
	{
		AddEdit(addNew: true);
	}

	private void btnAddW_Click(object sender, EventArgs e)
	{
		AddEditW(addNew: true);
	}

	private void btnAddK_Click(object sender, EventArgs e)
	{
		AddEditK(addNew: true);
	}

	private void btnDelete_Click(object sender, EventArgs e)
	{
		DeleteIt();
	}

	private void btnDeleteW_Click(object sender, EventArgs e)
	{
		DeleteItW();
	}

	private void btnDeleteK_Click(object sender, EventArgs e)
	{
		DeleteItK();
	}

	private void btnEdit_Click(object sender, EventArgs e)
	{
		AddEdit(addNew: false);
	}

	private void btnEditW_Click(object sender, EventArgs e)
	{
		AddEditW(addNew: false);
	}

	private void btnEditK_Click(object sender, EventArgs e)
	{
		AddEditK(addNew: false);
	}

	/// <summary>
	/// Maps the first selected grid cell to its UID column, so that ALGn becomes UIDn; for example,
	/// ALG12 becomes UID12. Columns that are not ALGn, and ones whose suffix does not parse to a
	/// positive number, are ignored.
	/// </summary>
	private void btnEdit1_Click(object sender, EventArgs e)
	{
		if (bsS.Count <= 0)
		{
			return;
		}
		int columnNumber = -1;
		string dataPropertyName = dgMainS.Columns[dgMainS.SelectedCells[0].ColumnIndex].DataPropertyName;
		if (dataPropertyName.Length > 3 && dataPropertyName.Substring(0, 3) == "ALG")
		{
			try
			{
				columnNumber = Convert.ToInt32(dataPropertyName.Substring(3));
			}
			catch
			{
				columnNumber = -1;
			}
			if (columnNumber > 0)
			{
				dataPropertyName = "UID" + columnNumber.ToString().Trim();
				EditKomorka(dataPropertyName);
			}
		}
	}

	/// <summary>
	/// Uses the same ALGn to UIDn mapping as btnEdit1_Click, ending in DeleteKomorka.
	/// </summary>
	private void btnDelete1_Click(object sender, EventArgs e)
	{
		if (bsS.Count <= 0)
		{
			return;
		}
		int columnNumber = -1;
		string dataPropertyName = dgMainS.Columns[dgMainS.SelectedCells[0].ColumnIndex].DataPropertyName;
		if (dataPropertyName.Length > 3 && dataPropertyName.Substring(0, 3) == "ALG")
		{
			try
			{
				columnNumber = Convert.ToInt32(dataPropertyName.Substring(3));
			}
			catch
			{
				columnNumber = -1;
			}
			if (columnNumber > 0)
			{
				dataPropertyName = "UID" + columnNumber.ToString().Trim();
				DeleteKomorka(dataPropertyName);
			}
		}
	}

	private void btnExportToCSV_Click(object sender, EventArgs e)
	{
		// Each export is skipped when its list is empty.
		if (bs.Count > 0)
		{
			CommonInfo.ExtractDatagridToCSV(dgMain);
		}
	}

	private void btnExportToCSVw_Click(object sender, EventArgs e)
	{
		if (bsW.Count > 0)
		{
			CommonInfo.ExtractDatagridToCSV(dgMainW);
		}
	}

	private void btnExportToCSVk_Click(object sender, EventArgs e)
	{
		if (bsK.Count > 0)
		{
			CommonInfo.ExtractDatagridToCSV(dgMainK);
		}
	}

	private void btnExportToCSV1_Click(object sender, EventArgs e)
	{
		if (bsS.Count > 0)
		{
			CommonInfo.ExtractDatagridToCSV(dgMainS);
		}
	}

	private void btnRefresh_Click(object sender, EventArgs e)
	{
		// The reload selects no particular definition, so the first row becomes current.
		LoadData(Guid.Empty);
	}

	private void btnRefreshW_Click(object sender, EventArgs e)
	{
		LoadDataW(Guid.Empty);
	}

	private void btnRefreshK_Click(object sender, EventArgs e)
	{
		LoadDataK(Guid.Empty);
	}

	private void btnRefresh1_Click(object sender, EventArgs e)
	{
		// Rebuilds the formula grid without selecting any particular row afterwards.
		LoadSpr(Guid.Empty);
	}

	private void btnPrint_Click(object sender, EventArgs e)
	{
		PrintIt();
	}

	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Runs any pending fk_SprDef_sprawdzenie for the last edited definition before the form goes,
	/// then saves the form settings.
	/// </summary>
	private void F_ZestW_Def_FormClosed(object sender, FormClosedEventArgs e)
	{
		if (_odswPoziom && _UIDzest != Guid.Empty)
		{
			_odswPoziom = false;
			CommonInfo.SQLCommandTimeout = 6000;
			CommonInfo.ExecuteNonQuerySQL($"EXEC fk_SprDef_sprawdzenie '{_UIDzest}','{_RokObr}'");
		}
		frmSettings.SaveSettings(this);
	}

	/// <summary>
	/// The combos must be filled before the unit is read back from cbJedn. A unit missing from the list
	/// falls back to the first one.
	/// </summary>
	private void F_ZestW_Def_Shown(object sender, EventArgs e)
	{
		Slowniki();
		// Cleared only after Slowniki, so the cbJedn index changes raised while the combo fills do
		// not reach Nalicz.
		_Start = false;
		if (cbJedn.SelectedValue == null && cbJedn.Items.Count > 0) cbJedn.SelectedIndex = 0;
		if (cbJedn.SelectedValue == null) return;
		// _JK follows what the combo actually shows. This differs from the constructor value when
		// that unit is not in the list and the first unit was chosen instead.
		_JK = (short)cbJedn.SelectedValue;
		// Selects the definition passed as UIDz, if it is in the list.
		LoadData(_UIDz);
		_UIDzestW = Guid.Empty;
		_UIDzestK = Guid.Empty;
		_zmKom = true;
	}

	/// <summary>
	/// Maps configured accelerator keys to actions for the active tab. Insert, Edit and Delete act
	/// on tP1, tpW or tpK and do nothing on tP2. Escape returns to tP1 from any other tab and
	/// closes the form from tP1. A matched key is marked as handled.
	/// </summary>
	private void F_ZestW_Def_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = false;
		AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
		if (Parametry.accelHash.ContainsKey(acceleratorKey))
		{
			switch ((Accelerators)Parametry.accelHash[e.KeyData])
			{
			case Accelerators.Exit:
				Close();
				break;
			case Accelerators.Insert:
				if (tC1.SelectedTab == tP1)
				{
					AddEdit(addNew: true);
				}
				else if (tC1.SelectedTab == tpW)
				{
					AddEditW(addNew: true);
				}
				else if (tC1.SelectedTab == tpK)
				{
					AddEditK(addNew: true);
				}
				break;
			case Accelerators.Edit:
				if (tC1.SelectedTab == tP1)
				{
					AddEdit(addNew: false);
				}
				else if (tC1.SelectedTab == tpW)
				{
					AddEditW(addNew: false);
				}
				else if (tC1.SelectedTab == tpK)
				{
					AddEditK(addNew: false);
				}
				break;
			case Accelerators.Delete:
				if (tC1.SelectedTab == tP1)
				{
					DeleteIt();
				}
				else if (tC1.SelectedTab == tpW)
				{
					DeleteItW();
				}
				else if (tC1.SelectedTab == tpK)
				{
					DeleteItK();
				}
				break;
			case Accelerators.Print:
				PrintIt();
				break;
			// Refresh, Filter and Search are recognised and marked handled, but do nothing.
			case Accelerators.Refresh:
				break;
			case Accelerators.Filter:
				break;
			case Accelerators.Search:
				break;
			}
			e.Handled = true;
		}
		else if (e.KeyCode == Keys.Escape)
		{
			if (tC1.SelectedTab != tP1)
			{
				tC1.SelectTab(tP1);
			}
			else
			{
				Close();
			}
			e.Handled = true;
		}
	}

	private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
	{
		// The focus test limits reloads to changes made by the user; changes made by data binding
		// while the control is not focused are ignored.
		if (!_Start && cbJedn.Focused)
		{
			Nalicz(Zawsze: false);
		}
	}

	private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
	{
		// There is no _Start test here, so only the focus test keeps the initial fill of cbRok
		// from calling Nalicz.
		if (cbRok.Focused)
		{
			Nalicz(Zawsze: false);
		}
	}

	/// <summary>
	/// Guards tab changes, judged by tC1.SelectedTab. With no definition selected, the change is
	/// cancelled unless SelectedTab is tP1. When SelectedTab is tP2, stale row and column lists are
	/// reloaded, and the change is cancelled if either one comes back empty.
	/// </summary>
	private void tC1_Selecting(object sender, TabControlCancelEventArgs e)
	{
		if (_UIDzest == Guid.Empty)
		{
			if (tC1.SelectedTab != tP1)
			{
				dgPar.Enabled = true;
				e.Cancel = true;
			}
		}
		else if (tC1.SelectedTab == tP2)
		{
			if (_UIDzestW != _UIDzest)
			{
				LoadDataW(Guid.Empty);
				if (bsW.Count == 0)
				{
					e.Cancel = true;
				}
			}
			if (_UIDzestK != _UIDzest)
			{
				LoadDataK(Guid.Empty);
				if (bsK.Count == 0)
				{
					e.Cancel = true;
				}
			}
		}
	}

	/// <summary>
	/// dgPar is enabled only while tP1 is shown. The row and column tabs reload only when stale,
	/// and tP2 rebuilds through LoadSpr only while _zmKom is set.
	/// </summary>
	private void tC1_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (tC1.SelectedTab == tP1)
		{
			dgPar.Enabled = true;
		}
		else
		{
			dgPar.Enabled = false;
		}
		if (tC1.SelectedTab == tpW)
		{
			if (_UIDzestW != _UIDzest)
			{
				LoadDataW(Guid.Empty);
			}
		}
		else if (tC1.SelectedTab == tpK)
		{
			if (_UIDzestK != _UIDzest)
			{
				LoadDataK(Guid.Empty);
			}
		}
		else if (tC1.SelectedTab == tP2 && _zmKom)
		{
			LoadSpr(Guid.Empty);
		}
	}

	/// <summary>
	/// Tints a cell light green when any dtWK entry has a W equal to the row's LP or a K equal to
	/// the cell's ALG number. Columns that are not ALG keep -1, which matches only a K of -1.
	/// </summary>
	private void dgMainS_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
	{
		if (!_TakKolor || dgMainS.Rows[e.RowIndex].DataBoundItem == null)
		{
			return;
		}
		// LP is read from dtS by grid row index, which assumes the grid shows the dtS rows in
		// table order.
		int lp = (int)dtS.Rows[e.RowIndex]["LP"];
		int columnNumber = -1;
		string dataPropertyName = dgMainS.Columns[e.ColumnIndex].DataPropertyName;
		if (dataPropertyName.Length > 3 && dataPropertyName.Substring(0, 3) == "ALG")
		{
			try
			{
				columnNumber = Convert.ToInt32(dataPropertyName.Substring(3));
			}
			catch
			{
				columnNumber = -1;
			}
		}
		bool highlight = false;
		for (int i = 0; i < dtWK.Rows.Count; i++)
		{
			if ((int)dtWK.Rows[i]["W"] == lp || (int)dtWK.Rows[i]["K"] == columnNumber)
			{
				highlight = true;
			}
		}
		if (highlight)
		{
			e.CellStyle.BackColor = ColorTranslator.FromHtml("#E1F7D5");
		}
	}

	/// <summary>
	/// Double-clicking an ALGn cell edits that cell. The header row and the first column are
	/// ignored.
	/// </summary>
	private void dgMainS_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		if (e.ColumnIndex <= 0 || e.RowIndex < 0)
		{
			return;
		}
		int columnNumber = -1;
		string dataPropertyName = dgMainS.Columns[e.ColumnIndex].DataPropertyName;
		if (dataPropertyName.Length > 3 && dataPropertyName.Substring(0, 3) == "ALG")
		{
			try
			{
				columnNumber = Convert.ToInt32(dataPropertyName.Substring(3));
			}
			catch
			{
				columnNumber = -1;
			}
			if (columnNumber > 0)
			{
				dataPropertyName = "UID" + columnNumber.ToString().Trim();
				EditKomorka(dataPropertyName);
			}
		}
	}

	private void cmsKA_Click(object sender, EventArgs e)
	{
		// k <= 1 excludes the first two grid columns, and -1 means no right-click happened.
		if (k <= 1 || bsS.Count <= 0)
		{
			return;
		}
		int columnNumber = -1;
		string dataPropertyName = dgMainS.Columns[k].DataPropertyName;
		if (dataPropertyName.Length <= 3 || !(dataPropertyName.Substring(0, 3) == "ALG"))
		{
			return;
		}
		try
		{
			columnNumber = Convert.ToInt32(dataPropertyName.Substring(3));
		}
		catch
		{
			columnNumber = -1;
		}
		// Copies formulas from column columnNumber-1 into column columnNumber. Column 1 has no predecessor, so columnNumber
		// must be at least 2. For example, ALG4 copies column 3 into column 4.
		if (columnNumber > 1)
		{
			Guid gUID = (Guid)((DataRowView)bsS.Current)["UIDw"];
			// NrSpr of the selected definition, together with _JK and _RokObr, identifies the
			// report for the procedure.
			string cmd = $"EXEC fk_SprDef_algKom_kopiaK {_JK},{(int)((DataRowView)bs.Current)["NrSpr"]},'{_RokObr}',{columnNumber - 1},{columnNumber}";
			CommonInfo.ExecuteNonQuerySQL(cmd);
			LoadSpr(gUID);
			_odswPoziom = true;
		}
	}

	/// <summary>
	/// Asks F_ZestW_Def_ZmSW in mode "K" for a "from" and a "to" value. It passes them trimmed to
	/// fk_SprDef_algKom_zmianaK together with the unit, report number, year and column number. The
	/// grid then rebuilds on the same row and the pending check is flagged.
	/// </summary>
	private void cmsKZ_Click(object sender, EventArgs e)
	{
		if (k <= 1 || bsS.Count <= 0)
		{
			return;
		}
		int columnNumber = -1;
		string dataPropertyName = dgMainS.Columns[k].DataPropertyName;
		if (dataPropertyName.Length <= 3 || !(dataPropertyName.Substring(0, 3) == "ALG"))
		{
			return;
		}
		try
		{
			columnNumber = Convert.ToInt32(dataPropertyName.Substring(3));
		}
		catch
		{
			columnNumber = -1;
		}
		if (columnNumber <= 0)
		{
			return;
		}
		Guid gUID = (Guid)((DataRowView)bsS.Current)["UIDw"];
		using (F_ZestW_Def_ZmSW f_ZestW_Def_ZmSW = new F_ZestW_Def_ZmSW("K", columnNumber))
		{
			if (f_ZestW_Def_ZmSW.ShowDialog() == DialogResult.OK)
			{
				string xXz = f_ZestW_Def_ZmSW.XXz;
				string xXna = f_ZestW_Def_ZmSW.XXna;
				using (SqlCommand sqlCommand = new SqlCommand("EXEC fk_SprDef_algKom_zmianaK @JK,@NrSpr,@RokObr,@Nr,@Z,@Na", CommonInfo.Conn))
				{
					sqlCommand.CommandTimeout = CommonInfo.SQLCommandTimeout;
					sqlCommand.Parameters.Add("@JK", SqlDbType.Int).Value = (int)_JK;
					sqlCommand.Parameters.Add("@NrSpr", SqlDbType.Int).Value = (int)((DataRowView)bs.Current)["NrSpr"];
					sqlCommand.Parameters.Add("@RokObr", SqlDbType.VarChar).Value = (object)_RokObr ?? DBNull.Value;
					sqlCommand.Parameters.Add("@Nr", SqlDbType.Int).Value = columnNumber;
					sqlCommand.Parameters.Add("@Z", SqlDbType.VarChar).Value = xXz.Trim();
					sqlCommand.Parameters.Add("@Na", SqlDbType.VarChar).Value = xXna.Trim();
					ExecuteCommand(sqlCommand);
				}
				LoadSpr(gUID);
				_odswPoziom = true;
			}
		}
	}

	/// <summary>
	/// Passes w and w + 1 to fk_SprDef_algKom_kopiaW, where w is the zero-based grid row index. For
	/// the third row (w = 2) the procedure gets 2 and 3. The first row (w = 0) is rejected here.
	/// </summary>
	private void cmsWA_Click(object sender, EventArgs e)
	{
		if (bsS.Count <= 0 || w <= 0)
		{
			return;
		}
		Guid gUID = (Guid)((DataRowView)bsS.Current)["UIDw"];
		string cmd = $"EXEC fk_SprDef_algKom_kopiaW {_JK},{(int)((DataRowView)bs.Current)["NrSpr"]},'{_RokObr}',{w},{w + 1}";
		CommonInfo.ExecuteNonQuerySQL(cmd);
		LoadSpr(gUID);
		_odswPoziom = true;
	}

	/// <summary>
	/// Row counterpart of cmsKZ, sending w + 1 as the row number so that the first grid row is 1.
	/// Unlike cmsWA, it accepts the first row.
	/// </summary>
	private void cmsWZ_Click(object sender, EventArgs e)
	{
		if (bsS.Count <= 0 || w <= -1)
		{
			return;
		}
		Guid gUID = (Guid)((DataRowView)bsS.Current)["UIDw"];
		using F_ZestW_Def_ZmSW f_ZestW_Def_ZmSW = new F_ZestW_Def_ZmSW("W", w + 1);
		if (f_ZestW_Def_ZmSW.ShowDialog() == DialogResult.OK)
		{
			string xXz = f_ZestW_Def_ZmSW.XXz;
			string xXna = f_ZestW_Def_ZmSW.XXna;
			using (SqlCommand sqlCommand = new SqlCommand("EXEC fk_SprDef_algKom_zmianaW @JK,@NrSpr,@RokObr,@Nr,@Z,@Na", CommonInfo.Conn))
			{
				sqlCommand.CommandTimeout = CommonInfo.SQLCommandTimeout;
				sqlCommand.Parameters.Add("@JK", SqlDbType.Int).Value = (int)_JK;
				sqlCommand.Parameters.Add("@NrSpr", SqlDbType.Int).Value = (int)((DataRowView)bs.Current)["NrSpr"];
				sqlCommand.Parameters.Add("@RokObr", SqlDbType.VarChar).Value = (object)_RokObr ?? DBNull.Value;
				sqlCommand.Parameters.Add("@Nr", SqlDbType.Int).Value = w + 1;
				sqlCommand.Parameters.Add("@Z", SqlDbType.VarChar).Value = xXz.Trim();
				sqlCommand.Parameters.Add("@Na", SqlDbType.VarChar).Value = xXna.Trim();
				ExecuteCommand(sqlCommand);
			}
			LoadSpr(gUID);
			_odswPoziom = true;
		}
	}

	/// <summary>
	/// Every mouse press resets w and k, so the menu items act only after a right-click on a data
	/// cell. Making that cell current also moves bsS.Current to its row, which the menu handlers
	/// read.
	/// </summary>
	private void dgMainS_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
	{
		w = -1;
		k = -1;
		if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
		{
			DataGridViewCell dataGridViewCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
			dgMainS.CurrentCell = dataGridViewCell;
			Point point = dgMainS.PointToClient(Cursor.Position);
			w = e.RowIndex;
			k = e.ColumnIndex;
			cmsPMM.Show(dgMainS, point);
		}
	}

	private void btnXML_Click(object sender, EventArgs e)
	{
		SaveToXML();
	}

	/// <summary>
	/// The import goes into the selected definition and year, and runs only after a file has been
	/// chosen.
	/// </summary>
	private void btnWczytXML_Click(object sender, EventArgs e)
	{
		using OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.Filter = "Pliki xml|*.xml";
		if (openFileDialog.ShowDialog() == DialogResult.OK)
		{
			ReadFromXML(openFileDialog.FileName);
		}
	}

	/// <summary>
	/// Copies another definition into the selected one through fk_SprDef_kopia. The dialog supplies
	/// the source year, unit and number, and choosing the selected definition itself does nothing.
	/// After the copy, the list reloads on the same definition.
	/// </summary>
	private void btnWczytInna_Click(object sender, EventArgs e)
	{
		if (bs.Count <= 0)
		{
			return;
		}
		Guid iD = (Guid)((DataRowView)bs.Current)["UID"];
		int nrSpr = (int)((DataRowView)bs.Current)["NrSpr"];
		using (F_ZestW_Def_Kopia f_ZestW_Def_Kopia = new F_ZestW_Def_Kopia(_JK, _RokObr))
		{
			if (f_ZestW_Def_Kopia.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			string rokObrIns = f_ZestW_Def_Kopia.RokObrIns;
			short jKIns = f_ZestW_Def_Kopia.JKIns;
			int nrSprIns = f_ZestW_Def_Kopia.NrSprIns;
			if (_RokObr != rokObrIns || _JK != jKIns || nrSpr != nrSprIns)
			{
				// Arguments go source first (number, unit, year) and then target (unit, year,
				// number).
				string cmd = $"EXEC fk_SprDef_kopia {nrSprIns},{jKIns},'{rokObrIns}',{_JK},'{_RokObr}',{nrSpr}";
				CommonInfo.ExecuteNonQuerySQL(cmd);
				// Clearing _UIDzest before the reload makes bs_CurrentChanged treat the row as
				// newly selected and skip any pending fk_SprDef_sprawdzenie.
				_UIDzest = Guid.Empty;
				_zmKom = true;
				LoadData(iD);
			}
		}
	}

	/// <summary>
	/// Runs fk_SprDef_sprawdzenie once for every definition in dt, using the current year, and
	/// shows each NrSpr in the progress form as it goes. The finally block closes the progress form
	/// even if a call throws.
	/// </summary>
	private void SprawdzenieSpr()
	{
		F_ProgressForm f_ProgressForm = new F_ProgressForm();
		f_ProgressForm.HideProgressBar = true;
		f_ProgressForm.StepMsg = "Sprawdzanie sprawozdań";
		f_ProgressForm.InfoMsg = "Sprawozdania wielokolumnowe";
		f_ProgressForm.Show();
		Application.DoEvents();
		try
		{
			Guid gUID = Guid.Empty;
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				gUID = (Guid)dt.Rows[i]["UID"];
				f_ProgressForm.StepMsg = "Aktywuje sprawozdanie: " + Convert.ToString(dt.Rows[i]["NrSpr"]);
				Application.DoEvents();
				CommonInfo.SQLCommandTimeout = 6000;
				CommonInfo.ExecuteNonQuerySQL($"EXEC fk_SprDef_sprawdzenie '{gUID}','{_RokObr}'");
			}
		}
		finally
		{
			f_ProgressForm.Close();
		}
	}

	private void btnSprSpr_Click(object sender, EventArgs e)
	{
		SprawdzenieSpr();
	}

	/// <summary>
	/// Disposes the designer container before the base form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
