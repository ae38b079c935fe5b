/*
 * Shows the SkladnikPlac rows that kdsSkladnikiListPlac holds for one Numer within context _JK,
 * and lets the user add rows, delete them, filter them, export them to CSV, or pick one when the
 * form runs as a dialog. On load, Slowniki fills the list-number combo and LoadData reads the rows
 * for the selected number into a fresh DataTable behind the BindingSource. Adding inserts straight
 * into the database and reloads on the new symbol. Deleting marks the row, pushes it through the
 * adapter's DeleteCommand in SaveData and reloads. The _Start flag keeps combo events from
 * reloading until Load has finished.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using sellaVex;

namespace TellaTra
{
	public class F_NumeryListSkladniki : Form
	{
		private readonly FormSettingStore frmSettings;
		/// <summary>
		/// Rebuilt on every LoadData and used by SaveData with dt; it is given only a
		/// DeleteCommand, so Update writes row deletions back.
		/// </summary>
		private SqlDataAdapter da;

		private IContainer components;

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
		private ToolStripButton btnAdd;
		private ToolStripButton btnDelete;
		private ToolStripSeparator sep4;
		private ToolStripButton btnFilter;
		private ToolStripButton btnExportToCSV;
		private ToolStripSeparator sep5;
		private ToolStripButton btnChoose;
		private ToolStripButton btnExit;
		private ToolStripSeparator sep6;
		private Panel panTop;
		private ErrorProvider errorProv;
		private Button btnNrListy;
		private gnCommonControls.gnComboBoxCtrlEx cbNrListy;
		private DataGridViewTextBoxColumn dgcSkladnikPlac;
		private DataGridViewTextBoxColumn dgcNazwa;
		/// <summary>
		/// LoadData replaces both bs and dt with new instances and rebinds the grid and navigator,
		/// so a filter set on the old source is dropped on reload.
		/// </summary>
		private BindingSource bs = new BindingSource();
		private DataTable dt = new DataTable();

		/// <summary>
		/// Context id used in every query; a constructor argument of -1 takes
		/// CommonInfo.CurrentIDContext instead.
		/// </summary>
		private readonly short _JK = -1;
		/// <summary>
		/// Number of the list last loaded, where -1 means no selection; the combo change handler
		/// compares against it to skip redundant reloads.
		/// </summary>
		private short nrListy = -1; 
		/// <summary>
		/// Stays true until Load has filled the combo and done the first load, so the change events
		/// raised while binding the combo are ignored.
		/// </summary>
		private bool _Start = true;

		public F_NumeryListSkladniki(short JK, short NrListy)
		{
			InitializeComponent();

			frmSettings = new FormSettingStore(Name);

			// Data bindings
			dgMain.DataSource = bs;
			// Only the two designer columns are shown; JK and Numer stay in the table but are
			// hidden.
			dgMain.AutoGenerateColumns = false;

			// Optimize datagrid for display speed.
			CommonInfo.DataGridDoubleBuffered(dgMain, true);

			if (JK == -1)
			{
				_JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
			}
			else
			{
				_JK = JK;
			}
			if(NrListy != -1) 
			{ 
				nrListy = NrListy;
			}			
		}

		/// <summary>
		/// A non-empty symbol moves the current row to that SkladnikPlac after loading; an empty
		/// one leaves the position at the first row.
		/// </summary>
		public void LoadData(string symbol)
		{
			bs = new BindingSource();
			dt = new DataTable();
			try
			{
				// An empty combo gives -1, so the query filters on Numer=-1.
				nrListy = cbNrListy.Text == string.Empty ? (short)-1 : Convert.ToInt16(cbNrListy.SelectedValue);
				// The LEFT JOIN keeps rows whose SkladnikPlac has no match in kdsSkladnikiPlac for
				// the same JK; Nazwa is then null.
				SqlCommand cmd = new SqlCommand(String.Format(@"select SLP.JK, SLP.Numer, SLP.SkladnikPlac, SP.Nazwa  from kdsSkladnikiListPlac SLP
LEFT JOIN kdsSkladnikiPlac SP ON SP.JK = SLP.JK AND SP.Symbol = SLP.SkladnikPlac WHERE SLP.JK={0} AND SLP.Numer={1}", _JK, nrListy), CommonInfo.Conn);
				da = new SqlDataAdapter(cmd);

				// Imports the table's key information into dt along with the columns.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				// Delete Command
				SqlCommand delCmd = new SqlCommand("DELETE FROM kdsSkladnikiListPlac WHERE JK=@JK AND Numer=@Numer AND SkladnikPlac=@SkladnikPlac", CommonInfo.Conn);

				// The parameters take JK, Numer and SkladnikPlac from each deleted row, matching
				// the three columns the DELETE filters on.
				string sqlParamStr = "JK";
				delCmd.Parameters.Add(new SqlParameter("@" + sqlParamStr, SqlDbType.SmallInt));
				delCmd.Parameters["@" + sqlParamStr].SourceVersion = DataRowVersion.Current;
				delCmd.Parameters["@" + sqlParamStr].SourceColumn = sqlParamStr;

				sqlParamStr = "Numer";
				delCmd.Parameters.Add(new SqlParameter("@" + sqlParamStr, SqlDbType.SmallInt));
				delCmd.Parameters["@" + sqlParamStr].SourceVersion = DataRowVersion.Current;
				delCmd.Parameters["@" + sqlParamStr].SourceColumn = sqlParamStr;

				sqlParamStr = "SkladnikPlac";
				delCmd.Parameters.Add(new SqlParameter("@" + sqlParamStr, SqlDbType.VarChar));
				delCmd.Parameters["@" + sqlParamStr].SourceVersion = DataRowVersion.Current;
				delCmd.Parameters["@" + sqlParamStr].SourceColumn = sqlParamStr;

				da.DeleteCommand = delCmd;

				da.Fill(dt);
				bs.DataSource = dt;
				
			}
			catch (SqlException SQLExc)
			{
				// After an error the grid is still rebound below, to the empty table.
				System.Windows.Forms.MessageBox.Show(SQLExc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			

			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;

			if (symbol != string.Empty)
			{
				// Find returns -1 when the symbol is absent, and the position is then left
				// unchanged.
				int idx = bs.Find("SkladnikPlac", symbol);
				if (idx >= 0)
				{
					bs.Position = idx;
				}
			}
		}

		private void AddEdit()
		{
			if (!ValidateChildren())
			{
				return;
			}
			F_SearchForm SP = new F_SearchForm();
			SP.KeyField = "Symbol";
			SP.KeyFieldVisble=true;
			SP.Fields4Filter = new string[] { "Symbol składnika", "Nazwa" };
			SP.Fields4FilterType = new string[] { "S", "S" };
			SP.FieldsNames = new string[] { "Symbol", "Nazwa" };
			SP.DefaultField = "Nazwa";
			// The query offers only symbols with Aktualny=1 that are not yet on this list, so the
			// same symbol cannot be picked twice; the angle-bracket tokens are left in the text
			// for F_SearchForm.
			SP.SearchQuery = string.Format("SELECT <DisplayFields> FROM kdsSkladnikiPlac WHERE JK={0} AND Aktualny=1 AND Symbol NOT IN (SELECT SkladnikPlac FROM kdsSkladnikiListPlac WHERE JK={0} AND Numer={1}) AND <SearchFields>", _JK, Convert.ToInt16(cbNrListy.SelectedValue));
			SP.ConnectionString = CommonInfo.ConnectionString;
			if (SP.ShowDialog() == DialogResult.OK)
			{
				string insertString = "INSERT INTO kdsSkladnikiListPlac (JK, Numer, SkladnikPlac, Aktualizacja, Uzytkownik) VALUES ({0}, {1}, '{2}', GETDATE(), '{3}')";
				// Quotes are doubled because the value goes inside an SQL string literal; A'B
				// becomes A''B.
				string skladnik = ((string)SP.KeyValue)?.Replace("'", "''");
				string uzytkownik = CommonInfo.LoginName?.Replace("'", "''");
				CommonInfo.ExecuteNonQuerySQL(string.Format(insertString, _JK, Convert.ToInt16(cbNrListy.SelectedValue), skladnik, uzytkownik));
				// Reloads with the unescaped symbol so that the new row becomes current.
				LoadData((string)SP.KeyValue);
			}
		}

		private void DeleteIt()
		{
			if (bs.Current == null)
			{
				return;
			}

			if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
			{
				// Removing through the BindingSource only marks the DataRow as deleted; nothing
				// reaches the database until SaveData calls Update.
				bs.RemoveCurrent();
				SaveData();
			}
		}

		private void FilterIt()
		{
			//Filtr			
			F_FilterBuilderForm filtrBudForm = new F_FilterBuilderForm(FilterDefinition.Builder()
			.AddString("SkladnikPlac", "Składnik płac")
			.AddString("Nazwa", "Nazwa"));
			filtrBudForm.DefaultField = "Nazwa";
			filtrBudForm.Location = new Point(Location.X + 20, Location.Y + 20);
			// The dialog result is not checked; the filter is read back from GetFiter in every
			// case.
			filtrBudForm.ShowDialog();

			bs.Filter = filtrBudForm.GetFiter();
		}

		private void ChooseIt()
		{
			if (bs.Current == null) { return; }
			// Setting DialogResult closes a modal form with OK while a row is current.
			DialogResult = DialogResult.OK;
		}

		private void SaveData()
		{
			try
			{
				if (this.Validate())
				{
					// EndEdit commits any pending edit before Update sends the deleted rows.
					bs.EndEdit();
					da.Update(dt);
				}
			}
			catch (SqlException SQLExc)
			{
				CommonInfo.SQLErrorHandlerMsg(SQLExc);
			}
			// Reloads even after an SQL error, so the grid again shows what the database holds.
			LoadData(string.Empty);
		}

		private void F_NumeryListSkladniki_Load(object sender, EventArgs e)
		{
			// The combo must have its data source before LoadData reads its text and value.
			Slowniki();
			LoadData(string.Empty);
			_Start = false;
		}

		private void F_NumeryListSkladniki_Shown(object sender, EventArgs e)
		{
			// Without an MDI parent the form acts as a chooser: it gets the Wybierz button, a
			// prefixed title and a centered position, and it keeps no saved layout.
			btnChoose.Visible = MdiParent == null;
			
			if (MdiParent != null)
			{
				frmSettings.ApplySettings(this);
			}
			else
			{
				Text = "Wybierz - " + Text;
				WindowState = FormWindowState.Normal;
				StartPosition = FormStartPosition.CenterParent;
			}
			cbNrListy.Focus();
		}
		private void F_NumeryListSkladniki_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (MdiParent != null)
			{
				frmSettings.SaveSettings(this);
			}
		}

		private void F_NumeryListSkladniki_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			// KeyPreview is set, so the form sees keys before the focused control does; any key
			// found in accelHash is marked handled, even Print and Refresh, which do nothing here.
			AcceleratorKey Accel = new AcceleratorKey(e.KeyData);

			if (lanroVio.Parametry.accelHash.ContainsKey(Accel))
			{
				switch ((Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						Close();
						break;
					case Accelerators.Insert:
						AddEdit();
						break;
					case Accelerators.Filter:
						FilterIt();
						break;
					case Accelerators.Search:
						// Search opens the list picker only while the number combo or its button
						// has focus.
						if (cbNrListy.Focused || btnNrListy.Focused)
						{
							ZnajdzListe();
						}
						break;
					case Accelerators.Delete:
						DeleteIt();
						break;
					case Accelerators.Print:
						break;
					case Accelerators.Refresh:
						break;
				}
				e.Handled = true;
				return;
			}

			//Enter - Odrazu wybieramy, jeśli jest widoczny przycisk 'Wybierz'
			if (e.KeyCode == Keys.Return && btnChoose.Visible)
			{
				ChooseIt();
				e.Handled = true;
			}
		}

		private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header cells report index -1, so only data cells open the add dialog.
			if (e.RowIndex > -1 && e.ColumnIndex > -1)
			{
				AddEdit();
			}
		}

		private void cbNrListy_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				LoadData(string.Empty);
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			AddEdit();	
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			DeleteIt();	
		}

		private void btnFilter_Click(object sender, EventArgs e)
		{
			FilterIt();	
		}

		private void btnExportToCSV_Click(object sender, EventArgs e)
		{
			CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();	
		}

		private void btnChoose_Click(object sender, EventArgs e)
		{
			ChooseIt();
		}

		private void dgMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void Slowniki()
		{
			// Each item is labelled with the number, a dash and the name, e.g. Numer 3 with nazwa
			// null gives "3 - ".
			DataTable dtNumerList = CommonInfo.OpenSQLDataTable(string.Format("SELECT Numer, Napis=Convert(varchar(10),Numer)+' - '+IsNull(nazwa,'') FROM kdsNumeryListPlac WHERE JK={0}", _JK), false, null);
			cbNrListy.DisplayMember = "Napis";
		    cbNrListy.ValueMember = "Numer";
		    cbNrListy.DataSource = dtNumerList;
			// Leaves no selection, so the first LoadData uses -1.
			cbNrListy.SelectedItem = null;
		}

		private void btnNrListy_Click(object sender, EventArgs e)
		{
			ZnajdzListe();
		}
		private void ZnajdzListe()
		{
			using (F_NumeryList F_Lista = new F_NumeryList(-1))
			{
				if (F_Lista.ShowDialog() == DialogResult.OK)
				{
					short numer = F_Lista.CurrNumer;
					// Re-reads the numbers so that a list created in the dialog is present before
					// it is selected; setting SelectedValue then fires the change handler, which
					// reloads.
					Slowniki();
					cbNrListy.SelectedValue = numer;
				}
			}
				
		}		

		private void cbNrListy_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_Start)
				return;
			// This handler is wired to SelectedIndexChanged, SelectedValueChanged and Leave;
			// comparing with nrListy means only the first of these per change reloads.
			short numerLL = cbNrListy.Text == string.Empty ? (short)-1 : Convert.ToInt16(cbNrListy.SelectedValue);
			if (nrListy != numerLL)
			{
				LoadData(string.Empty);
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
		/// Designer layout. btnNrListy has CausesValidation off, so clicking it does not run
		/// validation, and KeyPreview routes keys to the form's KeyDown handler.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			Label lblNrListy;
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(F_NumeryListSkladniki));
			dgMain = new DataGridView();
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
			btnAdd = new ToolStripButton();
			btnDelete = new ToolStripButton();
			sep4 = new ToolStripSeparator();
			btnFilter = new ToolStripButton();
			btnExportToCSV = new ToolStripButton();
			sep5 = new ToolStripSeparator();
			btnChoose = new ToolStripButton();
			btnExit = new ToolStripButton();
			sep6 = new ToolStripSeparator();
			panTop = new Panel();
			errorProv = new ErrorProvider(components);
			btnNrListy = new Button();
			cbNrListy = new gnCommonControls.gnComboBoxCtrlEx();
			dgcSkladnikPlac = new DataGridViewTextBoxColumn();
			dgcNazwa = new DataGridViewTextBoxColumn();
			lblNrListy = new Label();
			((ISupportInitialize)dgMain).BeginInit();
			((ISupportInitialize)bindingNavi).BeginInit();
			bindingNavi.SuspendLayout();
			panTop.SuspendLayout();
			((ISupportInitialize)errorProv).BeginInit();
			SuspendLayout();
			// 
			// lblNrListy
			// 
			lblNrListy.AutoSize = true;
			lblNrListy.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lblNrListy.Location = new Point(16, 14);
			lblNrListy.Name = "lblNrListy";
			lblNrListy.Size = new Size(68, 15);
			lblNrListy.TabIndex = 0;
			lblNrListy.Text = "Numer listy";
			// 
			// dgMain
			// 
			dgMain.AllowUserToAddRows = false;
			dgMain.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
			dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcSkladnikPlac, dgcNazwa });
			dgMain.Dock = DockStyle.Fill;
			dgMain.Location = new Point(0, 75);
			dgMain.Name = "dgMain";
			dgMain.ReadOnly = true;
			dgMain.Size = new Size(933, 444);
			dgMain.TabIndex = 2;
			dgMain.CellContentClick += new DataGridViewCellEventHandler(dgMain_CellContentClick);
			dgMain.CellDoubleClick += new DataGridViewCellEventHandler(dgMain_CellDoubleClick);
			// 
			// bindingNavi
			// 
			bindingNavi.AddNewItem = null;
			bindingNavi.CountItem = bindingNavigatorCount;
			bindingNavi.DeleteItem = null;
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
				btnAdd,
				btnDelete,
				sep4,
				btnFilter,
				btnExportToCSV,
				sep5,
				btnChoose,
				btnExit,
				sep6 });
			bindingNavi.Location = new Point(0, 50);
			bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
			bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
			bindingNavi.MoveNextItem = bindingNaviMoveNext;
			bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
			bindingNavi.Name = "bindingNavi";
			bindingNavi.PositionItem = bindingNaviPosition;
			bindingNavi.Size = new Size(933, 25);
			bindingNavi.TabIndex = 1;
			bindingNavi.Text = "Nawigacja";
			// 
			// bindingNavigatorCount
			// 
			bindingNavigatorCount.Name = "bindingNavigatorCount";
			bindingNavigatorCount.Size = new Size(29, 22);
			bindingNavigatorCount.Text = "z {0}";
			bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
			// 
			// bindingNaviMoveFirst
			// 
			bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bindingNaviMoveFirst.Image = ((Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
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
			bindingNaviMovePrevious.Image = ((Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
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
			bindingNaviPosition.Size = new Size(89, 23);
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
			bindingNaviMoveNext.Image = ((Image)(resources.GetObject("bindingNaviMoveNext.Image")));
			bindingNaviMoveNext.Name = "bindingNaviMoveNext";
			bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
			bindingNaviMoveNext.Size = new Size(23, 22);
			bindingNaviMoveNext.Text = "Następny rekord";
			bindingNaviMoveNext.ToolTipText = "Następny rekord";
			// 
			// bindingNavigatorMoveLastItem
			// 
			bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bindingNavigatorMoveLastItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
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
			// btnAdd
			// 
			btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnAdd.Image = ((Image)(resources.GetObject("btnAdd.Image")));
			btnAdd.Name = "btnAdd";
			btnAdd.RightToLeftAutoMirrorImage = true;
			btnAdd.Size = new Size(23, 22);
			btnAdd.Text = "Dodaj nowy";
			btnAdd.ToolTipText = "Dodaj nowy";
			btnAdd.Click += new EventHandler(btnAdd_Click);
			// 
			// btnDelete
			// 
			btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnDelete.Image = ((Image)(resources.GetObject("btnDelete.Image")));
			btnDelete.Name = "btnDelete";
			btnDelete.RightToLeftAutoMirrorImage = true;
			btnDelete.Size = new Size(23, 22);
			btnDelete.Text = "Usuń";
			btnDelete.Click += new EventHandler(btnDelete_Click);
			// 
			// sep4
			// 
			sep4.Name = "sep4";
			sep4.Size = new Size(6, 25);
			// 
			// btnFilter
			// 
			btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnFilter.Image = ((Image)(resources.GetObject("btnFilter.Image")));
			btnFilter.ImageTransparentColor = Color.Magenta;
			btnFilter.Name = "btnFilter";
			btnFilter.Size = new Size(23, 22);
			btnFilter.Text = "Filtruj dane";
			btnFilter.Click += new EventHandler(btnFilter_Click);
			// 
			// btnExportToCSV
			// 
			btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnExportToCSV.Image = ((Image)(resources.GetObject("btnExportToCSV.Image")));
			btnExportToCSV.ImageTransparentColor = Color.Magenta;
			btnExportToCSV.Name = "btnExportToCSV";
			btnExportToCSV.Size = new Size(23, 22);
			btnExportToCSV.Text = "Eksportuj dane do CSV";
			btnExportToCSV.Click += new EventHandler(btnExportToCSV_Click);
			// 
			// sep5
			// 
			sep5.Name = "sep5";
			sep5.Size = new Size(6, 25);
			// 
			// btnChoose
			// 
			btnChoose.Image = ((Image)(resources.GetObject("btnChoose.Image")));
			btnChoose.ImageTransparentColor = Color.Magenta;
			btnChoose.Name = "btnChoose";
			btnChoose.Size = new Size(69, 22);
			btnChoose.Text = "Wybierz";
			btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
			btnChoose.Click += new EventHandler(btnChoose_Click);
			// 
			// btnExit
			// 
			btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
			btnExit.ImageTransparentColor = Color.Magenta;
			btnExit.Name = "btnExit";
			btnExit.Size = new Size(23, 22);
			btnExit.Text = "Zamknij okno";
			btnExit.Click += new EventHandler(btnExit_Click);
			// 
			// sep6
			// 
			sep6.Name = "sep6";
			sep6.Size = new Size(6, 25);
			// 
			// panTop
			// 
			panTop.Controls.Add(btnNrListy);
			panTop.Controls.Add(cbNrListy);
			panTop.Controls.Add(lblNrListy);
			panTop.Dock = DockStyle.Top;
			panTop.Location = new Point(0, 0);
			panTop.Name = "panTop";
			panTop.Size = new Size(933, 50);
			panTop.TabIndex = 0;
			// 
			// errorProv
			// 
			errorProv.ContainerControl = this;
			// 
			// btnNrListy
			// 
			btnNrListy.CausesValidation = false;
			btnNrListy.FlatAppearance.BorderSize = 0;
			btnNrListy.FlatStyle = FlatStyle.Flat;
			btnNrListy.Image = ((Image)(resources.GetObject("btnNrListy.Image")));
			btnNrListy.ImageAlign = ContentAlignment.MiddleRight;
			btnNrListy.Location = new Point(93, 12);
			btnNrListy.Name = "btnNrListy";
			btnNrListy.Size = new Size(24, 23);
			btnNrListy.TabIndex = 16;
			btnNrListy.TabStop = false;
			btnNrListy.TextAlign = ContentAlignment.MiddleLeft;
			btnNrListy.UseVisualStyleBackColor = true;
			btnNrListy.Click += new EventHandler(btnNrListy_Click);
			// 
			// cbNrListy
			// 
			cbNrListy.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			cbNrListy.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbNrListy.DisplayMemberColList = new string[0];
			cbNrListy.DropDownStyle = ComboBoxStyle.DropDownList;
			cbNrListy.FocusedBackColor = Color.LemonChiffon;
			cbNrListy.FocusedForeColor = Color.Black;
			cbNrListy.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			cbNrListy.FormattingEnabled = true;
			cbNrListy.Location = new Point(121, 11);
			cbNrListy.Margin = new Padding(3, 4, 3, 4);
			cbNrListy.Name = "cbNrListy";
			cbNrListy.Size = new Size(662, 24);
			cbNrListy.TabIndex = 17;
			cbNrListy.SelectedIndexChanged += new EventHandler(cbNrListy_SelectedIndexChanged);
			cbNrListy.SelectedValueChanged += new EventHandler(cbNrListy_SelectedIndexChanged);
			cbNrListy.KeyDown += new KeyEventHandler(cbNrListy_KeyDown);
			cbNrListy.Leave += new EventHandler(cbNrListy_SelectedIndexChanged);
			// 
			// dgcSkladnikPlac
			// 
			dgcSkladnikPlac.DataPropertyName = "SkladnikPlac";
			dgcSkladnikPlac.HeaderText = "Składnik płac";
			dgcSkladnikPlac.Name = "dgcSkladnikPlac";
			dgcSkladnikPlac.ReadOnly = true;
			dgcSkladnikPlac.Width = 80;
			// 
			// dgcNazwa
			// 
			dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dgcNazwa.DataPropertyName = "Nazwa";
			dgcNazwa.HeaderText = "Nazwa składnika płac";
			dgcNazwa.MinimumWidth = 150;
			dgcNazwa.Name = "dgcNazwa";
			dgcNazwa.ReadOnly = true;
			// 
			// F_NumeryListSkladniki
			// 
			AutoScaleDimensions = new SizeF(7F, 15F);
			AutoScaleMode = AutoScaleMode.Font;
			AutoValidate = AutoValidate.EnableAllowFocusChange;
			ClientSize = new Size(933, 519);
			Controls.Add(dgMain);
			Controls.Add(bindingNavi);
			Controls.Add(panTop);
			Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			KeyPreview = true;
			Name = "F_NumeryListSkladniki";
			Text = "Składniki na liście płac";
			FormClosed += new FormClosedEventHandler(F_NumeryListSkladniki_FormClosed);
			Load += new EventHandler(F_NumeryListSkladniki_Load);
			Shown += new EventHandler(F_NumeryListSkladniki_Shown);
			KeyDown += new KeyEventHandler(F_NumeryListSkladniki_KeyDown);
			((ISupportInitialize)dgMain).EndInit();
			((ISupportInitialize)bindingNavi).EndInit();
			bindingNavi.ResumeLayout(false);
			bindingNavi.PerformLayout();
			panTop.ResumeLayout(false);
			panTop.PerformLayout();
			((ISupportInitialize)errorProv).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
