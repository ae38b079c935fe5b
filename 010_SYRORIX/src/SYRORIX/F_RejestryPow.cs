/*
 * Lists groups of VAT register rows in fktRejestr that share the same register number, contractor
 * ID and invoice within one calculation unit and reporting period, showing how many rows each
 * group has. The constructor takes an initial unit and period, falling back to the CommonInfo
 * context defaults. When the form is shown it restores saved settings, fills both combo boxes,
 * resolves the period's date range and loads the grid. After that, a user change in either combo
 * goes through Pokaz, and outside callers can use Ustaw. Both reload only through LoadData, which
 * reads the shared fields _JK, _D1 and _D2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;

namespace SYRORIX
{
	public class F_RejestryPow : Form
	{
		/// <summary>
		/// Created in the constructor under the form's Name. Settings are applied in the Shown
		/// handler and saved in the FormClosed handler.
		/// </summary>
		FormSettingStore frmSettings;

		#region Deklaracje obiektow nad InitializeComponent

		private DataTable dtRok;
		private DataTable dtJedn;

		#region Constructor, Dispose

		/// <summary>
		/// Field initializers have already put the CommonInfo context into _RokObr and _JK. An
		/// empty RokObr or a negative JK keeps those defaults.
		/// </summary>
		public F_RejestryPow(short JK, string RokObr)
		{
			InitializeComponent();
			#region Form Controls Constructure Inits
			if(RokObr != string.Empty)
			{
				_RokObr = RokObr;
			}
			if (JK > -1)
			{
				_JK = JK;
			}

			// dane
			dgMain.DataSource = bs;
			// Only the four designer columns appear. They bind by DataPropertyName to the query's
			// column names, so renaming a SQL alias breaks its column.
			dgMain.AutoGenerateColumns = false;
			CommonInfo.DataGridDoubleBuffered(dgMain, true);

			dgcNRej.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcIDKontrahenta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcil.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
	
			// One 10-point font object is created here and shared by all four column headers.
			dgcNRej.HeaderCell.Style.Font = new Font(dgMain.Font.Name, (Single)10, FontStyle.Regular);
			dgcIDKontrahenta.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
			dgcFaktura.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
			dgcil.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;

			#endregion
		

			#region Form Settup

			this.frmSettings = new FormSettingStore(this.Name);

			#endregion
		}

		/// <summary> 
		/// Clean up any resources being used.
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

		#endregion

		/// <summary>
		/// Retargets an open form. Daty must run before LoadData because the query reads _D1 and
		/// _D2.
		/// </summary>
		public void Ustaw(short JK, string RokObr)
		{
			if (RokObr != string.Empty)
			{
				_RokObr = RokObr;
				cbRok.SelectedValue = _RokObr;
			}
			if (JK > -1)
			{
				_JK = JK;
				cbJedn.SelectedValue = _JK;
			}
			Daty();
			LoadData();
		}

		/// <summary>
		/// Doubles each apostrophe so the value stays inside a quoted SQL literal, for example
		/// O'Neil becomes O''Neil. Null becomes an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return (value ?? string.Empty).Replace("'", "''");
		}

		/// <summary>
		/// Periods are listed with the latest DataDo first. For a User login, only units with a
		/// matching access row whose Dostep is 1 are listed; units without an access row drop out
		/// through ISNULL(...,0). Any other login type sees every unit.
		/// </summary>
		public void Slowniki()
		{
			dtRok = new DataTable();
			dtRok = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", false, null);
			cbRok.DisplayMember = "Symbol";
			cbRok.ValueMember = "Symbol";
			cbRok.DisplayMemberColList = new string[] { "Symbol" };
			cbRok.DataSource = dtRok;
			cbRok.SelectedValue = _RokObr;

			dtJedn = new DataTable();
			string sqlComm = "SELECT ";
			if (CommonInfo.LoginType == TypesOfLogin.User)
			{
				sqlComm += 
					string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
			}
			else
			{
				sqlComm += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
			}
			dtJedn = CommonInfo.OpenSQLDataTable(sqlComm, false, null);
			cbJedn.DisplayMember = "Nazwa";
			cbJedn.ValueMember = "JK";
			cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
			cbJedn.DataSource = dtJedn;
			// Set after DataSource so the list exists when the current unit is preselected.
			cbJedn.SelectedValue = _JK;
		}

		#endregion

		#region Form Actions

		private void btnExportToCSV_Click(object sender, EventArgs e)
		{
			CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false,false);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void RefreshIt()
		{
			LoadData();
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			RefreshIt();
		}

		private void F_RejestryPow_FormClosed(object sender, FormClosedEventArgs e)
		{
			// zapisz ustawienia
			this.frmSettings.SaveSettings(this);
		}
		private void F_RejestryPow_Shown(object sender, EventArgs e)
		{
			// załaduj ustawienia
			this.frmSettings.ApplySettings(this);

			// Slowniki runs before Daty and LoadData, so the combos hold their values before the
			// grid is filled.
			Slowniki();
			Daty();
			LoadData();
		}

		/// <summary>
		/// KeyPreview is on, so this handler sees keys before the child controls. Any mapped
		/// accelerator is marked handled, including Filter, which has no action. Escape closes the
		/// form only when it has no accelerator mapping.
		/// </summary>
		private void F_RejestryPow_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey hmm = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(hmm) == true)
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
				}
				e.Handled = true;
			}
			else
			{
				if (e.KeyCode == Keys.Escape)
				{
					this.Close();
					e.Handled = true;
				}
			}
		}
		#endregion
		#region AktualnoscBazy
		/// <summary>
		/// Both dates stay at MinValue until Daty finds the period. The combo handlers treat
		/// MinValue as meaning the form has not loaded yet.
		/// </summary>
		private DateTime _D1 = DateTime.MinValue;
		private DateTime _D2 = DateTime.MinValue;

		/// <summary>
		/// If the period symbol is empty or has no row in tblOkresySpraw, the previous dates are
		/// kept.
		/// </summary>
		public void Daty()
		{
			if (_RokObr != string.Empty)
			{
				DataTable tabDaty = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DataOd, DataDo FROM tblOkresySpraw WHERE Symbol = '{0}'", SqlText(_RokObr)), false, null);
				if (tabDaty.Rows.Count != 0)
				{
					_D1 = (DateTime)tabDaty.Rows[0]["DataOd"];
					_D2 = (DateTime)tabDaty.Rows[0]["DataDO"];
				}
			}
		}

		#endregion

		void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The Focused check limits reloads to user changes. Selection changes made by binding
			// or by Ustaw do not trigger one.
			if (cbJedn.Focused && _D1 != DateTime.MinValue)
				{
					Pokaz();
				}
			}
		void cbRok_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbRok.Focused && _D1 != DateTime.MinValue)
				{
					Pokaz();
				}
			}

		/// <summary>
		/// Reloads only when the selection differs from the current fields, and re-reads dates only
		/// when the period changed. Switching only the unit reuses _D1 and _D2.
		/// </summary>
		void Pokaz()
		{
			string rok = (string)cbRok.SelectedValue;
			short jk = (short)cbJedn.SelectedValue;
			if (_JK != jk || _RokObr != rok)
			{
				if (_RokObr != rok)
				{
					_RokObr = rok;
					Daty();
				}
				_JK = jk;
				LoadData();
			}
		}

		#region DATA
		private BindingSource bs = new BindingSource();
		private DataTable dt = new DataTable();
		/// <summary>
		/// Both defaults come from the shared CommonInfo context and are overwritten by valid
		/// constructor arguments.
		/// </summary>
		private string _RokObr = CommonInfo.CurrentStringContext2;
		private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
		private SqlDataAdapter da;


		/// <summary>
		/// Saves the current sort and shows a message-only progress window; DoEvents lets it paint
		/// before the query blocks. The query keeps rows with no UIDp and compares period bounds as
		/// yyyyMMdd strings. Rows whose VatOkrSpr has no period pass, because IsNull substitutes
		/// the bound itself.
		/// </summary>
		public void LoadData()
		{
			DataGridViewColumn tSortedColumn = dgMain.SortedColumn;
			System.Windows.Forms.SortOrder tSortOrder = dgMain.SortOrder;
			dgMain.Visible = false;
			F_ProgressForm frmProgress = new F_ProgressForm();
			frmProgress.InfoMsg = "Ładuję dane..";
			frmProgress.HideProgressBar = true;
			frmProgress.Show();
			Application.DoEvents();
			//*****
			bs = new BindingSource();
			dt = new DataTable();
			try
			{
				// HAVING keeps only repeated keys. Three rows with equal NRej, IDKontrahenta and
				// Faktura become one grid row with il 3, while a single row is left out.
				SqlCommand cm = new SqlCommand(
string.Format(@"SELECT r.NRej,  r.IDKontrahenta, r.Faktura, il=count(*)
                        FROM fktRejestr r  LEFT OUTER  JOIN fksOkresySpraw o ON r.VatOkrSpr= o.Symbol
                        WHERE (r.JK={0}) AND (IsNull(o.DataOd,'{1:yyyyMMdd}')>='{1:yyyyMMdd}') AND (IsNull(o.DataDo,'{2:yyyyMMdd}')<='{2:yyyyMMdd}')
                        AND (r.UIDp Is Null)
                        GROUP BY  r.JK, r.NRej,  r.IDKontrahenta, r.Faktura
                        HAVING count(*)>1
                        ORDER BY  r.NRej,  r.IDKontrahenta, r.Faktura", _JK, _D1, _D2), CommonInfo.Conn);
				da = new SqlDataAdapter(cm);
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				da.Fill(dt);
				bs.DataSource = dt;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			//*****
			frmProgress.Close();
			this.Enabled = true;
			dgMain.DataSource = bs;
			this.bindingNavi.BindingSource = bs;
			dgMain.Visible = true;
			// Rebinding drops the sort, so the saved column and direction are applied again.
			if (tSortedColumn != null)
				dgMain.Sort(tSortedColumn, (tSortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending));
			dgMain.Focus();
		}


		private enum PanParamSize
		{
			min = 32, max = 72
		}
		#endregion

		#region Windows Form Designer generated code

		private IContainer components;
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
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnRefresh;
		private Panel panTopInfo;
		private ImageList imgList;
		private ToolStripLabel lFiltr;
		private gnComboBoxCtrlEx cbRok;
		private Label label1;
		private gnComboBoxCtrlEx cbJedn;
		private Label lblMiesiac;
		private DataGridViewTextBoxColumn dgcNRej;
		private DataGridViewTextBoxColumn dgcIDKontrahenta;
		private DataGridViewTextBoxColumn dgcFaktura;
		private DataGridViewTextBoxColumn dgcil;

		/// <summary>
		/// Sets up the layout and wires the click, selection, Shown, FormClosed and KeyDown
		/// handlers that the code above depends on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(F_RejestryPow));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.bindingNavi = new BindingNavigator(this.components);
			this.bindingNavigatorCount = new ToolStripLabel();
			this.bindingNaviMoveFirst = new ToolStripButton();
			this.sep1 = new ToolStripSeparator();
			this.bindingNaviMovePrevious = new ToolStripButton();
			this.bindingNaviPosition = new ToolStripTextBox();
			this.sep2 = new ToolStripSeparator();
			this.bindingNaviMoveNext = new ToolStripButton();
			this.bindingNavigatorMoveLastItem = new ToolStripButton();
			this.sep3 = new ToolStripSeparator();
			this.btnExportToCSV = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.btnExit = new ToolStripButton();
			this.sep6 = new ToolStripSeparator();
			this.lFiltr = new ToolStripLabel();
			this.btnRefresh = new ToolStripButton();
			this.dgMain = new DataGridView();
			this.panTopInfo = new Panel();
			this.imgList = new ImageList(this.components);
			this.label1 = new Label();
			this.lblMiesiac = new Label();
			this.dgcNRej = new DataGridViewTextBoxColumn();
			this.dgcIDKontrahenta = new DataGridViewTextBoxColumn();
			this.dgcFaktura = new DataGridViewTextBoxColumn();
			this.dgcil = new DataGridViewTextBoxColumn();
			this.cbRok = new gnComboBoxCtrlEx();
			this.cbJedn = new gnComboBoxCtrlEx();
			((ISupportInitialize)(this.bindingNavi)).BeginInit();
			this.bindingNavi.SuspendLayout();
			((ISupportInitialize)(this.dgMain)).BeginInit();
			this.panTopInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// bindingNavi
			// 
			this.bindingNavi.AddNewItem = null;
			this.bindingNavi.CountItem = this.bindingNavigatorCount;
			this.bindingNavi.DeleteItem = null;
			this.bindingNavi.Items.AddRange(new ToolStripItem[] {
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
			this.bindingNavi.Location = new Point(0, 99);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new Size(692, 25);
			this.bindingNavi.TabIndex = 1;
			this.bindingNavi.Text = "Nawigacja";
			// 
			// bindingNavigatorCount
			// 
			this.bindingNavigatorCount.Name = "bindingNavigatorCount";
			this.bindingNavigatorCount.Size = new Size(29, 22);
			this.bindingNavigatorCount.Text = "z {0}";
			this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
			// 
			// bindingNaviMoveFirst
			// 
			this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveFirst.Image = ((Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
			this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
			this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveFirst.Size = new Size(23, 22);
			this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
			// 
			// sep1
			// 
			this.sep1.Name = "sep1";
			this.sep1.Size = new Size(6, 25);
			// 
			// bindingNaviMovePrevious
			// 
			this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.bindingNaviMovePrevious.Image = ((Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
			this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
			this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMovePrevious.Size = new Size(23, 22);
			this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
			// 
			// bindingNaviPosition
			// 
			this.bindingNaviPosition.AccessibleName = "Position";
			this.bindingNaviPosition.AutoSize = false;
			this.bindingNaviPosition.Name = "bindingNaviPosition";
			this.bindingNaviPosition.Size = new Size(85, 23);
			this.bindingNaviPosition.Text = "0";
			this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
			// 
			// sep2
			// 
			this.sep2.Name = "sep2";
			this.sep2.Size = new Size(6, 25);
			// 
			// bindingNaviMoveNext
			// 
			this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveNext.Image = ((Image)(resources.GetObject("bindingNaviMoveNext.Image")));
			this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
			this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveNext.Size = new Size(23, 22);
			this.bindingNaviMoveNext.Text = "Następny rekord";
			this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
			// 
			// sep3
			// 
			this.sep3.Name = "sep3";
			this.sep3.Size = new Size(6, 25);
			// 
			// btnExportToCSV
			// 
			this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnExportToCSV.Image = ((Image)(resources.GetObject("btnExportToCSV.Image")));
			this.btnExportToCSV.ImageTransparentColor = Color.Magenta;
			this.btnExportToCSV.Name = "btnExportToCSV";
			this.btnExportToCSV.Size = new Size(23, 22);
			this.btnExportToCSV.Text = "Eksportuj dane do CSV";
			this.btnExportToCSV.Click += new EventHandler(this.btnExportToCSV_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 25);
			// 
			// btnExit
			// 
			this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageTransparentColor = Color.Magenta;
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new Size(23, 22);
			this.btnExit.Text = "Zamknij okno";
			this.btnExit.Click += new EventHandler(this.btnExit_Click);
			// 
			// sep6
			// 
			this.sep6.Name = "sep6";
			this.sep6.Size = new Size(6, 25);
			// 
			// lFiltr
			// 
			this.lFiltr.ActiveLinkColor = Color.Black;
			this.lFiltr.Alignment = ToolStripItemAlignment.Right;
			this.lFiltr.Name = "lFiltr";
			this.lFiltr.Size = new Size(0, 22);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Alignment = ToolStripItemAlignment.Right;
			this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnRefresh.Image = ((Image)(resources.GetObject("btnRefresh.Image")));
			this.btnRefresh.ImageTransparentColor = Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new Size(23, 22);
			this.btnRefresh.Text = "Odśwież";
			this.btnRefresh.ToolTipText = "F6 - Odśwież";
			this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new DataGridViewColumn[] {
				this.dgcNRej,
				this.dgcIDKontrahenta,
				this.dgcFaktura,
				this.dgcil});
			this.dgMain.Dock = DockStyle.Fill;
			this.dgMain.Location = new Point(0, 124);
			this.dgMain.Margin = new Padding(4);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dgMain.Size = new Size(692, 351);
			this.dgMain.StandardTab = true;
			this.dgMain.TabIndex = 2;
			// 
			// panTopInfo
			// 
			this.panTopInfo.BackColor = Color.LemonChiffon;
			this.panTopInfo.BorderStyle = BorderStyle.Fixed3D;
			this.panTopInfo.Controls.Add(this.cbRok);
			this.panTopInfo.Controls.Add(this.label1);
			this.panTopInfo.Controls.Add(this.cbJedn);
			this.panTopInfo.Controls.Add(this.lblMiesiac);
			this.panTopInfo.Dock = DockStyle.Top;
			this.panTopInfo.Location = new Point(0, 0);
			this.panTopInfo.Margin = new Padding(4);
			this.panTopInfo.MinimumSize = new Size(4, 50);
			this.panTopInfo.Name = "panTopInfo";
			this.panTopInfo.Size = new Size(692, 99);
			this.panTopInfo.TabIndex = 0;
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = Color.Transparent;
			this.imgList.Images.SetKeyName(0, "Down2.png");
			this.imgList.Images.SetKeyName(1, "Up2.png");
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new Point(14, 56);
			this.label1.Margin = new Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(94, 17);
			this.label1.TabIndex = 14;
			this.label1.Text = "Rok obrotowy";
			// 
			// lblMiesiac
			// 
			this.lblMiesiac.AutoSize = true;
			this.lblMiesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lblMiesiac.Location = new Point(35, 17);
			this.lblMiesiac.Margin = new Padding(4, 0, 4, 0);
			this.lblMiesiac.Name = "lblMiesiac";
			this.lblMiesiac.Size = new Size(73, 17);
			this.lblMiesiac.TabIndex = 12;
			this.lblMiesiac.Text = "Jednostka";
			// 
			// dgcNRej
			// 
			this.dgcNRej.DataPropertyName = "NRej";
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.NullValue = null;
			this.dgcNRej.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgcNRej.Frozen = true;
			this.dgcNRej.HeaderText = "Numer rejestru";
			this.dgcNRej.Name = "dgcNRej";
			this.dgcNRej.ReadOnly = true;
			// 
			// dgcIDKontrahenta
			// 
			this.dgcIDKontrahenta.DataPropertyName = "IDKontrahenta";
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.NullValue = null;
			this.dgcIDKontrahenta.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgcIDKontrahenta.HeaderText = "ID Kontrahenta";
			this.dgcIDKontrahenta.MinimumWidth = 80;
			this.dgcIDKontrahenta.Name = "dgcIDKontrahenta";
			this.dgcIDKontrahenta.ReadOnly = true;
			this.dgcIDKontrahenta.Width = 120;
			// 
			// dgcFaktura
			// 
			this.dgcFaktura.DataPropertyName = "Faktura";
			this.dgcFaktura.HeaderText = "Faktura";
			this.dgcFaktura.Name = "dgcFaktura";
			this.dgcFaktura.ReadOnly = true;
			this.dgcFaktura.Width = 300;
			// 
			// dgcil
			// 
			this.dgcil.DataPropertyName = "il";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.NullValue = null;
			this.dgcil.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgcil.FillWeight = 70F;
			this.dgcil.HeaderText = "Ilość pozycji";
			this.dgcil.Name = "dgcil";
			this.dgcil.ReadOnly = true;
			// 
			// cbRok
			// 
			this.cbRok.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cbRok.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cbRok.DisplayMemberColList = new string[0];
			this.cbRok.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbRok.FocusedBackColor = Color.LemonChiffon;
			this.cbRok.FocusedForeColor = Color.Black;
			this.cbRok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.cbRok.FormattingEnabled = true;
			this.cbRok.Location = new Point(115, 53);
			this.cbRok.MaxDropDownItems = 20;
			this.cbRok.MaxLength = 3;
			this.cbRok.Name = "cbRok";
			this.cbRok.Size = new Size(200, 24);
			this.cbRok.TabIndex = 15;
			this.cbRok.SelectedIndexChanged += new EventHandler(this.cbRok_SelectedIndexChanged);
			// 
			// cbJedn
			// 
			this.cbJedn.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cbJedn.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cbJedn.DisplayMemberColList = new string[0];
			this.cbJedn.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbJedn.FocusedBackColor = Color.LemonChiffon;
			this.cbJedn.FocusedForeColor = Color.Black;
			this.cbJedn.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.cbJedn.FormattingEnabled = true;
			this.cbJedn.Location = new Point(115, 14);
			this.cbJedn.MaxDropDownItems = 20;
			this.cbJedn.MaxLength = 3;
			this.cbJedn.Name = "cbJedn";
			this.cbJedn.Size = new Size(425, 24);
			this.cbJedn.TabIndex = 13;
			this.cbJedn.SelectedIndexChanged += new EventHandler(this.cbJedn_SelectedIndexChanged);
			// 
			// F_RejestryPow
			// 
			this.AutoScaleDimensions = new SizeF(9F, 20F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(692, 475);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Controls.Add(this.panTopInfo);
			this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new Padding(4);
			this.Name = "F_RejestryPow";
			this.Text = "Powielone pozycje rejestów VAT";
			this.FormClosed += new FormClosedEventHandler(this.F_RejestryPow_FormClosed);
			this.Shown += new EventHandler(this.F_RejestryPow_Shown);
			this.KeyDown += new KeyEventHandler(this.F_RejestryPow_KeyDown);
			((ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			((ISupportInitialize)(this.dgMain)).EndInit();
			this.panTopInfo.ResumeLayout(false);
			this.panTopInfo.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
