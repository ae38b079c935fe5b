/*
 * Static state shared between wizard steps: ModyfikatorSelect.CanGoNext writes the chosen
 * connections and flags, and ModyfikatorModules reads Connections when it loads.
 */
using lanroVio;

namespace GarsaRa.Modyfikator
{
	static class ModyfikatorOptions
	{
		public static bool DontCheck { get; set; }
		public static IReadOnlyList<ConnectionString> Connections { get; set; } = Array.Empty<ConnectionString>();

		public static bool ShowErrors { get; set; } = true;
		public static bool GrantPermissions { get; set; } = true;
		public static IReadOnlyList<BackupRow> Backup { get; set; } = Array.Empty<BackupRow>();
	}

	sealed class BackupRow
	{
		public BackupRow(string dataSource)
		{
			DataSource = dataSource;
			Path = "";
		}

		public string DataSource { get; init; }
		public IReadOnlyList<ConnectionString> Connections { get; set; } = null!;
		public string Path { get; set; }
		/// <summary>
		/// The constructor sets Path to empty, so a new row stays disabled until a path is
		/// assigned.
		/// </summary>
		public bool IsEnabled => !string.IsNullOrEmpty(Path);
	}
}
