/*
 * Lets the user pick the databases to work on and set three option flags. On load, the checkboxes
 * take their values from ModyfikatorOptions and the list is filled from the saved connection
 * config, with some entries checked in advance. Connections are added or edited through a dialog
 * and keep their password in encoded form. CanGoNext rejects an empty selection; otherwise it
 * saves the list and publishes the checked connections and flags to ModyfikatorOptions.
 */
using Microsoft.Data.SqlClient;

using dbKonfig;

using sellaVex;

using lanroVio;

namespace GarsaRa.Modyfikator
{
	public class ModyfikatorSelect : UserControl, IStep
	{
		private System.ComponentModel.IContainer? components;
		private Label label1 = null!;
		private Label label2 = null!;
		private CheckBox cbErrors = null!;
		private CheckBox cbDontCheck = null!;
		private CheckBox cbPermissions = null!;
		private CheckedListBox clbDatabases = null!;
		private ContextMenuStrip cmsDatabases = null!;
		private ToolStripMenuItem cmsDatabases_SelectAll = null!;
		private ToolStripMenuItem cmsDatabases_DeselectAll = null!;
		private Button btnAdd = null!;
		private Button btnEdit = null!;

		public ModyfikatorSelect()
		{
			InitializeComponent();
		}

		private void ModyfikatorSelect_Load(object sender, EventArgs e)
		{
			cbErrors.Checked = ModyfikatorOptions.ShowErrors;
			cbDontCheck.Checked = ModyfikatorOptions.DontCheck;
			cbPermissions.Checked = ModyfikatorOptions.GrantPermissions;

			LoadDatabases();
		}

		public bool CanGoNext()
		{
			if (clbDatabases.CheckedItems.Count > 0)
			{
				// Saves every entry in the list, checked or not, so connections added or edited
				// here are kept even when they are left unchecked.
				SaveDatabases();

				var connections = new List<ConnectionString>();
				connections.AddRange(clbDatabases.CheckedItems.Cast<ConnectionString>());

				ModyfikatorOptions.Connections = new ReadOnlyConnectionList<ConnectionString>(connections);
				ModyfikatorOptions.ShowErrors = cbErrors.Checked;
				ModyfikatorOptions.DontCheck = cbDontCheck.Checked;
				ModyfikatorOptions.GrantPermissions = cbPermissions.Checked;

				return true;
			}
			else
			{
				MsgBox.Error("Nie wybrano bazy danych");
				return false;
			}
		}

		private void clbDatabases_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Edit is enabled only while an item is selected, which matches the guard at the start
			// of btnEdit_Click.
			btnEdit.Enabled = clbDatabases.SelectedItem != null;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			using var newConnection = new F_NewConnection(false);

			// Server, login and password are prefilled from the application's current connection
			// string.
			var conn = new SqlConnectionStringBuilder(CommonInfo.ConnectionString);
			newConnection.Haslo = conn.Password;
			newConnection.Login = conn.UserID;
			newConnection.Serwer = conn.DataSource;

			if (newConnection.ShowDialog() == DialogResult.OK)
			{
				// The new entry is stored with an encoded password, added already checked and made
				// the selected item, which also enables Edit through SelectedIndexChanged.
				clbDatabases.SelectedIndex = clbDatabases.Items.Add(new ConnectionString
				{
					Name = newConnection.NazwaPolaczenia,
					InitialCatalog = newConnection.BazaDanych,
					Password = ConnectionString.CodeLicLine(newConnection.Haslo, 2),
					UserID = newConnection.Login,
					DataSource = newConnection.Serwer
				}, true);
			}
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			if (clbDatabases.SelectedItem is not ConnectionString selected)
			{
				return;
			}

