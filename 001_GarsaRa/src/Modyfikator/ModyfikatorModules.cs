/*
 * Shows, for each database chosen on the previous step, which modules are licensed there and what
 * state each license is in. LoadModules checks on master that the catalog exists, switches to it
 * and reads the license table. It turns each row's type code and grant date into a display type
 * and a status text. Results fill a two-level tree of database nodes with license rows beneath
 * them. A failure for one database is caught so the others still load.
 */
using Microsoft.Data.SqlClient;

using BrightIdeasSoftware;

using sellaVex;

using lanroVio;

namespace GarsaRa.Modyfikator
{
	public class ModyfikatorModules : UserControl, IStep
	{
		/// <summary>
		/// Holds only the first error raised in LoadModules; null means CanGoNext passes without
		/// asking the user.
		/// </summary>
		private Exception? _exception;

		private System.ComponentModel.IContainer? components;
		private Label label1 = null!;
		private Label label2 = null!;
		private TreeListView treeListView1 = null!;

		public ModyfikatorModules()
		{
			InitializeComponent();

			// Runs after InitializeComponent because it needs treeListView1 to exist; it replaces
			// the designer's columns with getters that read DatabaseNode and ModuleLicense
			// objects.
			Configure(treeListView1);
		}

		private void ModyfikatorModules_Load(object sender, EventArgs e)
		{
			LoadModules();
		}

		private void LoadModules()
		{
			List<DatabaseNode> roots = new();

			foreach (var lic in ModyfikatorOptions.Connections)
			{
				// The node is added before any query runs, so a database that fails or does not
				// exist still appears as a root, just without children.
				var node = new DatabaseNode { Name = lic.Name };
				roots.Add(node);

				try
				{
					using var connection = lic.ToConnection("master");
					connection.Open();

					using (var command = connection.CreateCommand())
					{
						// Uses the connection's configured timeout, so a server that hangs here
						// fails the load for that database instead of blocking it.
						command.CommandTimeout = connection.ConnectionTimeout;
						command.CommandText = "SELECT 1 FROM sys.databases WHERE name = @name";
						command.Parameters.AddWithValue("@name", lic.InitialCatalog ?? "");

						// The query yields 1 when a database of that name exists and null
						// otherwise, so a missing catalog skips this connection; the using
						// declaration still closes the connection on continue.
						if (command.ExecuteScalar() is not int)
						{
							continue;
						}
					}

					connection.ChangeDatabase(lic.InitialCatalog);

					var mods = CommonInfo.QueryMany<ModuleLicense>(connection, "SELECT NazwaMod, NrLicencji, TypLic, DataLic FROM toolSysLicencja ORDER BY NazwaMod");
					foreach (var mod in mods)
					{
						// Each code sets a validity window from DataLic: 30 days for "D", 90 for
						// "L", 365 for anything else. For example, a "D" license granted 40 days
						// ago ended 10 days ago, so Stan gets the expired text with that end date.
						// Trim lets a padded code still match its case.
						switch (mod.TypLic.Trim().ToUpper())
						{
							case "D":
								mod.TypLic = "DEMO";
								var terminDOd = mod.DataLic.AddDays(30);
								mod.Stan = terminDOd < DateTime.Today
									? $"ważność minęła: {terminDOd:dd-MM-yyyy}"
									: $"ważna do: {terminDOd:dd-MM-yyyy}";
								break;
							case "L":
								mod.TypLic = "OGR.";
								var terminLOd = mod.DataLic.AddDays(90);
								mod.Stan = terminLOd < DateTime.Today
									? $"ważność minęła: {terminLOd:dd-MM-yyyy}"
									: $"ważna do: {terminLOd:dd-MM-yyyy}";
								break;
							default:
								mod.TypLic = "B/O";
								var terminBOOd = mod.DataLic.AddDays(365);
								mod.Stan = terminBOOd < DateTime.Today
									? $"koniec gwar. - niedostępne"
									: "OK";
								break;
						}

						node.Modules.Add(mod);
					}
				}
				catch (Exception e)
				{
					_exception ??= e;
				}
			}

			treeListView1.Roots = roots;
			treeListView1.ExpandAll();
		}

		private static void Configure(TreeListView tree)
		{
			tree.FullRowSelect = true;
			tree.HideSelection = false;
			tree.ShowGroups = false;

			// Only database nodes with at least one module get an expand arrow; license rows are
			// always leaves.
			tree.CanExpandGetter = x => x is DatabaseNode l && l.Modules?.Count > 0;
			tree.ChildrenGetter = x => (x as DatabaseNode)?.Modules ?? [];

			tree.Columns.Clear();
			tree.Columns.Add(new OLVColumn("Nazwa modułu", "Name")
				{ AspectGetter = x => (x as DatabaseNode)?.Name ?? (x as ModuleLicense)?.NazwaMod ?? "", Width = 150 });
			tree.Columns.Add(new OLVColumn("Nr licencji", "") { AspectGetter = x => (x as ModuleLicense)?.NrLicencji ?? "", Width = 100 });
			tree.Columns.Add(new OLVColumn("Typ", "") { AspectGetter = x => (x as ModuleLicense)?.TypLic ?? "", Width = 50 });
			tree.Columns.Add(new OLVColumn("Data nadania", "")
				{ AspectGetter = x => (x as ModuleLicense)?.DataLic.ToString("dd-MM-yyyy") ?? "", Width = 85 });
			tree.Columns.Add(new OLVColumn("Stan po aktualizacji", "") { AspectGetter = x => (x as ModuleLicense)?.Stan ?? "", Width = 160 });
		}

		public bool CanGoNext()
		{
			return _exception == null || MsgBox.YesNo("Czy kontynuować pomimo błędu?" + Environment.NewLine + _exception.Message, "Uwaga");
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
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ModyfikatorModules));
			label1 = new Label();
			label2 = new Label();
			treeListView1 = new TreeListView();
			((System.ComponentModel.ISupportInitialize)treeListView1).BeginInit();
			SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(6, 6);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(198, 15);
			label1.TabIndex = 0;
			label1.Text = "Informacja o dostępności modułów:";
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(15, 29);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(576, 64);
			label2.TabIndex = 1;
			label2.Text = resources.GetString("label2.Text");
			// 
			// treeListView1
			// 
			treeListView1.Location = new System.Drawing.Point(17, 105);
			treeListView1.Name = "treeListView1";
			treeListView1.ShowGroups = false;
			treeListView1.Size = new System.Drawing.Size(567, 255);
			treeListView1.TabIndex = 3;
			treeListView1.View = View.Details;
			treeListView1.VirtualMode = true;
			// 
			// ModyfikatorModules
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(treeListView1);
			Controls.Add(label2);
			Controls.Add(label1);
			Name = "ModyfikatorModules";
			Size = new System.Drawing.Size(600, 400);
			Load += ModyfikatorModules_Load;
			((System.ComponentModel.ISupportInitialize)treeListView1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}

	internal class DatabaseNode
	{
		public required String Name { get; init; }
		public List<ModuleLicense> Modules { get; set; } = new();
	}

	internal class ModuleLicense
	{
		public string NazwaMod { get; init; } = null!;
		public string NrLicencji { get; init; } = null!;
		public string TypLic { get; set; } = null!;
		public DateTime DataLic { get; init; }
		public string Stan { get; set; } = "";
	}
}
