/*
 * Shows the booking lines of one unit (_JK) and one period (_OkrSpr) where an entry on an account
 * starting with '5', with Strona equal to 1, disagrees with the entry it links to through UID_ROR.
 * The constructor sets up the grid. The Shown event restores the saved settings, fills the header
 * labels with Opis and runs the query with LoadData. Ustaw lets a caller switch the unit or period
 * and reload. The refresh button and the accelerator keys reload through RefreshIt, and closing
 * the form saves the settings.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;


namespace SYRORIX
{
	public class F_Dowody54 : Form
	{
		readonly FormSettingStore frmSettings;
		System.ComponentModel.IContainer components;
		BindingSource bs = new BindingSource();
		DataTable dt = new DataTable();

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

		private BindingNavigator bindingNavi;
		private DataGridView dgMain;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnRefresh;
		private Panel panTopInfo;
		private ImageList imgList;
		private Label lOkr;
		private ToolStripLabel lFiltr;
		private Label lJedn;
		SqlDataAdapter da;
		/// <summary>
		/// Defaults come from the shared context. The constructor and Ustaw replace them only with
		/// a non-empty period or a unit of zero or more.
		/// </summary>
		string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
		short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        private DataGridViewTextBoxColumn dgcNrPaczki;
        private DataGridViewTextBoxColumn dgcNrDow;
        private DataGridViewTextBoxColumn dgcKonto;
        private DataGridViewTextBoxColumn dgcKwota;
        private DataGridViewTextBoxColumn dgcKonto1;
        private DataGridViewTextBoxColumn dgcKwota1;
        private DataGridViewTextBoxColumn dgcDataDow;
        private DataGridViewTextBoxColumn dgcDataKs;
        private DataGridViewTextBoxColumn dgcDataZatw;
        private enum PanParamSize
		{
			min = 32,
			max = 72
		}
		/// <summary>
		/// A JK of -1 or less, or an empty OkrSpr, keeps the context default for that value.
		/// </summary>
		public F_Dowody54(short JK, string OkrSpr)
		{
			InitializeComponent();

			if (OkrSpr != string.Empty) {_OkrSpr = OkrSpr;}
			if (JK > -1) {_JK = JK;}


			// AutoGenerateColumns is off, so only the designer columns show, each matched to a
			// query column by DataPropertyName.
			dgMain.DataSource = bs;
			dgMain.AutoGenerateColumns = false;

			CommonInfo.DataGridDoubleBuffered(this.dgMain, true);

			dgcDataZatw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcDataDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcNrDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcKwota1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

			// One Font object is built here and shared by every column header.
			dgcNrDow.HeaderCell.Style.Font = new System.Drawing.Font(dgMain.Font.Name, 10F, FontStyle.Regular);
			dgcNrPaczki.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcKonto.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcKwota.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcKonto1.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcKwota1.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcDataZatw.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcDataDow.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcDataKs.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			

			// The store is keyed by the form's Name, which pairs SaveSettings on close with
			// ApplySettings on Shown.
			frmSettings = new FormSettingStore(this.Name);
		}

		/// <summary>
		/// Unlike the constructor, this refreshes the labels and reloads at once, so a form already
		/// on screen can be pointed at another unit or period.
		/// </summary>
		public void Ustaw(short JK, string OkrSpr)
		{
			if (OkrSpr != string.Empty) {_OkrSpr = OkrSpr;}
			if (JK > -1) {_JK = JK;}

			Opis();
			LoadData();
		}

		private void RefreshIt()
		{
			LoadData();
		}
		/// <summary>
		/// The unit label shows "JK - Nazwa" from the first matching row, or stays blank when no
		/// unit has this JK.
		/// </summary>
		public void Opis()
		{
			lOkr.Text = _OkrSpr;

			DataTable dtDok = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM  fksJednKalk  WHERE (JK={0})",_JK), false, null);
			if (dtDok.Rows.Count == 0)
			{
				lJedn.Text = "";
				return;
			}
			// The casts require JK to come back as a smallint and Nazwa as a non-null string.
			lJedn.Text = Convert.ToString((Int16)dtDok.Rows[0]["JK"]) + " - " + (string)dtDok.Rows[0]["Nazwa"];
		}
		public void LoadData()
		{
			// The grid stays hidden while the progress form is up. DoEvents lets that form paint
			// before the blocking query runs.
			dgMain.Visible = false;

			F_ProgressForm f = new F_ProgressForm();

			f.InfoMsg = "Ładuję dane..";
			f.HideProgressBar = true;
			f.Show();
			Application.DoEvents();

			// A fresh source and table are made on each load, so the grid and navigator must be
			// rebound afterwards.
			bs = new BindingSource(); 
			dt = new DataTable();

			try
			{
				// A row is listed when the amounts differ or the account tail differs. ISNULL
				// counts a missing linked entry as 0. The tail check compares the last len(Konto1)
				// characters of Konto with Konto1. For example, Konto '5-401' and Konto1 '401'
				// give Substring('5-401', 3, 3) = '401', which matches, so that row appears only
				// if the amounts differ. When Konto1 is NULL, the tail check is unknown and only
				// the amount test counts.
				string sql = @"SELECT p.NrPaczki, d.NrDow, p.DataZatw, d.DataDow, d.DataKs,
                    k.Konto, ds.Kwota, Konto1=k1.Konto, Kwota1=ds4.Kwota
                    FROM fktPaczki p
                    INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                    INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                    INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                    LEFT OUTER JOIN fktDowodyKsSzcz ds4 ON ds.UID_ROR = ds4.UID
                    LEFT OUTER JOIN fktPlanKont k1 ON ds4.UID_fktPlanKont= k1.UID
                    WHERE  (p.JK =@JK)  AND (p.OkrSpr = @OkrSpr)  
                    AND (substring(k.Konto,1,1)='5')  AND (ds.Strona=1)
                    AND ((IsNull(ds.Kwota,0)<>IsNull(ds4.Kwota,0))  OR (Substring(k.Konto,len(k.Konto)-len(k1.Konto)+1,len(k1.Konto))<>k1.Konto ))
                    ORDER BY p.NrPaczki, d.NrDow, k.Konto";
				SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn);
				cmd.Parameters.Add("@JK", SqlDbType.SmallInt).Value = _JK;
				// A null period is sent as an empty string, because the parameter needs a non-null
				// value.
				cmd.Parameters.AddWithValue("@OkrSpr", (object)_OkrSpr ?? string.Empty);

				da = new SqlDataAdapter(cmd);
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;		// uzupełnienie informacji o schemacie tabeli
				da.Fill(dt);

				bs.DataSource = dt;

			}
				
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message , "Błąd",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}

			f.Close();
			this.Enabled= true;
			// Rebinding is required here because the binding set in the constructor still points
			// to the replaced BindingSource.
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;


			dgMain.Visible = true;
			dgMain.Focus();
		}

		private void btnExportToCSV_Click(object sender, EventArgs e)
		{
			// eksport do pliku csv

			CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			RefreshIt();
		}

		private void F_Dowody54_FormClosed(object sender, FormClosedEventArgs e)
		{
			frmSettings.SaveSettings(this);
		}

		private void F_Dowody54_Shown(object sender, EventArgs e)
		{
			frmSettings.ApplySettings(this);
			Opis();
			LoadData();
		}

		/// <summary>
		/// KeyPreview is on, so the form sees keys before the grid. Any key found in the
		/// accelerator table is marked handled, even when its case does nothing. Escape closes the
		/// form only when it is not such an accelerator.
		/// </summary>
		private void F_Dowody54_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey ak = new AcceleratorKey(e.KeyData);
			if(Parametry.accelHash.ContainsKey(ak))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						this.Close();
						break;
					case Accelerators.Refresh:
						RefreshIt();
						break;
					case Accelerators.Filter:
						break;
					default:
						break;
				}
				e.Handled = true;
				return;
			}
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
				e.Handled = true;
				return;
			}
		}

		/// <summary>
		/// This releases the designer's component container (the navigator and image list) before
		/// the base Form cleans up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dowody54));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
			this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
			this.sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
			this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
			this.sep2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.sep3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			this.lFiltr = new System.Windows.Forms.ToolStripLabel();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.dgcNrPaczki = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKonto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKwota1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcDataDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcDataKs = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcDataZatw = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panTopInfo = new System.Windows.Forms.Panel();
			this.lOkr = new System.Windows.Forms.Label();
			this.lJedn = new System.Windows.Forms.Label();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
			this.bindingNavi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			this.panTopInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// bindingNavi
			// 
			this.bindingNavi.AddNewItem = null;
			this.bindingNavi.CountItem = this.bindingNavigatorCount;
			this.bindingNavi.DeleteItem = null;
			this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.lFiltr,
            this.btnRefresh});
			this.bindingNavi.Location = new System.Drawing.Point(0, 67);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new System.Drawing.Size(1197, 25);
			this.bindingNavi.TabIndex = 1;
			this.bindingNavi.Text = "Nawigacja";
			// 
			// bindingNavigatorCount
			// 
			this.bindingNavigatorCount.Name = "bindingNavigatorCount";
			this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
			this.bindingNavigatorCount.Text = "z {0}";
			this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
			// 
			// bindingNaviMoveFirst
			// 
			this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
			this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
			this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
			// 
			// sep1
			// 
			this.sep1.Name = "sep1";
			this.sep1.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNaviMovePrevious
			// 
			this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
			this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
			this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
			// 
			// bindingNaviPosition
			// 
			this.bindingNaviPosition.AccessibleName = "Position";
			this.bindingNaviPosition.AutoSize = false;
			this.bindingNaviPosition.Name = "bindingNaviPosition";
			this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
			this.bindingNaviPosition.Text = "0";
			this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
			// 
			// sep2
			// 
			this.sep2.Name = "sep2";
			this.sep2.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNaviMoveNext
			// 
			this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
			this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
			this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMoveNext.Text = "Następny rekord";
			this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
			// 
			// sep3
			// 
			this.sep3.Name = "sep3";
			this.sep3.Size = new System.Drawing.Size(6, 25);
			// 
			// btnExportToCSV
			// 
			this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
			this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportToCSV.Name = "btnExportToCSV";
			this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
			this.btnExportToCSV.Text = "Eksportuj dane do CSV";
			this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// btnExit
			// 
			this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(23, 22);
			this.btnExit.Text = "Zamknij okno";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// sep6
			// 
			this.sep6.Name = "sep6";
			this.sep6.Size = new System.Drawing.Size(6, 25);
			// 
			// lFiltr
			// 
			this.lFiltr.ActiveLinkColor = System.Drawing.Color.Black;
			this.lFiltr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lFiltr.Name = "lFiltr";
			this.lFiltr.Size = new System.Drawing.Size(0, 22);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(23, 22);
			this.btnRefresh.Text = "Odśwież";
			this.btnRefresh.ToolTipText = "F6 - Odśwież";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNrPaczki,
            this.dgcNrDow,
            this.dgcKonto,
            this.dgcKwota,
            this.dgcKonto1,
            this.dgcKwota1,
            this.dgcDataDow,
            this.dgcDataKs,
            this.dgcDataZatw});
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 92);
			this.dgMain.Margin = new System.Windows.Forms.Padding(4);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgMain.Size = new System.Drawing.Size(1197, 547);
			this.dgMain.StandardTab = true;
			this.dgMain.TabIndex = 2;
			// 
			// dgcNrPaczki
			// 
			this.dgcNrPaczki.DataPropertyName = "NrPaczki";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.NullValue = null;
			this.dgcNrPaczki.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgcNrPaczki.Frozen = true;
			this.dgcNrPaczki.HeaderText = "Numer paczki";
			this.dgcNrPaczki.Name = "dgcNrPaczki";
			this.dgcNrPaczki.ReadOnly = true;
			this.dgcNrPaczki.Width = 60;
			// 
			// dgcNrDow
			// 
			this.dgcNrDow.DataPropertyName = "NrDow";
			this.dgcNrDow.Frozen = true;
			this.dgcNrDow.HeaderText = "Numer dowodu";
			this.dgcNrDow.Name = "dgcNrDow";
			this.dgcNrDow.ReadOnly = true;
			this.dgcNrDow.Width = 180;
			// 
			// dgcKonto
			// 
			this.dgcKonto.DataPropertyName = "Konto";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
			dataGridViewCellStyle2.NullValue = null;
			this.dgcKonto.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgcKonto.HeaderText = "Konto";
			this.dgcKonto.MinimumWidth = 80;
			this.dgcKonto.Name = "dgcKonto";
			this.dgcKonto.ReadOnly = true;
			// 
			// dgcKwota
			// 
			this.dgcKwota.DataPropertyName = "Kwota";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Format = "N2";
			dataGridViewCellStyle3.NullValue = null;
			this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgcKwota.FillWeight = 70F;
			this.dgcKwota.HeaderText = "Kwota";
			this.dgcKwota.Name = "dgcKwota";
			this.dgcKwota.ReadOnly = true;
			// 
			// dgcKonto1
			// 
			this.dgcKonto1.DataPropertyName = "Konto1";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.NullValue = null;
			this.dgcKonto1.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgcKonto1.HeaderText = "Konto";
			this.dgcKonto1.Name = "dgcKonto1";
			this.dgcKonto1.ReadOnly = true;
			// 
			// dgcKwota1
			// 
			this.dgcKwota1.DataPropertyName = "Kwota1";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			this.dgcKwota1.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgcKwota1.HeaderText = "Kwota";
			this.dgcKwota1.Name = "dgcKwota1";
			this.dgcKwota1.ReadOnly = true;
			// 
			// dgcDataDow
			// 
			this.dgcDataDow.DataPropertyName = "DataDow";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.Format = "d";
			dataGridViewCellStyle6.NullValue = null;
			this.dgcDataDow.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgcDataDow.HeaderText = "Data dowodu";
			this.dgcDataDow.Name = "dgcDataDow";
			this.dgcDataDow.ReadOnly = true;
			// 
			// dgcDataKs
			// 
			this.dgcDataKs.DataPropertyName = "DataKs";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.Format = "d";
			dataGridViewCellStyle7.NullValue = null;
			this.dgcDataKs.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgcDataKs.HeaderText = "Data księg.";
			this.dgcDataKs.Name = "dgcDataKs";
			this.dgcDataKs.ReadOnly = true;
			// 
			// dgcDataZatw
			// 
			this.dgcDataZatw.DataPropertyName = "DataZatw";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.Format = "d";
			dataGridViewCellStyle8.NullValue = null;
			this.dgcDataZatw.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgcDataZatw.HeaderText = "Data zatw.";
			this.dgcDataZatw.Name = "dgcDataZatw";
			this.dgcDataZatw.ReadOnly = true;
			// 
			// panTopInfo
			// 
			this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
			this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panTopInfo.Controls.Add(this.lOkr);
			this.panTopInfo.Controls.Add(this.lJedn);
			this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTopInfo.Location = new System.Drawing.Point(0, 0);
			this.panTopInfo.Margin = new System.Windows.Forms.Padding(4);
			this.panTopInfo.MinimumSize = new System.Drawing.Size(4, 50);
			this.panTopInfo.Name = "panTopInfo";
			this.panTopInfo.Size = new System.Drawing.Size(1197, 67);
			this.panTopInfo.TabIndex = 0;
			// 
			// lOkr
			// 
			this.lOkr.AutoSize = true;
			this.lOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lOkr.Location = new System.Drawing.Point(12, 34);
			this.lOkr.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lOkr.Name = "lOkr";
			this.lOkr.Size = new System.Drawing.Size(139, 17);
			this.lOkr.TabIndex = 6;
			this.lOkr.Text = "Okres sprawozdaczy";
			// 
			// lJedn
			// 
			this.lJedn.AutoSize = true;
			this.lJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lJedn.Location = new System.Drawing.Point(12, 7);
			this.lJedn.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lJedn.Name = "lJedn";
			this.lJedn.Size = new System.Drawing.Size(73, 17);
			this.lJedn.TabIndex = 4;
			this.lJedn.Text = "Jednostka";
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			this.imgList.Images.SetKeyName(0, "Down2.png");
			this.imgList.Images.SetKeyName(1, "Up2.png");
			// 
			// F_Dowody54
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1197, 639);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Controls.Add(this.panTopInfo);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "F_Dowody54";
			this.Text = "5 niezgodne 4 (wg przenoszenia  5 na 4)";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Dowody54_FormClosed);
			this.Shown += new System.EventHandler(this.F_Dowody54_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dowody54_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			this.panTopInfo.ResumeLayout(false);
			this.panTopInfo.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
