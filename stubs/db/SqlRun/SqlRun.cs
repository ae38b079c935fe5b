// Part of the SQL Server stand-in: runs T-SQL script files through the stand-in, as SQL Server's sqlcmd would.
// Usage: mono SqlRun.exe "<SQL Server connection string>" file.sql ...   Batches are split at GO lines.
using System.Text.RegularExpressions;
using Microsoft.Data.SqlClient;

internal static class SqlRun
{
    private static int Main(string[] args)
    {
        using (var connection = new SqlConnection(args[0]))
        {
            connection.Open();
            foreach (string file in args.Skip(1))
            {
                foreach (string batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim().Length == 0) continue;
                    try { new SqlCommand(batch, connection).ExecuteNonQuery(); }
                    catch (SqlException ex)
                    {
                        Console.Error.WriteLine(Path.GetFileName(file) + ": " + ex.Message + "\n" + batch.Trim());
                        return 1;
                    }
                }
            }
        }
        return 0;
    }
}