			using var editConnection = new F_NewConnection(false);
			editConnection.NazwaPolaczenia = selected.Name;
			editConnection.BazaDanych = selected.InitialCatalog;
			// The password is decoded for the dialog and encoded again on save with the same
			// second argument; both calls must use the same value.
			editConnection.Haslo = ConnectionString.DecodeLicLine(selected.Password, 2);
			editConnection.Login = selected.UserID;
			editConnection.Serwer = selected.DataSource;

			if (editConnection.ShowDialog() == DialogResult.OK)
			{
				// The existing object is changed in place rather than replaced, so its position
				// and checked state are kept; Refresh redraws the list so the new values show.
				selected.Name = editConnection.NazwaPolaczenia;
				selected.InitialCatalog = editConnection.BazaDanych;
				selected.Password = ConnectionString.CodeLicLine(editConnection.Haslo, 2);
				selected.UserID = editConnection.Login;
				selected.DataSource = editConnection.Serwer;

				clbDatabases.Refresh();
			}
		}

		private void cmsDatabases_SelectAll_Click(object sender, EventArgs e)
		{
			SetAllDatabasesChecked(true);
		}

		private void cmsDatabases_DeselectAll_Click(object sender, EventArgs e)
		{
			SetAllDatabasesChecked(false);
		}

		private void SetAllDatabasesChecked(bool isChecked)
		{
			for (int i = 0; i < clbDatabases.Items.Count; i++)
			{
				clbDatabases.SetItemChecked(i, isChecked);
			}
		}

		private void LoadDatabases()
		{
			var cfg = ConnectionStringConfig.LoadFromFile(null);

			clbDatabases.Items.Clear();

			var MACHINECONNECTION = new SqlConnectionStringBuilder(CommonInfo.ConnectionString);
			foreach (var connection in cfg.Connections)
			{
				var currentStr = connection.ToConnectionString(null);
				// An entry is checked in advance when its connection string equals the machine
				// connection text or that of any connection already in ModyfikatorOptions, so
				// returning to this step keeps earlier choices. This is plain string equality, so
				// equal settings written in a different form would not match.
				var @checked = currentStr == MACHINECONNECTION.ToString() || ModyfikatorOptions.Connections.Any(c => currentStr == c.ToConnectionString(null));

				clbDatabases.Items.Add(connection, @checked);
			}
		}

