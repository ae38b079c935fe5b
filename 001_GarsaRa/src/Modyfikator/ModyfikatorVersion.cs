/*
 * Compares the template schema version with the version stored in each configured database and
 * acts as a wizard step. On load it reads the template metadata, then checks through master
 * whether each database exists and reads its version row. It records databases already at or above
 * the template version, and the first error. CanGoNext turns those findings into yes/no prompts.
 */
using sellaVex;
using lanroVio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GarsaRa.Modyfikator {
	public partial class ModyfikatorVersion: UserControl, IStep {
		private readonly List<string> _newerOrSameVersions = new ();
		private Exception? _exception = null;

		public ModyfikatorVersion() {
			InitializeComponent();
			CommonInfo.DataGridDoubleBuffered(dgMain, true);
		}

		private void ModyfikatorVersion_Load(object sender, EventArgs e) {
			var meta = Schema.DatabaseSchemaMeta.Load(F_Main.TemplatePath);
			tbTemplateVersion.Text = $"{meta.Version.Major}.{meta.Version.Minor}.{meta.Version.Build}";
			tbTemplateDate.Text = meta.CreatedAt.LocalDateTime.ToString("dd.MM.yyyy HH:mm:ss");

			// Cleared because Load can run again for the same control; the grid rows and a kept
			// exception are reset here too.
			_newerOrSameVersions.Clear();
			dgMain.Rows.Clear();
			_exception = null;

			foreach (var connectionString in ModyfikatorOptions.Connections) {
				string nrWersji = "-";
				string dataAktualizacji = "-";

				try {
					using var conn = connectionString.ToConnection("master");
					conn.Open();

					using (var cmdCheck = conn.CreateCommand()) {
						cmdCheck.CommandTimeout = conn.ConnectionTimeout;
						cmdCheck.CommandText = "SELECT 1 FROM sys.databases WHERE name = @name";
						cmdCheck.Parameters.AddWithValue("@name", (object?)connectionString.InitialCatalog ?? DBNull.Value);
						// A missing database gives a null scalar, not an int. The continue then
						// skips that connection entirely, so it gets no grid row.
						var exists = cmdCheck.ExecuteScalar() is int;
						if (!exists) {
							continue;
						}
					}

					conn.ChangeDatabase(connectionString.InitialCatalog);

					var sysVersion = CommonInfo.QueryFirst<SysVersionRow>(
						conn, "SELECT TOP 1 NrGlowny, NrPodrzedny_1, NrPodrzedny_2, Aktualizacja FROM toolSysVersion WHERE DEL = 0", null
					);

					if (sysVersion != null) {
						nrWersji = $"{sysVersion.NrGlowny}.{sysVersion.NrPodrzedny_1}.{sysVersion.NrPodrzedny_2}";
						dataAktualizacji = sysVersion.Aktualizacja;
						var dbVersion = new Version(sysVersion.NrGlowny, sysVersion.NrPodrzedny_1, sysVersion.NrPodrzedny_2);
						// For a template at 2.5.0, a database at 2.5.0 or 2.6.1 is listed, while
						// 2.4.9 is not.
						if (meta.Version <= dbVersion) {
							_newerOrSameVersions.Add(connectionString.Name);
						}
					}
				} catch (Exception ex) {
					// Only the first error is kept. The row is still added after a failure,
					// showing "-" for the values not read.
					_exception ??= ex;
				}
				dgMain.Rows.Add(connectionString.Name, nrWersji, dataAktualizacji);
			}

			if (_exception != null) {
				MsgBox.Error("Wystąpił błąd: " + _exception.Message);
			}
		}

		public bool CanGoNext() {
			if (_exception != null) {
				if (!MsgBox.YesNo(
					"Czy kontynuować pomimo błędu?" + Environment.NewLine + _exception.Message,
					"Uwaga")
					) {
					return false;
				}
			}

			if (_newerOrSameVersions.Count > 0) {
				if (!MsgBox.YesNo("Wersje poniższych baz są takie same lub wyższe niż wersja szablonu. Czy kontynuować?" +
					string.Join("", _newerOrSameVersions.Select(x => Environment.NewLine + " - " + x)), "Uwaga")) {
					return false;
				}
			}

			return true;
		}
	}
}
