/*
 * Turns preflight issues into editor text. The text starts with a block comment summarising every
 * issue, then gives, for each issue, a query that lists up to 100 offending rows instead of
 * counting them. Each issue's SQL is tried as a DROP TABLE, then as a duplicate-key count, then as
 * a plain count query. The first pattern that matches is rewritten, and anything unrecognised is
 * wrapped in a comment.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace GarsaRa.Migration;

public static partial class MigrationPreflightSqlBuilder
{
    private const int SampleRowLimit = 100;

    private static readonly Regex DropTableRegex = new(@"^\s*DROP\s+TABLE\s+(?<table>(?:\[[^\]]+\]\.)?\[[^\]]+\])\s*;?\s*$",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

    private static readonly Regex DuplicateCheckRegex = new(@"SELECT\s+COUNT_BIG\(\*\)\s+FROM\s*\(\s*SELECT\s+(?<columns>[\s\S]+?)\s+FROM\s+(?<from>[\s\S]+?)\s+GROUP\s+BY\s+(?<groupBy>[\s\S]+?)\s+HAVING\s+COUNT_BIG\(\*\)\s*>\s*1\s*\)\s*(?:AS\s+)?\w+",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

    private static readonly Regex CountQueryRegex = new(@"^\s*SELECT\s+COUNT(?:_BIG)?\(\*\)\s+FROM\s+(?<rest>[\s\S]+)$",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

    public static string BuildEditorText(IEnumerable<MigrationPreflightIssue> issues)
    {
        var issueList = issues.ToList();

        // No issues yields an empty string rather than an empty comment block.
        if (issueList.Count == 0)
            return string.Empty;

        var sb = new StringBuilder();

        sb.AppendLine("/*");
        sb.AppendLine("Problemy migracji:");
        sb.AppendLine();

        foreach (var issue in issueList)
        {
            sb.AppendLine($"- {issue.StepTitle}: {issue.Message} (rekordów: {issue.Count})");
        }

        sb.AppendLine("*/");
        sb.AppendLine();

        foreach (var issue in issueList)
        {
            sb.AppendLine($"-- {issue.StepTitle}: {issue.Message} (rekordów: {issue.Count})");
            sb.AppendLine(ConvertToSampleSelect(issue.Sql));
            sb.AppendLine();
        }

        // TrimEnd drops the blank line left after the last issue.
        return sb.ToString().TrimEnd();
    }

    private static string ConvertToSampleSelect(string? sql)
    {
        if (string.IsNullOrWhiteSpace(sql))
            return "/* Brak zapytania SQL */";

        var trimmed = sql.Trim();

        // Order matters. A duplicate check also begins with SELECT COUNT_BIG(*) FROM, so the
        // generic count rewrite would usually match it and produce SELECT * over the grouped
        // subquery.
        if (TryConvertDropTable(trimmed, out var dropTableSelect))
            return dropTableSelect;

        if (TryConvertDuplicateCheck(trimmed, out var duplicateCheckSelect))
            return duplicateCheckSelect;

        if (TryConvertCountQuery(trimmed, out var countQuerySelect))
            return countQuerySelect;

        // Fallback - dla nierozpoznanych zapytań zostawiamy komentarz
        return $"/*\r\nOryginalne zapytanie:\r\n{trimmed}\r\n*/";
    }

    private static bool TryConvertDropTable(string sql, out string result)
    {
        result = string.Empty;

        var match = DropTableRegex.Match(sql);

        if (!match.Success)
            return false;

        var table = match.Groups["table"].Value;

        // For example, DROP TABLE [dbo].[Old]; becomes SELECT TOP (100) * FROM [dbo].[Old];.
        result = $"SELECT TOP ({SampleRowLimit}) * FROM {table};";

        return true;
    }

    private static bool TryConvertDuplicateCheck(string sql, out string result)
    {
        result = string.Empty;

        // This cheap substring test skips the regex for queries that cannot be duplicate checks.
        // The HAVING text must match exactly, with single spaces.
        if (!sql.Contains("GROUP BY", StringComparison.OrdinalIgnoreCase) ||
            !sql.Contains("HAVING COUNT_BIG(*) > 1", StringComparison.OrdinalIgnoreCase))
            return false;

        var match = DuplicateCheckRegex.Match(sql);

        if (!match.Success)
            return false;

        var columns = match.Groups["columns"].Value.Trim();
        var from = match.Groups["from"].Value.Trim();
        var groupBy = match.Groups["groupBy"].Value.Trim();

        // Pomijamy zapytania z RETURN, IF, BEGIN
        if (Regex.IsMatch(from, @"\b(?:RETURN|IF|BEGIN)\b", RegexOptions.IgnoreCase))
            return false;

        // The inner grouped query is lifted out and the count added as a column. For example,
        // SELECT a, b FROM t GROUP BY a, b gives SELECT TOP (100) a, b, COUNT_BIG(*) AS
        // LiczbaDuplikatow FROM t GROUP BY a, b HAVING COUNT_BIG(*) > 1;.
        result = $"SELECT TOP ({SampleRowLimit}) {columns}, COUNT_BIG(*) AS LiczbaDuplikatow\r\n" +
                 $"FROM {from}\r\n" +
                 $"GROUP BY {groupBy}\r\n" +
                 $"HAVING COUNT_BIG(*) > 1;";

        return true;
    }

    private static bool TryConvertCountQuery(string sql, out string result)
    {
        result = string.Empty;

        var match = CountQueryRegex.Match(sql);

        if (!match.Success)
            return false;

        // Trailing semicolons and spaces are stripped so the result ends with a single semicolon.
        // Any WHERE clause carries over, so SELECT COUNT(*) FROM t WHERE x IS NULL; becomes SELECT
        // TOP (100) * FROM t WHERE x IS NULL;.
        var rest = match.Groups["rest"].Value.TrimEnd(';', ' ');

        result = $"SELECT TOP ({SampleRowLimit}) * FROM {rest};";

        return true;
    }
}