		private void SaveDatabases()
		{
			var cfg = ConnectionStringConfig.Create();
			cfg.Connections = clbDatabases.Items.Cast<ConnectionString>().ToList();
			cfg.SaveToFile(null);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ModyfikatorSelect));
			label1 = new Label();
			label2 = new Label();
			cbErrors = new CheckBox();
			cbDontCheck = new CheckBox();
			cbPermissions = new CheckBox();
			clbDatabases = new CheckedListBox();
			cmsDatabases = new ContextMenuStrip(components);
			cmsDatabases_SelectAll = new ToolStripMenuItem();
			cmsDatabases_DeselectAll = new ToolStripMenuItem();
			btnAdd = new Button();
			btnEdit = new Button();
			cmsDatabases.SuspendLayout();
			SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			label1.Location = new System.Drawing.Point(36, 17);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(434, 45);
			label1.TabIndex = 1;
			label1.Text = "Wybierz bazę do modyfikacji:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			label2.Location = new System.Drawing.Point(82, 209);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(449, 140);
			label2.TabIndex = 9;
			label2.Text = resources.GetString("label2.Text");
			// 
			// cbErrors
			// 
			cbErrors.AutoSize = true;
			cbErrors.Checked = true;
			cbErrors.CheckState = CheckState.Checked;
			cbErrors.Location = new System.Drawing.Point(360, 83);
			cbErrors.Name = "cbErrors";
			cbErrors.Size = new System.Drawing.Size(132, 19);
			cbErrors.TabIndex = 10;
			cbErrors.Text = "pokaż błędny obiekt";
			cbErrors.UseVisualStyleBackColor = true;
			// 
			// cbDontCheck
			// 
			cbDontCheck.AutoSize = true;
			cbDontCheck.Location = new System.Drawing.Point(360, 108);
			cbDontCheck.Name = "cbDontCheck";
			cbDontCheck.Size = new System.Drawing.Size(191, 19);
			cbDontCheck.TabIndex = 11;
			cbDontCheck.Text = "nie sprawdzaj tabel kluczowych";
			cbDontCheck.UseVisualStyleBackColor = true;
			// 
			// cbPermissions
			// 
			cbPermissions.AutoSize = true;
			cbPermissions.Checked = true;
			cbPermissions.CheckState = CheckState.Checked;
			cbPermissions.Location = new System.Drawing.Point(360, 133);
			cbPermissions.Name = "cbPermissions";
			cbPermissions.Size = new System.Drawing.Size(180, 19);
			cbPermissions.TabIndex = 12;
			cbPermissions.Text = "nadaj wszystkim uprawnienia";
			cbPermissions.UseVisualStyleBackColor = true;
			// 
			// clbDatabases
			// 
			clbDatabases.ContextMenuStrip = cmsDatabases;
			clbDatabases.FormattingEnabled = true;
			clbDatabases.Location = new System.Drawing.Point(82, 79);
			clbDatabases.Name = "clbDatabases";
			clbDatabases.Size = new System.Drawing.Size(236, 94);
			clbDatabases.TabIndex = 13;
			clbDatabases.SelectedIndexChanged += clbDatabases_SelectedIndexChanged;
			// 
			// cmsDatabases
			// 
			cmsDatabases.Items.AddRange(new ToolStripItem[] { cmsDatabases_SelectAll, cmsDatabases_DeselectAll });
			cmsDatabases.Name = "cmsDatabases";
			cmsDatabases.Size = new System.Drawing.Size(172, 48);
			// 
			// cmsDatabases_SelectAll
			// 
			cmsDatabases_SelectAll.Name = "cmsDatabases_SelectAll";
			cmsDatabases_SelectAll.Size = new System.Drawing.Size(171, 22);
			cmsDatabases_SelectAll.Text = "Zaznacz wszystkie";
			cmsDatabases_SelectAll.Click += cmsDatabases_SelectAll_Click;
			// 
			// cmsDatabases_DeselectAll
			// 
			cmsDatabases_DeselectAll.Name = "cmsDatabases_DeselectAll";
			cmsDatabases_DeselectAll.Size = new System.Drawing.Size(171, 22);
			cmsDatabases_DeselectAll.Text = "Odznacz wszystkie";
			cmsDatabases_DeselectAll.Click += cmsDatabases_DeselectAll_Click;
			// 
			// btnAdd
			// 
			btnAdd.Location = new System.Drawing.Point(82, 179);
			btnAdd.Name = "btnAdd";
			btnAdd.Size = new System.Drawing.Size(115, 23);
			btnAdd.TabIndex = 14;
			btnAdd.Text = "Nowe połączenie";
			btnAdd.UseVisualStyleBackColor = true;
			btnAdd.Click += btnAdd_Click;
			// 
			// btnEdit
			// 
			btnEdit.Enabled = false;
			btnEdit.Location = new System.Drawing.Point(203, 179);
			btnEdit.Name = "btnEdit";
			btnEdit.Size = new System.Drawing.Size(115, 23);
			btnEdit.TabIndex = 15;
			btnEdit.Text = "Edytuj połączenie";
			btnEdit.UseVisualStyleBackColor = true;
			btnEdit.Click += btnEdit_Click;
			// 
			// ModyfikatorSelect
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(btnEdit);
			Controls.Add(btnAdd);
			Controls.Add(clbDatabases);
			Controls.Add(cbPermissions);
			Controls.Add(cbDontCheck);
			Controls.Add(cbErrors);
			Controls.Add(label2);
			Controls.Add(label1);
			Name = "ModyfikatorSelect";
			Size = new System.Drawing.Size(600, 400);
			Load += ModyfikatorSelect_Load;
			cmsDatabases.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
