/*
 * Shows a read-only grid of buildings as of a date picked in the top panel, with summed areas,
 * resident counts and group names that one SQL query computes. When the form is shown, saved
 * settings are applied, the date is set to today and LoadData fills a fresh DataTable and
 * BindingSource. Refresh, leaving the date picker and F6 all go through RefreshIt, which reloads
 * and tries to reselect the current row by its ID. The active filter string survives each reload
 * because LoadData copies it onto the new BindingSource.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using gnCommonControls;
using Microsoft.Data.SqlClient;
using lanroVio;
using SYRORIX;

namespace SYRORIX
{
	public class F_KosztyB_Bud : Form
	{
		/// <summary>
		/// Keyed by the form's Name, so it is created only after InitializeComponent has set that
		/// name; its settings are applied in the Shown handler.
		/// </summary>
		private readonly FormSettingStore frmSettings;

		private SqlDataAdapter da = null;

		/// <summary>
		/// Replaced with a new instance on every LoadData, so handlers must read this field each
		/// time and never keep an older reference.
		/// </summary>
		private BindingSource bs = new BindingSource();

		private DataTable dt = new DataTable();

		private IContainer components = null;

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

		private ToolStripButton btnExportToCSV;

		private ToolStripButton btnExit;

		private ToolStripSeparator sep6;

		private DataGridView dgMain;

		private Panel dgSuma;

		private ErrorProvider errorProv;

		private Label lKontr;

		private Label lKonto;

		private ToolStripButton btnRefresh;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripSeparator toolStripSeparator2;

		private Label lblDataOd1;

		private gnDateTimePicker dtpDataOd;

		private ToolStripButton btnFilter;

		private DataGridViewTextBoxColumn dgcNrEwidR;

		private DataGridViewTextBoxColumn dgcTypWl;

		private DataGridViewTextBoxColumn dgcGrupa;

		private DataGridViewTextBoxColumn dgcNrEwid;

		private DataGridViewTextBoxColumn dgcAdres;

		private DataGridViewTextBoxColumn dgcPowUz;

		private DataGridViewTextBoxColumn dgcPowUzGm;

		private DataGridViewTextBoxColumn dgcPowMie;

		private DataGridViewTextBoxColumn dgcPowOgrz;

		private DataGridViewTextBoxColumn dgcIloscOs;

		private DataGridViewTextBoxColumn dgcMiasto;

		private DataGridViewTextBoxColumn dgcRejon;

		/// <summary>
		/// AutoGenerateColumns is off, so only the twelve designer columns appear, each bound
		/// through its DataPropertyName.
		/// </summary>
		public F_KosztyB_Bud()
		{
			InitializeComponent();
			dgMain.DataSource = bs;
			dgMain.AutoGenerateColumns = false;
			CommonInfo.DataGridDoubleBuffered(dgMain, true);
			dgcPowUz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcPowUzGm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcPowMie.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcPowOgrz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcIloscOs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			// All header cells below share this single 10-point Font instance.
			dgcNrEwidR.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10f, FontStyle.Regular);
			dgcTypWl.HeaderCell.Style.Font = dgcNrEwidR.HeaderCell.Style.Font;
			dgcNrEwid.HeaderCell.Style.Font = dgcNrEwidR.HeaderCell.Style.Font;
			dgcAdres.HeaderCell.Style.Font = dgcNrEwidR.HeaderCell.Style.Font;
			dgcPowUz.HeaderCell.Style.Font = dgcNrEwidR.HeaderCell.Style.Font;
			dgcPowUzGm.HeaderCell.Style.Font = dgcNrEwidR.HeaderCell.Style.Font;
			dgcPowMie.HeaderCell.Style.Font = dgcNrEwidR.HeaderCell.Style.Font;
			dgcPowOgrz.HeaderCell.Style.Font = dgcNrEwidR.HeaderCell.Style.Font;
			dgcIloscOs.HeaderCell.Style.Font = dgcNrEwidR.HeaderCell.Style.Font;
			dgcGrupa.HeaderCell.Style.Font = dgcNrEwidR.HeaderCell.Style.Font;
			dgcMiasto.HeaderCell.Style.Font = dgcNrEwidR.HeaderCell.Style.Font;
			dgcRejon.HeaderCell.Style.Font = dgcNrEwidR.HeaderCell.Style.Font;
			frmSettings = new FormSettingStore(base.Name);
		}

		/// <summary>
		/// IDp is the ROW_NUMBER-based ID to reselect after loading; -1 means keep the default
		/// position.
		/// </summary>
		private void LoadData(int IDp)
		{
			F_ProgressForm f_ProgressForm = new F_ProgressForm();
			f_ProgressForm.HideProgressBar = true;
			f_ProgressForm.StepMsg = "Ładowanie danych";
			f_ProgressForm.InfoMsg = "Wykaz budynków";
			f_ProgressForm.Show();
			// Lets the progress window paint before the query blocks the UI thread.
			System.Windows.Forms.Application.DoEvents();
			// Saved before bs is replaced so the user's filter can be put back on the new source.
			string filter = ((bs == null) ? string.Empty : bs.Filter);
			bs = new BindingSource();
			dt = new DataTable();
			try
			{
				// Only the date part is used, so the query compares against midnight of the chosen
				// day.
				DateTime dataStanu = ((DateTime)dtpDataOd.Value).Date;
				// For each building not closed by @DataStanu, picks its latest building-card row
				// dated on or before @DataStanu and its ownership type name. For each decision on
				// its premises, it picks the latest decision-card row as of that date and sums
				// usable, residential and heated area and residents. PowUzGm counts usable area
				// only where the decision's type has Tak=1 in fksRozksiegowanieB_PG. The final
				// left join to the group table gives one row per building and group, repeating the
				// sums.
				SqlCommand selectCommand = new SqlCommand("SELECT ID=ROW_NUMBER()  OVER (ORDER BY z.NrEwidR, z.NrEwid, g.Grupa),\r\n                z.NrEwid, z.Adres, z.Miasto, z.NrEwidR, z.Rejon, z.TypWl, PowUz, z.PowUzGm, z.PowMie, z.PowOgrz, z.IloscOs, g.Grupa\r\n                FROM\r\n                (SELECT a.UID,a.UID_Rejonu,a.NrEwid, a.Adres, a.Miasto,\r\n\t            a.NrEwidR, a.Rejon, TypWl=IsNull(wb.Nazwa,''),\r\n\t            PowUz=SUM(kd.PowUzytkowa), PowUzGm=SUM(CASE WHEN IsNull(p.Tak,0)=1 THEN IsNull(kd.PowUzytkowa,0) ELSE 0 END),\r\n\t            PowMie=SUM(kd.PowMieszkalna), PowOgrz=SUM(kd.PowOgrzewcza), IloscOs=SUM(kd.IleMieszkancow)\r\n\t            FROM\r\n\t            (SELECT b.UID, b.NrEwid,Adres=Rtrim(IsNull(b.Ulica,''))+' '+Rtrim(b.NrDomu),Miasto=Rtrim(IsNull(b.Kod,''))+' '+Rtrim(b.Miasto),\r\n\t            b.UID_Rejonu, NrEwidR=r.NrEwid, Rejon=CAST(r.NrEwid as varchar(5))+' - '+IsNull(r.Nazwa,''),\r\n\t            UID_KB= (SELECT TOP 1 UID FROM cztKartotekaBudynkow WHERE (UID_Budynku=b.UID) AND (DataZmiany<=@DataStanu)\tORDER BY DataZmiany DESC)\r\n\t            FROM cztBudynki b INNER JOIN cztRejony r ON b.UID_Rejonu=r.UID\r\n                WHERE ((b.DataDo Is Null) OR (IsNull(b.DataDo,@DataStanu)>@DataStanu))\r\n                )a \t\r\n                LEFT OUTER JOIN cztKartotekaBudynkow kb ON a.UID_KB=kb.UID\r\n\t            LEFT OUTER JOIN czsTypyWlasnosci wb ON kb.UID_TypuWlasnosci=wb.UID\r\n\t            LEFT OUTER JOIN\r\n\t            (SELECT l.UID_Budynku, d.UID, UIDkd=(SELECT TOP 1 UID FROM cztKartotekaDecyzji WHERE (UID_Decyzji=d.UID) AND (DataZmiany<=@DataStanu) ORDER BY DataZmiany DESC)\r\n\t            FROM cztDecyzje d INNER JOIN cztLokale l ON d.UID_Lokalu=l.UID\r\n\t            ) a1 \r\n                ON a.UID=a1.UID_Budynku\r\n\t            LEFT OUTER JOIN  cztKartotekaDecyzji kd ON a1.UIDkd=kd.UID\r\n\t            LEFT OUTER JOIN fksRozksiegowanieB_PG p ON kd.UID_TypuWlasnosci=p.UID\r\n                GROUP BY a.UID,a.UID_Rejonu,a.NrEwidR,a.NrEwid, a.Adres, a.Miasto, a.Rejon, IsNull(wb.Nazwa,'')\r\n                )z\r\n                LEFT OUTER JOIN fksRozksiegowanieB_GS g ON z.UID=g.UID_Budynku \r\n\t            ORDER BY z.NrEwidR, z.NrEwid, g.Grupa", CommonInfo.Conn);
				selectCommand.Parameters.Add("@DataStanu", SqlDbType.DateTime).Value = dataStanu;
				da = new SqlDataAdapter(selectCommand);
				// AddWithKey also loads key information from the query's schema into the
				// DataTable.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				da.Fill(dt);
				bs.DataSource = dt;
				f_ProgressForm.Close();
			}
			catch (SqlException ex)
			{
				// On a SqlException the new bs has no DataSource set, so the grid below is rebound
				// to an empty list.
				f_ProgressForm.Close();
				MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			if (!string.IsNullOrEmpty(filter))
			{
				bs.Filter = filter;
			}
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
			// ID is a row number over the same ordering, so this reselects the row at that ordinal
			// position in the new result.
			if (IDp != -1)
			{
				int num = bs.Find("ID", IDp);
				if (num >= 0)
				{
					bs.Position = num;
				}
			}
		}

		private void btnFilter_Click(object sender, EventArgs e)
		{
			FilterIt();
		}

		/// <summary>
		/// bs.Count reflects the filtered view, so the export is skipped when the filter leaves no
		/// rows.
		/// </summary>
		private void btnExportToCSV_Click(object sender, EventArgs e)
		{
			if (bs.Count > 0)
			{
				CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Offers NrEwidR, TypWl and Grupa as the filterable fields, with NrEwidR selected first.
		/// </summary>
		private void FilterIt()
		{
			F_FilterBuilderForm f_FilterBuilderForm = new F_FilterBuilderForm(FilterDefinition.Builder().AddNumber("NrEwidR", "Rejon").AddString("TypWl", "Typ własności").AddString("Grupa", "Grupa"));
			f_FilterBuilderForm.DefaultField = "NrEwidR";
			f_FilterBuilderForm.Location = new Point(base.Location.X + 20, base.Location.Y + 20);
			f_FilterBuilderForm.ShowDialog();
			// Whatever the dialog returns replaces the current filter, and LoadData carries it
			// into later reloads.
			bs.Filter = f_FilterBuilderForm.GetFiter();
		}

		private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		/// <summary>
		/// Setting the date before LoadData makes the first load use today's date.
		/// </summary>
		private void F_StanyKont_Shown(object sender, EventArgs e)
		{
			frmSettings.ApplySettings(this);
			dtpDataOd.Value = DateTime.Now;
			LoadData(-1);
		}

		/// <summary>
		/// KeyPreview is on, so this sees keys before the focused control does; any key found in
		/// the accelerator table is marked handled, even if the switch has no case for it.
		/// </summary>
		private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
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
				case Accelerators.Filter:
					FilterIt();
					break;
				}
				e.Handled = true;
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			RefreshIt();
		}

		/// <summary>
		/// Reads the ID column of the current row, if there is one, so LoadData can try to reselect
		/// it.
		/// </summary>
		private void RefreshIt()
		{
			int IDp = -1;
			if (bs.Current != null)
			{
				IDp = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
			}
			LoadData(IDp);
		}

		private void dgMain_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		/// <summary>
		/// Any change of the date takes effect when focus leaves the picker, by reloading the data.
		/// </summary>
		private void dtpDataOd_Leave(object sender, EventArgs e)
		{
			RefreshIt();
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
		/// The design-time date given to dtpDataOd here is replaced with today's date in the Shown
		/// handler before the first load.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(F_KosztyB_Bud));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			bindingNavi = new BindingNavigator(components);
			bindingNavigatorCount = new ToolStripLabel();
			bindingNaviMoveFirst = new ToolStripButton();
			sep1 = new ToolStripSeparator();
			bindingNaviMovePrevious = new ToolStripButton();
			bindingNaviPosition = new ToolStripTextBox();
			sep2 = new ToolStripSeparator();
			bindingNaviMoveNext = new ToolStripButton();
			bindingNavigatorMoveLastItem = new ToolStripButton();
			sep3 = new ToolStripSeparator();
			toolStripSeparator4 = new ToolStripSeparator();
			btnFilter = new ToolStripButton();
			btnExportToCSV = new ToolStripButton();
			btnExit = new ToolStripButton();
			sep6 = new ToolStripSeparator();
			btnRefresh = new ToolStripButton();
			toolStripSeparator2 = new ToolStripSeparator();
			dgMain = new DataGridView();
			dgSuma = new Panel();
			lblDataOd1 = new Label();
			dtpDataOd = new gnDateTimePicker();
			lKontr = new Label();
			lKonto = new Label();
			errorProv = new ErrorProvider(components);
			dgcNrEwidR = new DataGridViewTextBoxColumn();
			dgcTypWl = new DataGridViewTextBoxColumn();
			dgcGrupa = new DataGridViewTextBoxColumn();
			dgcNrEwid = new DataGridViewTextBoxColumn();
			dgcAdres = new DataGridViewTextBoxColumn();
			dgcPowUz = new DataGridViewTextBoxColumn();
			dgcPowUzGm = new DataGridViewTextBoxColumn();
			dgcPowMie = new DataGridViewTextBoxColumn();
			dgcPowOgrz = new DataGridViewTextBoxColumn();
			dgcIloscOs = new DataGridViewTextBoxColumn();
			dgcMiasto = new DataGridViewTextBoxColumn();
			dgcRejon = new DataGridViewTextBoxColumn();
			((ISupportInitialize)bindingNavi).BeginInit();
			bindingNavi.SuspendLayout();
			((ISupportInitialize)dgMain).BeginInit();
			dgSuma.SuspendLayout();
			((ISupportInitialize)dtpDataOd).BeginInit();
			((ISupportInitialize)errorProv).BeginInit();
			SuspendLayout();
			bindingNavi.AddNewItem = null;
			bindingNavi.CountItem = bindingNavigatorCount;
			bindingNavi.DeleteItem = null;
			bindingNavi.Items.AddRange(new ToolStripItem[16]
			{
				bindingNaviMoveFirst,
				sep1,
				bindingNaviMovePrevious,
				bindingNaviPosition,
				bindingNavigatorCount,
				sep2,
				bindingNaviMoveNext,
				bindingNavigatorMoveLastItem,
				sep3,
				toolStripSeparator4,
				btnFilter,
				btnExportToCSV,
				btnExit,
				sep6,
				btnRefresh,
				toolStripSeparator2
			});
			bindingNavi.Location = new Point(0, 62);
			bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
			bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
			bindingNavi.MoveNextItem = bindingNaviMoveNext;
			bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
			bindingNavi.Name = "bindingNavi";
			bindingNavi.PositionItem = bindingNaviPosition;
			bindingNavi.Size = new Size(997, 25);
			bindingNavi.TabIndex = 1;
			bindingNavi.Text = "Nawigacja";
			bindingNavigatorCount.Name = "bindingNavigatorCount";
			bindingNavigatorCount.Size = new Size(29, 22);
			bindingNavigatorCount.Text = "z {0}";
			bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
			bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bindingNaviMoveFirst.Image = (Image)componentResourceManager.GetObject("bindingNaviMoveFirst.Image");
			bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
			bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
			bindingNaviMoveFirst.Size = new Size(23, 22);
			bindingNaviMoveFirst.Text = "Pierwszy rekord";
			sep1.Name = "sep1";
			sep1.Size = new Size(6, 25);
			bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bindingNaviMovePrevious.Image = (Image)componentResourceManager.GetObject("bindingNaviMovePrevious.Image");
			bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
			bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
			bindingNaviMovePrevious.Size = new Size(23, 22);
			bindingNaviMovePrevious.Text = "Poprzedni rekord";
			bindingNaviPosition.AccessibleName = "Position";
			bindingNaviPosition.AutoSize = false;
			bindingNaviPosition.Name = "bindingNaviPosition";
			bindingNaviPosition.Size = new Size(85, 23);
			bindingNaviPosition.Text = "0";
			bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
			sep2.Name = "sep2";
			sep2.Size = new Size(6, 25);
			bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bindingNaviMoveNext.Image = (Image)componentResourceManager.GetObject("bindingNaviMoveNext.Image");
			bindingNaviMoveNext.Name = "bindingNaviMoveNext";
			bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
			bindingNaviMoveNext.Size = new Size(23, 22);
			bindingNaviMoveNext.Text = "Następny rekord";
			bindingNaviMoveNext.ToolTipText = "Następny rekord";
			bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bindingNavigatorMoveLastItem.Image = (Image)componentResourceManager.GetObject("bindingNavigatorMoveLastItem.Image");
			bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			bindingNavigatorMoveLastItem.Size = new Size(23, 22);
			bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
			sep3.Name = "sep3";
			sep3.Size = new Size(6, 25);
			toolStripSeparator4.Alignment = ToolStripItemAlignment.Right;
			toolStripSeparator4.Name = "toolStripSeparator4";
			toolStripSeparator4.Size = new Size(6, 25);
			btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnFilter.Image = (Image)componentResourceManager.GetObject("btnFilter.Image");
			btnFilter.ImageTransparentColor = Color.Magenta;
			btnFilter.Name = "btnFilter";
			btnFilter.Size = new Size(23, 22);
			btnFilter.Text = "Filtruj dane";
			btnFilter.Click += new EventHandler(btnFilter_Click);
			btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnExportToCSV.Image = (Image)componentResourceManager.GetObject("btnExportToCSV.Image");
			btnExportToCSV.ImageTransparentColor = Color.Magenta;
			btnExportToCSV.Name = "btnExportToCSV";
			btnExportToCSV.Size = new Size(23, 22);
			btnExportToCSV.Text = "Eksportuj dane do CSV";
			btnExportToCSV.Click += new EventHandler(btnExportToCSV_Click);
			btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnExit.Image = (Image)componentResourceManager.GetObject("btnExit.Image");
			btnExit.ImageTransparentColor = Color.Magenta;
			btnExit.Name = "btnExit";
			btnExit.Size = new Size(23, 22);
			btnExit.Text = "Zamknij okno";
			btnExit.Click += new EventHandler(btnExit_Click);
			sep6.Name = "sep6";
			sep6.Size = new Size(6, 25);
			btnRefresh.Alignment = ToolStripItemAlignment.Right;
			btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnRefresh.Image = (Image)componentResourceManager.GetObject("btnRefresh.Image");
			btnRefresh.ImageTransparentColor = Color.Magenta;
			btnRefresh.Name = "btnRefresh";
			btnRefresh.Size = new Size(23, 22);
			btnRefresh.Text = "Odśwież";
			btnRefresh.ToolTipText = "F6 - Odśwież";
			btnRefresh.Click += new EventHandler(btnRefresh_Click);
			toolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new Size(6, 25);
			dgMain.AllowUserToAddRows = false;
			dgMain.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = Color.WhiteSmoke;
			dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgMain.Columns.AddRange(dgcNrEwidR, dgcTypWl, dgcGrupa, dgcNrEwid, dgcAdres, dgcPowUz, dgcPowUzGm, dgcPowMie, dgcPowOgrz, dgcIloscOs, dgcMiasto, dgcRejon);
			dgMain.Dock = DockStyle.Fill;
			dgMain.Location = new Point(0, 87);
			dgMain.Margin = new Padding(3, 4, 3, 4);
			dgMain.Name = "dgMain";
			dgMain.ReadOnly = true;
			dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgMain.Size = new Size(997, 494);
			dgMain.TabIndex = 0;
			dgMain.KeyDown += new KeyEventHandler(dgMain_KeyDown);
			dgSuma.BackColor = Color.LemonChiffon;
			dgSuma.BorderStyle = BorderStyle.Fixed3D;
			dgSuma.Controls.Add(lblDataOd1);
			dgSuma.Controls.Add(dtpDataOd);
			dgSuma.Controls.Add(lKontr);
			dgSuma.Controls.Add(lKonto);
			dgSuma.Dock = DockStyle.Top;
			dgSuma.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			dgSuma.Location = new Point(0, 0);
			dgSuma.Margin = new Padding(3, 4, 3, 4);
			dgSuma.Name = "dgSuma";
			dgSuma.Size = new Size(997, 62);
			dgSuma.TabIndex = 0;
			lblDataOd1.AutoSize = true;
			lblDataOd1.Location = new Point(11, 23);
			lblDataOd1.Name = "lblDataOd1";
			lblDataOd1.Size = new Size(130, 17);
			lblDataOd1.TabIndex = 6;
			lblDataOd1.Text = "Wg stanu na dzień ";
			dtpDataOd.AllowNull = true;
			dtpDataOd.CustomFormat = "dd-MM-yyyy";
			dtpDataOd.Location = new Point(170, 21);
			dtpDataOd.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
			dtpDataOd.Name = "dtpDataOd";
			dtpDataOd.ShowWeekNumbers = false;
			dtpDataOd.Size = new Size(110, 23);
			dtpDataOd.TabIndex = 7;
			dtpDataOd.Value = new DateTime(2020, 7, 9, 0, 0, 0, 0);
			dtpDataOd.Leave += new EventHandler(dtpDataOd_Leave);
			lKontr.AutoSize = true;
			lKontr.Location = new Point(332, 82);
			lKontr.Name = "lKontr";
			lKontr.Size = new Size(0, 17);
			lKontr.TabIndex = 13;
			lKonto.AutoSize = true;
			lKonto.Location = new Point(332, 102);
			lKonto.Name = "lKonto";
			lKonto.Size = new Size(0, 17);
			lKonto.TabIndex = 16;
			errorProv.ContainerControl = this;
			dgcNrEwidR.DataPropertyName = "NrEwidR";
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcNrEwidR.DefaultCellStyle = dataGridViewCellStyle2;
			dgcNrEwidR.HeaderText = "R";
			dgcNrEwidR.Name = "dgcNrEwidR";
			dgcNrEwidR.ReadOnly = true;
			dgcNrEwidR.Width = 30;
			dgcTypWl.DataPropertyName = "TypWl";
			dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
			dgcTypWl.DefaultCellStyle = dataGridViewCellStyle3;
			dgcTypWl.FillWeight = 150f;
			dgcTypWl.HeaderText = "Typ włascności";
			dgcTypWl.Name = "dgcTypWl";
			dgcTypWl.ReadOnly = true;
			dgcTypWl.Resizable = DataGridViewTriState.True;
			dgcTypWl.Width = 200;
			dgcGrupa.DataPropertyName = "Grupa";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcGrupa.DefaultCellStyle = dataGridViewCellStyle4;
			dgcGrupa.HeaderText = "Grupa";
			dgcGrupa.Name = "dgcGrupa";
			dgcGrupa.ReadOnly = true;
			dgcNrEwid.DataPropertyName = "NrEwid";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.BottomLeft;
			dgcNrEwid.DefaultCellStyle = dataGridViewCellStyle5;
			dgcNrEwid.HeaderText = "Nr ewid.";
			dgcNrEwid.Name = "dgcNrEwid";
			dgcNrEwid.ReadOnly = true;
			dgcAdres.DataPropertyName = "Adres";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcAdres.DefaultCellStyle = dataGridViewCellStyle6;
			dgcAdres.HeaderText = "Adres";
			dgcAdres.Name = "dgcAdres";
			dgcAdres.ReadOnly = true;
			dgcAdres.Width = 300;
			dgcPowUz.DataPropertyName = "PowUz";
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.NullValue = null;
			dgcPowUz.DefaultCellStyle = dataGridViewCellStyle7;
			dgcPowUz.HeaderText = "Pow. użytkowa";
			dgcPowUz.Name = "dgcPowUz";
			dgcPowUz.ReadOnly = true;
			dgcPowUzGm.DataPropertyName = "PowUzGm";
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			dataGridViewCellStyle8.NullValue = null;
			dgcPowUzGm.DefaultCellStyle = dataGridViewCellStyle8;
			dgcPowUzGm.HeaderText = "Pow. użytkowa gminy";
			dgcPowUzGm.Name = "dgcPowUzGm";
			dgcPowUzGm.ReadOnly = true;
			dgcPowMie.DataPropertyName = "PowMie";
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcPowMie.DefaultCellStyle = dataGridViewCellStyle9;
			dgcPowMie.HeaderText = "Pow. mieszkalna";
			dgcPowMie.Name = "dgcPowMie";
			dgcPowMie.ReadOnly = true;
			dgcPowOgrz.DataPropertyName = "PowOgrz";
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.NullValue = null;
			dgcPowOgrz.DefaultCellStyle = dataGridViewCellStyle10;
			dgcPowOgrz.HeaderText = "Pow. ogrzewcza";
			dgcPowOgrz.Name = "dgcPowOgrz";
			dgcPowOgrz.ReadOnly = true;
			dgcIloscOs.DataPropertyName = "IloscOs";
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcIloscOs.DefaultCellStyle = dataGridViewCellStyle11;
			dgcIloscOs.HeaderText = "Osoby";
			dgcIloscOs.Name = "dgcIloscOs";
			dgcIloscOs.ReadOnly = true;
			dgcIloscOs.Width = 80;
			dgcMiasto.DataPropertyName = "Miasto";
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.NullValue = null;
			dgcMiasto.DefaultCellStyle = dataGridViewCellStyle12;
			dgcMiasto.HeaderText = "Miasto";
			dgcMiasto.Name = "dgcMiasto";
			dgcMiasto.ReadOnly = true;
			dgcRejon.DataPropertyName = "Rejon";
			dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.NullValue = null;
			dgcRejon.DefaultCellStyle = dataGridViewCellStyle13;
			dgcRejon.HeaderText = "Rejon";
			dgcRejon.Name = "dgcRejon";
			dgcRejon.ReadOnly = true;
			dgcRejon.Width = 300;
			base.AutoScaleDimensions = new SizeF(9f, 20f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(997, 581);
			base.Controls.Add(dgMain);
			base.Controls.Add(bindingNavi);
			base.Controls.Add(dgSuma);
			Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.Margin = new Padding(3, 4, 3, 4);
			base.Name = "F_KosztyB_Bud";
			Text = "Wykaz budynków (CZYNSZE)";
			base.FormClosed += new FormClosedEventHandler(F_StanyKont_FormClosed);
			base.Shown += new EventHandler(F_StanyKont_Shown);
			base.KeyDown += new KeyEventHandler(F_StanyKont_KeyDown);
			((ISupportInitialize)bindingNavi).EndInit();
			bindingNavi.ResumeLayout(false);
			bindingNavi.PerformLayout();
			((ISupportInitialize)dgMain).EndInit();
			dgSuma.ResumeLayout(false);
			dgSuma.PerformLayout();
			((ISupportInitialize)dtpDataOd).EndInit();
			((ISupportInitialize)errorProv).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
