/*
 * Subclasses pass a table name, an optional unit number and column tuples; the constructor stores
 * them, builds the grid and toolbar from them, and the Load event then fills the grid through
 * LoadData. LoadData rebuilds the adapter, DataTable and BindingSource each time and rebinds the
 * grid and navigator to the new ones. Adding and editing go through the subclass's EditItem, after
 * which the list reloads and moves to the saved symbol. Deleting marks the current row and pushes
 * it through the adapter's DeleteCommand before a full reload. In picker mode, Wybierz or Enter
 * closes the modal window with OK and the caller reads CurSymbol.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using sellaVex;

namespace TellaTra
{
	/// <summary>
	/// The list window of one dictionary table (kds*), as F_SposobyRozwUmowy and F_Stanowiska are built: a
	/// read-only grid with a navigator, add/edit through the dictionary's _Add dialog, delete, filter, CSV,
	/// and a picker mode (Wybierz) when opened without an MDI parent. Tables kept per unit carry a JK column.
	/// </summary>
	public abstract class F_SlownikLista : Form
	{
		private readonly FormSettingStore frmSettings;
		private readonly string tableName;
		private readonly string keyField;
		/// <summary>
		/// Null means the table has no JK column: the SELECT and DELETE then carry no unit filter,
		/// and the JK property gives -1.
		/// </summary>
		private readonly short? jk;
		/// <summary>
		/// Each field goes into the SELECT list and becomes a grid column; a width of 0 or less
		/// makes that column fill the remaining space.
		/// </summary>
		private readonly (string field, string header, int width)[] columns;
		/// <summary>
		/// Rebuilt by every LoadData, so SaveData always updates through the adapter of the last
		/// load.
		/// </summary>
		private SqlDataAdapter da;
		private BindingSource bs = new BindingSource();
		private DataTable dt = new DataTable();

		private readonly DataGridView dgMain = new DataGridView();
		private readonly BindingNavigator bindingNavi = new BindingNavigator(true);
		private readonly ToolStripButton btnAdd = new ToolStripButton("Dodaj nowy");
		private readonly ToolStripButton btnEdit = new ToolStripButton("Edycja pozycji");
		private readonly ToolStripButton btnDelete = new ToolStripButton("Usuń");
		private readonly ToolStripButton btnFilter = new ToolStripButton("Filtruj dane");
		private readonly ToolStripButton btnExportToCSV = new ToolStripButton("Eksportuj dane do CSV");
		private readonly ToolStripButton btnChoose = new ToolStripButton("Wybierz");
		private readonly ToolStripButton btnExit = new ToolStripButton("Zamknij okno");

		/// <param name="jk">the unit for tables kept per unit, else null</param>
		protected F_SlownikLista(string name, string title, string tableName, short? jk, params (string field, string header, int width)[] columns)
		{
			this.tableName = tableName;
			this.keyField = "Symbol";
			this.jk = jk;
			// Must be set before InitializeComponent, which loops over the columns to build the
			// grid.
			this.columns = columns;
			InitializeComponent(name, title);

			// Name was set in InitializeComponent, so settings are kept per subclass, e.g. under
			// "F_Banki".
			frmSettings = new FormSettingStore(Name);
			// Only the tuple columns are shown; the JK column that LoadData also selects stays
			// hidden.
			dgMain.AutoGenerateColumns = false;
			dgMain.DataSource = bs;
			CommonInfo.DataGridDoubleBuffered(dgMain, true);
		}

		/// <summary>The unit the list is kept for (tables with a JK column).</summary>
		protected short JK => jk ?? -1;

		/// <summary>
		/// Opens the dictionary's _Add dialog for the symbol (an empty one adds a new entry) and gives back the
		/// saved symbol, or null when the dialog was cancelled.
		/// </summary>
		protected abstract object EditItem(object symbol);

		/// <summary>The key the _Add dialog takes for a new entry.</summary>
		protected virtual object NewSymbol => string.Empty;

		/// <summary>The Symbol of the current row (null without one); read by a picker's caller after OK.</summary>
		public object CurSymbol => (bs.Current as DataRowView)?[keyField];

		public void LoadData(object symbol)
		{
			bs = new BindingSource();
			dt = new DataTable();
			try
			{
				string where = jk.HasValue ? " WHERE JK=@JK" : string.Empty;
				string fields = string.Join(", ", columns.Select(c => c.field));
				// For F_Banki with JK 3 this gives "select JK, Symbol, Nazwa, Konto, NazwaKonta,
				// Domyslny from kdsBanki WHERE JK=@JK ORDER BY Symbol"; JK is selected so the
				// DELETE can read it from the row.
				SqlCommand sel = new SqlCommand($"select {(jk.HasValue ? "JK, " : string.Empty)}{fields} from {tableName}{where} ORDER BY {keyField}", CommonInfo.Conn);
				if (jk.HasValue)
					sel.Parameters.Add("@JK", SqlDbType.SmallInt).Value = jk.Value;
				da = new SqlDataAdapter(sel);
				// Loads the table's primary key into the DataTable along with the rows.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				// Only a DeleteCommand: adding and editing are saved by the _Add dialog, then the list is reloaded.
				SqlCommand del = new SqlCommand($"DELETE FROM {tableName} WHERE {keyField}=@{keyField}{(jk.HasValue ? " AND JK=@JK" : string.Empty)}", CommonInfo.Conn);
				// A deleted row keeps only its original values, so the key is read from that
				// version.
				del.Parameters.Add(new SqlParameter { ParameterName = "@" + keyField, SourceColumn = keyField, SourceVersion = DataRowVersion.Original });
				if (jk.HasValue)
					del.Parameters.Add(new SqlParameter("@JK", SqlDbType.SmallInt) { SourceColumn = "JK", SourceVersion = DataRowVersion.Original });
				da.DeleteCommand = del;

				da.Fill(dt);
				bs.DataSource = dt;
			}
			catch (SqlException e)
			{
				// On failure the grid is still bound below, to the empty table.
				MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
			// Null or an empty string means no row to select; the position stays on the first row.
			if (symbol != null && !(symbol is string s && s.Length == 0))
			{
				// Find gives -1 when the symbol isn't in the list, and then the position is left
				// as it is.
				int row = bs.Find(keyField, symbol);
				if (row >= 0)
					bs.Position = row;
			}
		}

		private void AddEdit(bool addNew)
		{
			// An empty string by default; a subclass may give another key type, as F_SystemyPlac
			// gives (short)-1.
			object symbol = NewSymbol;
			if (!addNew)
			{
				if (!(bs.Current is DataRowView cur)) return;
				symbol = cur[keyField];
			}
			// Null means the dialog was cancelled, so nothing is reloaded.
			object saved = EditItem(symbol);
			if (saved != null)
				LoadData(saved);
		}

		private void DeleteIt()
		{
			if (bs.Current == null) return;
			if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
			{
				// Marks the row Deleted in dt; the row is removed from the database only by
				// da.Update in SaveData.
				bs.RemoveCurrent();
				SaveData();
			}
		}

		private void SaveData()
		{
			try
			{
				// Form.Validate checks the focused control; when it fails nothing is sent, yet the
				// list still reloads below.
				if (Validate())
				{
					bs.EndEdit();
					da.Update(dt);
				}
			}
			catch (SqlException er)
			{
				CommonInfo.SQLErrorHandlerMsg(er);
			}
			// Reloads in every case, so after a failed delete the row shows again.
			LoadData(string.Empty);
		}

		private void FilterIt()
		{
			F_FilterBuilderForm frm = new F_FilterBuilderForm(FilterDefinition.Builder()
				.AddString("Symbol", "Symbol")
				.AddString("Nazwa", "Nazwa"));
			frm.DefaultField = "Nazwa";
			frm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
			frm.ShowDialog();
			// The next LoadData builds a new BindingSource, so this filter lasts only until the
			// next add, edit or delete.
			bs.Filter = frm.GetFiter();
		}

		private void ChooseIt()
		{
			if (bs.Current != null)
				this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent(string name, string title)
		{
			dgMain.AllowUserToAddRows = false;
			dgMain.AllowUserToDeleteRows = false;
			dgMain.ReadOnly = true;
			dgMain.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle { BackColor = Color.WhiteSmoke };
			dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgMain.Dock = DockStyle.Fill;
			dgMain.Name = "dgMain";
			foreach (var c in columns)
			{
				DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn
				{
					DataPropertyName = c.field,
					HeaderText = c.header,
					Name = "dgc" + c.field,
					ReadOnly = true,
				};
				if (c.width > 0)
					col.Width = c.width;
				else
					col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				dgMain.Columns.Add(col);
			}
			dgMain.CellDoubleClick += (s, e) => { if (e.RowIndex > -1 && e.ColumnIndex > -1) AddEdit(false); };

			foreach (ToolStripButton b in new[] { btnAdd, btnEdit, btnDelete, btnFilter, btnExportToCSV, btnExit })
				b.DisplayStyle = ToolStripItemDisplayStyle.Text;
			bindingNavi.AddNewItem = null;
			bindingNavi.DeleteItem = null;
			bindingNavi.CountItemFormat = "z {0}";
			bindingNavi.Items.Remove(bindingNavi.Items.OfType<ToolStripItem>().FirstOrDefault(i => i.Name == "bindingNavigatorAddNewItem"));
			bindingNavi.Items.Remove(bindingNavi.Items.OfType<ToolStripItem>().FirstOrDefault(i => i.Name == "bindingNavigatorDeleteItem"));
			bindingNavi.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), btnAdd, btnEdit, btnDelete, new ToolStripSeparator(),
				btnFilter, btnExportToCSV, new ToolStripSeparator(), btnChoose, btnExit });
			bindingNavi.Name = "bindingNavi";
			bindingNavi.Text = "Nawigacja";
			btnAdd.Click += (s, e) => AddEdit(true);
			btnEdit.Click += (s, e) => AddEdit(false);
			btnDelete.Click += (s, e) => DeleteIt();
			btnFilter.Click += (s, e) => FilterIt();
			btnExportToCSV.Click += (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
			btnChoose.Click += (s, e) => ChooseIt();
			btnExit.Click += (s, e) => Close();

			this.AutoScaleDimensions = new SizeF(7F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(700, 450);
			this.Controls.Add(dgMain);
			this.Controls.Add(bindingNavi);
			this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.KeyPreview = true;
			this.Name = name;
			this.Text = title;
			this.Load += (s, e) => LoadData(string.Empty);
			this.Shown += F_SlownikLista_Shown;
			this.FormClosed += (s, e) => { if (MdiParent != null) frmSettings.SaveSettings(this); };
			this.KeyDown += F_SlownikLista_KeyDown;
		}

		private void F_SlownikLista_Shown(object sender, EventArgs e)
		{
			// Without an MDI parent the window is a modal picker.
			btnChoose.Visible = (MdiParent == null);
			// Saved settings are applied here and written on close only for MDI windows, never for
			// pickers.
			if (MdiParent != null)
				frmSettings.ApplySettings(this);
			else
			{
				this.Text = "Wybierz - " + this.Text;
				WindowState = FormWindowState.Normal;
				StartPosition = FormStartPosition.CenterScreen;
			}
		}

		private void F_SlownikLista_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey pressed = new AcceleratorKey(e.KeyData);
			// Mapped accelerators take the key first, so Enter reaches the picker check only when
			// it has no mapping.
			if (Parametry.accelHash.ContainsKey(pressed))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						Close();
						break;
					case Accelerators.Insert:
						AddEdit(true);
						break;
					case Accelerators.Edit:
						AddEdit(false);
						break;
					case Accelerators.Filter:
						FilterIt();
						break;
					case Accelerators.Delete:
						DeleteIt();
						break;
				}
				e.Handled = true;
				return;
			}
			if (e.KeyCode == Keys.Enter && btnChoose.Visible)
			{
				ChooseIt();
				e.Handled = true;
			}
		}
	}
}
