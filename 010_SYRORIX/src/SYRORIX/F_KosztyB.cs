/*
 * Shows how one posting line (the row of fktDowodyKsSzcz keyed by _UIDds) is split across
 * buildings, and lets the user add, edit, delete or export those split rows. The Shown handler
 * fills the header labels and reads the posting amount (KwD) and the net/gross mode (_SposobB). It
 * then calls KwRozks and LoadData in that order, because KwRozks compares the database total
 * against those two fields. LoadData rebuilds bs, dt and da on every call, and SaveData, refresh
 * and the add/edit/delete actions all end by reloading and recomputing the totals. The context
 * menu opens other building-cost forms, one instance of each.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;
using sellaVex;
using System.Drawing;

namespace SYRORIX
{
	/// <summary>
	/// Wykaz kosztów utrzymania
	/// </summary>
	public class F_KosztyB : Form
	{
		private BindingSource bs = new BindingSource();
		private DataTable dt = new DataTable();
		private FormSettingStore frmSettings;

		/// <summary>
		/// The constructor overwrites this initial value with its JK argument, which a readonly
		/// field allows inside a constructor.
		/// </summary>
		private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
		/// <summary>
		/// When true, add, edit, delete and delete-all return without doing anything.
		/// </summary>
		private readonly bool _Blokada;
		/// <summary>
		/// Key of the posting line that filters every query in this form.
		/// </summary>
		private readonly Guid _UIDds;
		private string _KosztB = string.Empty;
		/// <summary>
		/// Created in LoadData with only a DeleteCommand set, so SaveData can only use it after at
		/// least one load.
		/// </summary>
		private SqlDataAdapter da = null;
		/// <summary>
		/// Posting amount; it stays 0 when the column is null or no posting row is found, and
		/// KwRozks subtracts the distributed sum from it.
		/// </summary>
		private decimal KwD;
		/// <summary>
		/// False means rows are compared gross (net + VAT); true means net only.
		/// </summary>
		private bool _SposobB;

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		private System.ComponentModel.IContainer components;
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
		private ErrorProvider errorProv;
		private ToolStripButton btnRefresh;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripSeparator toolStripSeparator2;
		private Panel dgSuma;
		private Label lKonto;
		private Label lTresc;
		private Label LJedn;
		private Label lKw;
		private Label lKw1;
		private Label lBrak;
		private ToolStripButton btnDelete;
		private ToolStripButton btnEdit;
		private ToolStripButton btnAdd;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnDeleteW;
		private DataGridViewTextBoxColumn dgcKoszt;
		private DataGridViewTextBoxColumn dgcKwotaNetto;
		private DataGridViewTextBoxColumn dgcVat;
		private DataGridViewTextBoxColumn dgcKwotaVat;
		private DataGridViewTextBoxColumn dgcKwotaBrutto;
		private DataGridViewTextBoxColumn dgcNrEwid;
		private DataGridViewTextBoxColumn dgcAdres;
		private DataGridViewTextBoxColumn dgcOsoby;
		private DataGridViewTextBoxColumn dgcPowUz;
		private DataGridViewTextBoxColumn dgcPowOgrz;
		private DataGridViewTextBoxColumn dgcPowMieszk;
		private DataGridViewTextBoxColumn dgcPowGm;
		private DataGridViewTextBoxColumn dgcGrupa;
		private DataGridViewTextBoxColumn dgcRejon;
		private DataGridViewTextBoxColumn dgcTypWlasnosci;
		private ContextMenuStrip cmsOpcje;
		private ToolStripMenuItem cmsOpcje_1;
		private ToolStripMenuItem cmsOpcje_2;
		private ToolStripMenuItem cmsOpcje_3;
		private ToolStripMenuItem cmsOpcje_4;

		/// <summary>
		/// Data is not loaded here but in the Shown handler. AutoGenerateColumns is off, so only
		/// the designer columns, matched by DataPropertyName, are displayed.
		/// </summary>
		public F_KosztyB(Guid UIDds, short JK, bool Blokada)
		{			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			_UIDds = UIDds; _JK = JK; _Blokada= Blokada;  
			dgMain.DataSource = bs;
			dgMain.AutoGenerateColumns = false;
			//ustawienie buforowania dla datagrida
			CommonInfo.DataGridDoubleBuffered(dgMain, true);
//ustawienie wyrównania dla nagłówka na prawo, aby cyfry wyrównywały się do prawej
			dgcKwotaNetto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcKwotaBrutto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcKwotaVat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcPowUz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcPowOgrz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcPowMieszk.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcPowGm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

			//ustaawienie dla nagłówków
			dgcKoszt.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
			// Every header cell shares the one 10 pt Font instance built from the grid's font
			// name.
			dgcNrEwid.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font; dgcAdres.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcKwotaBrutto.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font; dgcKwotaNetto.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcVat.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font; dgcKwotaVat.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcOsoby.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcPowUz.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font; dgcPowOgrz.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcPowMieszk.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font; dgcPowGm.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcGrupa.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font; dgcRejon.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcTypWlasnosci.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			
			// Stored settings are keyed by the form's Name and applied in the Shown handler.
			frmSettings = new FormSettingStore(this.Name);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyB));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
			this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
			this.sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
			this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
			this.sep2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnAdd = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.btnDeleteW = new System.Windows.Forms.ToolStripButton();
			this.sep3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.dgcKoszt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKwotaNetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKwotaVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKwotaBrutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNrEwid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcAdres = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcOsoby = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcPowUz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcPowOgrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcPowMieszk = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcPowGm = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcGrupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcRejon = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcTypWlasnosci = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.lKw = new System.Windows.Forms.Label();
			this.lKw1 = new System.Windows.Forms.Label();
			this.lBrak = new System.Windows.Forms.Label();
			this.LJedn = new System.Windows.Forms.Label();
			this.lTresc = new System.Windows.Forms.Label();
			this.lKonto = new System.Windows.Forms.Label();
			this.dgSuma = new System.Windows.Forms.Panel();
			this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmsOpcje_2 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsOpcje_1 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsOpcje_3 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsOpcje_4 = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
			this.bindingNavi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.dgSuma.SuspendLayout();
			this.cmsOpcje.SuspendLayout();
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
			this.toolStripSeparator1,
			this.btnAdd,
			this.btnEdit,
			this.btnDelete,
			this.btnDeleteW,
			this.sep3,
			this.toolStripSeparator4,
			this.btnExportToCSV,
			this.btnExit,
			this.sep6,
			this.btnRefresh,
			this.toolStripSeparator2});
			this.bindingNavi.Location = new System.Drawing.Point(0, 104);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new System.Drawing.Size(997, 25);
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
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// btnAdd
			// 
			this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.RightToLeftAutoMirrorImage = true;
			this.btnAdd.Size = new System.Drawing.Size(23, 22);
			this.btnAdd.Text = "Dodaj nowy";
			this.btnAdd.ToolTipText = "Dodaj nowy";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(23, 22);
			this.btnEdit.Text = "Edycja pozycji";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.RightToLeftAutoMirrorImage = true;
			this.btnDelete.Size = new System.Drawing.Size(23, 22);
			this.btnDelete.Text = "Usuń pozycje";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnDeleteW
			// 
			this.btnDeleteW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDeleteW.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteW.Image")));
			this.btnDeleteW.Name = "btnDeleteW";
			this.btnDeleteW.RightToLeftAutoMirrorImage = true;
			this.btnDeleteW.Size = new System.Drawing.Size(23, 22);
			this.btnDeleteW.Text = "Usuń wszystkie pozycje";
			this.btnDeleteW.Click += new System.EventHandler(this.btnDeleteW_Click);
			// 
			// sep3
			// 
			this.sep3.Name = "sep3";
			this.sep3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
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
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgcKoszt,
			this.dgcKwotaNetto,
			this.dgcVat,
			this.dgcKwotaVat,
			this.dgcKwotaBrutto,
			this.dgcNrEwid,
			this.dgcAdres,
			this.dgcOsoby,
			this.dgcPowUz,
			this.dgcPowOgrz,
			this.dgcPowMieszk,
			this.dgcPowGm,
			this.dgcGrupa,
			this.dgcRejon,
			this.dgcTypWlasnosci});
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 129);
			this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgMain.Size = new System.Drawing.Size(997, 452);
			this.dgMain.TabIndex = 0;
			this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
			this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
			// 
			// dgcKoszt
			// 
			this.dgcKoszt.DataPropertyName = "KosztB";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcKoszt.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgcKoszt.FillWeight = 150F;
			this.dgcKoszt.HeaderText = "Koszt";
			this.dgcKoszt.Name = "dgcKoszt";
			this.dgcKoszt.ReadOnly = true;
			this.dgcKoszt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcKoszt.Width = 300;
			// 
			// dgcKwotaNetto
			// 
			this.dgcKwotaNetto.DataPropertyName = "KwotaNetto";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Format = "N2";
			dataGridViewCellStyle3.NullValue = null;
			this.dgcKwotaNetto.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgcKwotaNetto.HeaderText = "Kwota netto";
			this.dgcKwotaNetto.Name = "dgcKwotaNetto";
			this.dgcKwotaNetto.ReadOnly = true;
			// 
			// dgcVat
			// 
			this.dgcVat.DataPropertyName = "Vat";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcVat.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgcVat.HeaderText = "Vat";
			this.dgcVat.Name = "dgcVat";
			this.dgcVat.ReadOnly = true;
			this.dgcVat.Width = 40;
			// 
			// dgcKwotaVat
			// 
			this.dgcKwotaVat.DataPropertyName = "KwotaVat";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			this.dgcKwotaVat.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgcKwotaVat.HeaderText = "Kwota Vat";
			this.dgcKwotaVat.Name = "dgcKwotaVat";
			this.dgcKwotaVat.ReadOnly = true;
			this.dgcKwotaVat.Width = 90;
			// 
			// dgcKwotaBrutto
			// 
			this.dgcKwotaBrutto.DataPropertyName = "KwotaBrutto";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N2";
			dataGridViewCellStyle6.NullValue = null;
			this.dgcKwotaBrutto.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgcKwotaBrutto.HeaderText = "Kwota brutto";
			this.dgcKwotaBrutto.Name = "dgcKwotaBrutto";
			this.dgcKwotaBrutto.ReadOnly = true;
			// 
			// dgcNrEwid
			// 
			this.dgcNrEwid.DataPropertyName = "NrEwid";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcNrEwid.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgcNrEwid.HeaderText = "Budynek";
			this.dgcNrEwid.Name = "dgcNrEwid";
			this.dgcNrEwid.ReadOnly = true;
			// 
			// dgcAdres
			// 
			this.dgcAdres.DataPropertyName = "Adres";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcAdres.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgcAdres.HeaderText = "Adres";
			this.dgcAdres.Name = "dgcAdres";
			this.dgcAdres.ReadOnly = true;
			this.dgcAdres.Width = 300;
			// 
			// dgcOsoby
			// 
			this.dgcOsoby.DataPropertyName = "Osoby";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcOsoby.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgcOsoby.HeaderText = "Osoby";
			this.dgcOsoby.Name = "dgcOsoby";
			this.dgcOsoby.ReadOnly = true;
			// 
			// dgcPowUz
			// 
			this.dgcPowUz.DataPropertyName = "PowUz";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N2";
			dataGridViewCellStyle10.NullValue = null;
			this.dgcPowUz.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgcPowUz.HeaderText = "Pow. użytkowa";
			this.dgcPowUz.Name = "dgcPowUz";
			this.dgcPowUz.ReadOnly = true;
			// 
			// dgcPowOgrz
			// 
			this.dgcPowOgrz.DataPropertyName = "PowOgrz";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N2";
			dataGridViewCellStyle11.NullValue = null;
			this.dgcPowOgrz.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgcPowOgrz.HeaderText = "Pow. ogrzewana";
			this.dgcPowOgrz.Name = "dgcPowOgrz";
			this.dgcPowOgrz.ReadOnly = true;
			// 
			// dgcPowMieszk
			// 
			this.dgcPowMieszk.DataPropertyName = "PowMieszk";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Format = "N2";
			dataGridViewCellStyle12.NullValue = null;
			this.dgcPowMieszk.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgcPowMieszk.HeaderText = "Pow. mieszkalna";
			this.dgcPowMieszk.Name = "dgcPowMieszk";
			this.dgcPowMieszk.ReadOnly = true;
			// 
			// dgcPowGm
			// 
			this.dgcPowGm.DataPropertyName = "PowGm";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Format = "N2";
			dataGridViewCellStyle13.NullValue = null;
			this.dgcPowGm.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgcPowGm.HeaderText = "Pow.  gminy";
			this.dgcPowGm.Name = "dgcPowGm";
			this.dgcPowGm.ReadOnly = true;
			// 
			// dgcGrupa
			// 
			this.dgcGrupa.DataPropertyName = "Grupa";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcGrupa.DefaultCellStyle = dataGridViewCellStyle14;
			this.dgcGrupa.HeaderText = "Grupa";
			this.dgcGrupa.Name = "dgcGrupa";
			this.dgcGrupa.ReadOnly = true;
			// 
			// dgcRejon
			// 
			this.dgcRejon.DataPropertyName = "Rejon";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcRejon.DefaultCellStyle = dataGridViewCellStyle15;
			this.dgcRejon.HeaderText = "Rejon";
			this.dgcRejon.Name = "dgcRejon";
			this.dgcRejon.ReadOnly = true;
			this.dgcRejon.Width = 200;
			// 
			// dgcTypWlasnosci
			// 
			this.dgcTypWlasnosci.DataPropertyName = "TypWlasnosci";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcTypWlasnosci.DefaultCellStyle = dataGridViewCellStyle16;
			this.dgcTypWlasnosci.HeaderText = " Typ własności";
			this.dgcTypWlasnosci.Name = "dgcTypWlasnosci";
			this.dgcTypWlasnosci.ReadOnly = true;
			this.dgcTypWlasnosci.Width = 200;
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// lKw
			// 
			this.lKw.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.lKw, System.Windows.Forms.ErrorIconAlignment.BottomRight);
			this.lKw.Location = new System.Drawing.Point(767, 9);
			this.lKw.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lKw.Name = "lKw";
			this.lKw.Size = new System.Drawing.Size(215, 27);
			this.lKw.TabIndex = 18;
			this.lKw.Text = "Kwota dekretu:";
			this.lKw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lKw1
			// 
			this.lKw1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.lKw1, System.Windows.Forms.ErrorIconAlignment.BottomRight);
			this.lKw1.Location = new System.Drawing.Point(770, 35);
			this.lKw1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lKw1.Name = "lKw1";
			this.lKw1.Size = new System.Drawing.Size(212, 27);
			this.lKw1.TabIndex = 19;
			this.lKw1.Text = "Kwota rozks:";
			this.lKw1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lBrak
			// 
			this.lBrak.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lBrak.ForeColor = System.Drawing.Color.Red;
			this.errorProv.SetIconAlignment(this.lBrak, System.Windows.Forms.ErrorIconAlignment.BottomRight);
			this.lBrak.Location = new System.Drawing.Point(767, 62);
			this.lBrak.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lBrak.Name = "lBrak";
			this.lBrak.Size = new System.Drawing.Size(212, 27);
			this.lBrak.TabIndex = 20;
			this.lBrak.Text = "Brak:";
			this.lBrak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LJedn
			// 
			this.LJedn.AutoSize = true;
			this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LJedn.Location = new System.Drawing.Point(18, 9);
			this.LJedn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LJedn.Name = "LJedn";
			this.LJedn.Size = new System.Drawing.Size(82, 17);
			this.LJedn.TabIndex = 0;
			this.LJedn.Text = "Jednostka";
			// 
			// lTresc
			// 
			this.lTresc.AutoSize = true;
			this.lTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lTresc.Location = new System.Drawing.Point(18, 36);
			this.lTresc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lTresc.Name = "lTresc";
			this.lTresc.Size = new System.Drawing.Size(34, 17);
			this.lTresc.TabIndex = 4;
			this.lTresc.Text = "tesc";
			// 
			// lKonto
			// 
			this.lKonto.AutoSize = true;
			this.lKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lKonto.Location = new System.Drawing.Point(18, 62);
			this.lKonto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lKonto.Name = "lKonto";
			this.lKonto.Size = new System.Drawing.Size(43, 17);
			this.lKonto.TabIndex = 17;
			this.lKonto.Text = "konto";
			// 
			// dgSuma
			// 
			this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
			this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgSuma.Controls.Add(this.lBrak);
			this.dgSuma.Controls.Add(this.lKw1);
			this.dgSuma.Controls.Add(this.lKw);
			this.dgSuma.Controls.Add(this.lKonto);
			this.dgSuma.Controls.Add(this.lTresc);
			this.dgSuma.Controls.Add(this.LJedn);
			this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
			this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dgSuma.Location = new System.Drawing.Point(0, 0);
			this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dgSuma.Name = "dgSuma";
			this.dgSuma.Size = new System.Drawing.Size(997, 104);
			this.dgSuma.TabIndex = 0;
			// 
			// cmsOpcje
			// 
			this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cmsOpcje_1,
			this.cmsOpcje_2,
			this.cmsOpcje_3,
			this.cmsOpcje_4});
			this.cmsOpcje.Name = "cmsOpcje";
			this.cmsOpcje.Size = new System.Drawing.Size(233, 92);
			// 
			// cmsOpcje_2
			// 
			this.cmsOpcje_2.Name = "cmsOpcje_2";
			this.cmsOpcje_2.Size = new System.Drawing.Size(232, 22);
			this.cmsOpcje_2.Text = "Grupy budynków";
			this.cmsOpcje_2.Click += new System.EventHandler(this.cmsOpcje_2_Click);
			// 
			// cmsOpcje_1
			// 
			this.cmsOpcje_1.Name = "cmsOpcje_1";
			this.cmsOpcje_1.Size = new System.Drawing.Size(232, 22);
			this.cmsOpcje_1.Text = "Wykaz kosztów na budynkach";
			this.cmsOpcje_1.Click += new System.EventHandler(this.cmsOpcje_1_Click);
			// 
			// cmsOpcje_3
			// 
			this.cmsOpcje_3.Name = "cmsOpcje_3";
			this.cmsOpcje_3.Size = new System.Drawing.Size(232, 22);
			this.cmsOpcje_3.Text = "Lokale gminne";
			this.cmsOpcje_3.Click += new System.EventHandler(this.cmsOpcje_3_Click);
			// 
			// cmsOpcje_4
			// 
			this.cmsOpcje_4.Name = "cmsOpcje_4";
			this.cmsOpcje_4.Size = new System.Drawing.Size(232, 22);
			this.cmsOpcje_4.Text = "Wykaz budynków";
			this.cmsOpcje_4.Click += new System.EventHandler(this.cmsOpcje_4_Click);
			// 
			// F_KosztyB
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(997, 581);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Controls.Add(this.dgSuma);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "F_KosztyB";
			this.Text = "Ewidencja kosztów na budynkach";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
			this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.dgSuma.ResumeLayout(false);
			this.dgSuma.PerformLayout();
			this.cmsOpcje.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		/// <summary>
		/// Commits any pending edit and sends the changes in dt through da, which here means rows
		/// marked deleted. The form reloads whether or not validation or the update succeeds, so
		/// the grid always ends up showing database state and UIDd chooses the row to select.
		/// </summary>
		private void SaveData(Guid UIDd)
		{
			if (this.Validate())
			{
				try
				{
					bs.EndEdit(); //set currency manager back from edit mode
					da.Update(dt);
				}
				catch (SqlException e)
				{
					// SQL errors are reported but not rethrown, so the reload below still runs.
					CommonInfo.SQLErrorHandlerMsg(e);
				}
				
			}
			LoadData(UIDd);
			KwRozks();
		}

		/// <summary>
		/// Builds a new binding source and table on each call, so event handlers and bindings must
		/// be attached again. The filter comes from _UIDds, and UIDp only positions the cursor.
		/// </summary>
		private void LoadData(Guid UIDp)
		{
			
			bs = new BindingSource();
			bs.CurrentChanged += new System.EventHandler( this.bs_CurrentChanged);
			dt = new DataTable();
			try {
				// Null net or VAT counts as 0 in KwotaBrutto, so net 100 with null VAT gives 100.
				// Adres becomes "city, street number" and Rejon becomes "NrEwid - Nazwa".
				SqlCommand pobranie = new SqlCommand(string.Format(
				@"SELECT r.*, KwotaBrutto=IsNull(KwotaNetto,0)+IsNull(kwotaVat,0),
	            b.NrEwid, Adres=Rtrim(IsNull(b.Miasto,''))+', '+Rtrim(IsNull(b.Ulica,''))+' '+IsNull(b.NrDomu,''),
	            Rejon=IsNull(re.NrEwid,'')+' - '+Rtrim(IsNull(re.Nazwa,'')), TypWlasnosci=w.Nazwa
                FROM fktRozksiegowanieB r
                LEFT OUTER JOIN cztRejony re ON r.UID_Rejonu=re.UID
                LEFT OUTER JOIN cztBudynki b ON r.UID_Budynku=b.UID
                LEFT OUTER JOIN czsTypyWlasnosci w ON r.UID_TypuWlasnosci=w.UID
                WHERE r.UID_fktDowodyKsSzcz = '{0}'
                ORDER BY  r.Lp", _UIDds), CommonInfo.Conn);
				da = new SqlDataAdapter(pobranie);
				// Brings the table's key schema into dt along with the rows.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				//---- usuwanie ------------------------------------
				SqlCommand delCommand = new SqlCommand("DELETE FROM fktRozksiegowanieB WHERE UID=@UID",
														da.SelectCommand.Connection);
				string columnN;
				columnN = "UID";
				delCommand.Parameters.Add(new SqlParameter("@" + columnN, System.Data.SqlDbType.UniqueIdentifier));
				delCommand.Parameters["@" + columnN].SourceVersion = System.Data.DataRowVersion.Current;
				delCommand.Parameters["@" + columnN].SourceColumn = columnN;
				da.DeleteCommand = delCommand;
				//---------------------------------------------------
				da.Fill(dt);
				bs.DataSource = dt;
			}
			catch (SqlException e) {
				// If the query fails, bs is left without a data source and the grid shows no rows.
				MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// Rebinding is needed because bs is a new object on every load.
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
			
			//ustawienie kursora na rekord o podanym UID
			if(UIDp != Guid.Empty)
			{
				// Find returns -1 for a UID that is no longer present, such as a deleted row, and
				// the cursor then stays on the first row.
				int Poz = bs.Find("UID",UIDp);
				if(Poz >= 0 )
				{
					bs.Position = Poz;
				}
			}
		}


		private void bs_CurrentChanged(object sender, System.EventArgs e)
		{

		}


		#region buttons
		private void btnExportToCSV_Click(object sender, System.EventArgs e)
		{
			if(bs.Count>0)
				CommonInfo.ExtractDatagridToCSV((DataGridView)dgMain, null, false, true, false, false);
		}

		

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		
		#endregion
		private void F_StanyKont_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			
		}

		private void F_StanyKont_Shown(object sender, System.EventArgs e)
		{
			// Saved window settings are applied before the data loads.
			frmSettings.ApplySettings(this);
			F_ProgressForm info = new F_ProgressForm();
			info.HideProgressBar = true;
			info.StepMsg = "Ładowanie danych";
			info.InfoMsg = "Ewidencja kosztów na budynkach";
			info.Show();
			// Lets the progress window paint before the blocking queries run.
			Application.DoEvents();
			try
			{

				LJedn.Text = Convert.ToString(_JK);
				lTresc.Text = ""; lKonto.Text = "";
				DataTable dtJ = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Nazwa FROM fksJednKalk   WHERE JK={0}", _JK));
				// When a unit row exists the label reads "JK - name"; otherwise it shows only the
				// number.
				if (dtJ.Rows.Count != 0) { LJedn.Text += " - " + (string)dtJ.Rows[0]["Nazwa"]; }
				dtJ = new DataTable();
				dtJ = CommonInfo.OpenSQLDataTable(
				string.Format(@"SELECT ds.*,Konto=IsNull(k.Konto,''),NazwaK=IsNull(k.Nazwa,''), k.KosztB,SposobB=IsNull(k.SposobB,0)
                FROM fktDowodyKsSzcz ds LEFT OUTER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                WHERE ds.UID='{0}'", _UIDds));
				if (dtJ.Rows.Count != 0)
				{
					if (dtJ.Rows[0]["KosztB"] != DBNull.Value) { _KosztB = (string)dtJ.Rows[0]["KosztB"]; }
					// The query's IsNull turns a missing or null SposobB into 0, so the cast
					// always gets a value.
					_SposobB = (bool)dtJ.Rows[0]["SposobB"];
					if (dtJ.Rows[0]["Kwota"] != DBNull.Value) { KwD = (decimal)dtJ.Rows[0]["Kwota"]; }
					lTresc.Text += " treść dekretu: " + (string)dtJ.Rows[0]["Tresc"];
					lKonto.Text += " konto: " + (string)dtJ.Rows[0]["Konto"] + " - " + (string)dtJ.Rows[0]["NazwaK"];
					lKw.Text = "kwota dekretu: " + KwD.ToString("N2");
				}

				// Must run after KwD and _SposobB have been read above.
				KwRozks();
				LoadData(Guid.Empty);
			}
			finally
			{
				// The progress window closes even when a query throws.
				info.Close();
			}
		}
		/// <summary>
		/// Sums the distributed rows straight from the database, not from dt, and shows what is
		/// left of the posting amount. Example: KwD 1000.00 with rows 600+138 VAT and 200+46 VAT
		/// gives brutto 984.00 and lack 16.00, or in net mode netto 800.00 and lack 200.00.
		/// Over-distribution shows a negative value, and the label is blank when the difference is
		/// exactly 0.
		/// </summary>
		private void KwRozks()
		{
			string SQL = "";
			decimal kw = 0;
			if (!_SposobB)
			{
				lKw1.Text = "brutto: ";
				SQL = @"SELECT Kwota =  IsNull(SUM(KwotaNetto),0)+IsNull(SUM(KwotaVat),0)
                 FROM fktRozksiegowanieB WHERE UID_fktDowodyKsSzcz = '{0}'";
			}
			else {
				lKw1.Text = "netto: ";
				SQL = @"SELECT Kwota =  IsNull(SUM(KwotaNetto),0)
                 FROM fktRozksiegowanieB WHERE UID_fktDowodyKsSzcz = '{0}'";
			}
			DataTable dtKw = CommonInfo.OpenSQLDataTable(string.Format(SQL, _UIDds));

			// SUM wrapped in IsNull returns 0 when no rows exist, so an empty split shows the
			// whole posting amount as missing.
			if (dtKw.Rows.Count != 0 && dtKw.Rows[0]["Kwota"] != DBNull.Value) { kw = (decimal)dtKw.Rows[0]["Kwota"]; }

			lKw1.Text += kw.ToString("N2");
			kw = KwD - kw;
			lBrak.Text = "";
			if (kw != 0) { lBrak.Text = kw.ToString("N2"); }
		}

		/// <summary>
		/// KeyPreview makes the form see keys before its controls. Only Exit acts, but every key
		/// found in accelHash is marked handled, so the other listed shortcuts are consumed with no
		/// effect.
		/// </summary>
		private void F_StanyKont_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;

			AcceleratorKey pressedAccelerator = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(pressedAccelerator))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						this.Close();
						break;
					case Accelerators.Insert:
						break;
					case Accelerators.Edit:
						break;
					case Accelerators.Save:
						break;
					case Accelerators.Cancel:
						break;
					case Accelerators.Delete:
						break;
					case Accelerators.Print:
						break;
					case Accelerators.Refresh:
						break;
					case Accelerators.Filter:
						break;
					case Accelerators.Search:
						break;
				}//case
				e.Handled = true;

			}//if accelHash
		}

		/// <summary>
		/// Remembers the current row's UID so that the same row is selected again after the reload.
		/// </summary>
		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			//odczyt kursora na rekord
			Guid UIDp = Guid.Empty;
			if (bs.Current != null)
			{
				UIDp = (Guid)((DataRowView)bs.Current)["UID"];
			}

			LoadData(UIDp);
			KwRozks();
		}

		private void dgMain_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape in the grid closes the form directly.
			if (e.KeyCode == Keys.Escape) { this.Close(); }
		}

		#region zarządzanie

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

		#endregion

		/// <summary>
		/// Returns when the rights check returns true or when the form is locked. After
		/// confirmation it deletes every split row of this posting in the database, then SaveData
		/// reloads the grid and totals.
		/// </summary>
		private void btnDeleteW_Click(object sender, EventArgs e)
		{
			//sprawdzenie uprawnień do modyfikacji
			if (CommonInfo.LoginHasAppsRights(@"D", true, false))
				return;
			if (_Blokada) { return; }
			if (MsgBox.YesNo("Czy na pewno chcesz usunąć wszystkie pozycje ?", "Uwaga!!!"))
			{
				CommonInfo.ExecuteNonQuerySQL(string.Format(
				    "DELETE FROM fktRozksiegowanieB WHERE UID_fktDowodyKsSzcz ='{0}'", _UIDds));
				SaveData(Guid.Empty);
			}
		}

		#region AddEdit/Delete

		/// <summary>
		/// Editing needs a current row; adding passes Guid.Empty as the row UID. The dialog gets
		/// the posting and row keys, and only an OK result triggers a reload.
		/// </summary>
		private void AddEdit(bool addNew)
		{
			//sprawdzenie uprawnień do modyfikacji
			if (CommonInfo.LoginHasAppsRights(@"D", true, false))
				return;
			if (_Blokada) { return; }
			Guid _UIDp = Guid.Empty;
			DataRowView drv = bs.Current as DataRowView;
			if (addNew == false)//zmiana rekordu - pobierz UID
			{
				if (drv == null)
					return;
				// Read before the dialog opens because LoadData replaces bs afterwards.
				_UIDp = (Guid)drv["UID"];
			}
			
			using (F_KosztyB_Add fdef_Add = new F_KosztyB_Add(_UIDds, _UIDp))
			{
				if (fdef_Add.ShowDialog() == DialogResult.OK)
				{
					//odczyt kursora na rekord
					if (_UIDp == Guid.Empty) { _UIDp = fdef_Add.CurrUID; }
					// The grid is reloaded and the totals labels are recalculated.
					LoadData(_UIDp);
					KwRozks();
				}
				
			}
		}

		/// <summary>
		/// Removes the current row from bs, which marks it deleted in dt, and SaveData then sends
		/// the DELETE by UID.
		/// </summary>
		private void DeleteIt()
		{
			//sprawdzenie uprawnień do modyfikacji
			if (CommonInfo.LoginHasAppsRights(@"D", true, false))
				return;
			if (_Blokada) { return; }
			if (bs.Current == null) { return; }
			Guid _UIDp = Guid.Empty;

			// The cursor should land on the previous row after the reload, so at position 3 the
			// row at position 2 is remembered. At the first or the only row it falls back to
			// Guid.Empty, which means the first row.
			if (bs.Count > 1 && bs.Position > 0)
			{
				_UIDp = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
			}
			if (MsgBox.YesNo("Czy na pewno chcesz usunąć budynek: " + Convert.ToString(((DataRowView)bs.Current)["NrEwid"]) + "   ?", "Uwaga!!!"))
			{
				bs.RemoveCurrent();
				SaveData(_UIDp);
			}
		}

		#endregion

		/// <summary>
		/// Each menu option reuses an open form found by name or creates one, as a child of the
		/// same MDI parent, and then brings it to the front.
		/// </summary>
		private void cmsOpcje_1_Click(object sender, EventArgs e)
		{
			Form frm = CommonInfo.FindFormOpen("F_KosztyB_K");
			if (frm == null)
			{
				frm = new F_KosztyB_K();
				frm.MdiParent = this.MdiParent;
				frm.Show();
			}
			frm.BringToFront();
		}

		private void cmsOpcje_2_Click(object sender, EventArgs e)
		{
			Form frm = CommonInfo.FindFormOpen("F_KosztyB_G");
			if (frm == null)
			{
				frm = new F_KosztyB_G();
				frm.MdiParent = this.MdiParent;
				frm.Show();
			}
			frm.BringToFront();
		}

		private void cmsOpcje_3_Click(object sender, EventArgs e)
		{
			Form frm = CommonInfo.FindFormOpen("F_KosztyB_LG");
			if (frm == null)
			{
				frm = new F_KosztyB_LG();
				frm.MdiParent = this.MdiParent;
				frm.Show();
			}
			frm.BringToFront();
		}

		private void cmsOpcje_4_Click(object sender, EventArgs e)
		{
			Form frm = CommonInfo.FindFormOpen("F_KosztyB_Bud");
			if (frm == null)
			{
				frm = new F_KosztyB_Bud();
				frm.MdiParent = this.MdiParent;
				frm.Show();
			}
			frm.BringToFront();
		}

		private void dgMain_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			// Right-clicking a data cell first makes it current, so the selection matches the
			// clicked row. Header clicks have index -1 and skip that step, yet the menu still
			// opens at the mouse position.
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				if (e.RowIndex != -1 && e.ColumnIndex != -1)
				{

					var cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
					this.dgMain.CurrentCell = cell;
				}

				Point pntMousePos = dgMain.PointToClient(Cursor.Position);
				cmsOpcje.Show(dgMain, pntMousePos);

			}
		}

	}
}
