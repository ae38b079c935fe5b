/*
 * Shows, for one purchase invoice identified by a GUID, the rows returned by a stored procedure in
 * a read-only grid with record navigation, plus the invoice totals in a header panel. The
 * constructor stores the invoice identity and styles the grid. The Shown handler applies saved
 * window settings, fills the header labels and does the first load. LoadData rebuilds the
 * BindingSource and DataTable on every call, and refresh uses it to reselect the previous row.
 * Printing passes the loaded table and invoice data to a separate print form, keyboard shortcuts
 * come from the shared accelerator table, and closing saves the window settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using System.ComponentModel;
using System.Drawing;

namespace SYRORIX
{
	public class F_RozPzV : System.Windows.Forms.Form
	{
		private readonly FormSettingStore frmSettings;
		private System.Windows.Forms.BindingNavigator bindingNavi;
		private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
		private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
		private System.Windows.Forms.ToolStripSeparator sep1;
		private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
		private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
		private System.Windows.Forms.ToolStripSeparator sep2;
		private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
		private System.Windows.Forms.ToolStripSeparator sep3;
		private System.Windows.Forms.ToolStripButton btnExportToCSV;
		private System.Windows.Forms.ToolStripSeparator sep5;
		private System.Windows.Forms.ToolStripButton btnExit;
		private System.Windows.Forms.ToolStripSeparator sep6;
		private System.Windows.Forms.DataGridView dgMain;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.Panel panTopInfo;
		private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.Label lblKontrahent;
		private System.Windows.Forms.ToolStripLabel lFiltr;
		private System.Windows.Forms.Label lBlokada;
		/// <summary>
		/// LoadData replaces both bs and dt on each call, so anything holding an earlier reference,
		/// such as a print form given dt, keeps the old data.
		/// </summary>
		private BindingSource bs = new BindingSource();
		private System.Data.DataTable dt = new System.Data.DataTable();
		/// <summary>
		/// Invoice GUID sent to the stored procedure on every load; the LoadData parameter never
		/// changes which invoice is queried.
		/// </summary>
		private readonly Guid _UIDp = Guid.Empty;
		/// <summary>
		/// Captured from CommonInfo when the form is constructed; a null value is sent to the
		/// procedure as an empty string.
		/// </summary>
		private readonly string _OkrSpr = CommonInfo.CurrentStringContext;
		private string _RokObr = CommonInfo.CurrentStringContext2;
		private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

		private SqlDataAdapter da;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton btnPrint;
		private readonly string _Kontrahent = "";
		private readonly string _Faktura = "";
		private System.Windows.Forms.Label lblFaktura;
		private readonly DateTime _DataWystawienia;
		private System.Windows.Forms.Label lbl1;
		private System.Windows.Forms.Label lblDataWystawienia;
		private System.Windows.Forms.Label lbl5;
		private System.Windows.Forms.Label lbl4;
		private System.Windows.Forms.Label lbl3;
		private System.Windows.Forms.Label lbl2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPz;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataPz;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcOkrSpr;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcCena;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartosc;
		private System.ComponentModel.IContainer components;

		public F_RozPzV(System.Guid UID, string KOntrahent, string Faktura, DateTime DataWystawienia)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_UIDp = UID;
			_Kontrahent = KOntrahent;
			_Faktura = Faktura;
			_DataWystawienia = DataWystawienia;
			// This binds the initial empty source; LoadData rebinds the grid and navigator to each
			// new BindingSource it creates.
			dgMain.DataSource = bs;
			// Only the designer columns appear, each filled from the result column named by its
			// DataPropertyName, so renaming a procedure column leaves that grid column blank.
			dgMain.AutoGenerateColumns = false;
			lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

			//wyrównanie nagłówków kolumn
			dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcWartosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcDataPz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

			// One 10-point font based on the grid's font family is built here and then shared by
			// every column header below.
			dgcNrPz.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
			dgcDataPz.HeaderCell.Style.Font = dgcNrPz.HeaderCell.Style.Font;
			dgcOkrSpr.HeaderCell.Style.Font = dgcNrPz.HeaderCell.Style.Font;
			dgcWK.HeaderCell.Style.Font = dgcNrPz.HeaderCell.Style.Font;
			dgcIndeks.HeaderCell.Style.Font = dgcNrPz.HeaderCell.Style.Font;
			dgcNazwa.HeaderCell.Style.Font = dgcNrPz.HeaderCell.Style.Font;
			dgcJM.HeaderCell.Style.Font = dgcNrPz.HeaderCell.Style.Font;
			dgcIlosc.HeaderCell.Style.Font = dgcNrPz.HeaderCell.Style.Font;
			dgcCena.HeaderCell.Style.Font = dgcNrPz.HeaderCell.Style.Font;
			dgcWartosc.HeaderCell.Style.Font = dgcNrPz.HeaderCell.Style.Font;

			// Settings are keyed by this.Name, which InitializeComponent sets to "F_RozPzV", so
			// this must run after it.
			frmSettings = new FormSettingStore(this.Name);
		}

		#region Uzupelnienie danych
		/// <summary>
		/// Remembers the UID of the current row so LoadData can reselect the same row after
		/// reloading. With no current row it passes Guid.Empty and no reselection is attempted. The
		/// result set needs a Guid column named "UID".
		/// </summary>
		private void RefreshIt()
		{
			Guid uid = Guid.Empty;
			if(bs.Current != null)
			{
				uid = (Guid)((DataRowView)bs.Current)["UID"];
			}
			LoadData(uid);
		}

		/// <summary>
		/// Does nothing when no row is current. An already open print form is closed first, so a
		/// new one is always built with this invoice's data.
		/// </summary>
		private void PrintIt()
		{
			if (bs.Current == null)
				return;

			FRPrintingForm.F_PrintFR frm = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
			if (frm != null)
				frm.Close();
			frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RozPzV);
			frm.Text += "    Rozchody indeksów z podanej faktury zakupu ";
			frm.CurrGUID = _UIDp;
			frm.CurrTextID = _Kontrahent;
			frm.CurrTextID1 = _Faktura;
			frm.CurrDataW = _DataWystawienia;

			// The current row's iPz chooses the report variant: a value of 1 gives CurrID 1, and
			// any other value gives 2.
			if (Convert.ToInt16(((DataRowView)bs.Current)["iPz"]) == 1)
				frm.CurrID = 1; //Pz krajowy
			else
				frm.CurrID = 2; //Import

			frm.DaneSzczegolowe = dt;
			frm.ReportFriendlyName = "fk_RozPzV";
			frm.Show();
		}

		/// <summary>
		/// Hides the grid and shows a progress form, then calls DoEvents so the form paints before
		/// the blocking query. On SqlException the message is shown and the new empty table stays
		/// bound. UIDp only repositions: Find returns -1 when the UID is absent, and the position
		/// is then left on the first row.
		/// </summary>
		public void LoadData(Guid UIDp)
		{
			dgMain.Visible = false;
			F_ProgressForm frmProg = new F_ProgressForm();
			frmProg.InfoMsg = "Ładuję dane..";
			frmProg.HideProgressBar = true;
			frmProg.Show();
			Application.DoEvents();
			bs = new BindingSource();
			dt = new DataTable();
			try
			{
				SqlCommand cmd = new SqlCommand("EXEC fk_ZobPrz150_rozPZ  @UID,@OkrSpr,0",
					CommonInfo.Conn);
				cmd.Parameters.AddWithValue("@UID", _UIDp);
				cmd.Parameters.AddWithValue("@OkrSpr", _OkrSpr ?? "");
				da = new SqlDataAdapter(cmd);
				// AddWithKey also copies key information from the result schema into dt, not just
				// the columns.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				da.Fill(dt);
				bs.DataSource = dt;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			frmProg.Close();
			this.Enabled = true;
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
			dgMain.Visible = true;

			if (UIDp != Guid.Empty)
			{
				int pos = bs.Find("UID",UIDp);
				if (pos >=0)
					bs.Position = pos;
			}
			dgMain.Focus();
			try
			{
				// The header totals come from the first row only. With no rows, or with a DBNull
				// or non-decimal value, the index or cast throws and the catch leaves only the
				// caption. N2 follows the current culture, so 1234.5 shows as "1 234,50" under
				// Polish settings.
				lbl1.Text = "Faktura: " + ((decimal)dt.Rows[0]["KwotaF"]).ToString("N2");
			}
			catch
			{
				lbl1.Text = "Faktura: ";
			}
			try
			{
				lbl2.Text = "Zapłacono: " + ((decimal)dt.Rows[0]["KwotaZ"]).ToString("N2");
			}
			catch
			{
				lbl2.Text = "Zapłacono: ";
			}
			try
			{
				lbl3.Text = "Kwota Pz: " + ((decimal)dt.Rows[0]["KwotaPz"]).ToString("N2");
			}
			catch
			{
				lbl3.Text = "Kwota Pz: ";
			}
			try
			{
				lbl4.Text = "Sprzedano: " + ((decimal)dt.Rows[0]["Kwotas"]).ToString("N2");
			}
			catch
			{
				lbl4.Text = "Sprzedano: ";
			}
			try
			{
				lbl5.Text = "Korekta kosztów: " + ((decimal)dt.Rows[0]["Korekta"]).ToString("N2");
			}
			catch
			{
				lbl5.Text = "Korekta kosztów: ";
			}

		}

		#endregion Uzupelnienie danych

		#region Funkcje na przyciskach

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			PrintIt();
		}

		#endregion

		#region Standard funkcje

		private void btnExportToCSV_Click(object sender, System.EventArgs e)
		{
			CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
		}

		#endregion Standard funkcje

		#region Standard  Zamknięcia // Przyciski

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			RefreshIt();
		}

		/// <summary>
		/// DialogResult is set to OK however the window is closed, so a caller using ShowDialog
		/// always sees OK.
		/// </summary>
		private void F_RozPzV_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			frmSettings.SaveSettings(this);
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Saved settings are applied before the first load. The issue date is shown as
		/// day-month-year, for example 05-03-2024.
		/// </summary>
		private void F_RozPzV_Shown(object sender, System.EventArgs e)
		{
			frmSettings.ApplySettings(this);
			lblKontrahent.Text = "Kontrahent: " + _Kontrahent;
			lblFaktura.Text = "Faktura: " + _Faktura;
			lblDataWystawienia.Text = "Data wystawienia: " + _DataWystawienia.ToString("dd-MM-yyyy") ;
			LoadData(Guid.Empty);
		}

		/// <summary>
		/// KeyPreview is on, so the form gets keys before the grid. Any key found in the
		/// accelerator table is marked handled, including Filter, which does nothing. Escape closes
		/// the form only when it is not mapped there.
		/// </summary>
		private void F_RozPzV_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey ackey = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(ackey))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						this.Close();
						break;
					case Accelerators.Print:
						PrintIt();
						break;
					case Accelerators.Refresh:
						RefreshIt();
						break;
					case Accelerators.Filter:
						break;
				}
				e.Handled = true;
				return;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				this.Close();
				e.Handled = true;
			}
		}

		#endregion  Standard  Zamknięcia // Przyciski

		#region Windows Form Designer generated code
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
		/// dgMain is added to Controls before the navigator and the top panel, so it is docked last
		/// and fills the space they leave.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(F_RozPzV));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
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
			toolStripSeparator2 = new ToolStripSeparator();
			btnExportToCSV = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			btnPrint = new ToolStripButton();
			sep5 = new ToolStripSeparator();
			btnExit = new ToolStripButton();
			sep6 = new ToolStripSeparator();
			lFiltr = new ToolStripLabel();
			btnRefresh = new ToolStripButton();
			dgMain = new DataGridView();
			panTopInfo = new Panel();
			lblFaktura = new Label();
			lbl1 = new Label();
			lBlokada = new Label();
			lblKontrahent = new Label();
			imgList = new ImageList(components);
			lblDataWystawienia = new Label();
			lbl2 = new Label();
			lbl4 = new Label();
			lbl3 = new Label();
			lbl5 = new Label();
			dgcNrPz = new DataGridViewTextBoxColumn();
			dgcDataPz = new DataGridViewTextBoxColumn();
			dgcOkrSpr = new DataGridViewTextBoxColumn();
			dgcWK = new DataGridViewTextBoxColumn();
			dgcIndeks = new DataGridViewTextBoxColumn();
			dgcNazwa = new DataGridViewTextBoxColumn();
			dgcJM = new DataGridViewTextBoxColumn();
			dgcIlosc = new DataGridViewTextBoxColumn();
			dgcCena = new DataGridViewTextBoxColumn();
			dgcWartosc = new DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(bindingNavi)).BeginInit();
			bindingNavi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgMain)).BeginInit();
			panTopInfo.SuspendLayout();
			SuspendLayout();
			// 
			// bindingNavi
			// 
			bindingNavi.AddNewItem = null;
			bindingNavi.CountItem = bindingNavigatorCount;
			bindingNavi.DeleteItem = null;
			bindingNavi.Font = new Font("Segoe UI", 12F);
			bindingNavi.Items.AddRange(new ToolStripItem[] {
            bindingNaviMoveFirst,
            sep1,
            bindingNaviMovePrevious,
            bindingNaviPosition,
            bindingNavigatorCount,
            sep2,
            bindingNaviMoveNext,
            bindingNavigatorMoveLastItem,
            sep3,
            toolStripSeparator2,
            btnExportToCSV,
            toolStripSeparator1,
            btnPrint,
            sep5,
            btnExit,
            sep6,
            lFiltr,
            btnRefresh});
			bindingNavi.Location = new Point(0, 130);
			bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
			bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
			bindingNavi.MoveNextItem = bindingNaviMoveNext;
			bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
			bindingNavi.Name = "bindingNavi";
			bindingNavi.PositionItem = bindingNaviPosition;
			bindingNavi.Size = new Size(1197, 25);
			bindingNavi.TabIndex = 1;
			bindingNavi.Text = "Nawigacja";
			// 
			// bindingNavigatorCount
			// 
			bindingNavigatorCount.Name = "bindingNavigatorCount";
			bindingNavigatorCount.Size = new Size(40, 22);
			bindingNavigatorCount.Text = "z {0}";
			bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
			// 
			// bindingNaviMoveFirst
			// 
			bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
			bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
			bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
			bindingNaviMoveFirst.Size = new Size(23, 22);
			bindingNaviMoveFirst.Text = "Pierwszy rekord";
			// 
			// sep1
			// 
			sep1.Name = "sep1";
			sep1.Size = new Size(6, 25);
			// 
			// bindingNaviMovePrevious
			// 
			bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
			bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
			bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
			bindingNaviMovePrevious.Size = new Size(23, 22);
			bindingNaviMovePrevious.Text = "Poprzedni rekord";
			// 
			// bindingNaviPosition
			// 
			bindingNaviPosition.AccessibleName = "Position";
			bindingNaviPosition.AutoSize = false;
			bindingNaviPosition.Name = "bindingNaviPosition";
			bindingNaviPosition.Size = new Size(85, 23);
			bindingNaviPosition.Text = "0";
			bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
			// 
			// sep2
			// 
			sep2.Name = "sep2";
			sep2.Size = new Size(6, 25);
			// 
			// bindingNaviMoveNext
			// 
			bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
			bindingNaviMoveNext.Name = "bindingNaviMoveNext";
			bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
			bindingNaviMoveNext.Size = new Size(23, 22);
			bindingNaviMoveNext.Text = "Następny rekord";
			bindingNaviMoveNext.ToolTipText = "Następny rekord";
			// 
			// bindingNavigatorMoveLastItem
			// 
			bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
			bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			bindingNavigatorMoveLastItem.Size = new Size(23, 22);
			bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
			// 
			// sep3
			// 
			sep3.Name = "sep3";
			sep3.Size = new Size(6, 25);
			// 
			// toolStripSeparator2
			// 
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new Size(6, 25);
			// 
			// btnExportToCSV
			// 
			btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
			btnExportToCSV.ImageTransparentColor = Color.Magenta;
			btnExportToCSV.Name = "btnExportToCSV";
			btnExportToCSV.Size = new Size(23, 22);
			btnExportToCSV.Text = "Eksportuj dane do CSV";
			btnExportToCSV.Click += btnExportToCSV_Click;
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(6, 25);
			// 
			// btnPrint
			// 
			btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnPrint.Image = (Image)Properties.Resources.Print;
			btnPrint.ImageTransparentColor = Color.Magenta;
			btnPrint.Name = "btnPrint";
			btnPrint.Size = new Size(23, 22);
			btnPrint.Text = "Wydruk dokumentu";
			btnPrint.Click += btnPrint_Click;
			// 
			// sep5
			// 
			sep5.Name = "sep5";
			sep5.Size = new Size(6, 25);
			// 
			// btnExit
			// 
			btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnExit.Image = (Image)resources.GetObject("btnExit.Image");
			btnExit.ImageTransparentColor = Color.Magenta;
			btnExit.Name = "btnExit";
			btnExit.Size = new Size(23, 22);
			btnExit.Text = "Zamknij okno";
			btnExit.Click += btnExit_Click;
			// 
			// sep6
			// 
			sep6.Name = "sep6";
			sep6.Size = new Size(6, 25);
			// 
			// lFiltr
			// 
			lFiltr.ActiveLinkColor = Color.Black;
			lFiltr.Alignment = ToolStripItemAlignment.Right;
			lFiltr.Name = "lFiltr";
			lFiltr.Size = new Size(0, 22);
			// 
			// btnRefresh
			// 
			btnRefresh.Alignment = ToolStripItemAlignment.Right;
			btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
			btnRefresh.ImageTransparentColor = Color.Magenta;
			btnRefresh.Name = "btnRefresh";
			btnRefresh.Size = new Size(23, 22);
			btnRefresh.Text = "Odśwież";
			btnRefresh.ToolTipText = "F6 - Odśwież";
			btnRefresh.Click += btnRefresh_Click;
			// 
			// dgMain
			// 
			dgMain.AllowUserToAddRows = false;
			dgMain.AllowUserToDeleteRows = false;
			dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcNrPz, dgcDataPz, dgcOkrSpr, dgcWK, dgcIndeks, dgcNazwa, dgcJM, dgcIlosc, dgcCena, dgcWartosc });
			dgMain.Dock = DockStyle.Fill;
			dgMain.Location = new Point(0, 155);
			dgMain.Margin = new Padding(4);
			dgMain.Name = "dgMain";
			dgMain.ReadOnly = true;
			dgMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
			dgMain.Size = new Size(1197, 484);
			dgMain.StandardTab = true;
			dgMain.TabIndex = 2;
			// 
			// panTopInfo
			// 
			panTopInfo.BackColor = Color.LemonChiffon;
			panTopInfo.BorderStyle = BorderStyle.Fixed3D;
			panTopInfo.Controls.Add(lbl5);
			panTopInfo.Controls.Add(lbl4);
			panTopInfo.Controls.Add(lbl3);
			panTopInfo.Controls.Add(lbl2);
			panTopInfo.Controls.Add(lblDataWystawienia);
			panTopInfo.Controls.Add(lblFaktura);
			panTopInfo.Controls.Add(lbl1);
			panTopInfo.Controls.Add(lBlokada);
			panTopInfo.Controls.Add(lblKontrahent);
			panTopInfo.Dock = DockStyle.Top;
			panTopInfo.Location = new Point(0, 0);
			panTopInfo.Margin = new Padding(4);
			panTopInfo.MinimumSize = new Size(4, 50);
			panTopInfo.Name = "panTopInfo";
			panTopInfo.Size = new Size(1197, 130);
			panTopInfo.TabIndex = 0;
			// 
			// lblFaktura
			// 
			lblFaktura.AutoSize = true;
			lblFaktura.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lblFaktura.Location = new Point(5, 43);
			lblFaktura.Margin = new Padding(5, 0, 5, 0);
			lblFaktura.Name = "lblFaktura";
			lblFaktura.Size = new Size(52, 17);
			lblFaktura.TabIndex = 12;
			lblFaktura.Text = "faktura";
			// 
			// lbl1
			// 
			lbl1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lbl1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lbl1.Location = new Point(552, 42);
			lbl1.Margin = new Padding(5, 0, 5, 0);
			lbl1.Name = "lbl1";
			lbl1.Size = new Size(300, 18);
			lbl1.TabIndex = 11;
			lbl1.Text = "Faktura:";
			lbl1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lBlokada
			// 
			lBlokada.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lBlokada.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			lBlokada.ForeColor = Color.IndianRed;
			lBlokada.Location = new Point(1046, 16);
			lBlokada.Name = "lBlokada";
			lBlokada.Size = new Size(128, 20);
			lBlokada.TabIndex = 10;
			lBlokada.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lblKontrahent
			// 
			lblKontrahent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lblKontrahent.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lblKontrahent.Location = new Point(5, 15);
			lblKontrahent.Margin = new Padding(5, 0, 5, 0);
			lblKontrahent.Name = "lblKontrahent";
			lblKontrahent.Size = new Size(1169, 17);
			lblKontrahent.TabIndex = 4;
			lblKontrahent.Text = "Kontrahent";
			// 
			// imgList
			// 
			imgList.ImageStream = (ImageListStreamer)resources.GetObject("imgList.ImageStream");
			imgList.TransparentColor = Color.Transparent;
			imgList.Images.SetKeyName(0, "Down2.png");
			imgList.Images.SetKeyName(1, "Up2.png");
			// 
			// lblDataWystawienia
			// 
			lblDataWystawienia.AutoSize = true;
			lblDataWystawienia.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lblDataWystawienia.Location = new Point(5, 69);
			lblDataWystawienia.Margin = new Padding(5, 0, 5, 0);
			lblDataWystawienia.Name = "lblDataWystawienia";
			lblDataWystawienia.Size = new Size(116, 17);
			lblDataWystawienia.TabIndex = 13;
			lblDataWystawienia.Text = "Data wystawienia";
			// 
			// lbl2
			// 
			lbl2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lbl2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lbl2.Location = new Point(552, 69);
			lbl2.Margin = new Padding(5, 0, 5, 0);
			lbl2.Name = "lbl2";
			lbl2.Size = new Size(300, 18);
			lbl2.TabIndex = 14;
			lbl2.Text = "Zapłacono:";
			lbl2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl4
			// 
			lbl4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lbl4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lbl4.Location = new Point(862, 69);
			lbl4.Margin = new Padding(5, 0, 5, 0);
			lbl4.Name = "lbl4";
			lbl4.Size = new Size(300, 18);
			lbl4.TabIndex = 16;
			lbl4.Text = "Sprzedano:";
			lbl4.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl3
			// 
			lbl3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lbl3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lbl3.Location = new Point(862, 42);
			lbl3.Margin = new Padding(5, 0, 5, 0);
			lbl3.Name = "lbl3";
			lbl3.Size = new Size(300, 18);
			lbl3.TabIndex = 15;
			lbl3.Text = "Kwota Pz:";
			lbl3.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl5
			// 
			lbl5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lbl5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lbl5.Location = new Point(552, 99);
			lbl5.Margin = new Padding(5, 0, 5, 0);
			lbl5.Name = "lbl5";
			lbl5.Size = new Size(300, 18);
			lbl5.TabIndex = 17;
			lbl5.Text = "Korekta kosztów:";
			lbl5.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// dgcNrPz
			// 
			dgcNrPz.DataPropertyName = "NrPz";
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.NullValue = null;
			dgcNrPz.DefaultCellStyle = dataGridViewCellStyle1;
			dgcNrPz.HeaderText = "Nr Pz";
			dgcNrPz.Name = "dgcNrPz";
			dgcNrPz.ReadOnly = true;
			// 
			// dgcDataPz
			// 
			dgcDataPz.DataPropertyName = "DataPz";
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.Format = "d";
			dataGridViewCellStyle2.NullValue = null;
			dgcDataPz.DefaultCellStyle = dataGridViewCellStyle2;
			dgcDataPz.HeaderText = "Data Pz";
			dgcDataPz.Name = "dgcDataPz";
			dgcDataPz.ReadOnly = true;
			// 
			// dgcOkrSpr
			// 
			dgcOkrSpr.DataPropertyName = "OkrSpr";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcOkrSpr.DefaultCellStyle = dataGridViewCellStyle3;
			dgcOkrSpr.HeaderText = "Okres sprawozdawczy";
			dgcOkrSpr.Name = "dgcOkrSpr";
			dgcOkrSpr.ReadOnly = true;
			dgcOkrSpr.Width = 150;
			// 
			// dgcWK
			// 
			dgcWK.DataPropertyName = "WK";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.NullValue = null;
			dgcWK.DefaultCellStyle = dataGridViewCellStyle4;
			dgcWK.HeaderText = "WK";
			dgcWK.Name = "dgcWK";
			dgcWK.ReadOnly = true;
			dgcWK.Width = 40;
			// 
			// dgcIndeks
			// 
			dgcIndeks.DataPropertyName = "Indeks";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcIndeks.DefaultCellStyle = dataGridViewCellStyle5;
			dgcIndeks.HeaderText = "Indeks";
			dgcIndeks.Name = "dgcIndeks";
			dgcIndeks.ReadOnly = true;
			dgcIndeks.Width = 150;
			// 
			// dgcNazwa
			// 
			dgcNazwa.DataPropertyName = "Nazwa";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcNazwa.DefaultCellStyle = dataGridViewCellStyle6;
			dgcNazwa.HeaderText = "Nazwa";
			dgcNazwa.Name = "dgcNazwa";
			dgcNazwa.ReadOnly = true;
			dgcNazwa.Width = 300;
			// 
			// dgcJM
			// 
			dgcJM.DataPropertyName = "Jm";
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcJM.DefaultCellStyle = dataGridViewCellStyle7;
			dgcJM.HeaderText = "Jm";
			dgcJM.Name = "dgcJM";
			dgcJM.ReadOnly = true;
			dgcJM.Width = 50;
			// 
			// dgcIlosc
			// 
			dgcIlosc.DataPropertyName = "Ilosc";
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.NullValue = null;
			dgcIlosc.DefaultCellStyle = dataGridViewCellStyle8;
			dgcIlosc.HeaderText = "Ilość";
			dgcIlosc.Name = "dgcIlosc";
			dgcIlosc.ReadOnly = true;
			// 
			// dgcCena
			// 
			dgcCena.DataPropertyName = "Cena";
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N2";
			dataGridViewCellStyle9.NullValue = null;
			dgcCena.DefaultCellStyle = dataGridViewCellStyle9;
			dgcCena.FillWeight = 50F;
			dgcCena.HeaderText = "Cena";
			dgcCena.Name = "dgcCena";
			dgcCena.ReadOnly = true;
			// 
			// dgcWartosc
			// 
			dgcWartosc.DataPropertyName = "Wartosc";
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N2";
			dataGridViewCellStyle10.NullValue = null;
			dgcWartosc.DefaultCellStyle = dataGridViewCellStyle10;
			dgcWartosc.HeaderText = "Wartość";
			dgcWartosc.Name = "dgcWartosc";
			dgcWartosc.ReadOnly = true;
			dgcWartosc.Width = 120;
			// 
			// F_RozPzV
			// 
			AutoScaleDimensions = new SizeF(9F, 20F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1197, 639);
			Controls.Add(dgMain);
			Controls.Add(bindingNavi);
			Controls.Add(panTopInfo);
			Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			Icon = (Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			Margin = new Padding(4);
			Name = "F_RozPzV";
			Text = "Rozchody indeksów z podanej faktury zakupu";
			FormClosed += F_RozPzV_FormClosed;
			Shown += F_RozPzV_Shown;
			KeyDown += F_RozPzV_KeyDown;
			((System.ComponentModel.ISupportInitialize)(bindingNavi)).EndInit();
			bindingNavi.ResumeLayout(false);
			bindingNavi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(dgMain)).EndInit();
			panTopInfo.ResumeLayout(false);
			panTopInfo.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion

		
	}
}
