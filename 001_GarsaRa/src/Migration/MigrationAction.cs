/*
 * Runs one migration SQL text on a given connection and optional transaction. It reports the
 * action's message first and records the elapsed time even when execution throws.
 */
using Microsoft.Data.SqlClient;
using System;
using System.IO;

namespace GarsaRa.Migration {
	public sealed class MigrationAction {
		public bool IsEnabled { get; set; } = true;
		public required string Message { get; set; }
		public required string Sql { get; set; }
		public TimeSpan Duration { get; private set; }

		public void Execute(SqlConnection connection, SqlTransaction? transaction, Action<string> onMessage) {
			var start = DateTime.Now;
			try {
				if (string.IsNullOrWhiteSpace(Sql)) {
					return;
				}

				// Only a line that is exactly GO, ignoring case and surrounding whitespace, is
				// rejected. The whole text is sent as a single command, so GO would not split it
				// into batches.
				EnsureNoGoBatchSeparator(Sql);

				using var cmd = connection.CreateCommand();
				cmd.Transaction = transaction;
				// Zero removes the timeout, so long-running migrations are not cut off.
				cmd.CommandTimeout = 0;
				cmd.CommandText = Sql;
				if (!string.IsNullOrEmpty(Message)) {
					onMessage(Message);
				}
				cmd.ExecuteNonQuery();
			} finally {
				Duration = DateTime.Now - start;
			}
		}

		private static void EnsureNoGoBatchSeparator(string sql) {
			using var reader = new StringReader(sql);
			while (reader.ReadLine() is { } line) {
				if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) {
					throw new NotSupportedException("Migration SQL cannot contain GO batch separators.");
				}
			}
		}

		public override string ToString() => Message;
	}
}
