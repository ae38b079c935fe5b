namespace P88_PRD_RU;

/// <summary>
/// One token of T-SQL text: its value and its place in the text (End is one past the last character).
/// </summary>
public readonly record struct SqlToken(string Value, int Start, int End);

public static class SqlUtils
{
    /// <summary>
    /// Letters, digits and _ @ # $ make up T-SQL words and identifiers.
    /// </summary>
    public static bool IsSqlIdentifierChar(this char c) => char.IsLetterOrDigit(c) || c is '_' or '@' or '#' or '$';

    /// <summary>
    /// Reads the token that starts at or after position, past whitespace, -- line comments and
    /// /* block */ comments: a word, or else one other character. Null when the text ends first.
    /// </summary>
    public static SqlToken? ReadNextSqlToken(this string sql, int position)
    {
        int index = position;
        while (index < sql.Length)
        {
            if (char.IsWhiteSpace(sql[index]))
                index++;
            else if (string.CompareOrdinal(sql, index, "--", 0, 2) == 0)
            {
                int end = sql.IndexOf('\n', index);
                index = end < 0 ? sql.Length : end + 1;
            }
            else if (string.CompareOrdinal(sql, index, "/*", 0, 2) == 0)
            {
                int end = sql.IndexOf("*/", index + 2, StringComparison.Ordinal);
                index = end < 0 ? sql.Length : end + 2;
            }
            else
                break;
        }

        if (index >= sql.Length)
            return null;

        int start = index;
        while (index < sql.Length && sql[index].IsSqlIdentifierChar())
            index++;

        if (index == start)
            index++;

        return new SqlToken(sql.Substring(start, index - start), start, index);
    }
}
