/*
 * Builds the T-SQL text and plan steps for a schema migration: function ordering by dependency,
 * module definitions rewritten from CREATE to ALTER with optional encryption, session option
 * actions, duplicate checks, trigger disable and enable wrappers, and index create and drop steps.
 * A small scanner (ReadTopLevelSqlTokens with its skip helpers) feeds AddEncryptionOption, while
 * ToAlterDefinition works from ReadNextSqlToken. Identifiers go through SqlName and literal text
 * through EscapeSqlString, and object names are always put under the dbo schema. Index and trigger
 * planning reads sourceSchema and targetSchema and shares the _droppedIndexKeys,
 * _changedIndexNameKeys and _droppedTriggerNames sets with the rest of the planner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarsaRa.Schema;
using GarsaRa.Service;
using P88_PRD_RU;

namespace GarsaRa.Migration
{
    public sealed partial class MigrationPlanner
    {
		 /// <summary>
		 /// Returns the functions in an order where each one comes after the listed functions it
		 /// depends on, using a depth-first walk that appends a function only after all its
		 /// dependencies. For example, if f_a depends on f_b, visiting f_a first visits f_b, so the
		 /// result is f_b, f_a. Names are compared ignoring case.
		 /// </summary>
		 private static List<FunctionSchema> OrderFunctionsByDependencies(
            List<FunctionSchema> functions)
        {
            // Builds the name lookup used to resolve dependencies; ToDictionary throws if two
            // functions share a name ignoring case.
            Dictionary<string, FunctionSchema> byName =
                functions.ToDictionary(
                    x => x.Name,
                    StringComparer.OrdinalIgnoreCase);

            // Filled in post-order, so a dependency is always added before the functions that
            // reach it through the walk.
            List<FunctionSchema> result = new();

            // Names whose whole dependency subtree is done; a second visit returns at once, so
            // each function appears once in the result.
            HashSet<string> visited = new(StringComparer.OrdinalIgnoreCase);
            // Names on the current recursion path, used to detect cycles.
            HashSet<string> visiting = new(StringComparer.OrdinalIgnoreCase);

            void Visit(FunctionSchema function)
            {
                if (visited.Contains(function.Name))
                    return;

                // A function already on the current path means a dependency cycle; the loop is cut
                // here silently, so members of a cycle end up in visit order rather than failing.
                if (!visiting.Add(function.Name))
                    return;

                // Only dependencies that name another function in this list are followed; tables,
                // views or functions outside the list are ignored.
                foreach (SqlObjectReference dependency in
                         function.Dependencies)
                {
                    if (byName.TryGetValue(
                        dependency.Name,
                        out FunctionSchema? referenced))
                    {
                        Visit(referenced);
                    }
                }

                // Leaves the path before being marked done, so a later root that reaches this
                // function returns at the visited check.
                visiting.Remove(function.Name);
                visited.Add(function.Name);

                // Added last, after every dependency reached from here.
                result.Add(function);
            }

            // Roots are visited in name order so the same input always gives the same output
            // order.
            foreach (FunctionSchema function in
                     functions.OrderBy(
                         x => x.Name,
                         StringComparer.OrdinalIgnoreCase))
            {
                Visit(function);
            }

            // Holds every input function exactly once, because each root is visited and the
            // visited set blocks repeats.
            return result;
        }

        /// <summary>
        /// Closing brackets are doubled inside the quoted name, e.g. a]b gives [a]]b].
        /// </summary>
        private static string SqlName(string name)
        {
            // Wraps the name in brackets and escapes it, so names with spaces or keywords stay
            // valid SQL identifiers.
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Quotes each part on its own, e.g. ("dbo", "Orders") gives [dbo].[Orders].
        /// </summary>
        private static string SqlName(string schema, string name)
        {
            return SqlName(schema) + "." + SqlName(name);
        }
		
		/// <summary>
		/// Builds a guarded batch that creates a dbo object only when OBJECT_ID finds none by that
		/// name. The create text runs through sp_executesql because SQL Server needs a CREATE of a
		/// module to be the only statement in its batch, so it cannot stand directly inside IF.
		/// </summary>
		private static string CreateStubIfMissing(
            string name,
            string createSql)
        {
            // The quoted name is escaped a second time for the N'...' literal, and createSql has
            // its single quotes doubled so it survives as one string argument.
            return
$"""
IF OBJECT_ID(N'{EscapeSqlString(SqlName("dbo", name))}') IS NULL
BEGIN
    EXEC sys.sp_executesql N'{EscapeSqlString(createSql)}';
END;
""";
        }

        /// <summary>
        /// Gives a comparison form of a module definition in which line-ending style, surrounding
        /// whitespace and letter case no longer count. For example "CREATE VIEW v\r\nAS " becomes
        /// "create view v\nas".
        /// </summary>
        private static string NormalizeDefinition(string? definition)
        {
            // Null, empty and all-whitespace definitions all normalize to the empty string, so
            // they compare equal to one another.
            if (string.IsNullOrWhiteSpace(definition))
                return "";

            // CRLF is replaced before lone CR; in the other order each CRLF would turn into two
            // newlines.
            return definition
                .Replace("\r\n", "\n")
                .Replace("\r", "\n")
                .Trim()
                .ToLowerInvariant();
        }



        /// <summary>
        /// Zwraca poprawną wartość domyślną dla generowanego stuba funkcji.
        /// </summary>
        private static string GetDefaultReturnValue(SqlTypeSchema type)
        {
            // The type name is lowercased so the match ignores case, e.g. "NVARCHAR" and
            // "nvarchar" both give N''.
            string typeName = type.Name.ToLowerInvariant();

            // Each literal converts implicitly to its type: numeric types take 0, character types
            // an empty string (N-prefixed for Unicode types), dates the unambiguous yyyymmdd form,
            // time midnight, and uniqueidentifier the all-zero GUID. Any other type, such as xml
            // or varbinary, returns NULL.
            return typeName switch
            {
                "bit" => "0",
                "tinyint" => "0",
                "smallint" => "0",
                "int" => "0",
                "bigint" => "0",
                "decimal" => "0",
                "numeric" => "0",
                "money" => "0",
                "smallmoney" => "0",
                "float" => "0",
                "real" => "0",

                "char" => "''",
                "varchar" => "''",
                "nchar" => "N''",
                "nvarchar" => "N''",
                "text" => "''",
                "ntext" => "N''",

                "date" => "'19000101'",
                "datetime" => "'19000101'",
                "smalldatetime" => "'19000101'",
                "datetime2" => "'19000101'",
                "datetimeoffset" => "'19000101'",
                "time" => "'00:00:00'",

                "uniqueidentifier" => "'00000000-0000-0000-0000-000000000000'",

                _ => "NULL"
            };
        }

        /// <summary>
        /// Turns a CREATE definition of a view, procedure, function or trigger into an ALTER of the
        /// same object, checking first that the object type matches objectType. Two forms are
        /// accepted: CREATE &lt;type&gt; and CREATE OR ALTER &lt;type&gt;; anything else throws
        /// InvalidOperationException. When encrypt is set, WITH ENCRYPTION is then added to the
        /// rewritten text.
        /// </summary>
        private static string ToAlterDefinition(
            string definition,
            ModuleObjectType objectType,
            bool encrypt)
        {
            if (string.IsNullOrWhiteSpace(definition))
                throw new InvalidOperationException("SQL definition is empty.");

            // Reads the first token from position 0; each later read starts at the End of the
            // token before it.
            SqlToken? firstToken = definition.ReadNextSqlToken(0);

            if (firstToken == null)
                throw new InvalidOperationException("SQL definition has no tokens.");

            if (!firstToken.Value.Value.Equals(
                "CREATE",
                StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException(
                    "SQL definition does not start with CREATE after comments/whitespace.");
            }

            SqlToken? secondToken = definition.ReadNextSqlToken(firstToken.Value.End);

            if (secondToken == null)
                throw new InvalidOperationException("SQL definition contains CREATE but no object type.");

            // An OR after CREATE must be followed by ALTER and then the object type; "CREATE OR"
            // followed by anything else is rejected.
            if (secondToken.Value.Value.Equals("OR", StringComparison.OrdinalIgnoreCase))
            {
                SqlToken? alterToken =
                    definition.ReadNextSqlToken(secondToken.Value.End);

                if (alterToken == null)
                    throw new InvalidOperationException("SQL definition contains CREATE OR but no ALTER.");

                if (!alterToken.Value.Value.Equals(
                    "ALTER",
                    StringComparison.OrdinalIgnoreCase))
                {
                    throw new InvalidOperationException(
                        "SQL definition contains CREATE OR but not CREATE OR ALTER.");
                }

                SqlToken? actualTypeToken =
                    definition.ReadNextSqlToken(alterToken.Value.End);

                if (actualTypeToken == null)
                    throw new InvalidOperationException("SQL definition contains CREATE OR ALTER but no object type.");

                // The type is checked before any text is changed, so a mismatch throws without
                // producing output.
                ValidateModuleObjectType(
                    actualTypeToken.Value.Value,
                    objectType);

                // Everything from CREATE up to the type keyword becomes "ALTER ", so "CREATE OR
                // ALTER VIEW v" gives "ALTER VIEW v".
                string alteredDefinition =
                    ReplaceCreateOrAlterWithAlter(
                        definition,
                        firstToken.Value,
                        actualTypeToken.Value);

                // Encryption is added after the rewrite, because AddEncryptionOption scans the
                // text it is given and inserts by position.
                if (!encrypt)
                    return alteredDefinition;

                return AddEncryptionOption(
                    alteredDefinition,
                    objectType);
            }

            // The plain CREATE form: the second token is the object type itself.
            ValidateModuleObjectType(
                secondToken.Value.Value,
                objectType);

            // Only the CREATE token's span is replaced, so the spacing and comments after it stay
            // as written.
            string createAlteredDefinition =
                ReplaceCreateWithAlter(
                    definition,
                    firstToken.Value);

            if (!encrypt)
                return createAlteredDefinition;

            return AddEncryptionOption(
                createAlteredDefinition,
                objectType);
        }
		
		/// <summary>
		/// Adds ENCRYPTION to a module header without changing the body. The header is the
		/// top-level text before the boundary keyword that FindModuleHeaderBoundary finds (AS for
		/// views, procedures and functions, FOR, AFTER or INSTEAD for triggers).
		/// </summary>
		private static string AddEncryptionOption(
            string definition,
            ModuleObjectType objectType)
        {
            // Only top-level words are scanned, so words inside parentheses, strings, bracketed
            // names or comments cannot count as the boundary or as an existing option.
            List<SqlToken> tokens = ReadTopLevelSqlTokens(definition);

            int headerBoundaryIndex =
                FindModuleHeaderBoundary(tokens, objectType);

            // Words at or after the boundary belong to the body, so an ENCRYPTION or WITH there is
            // not taken as a header option.
            List<SqlToken> headerTokens =
                tokens.Take(headerBoundaryIndex).ToList();

            bool hasEncryption =
                headerTokens.Any(x =>
                    x.Value.Equals(
                        "ENCRYPTION",
                        StringComparison.OrdinalIgnoreCase));

            // A header that already has ENCRYPTION is returned unchanged, so applying this twice
            // adds the option once.
            if (hasEncryption)
                return definition;

            // An existing WITH list gets ENCRYPTION appended to it; WITH can appear only once in
            // the header.
            bool hasWithClause =
                headerTokens.Any(x =>
                    x.Value.Equals(
                        "WITH",
                        StringComparison.OrdinalIgnoreCase));

            // The insertion point is the start of the boundary keyword, so new text goes directly
            // before AS or FOR.
            SqlToken boundary = tokens[headerBoundaryIndex];
            string indent = GetLineIndent(definition, boundary.Start);
            string newLine = definition.Contains("\r\n", StringComparison.Ordinal)
                ? "\r\n"
                : "\n";

            // With a list already present, "WITH SCHEMABINDING" plus a newline plus "AS" becomes
            // "WITH SCHEMABINDING", a newline, ", ENCRYPTION", a newline, then "AS".
            string insertedText = hasWithClause
                ? ", ENCRYPTION"
                : "WITH ENCRYPTION";

            // The boundary keyword is pushed onto a new line with its original indent. For example
            // "    AS" becomes "    WITH ENCRYPTION", a newline, then "    AS". The line break
            // matches the definition's own style, CRLF when any CRLF is present.
            return definition.Insert(
                boundary.Start,
                insertedText + newLine + indent);
            
        }

        /// <summary>
        /// Returns the index of the token that ends the module header, so the tokens before it are
        /// the header. Throws when no such token exists.
        /// </summary>
        private static int FindModuleHeaderBoundary(
        List<SqlToken> tokens,
        ModuleObjectType objectType)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                string value = tokens[i].Value;

                // For triggers the first FOR, AFTER or INSTEAD marks where the firing clause
                // begins, after the table and any WITH options.
                if (objectType == ModuleObjectType.Trigger)
                {
                    if (value.Equals("FOR", StringComparison.OrdinalIgnoreCase)
                        || value.Equals("AFTER", StringComparison.OrdinalIgnoreCase)
                        || value.Equals("INSTEAD", StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                }
                else
                {
                    if (!value.Equals("AS", StringComparison.OrdinalIgnoreCase))
                        continue;

                    // An AS right after EXECUTE is part of a WITH EXECUTE AS option, not the
                    // header boundary. For "CREATE PROCEDURE p WITH EXECUTE AS OWNER AS", the
                    // first AS is skipped and the second one is returned.
                    if (i > 0)
                    {
                        string previousValue = tokens[i - 1].Value;

                        if (previousValue.Equals(
                            "EXECUTE",
                            StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                    }

                    return i;
                }
            }

            // Reached when every token has been checked and none qualified, e.g. a trigger with no
            // FOR, AFTER or INSTEAD at top level.
            throw new InvalidOperationException(
                $"SQL definition has no recognizable {objectType} header boundary.");
        }

        /// <summary>
        /// Splits SQL into the words that sit outside all parentheses, each with its Start and its
        /// exclusive End offset in the original text. Whitespace, comments, quoted strings, quoted
        /// and bracketed identifiers and punctuation give no tokens.
        /// </summary>
        private static List<SqlToken> ReadTopLevelSqlTokens(string sql)
        {
            List<SqlToken> tokens = new();

            // Counts open parentheses; a token is kept only while this is zero.
            int parenthesisDepth = 0;
            int index = 0;

            // Each branch moves index forward at least one character, so the loop always ends.
            while (index < sql.Length)
            {
                if (char.IsWhiteSpace(sql[index]))
                {
                    index++;
                    continue;
                }

                // A line comment runs to the next CR or LF; the line break itself is then skipped
                // as whitespace.
                if (index + 1 < sql.Length
                    && sql[index] == '-'
                    && sql[index + 1] == '-')
                {
                    index += 2;

                    while (index < sql.Length
                        && sql[index] != '\r'
                        && sql[index] != '\n')
                    {
                        index++;
                    }

                    continue;
                }

                if (index + 1 < sql.Length
                    && sql[index] == '/'
                    && sql[index + 1] == '*')
                {
                    index += 2;

                    while (index + 1 < sql.Length
                        && !(sql[index] == '*' && sql[index + 1] == '/'))
                    {
                        index++;
                    }

                    if (index + 1 >= sql.Length)
                        throw new InvalidOperationException("Unclosed block comment in SQL definition.");

                    index += 2;
                    continue;
                }

                // String literals are skipped whole, so a word like AS inside one never becomes a
                // token.
                if (sql[index] == '\'')
                {
                    index = SkipQuotedSqlValue(sql, index, '\'');
                    continue;
                }

                // Double-quoted identifiers are skipped the same way as strings, with doubled
                // quotes as the escape.
                if (sql[index] == '"')
                {
                    index = SkipQuotedSqlValue(sql, index, '"');
                    continue;
                }

                // Bracketed names are skipped whole, so [AS] or [FOR] used as a name is never read
                // as a keyword.
                if (sql[index] == '[')
                {
                    index = SkipBracketedSqlIdentifier(sql, index);
                    continue;
                }

                if (sql[index] == '(')
                {
                    parenthesisDepth++;
                    index++;
                    continue;
                }

                if (sql[index] == ')')
                {
                    parenthesisDepth--;
                    index++;
                    continue;
                }

                // Any other character that cannot start a word, such as a comma, semicolon or
                // operator, is stepped over on its own.
                if (!sql[index].IsSqlIdentifierChar())
                {
                    index++;
                    continue;
                }

                // A token is a maximal run of characters for which IsSqlIdentifierChar holds.
                int start = index;

                // The run is consumed even inside parentheses, so the scan keeps its place whether
                // or not the word is kept.
                while (index < sql.Length
                    && sql[index].IsSqlIdentifierChar())
                {
                    index++;
                }

                // Words inside any parenthesis are still scanned to move the index but are dropped
                // here, which keeps a parameter named like AS or FOR from being read as the header
                // boundary.
                if (parenthesisDepth == 0)
                {
                    tokens.Add(new SqlToken(
                        sql[start..index],
                        start,
                        index));
                }
            }

            return tokens;
        }
		
		/// <summary>
		/// Returns the index just past the closing quote of the value that opens at start. A
		/// doubled quote is an escaped quote and does not end the value, so for 'it''s' the scan
		/// continues over '' and stops after the final quote.
		/// </summary>
		private static int SkipQuotedSqlValue(
			string sql,
			int start,
			char quote)
		{
			// Starts after the opening quote, so the opening quote is never taken as the closing
			// one.
			int index = start + 1;

			while (index < sql.Length)
			{
				if (sql[index] != quote)
				{
					index++;
					continue;
				}

				// Two quotes in a row are one escaped quote and are stepped over together.
				if (index + 1 < sql.Length
					&& sql[index + 1] == quote)
				{
					index += 2;
					continue;
				}

				// A lone quote closes the value; the index after it is where scanning resumes.
				return index + 1;
		}

        // Reached when the text ends inside the value.
        throw new InvalidOperationException("Unclosed quoted value in SQL definition.");
    }

    /// <summary>
    /// Returns the index just past the closing bracket of a bracketed name, treating ]] as an
    /// escaped bracket, the same escaping SqlName writes. For [a]]b] the scan steps over ]] and
    /// returns the index after the last ].
    /// </summary>
    private static int SkipBracketedSqlIdentifier(string sql, int start)
    {
        int index = start + 1;

        while (index < sql.Length)
        {
            if (sql[index] != ']')
            {
                index++;
                continue;
            }

            // A doubled closing bracket is part of the name, not its end.
            if (index + 1 < sql.Length && sql[index + 1] == ']')
            {
                index += 2;
                continue;
            }

            return index + 1;
        }

        // Reached when the text ends inside the brackets.
        throw new InvalidOperationException("Unclosed bracketed identifier in SQL definition.");
    }
	
	/// <summary>
	/// Returns the whitespace before position on its line, so inserted text can start a new line at
	/// the same indent.
	/// </summary>
	private static string GetLineIndent(
        string sql,
        int position)
    {
        // Searches backward from the character before position; Math.Max keeps the start index
        // from going below zero when position is 0.
        int lineStart =
            sql.LastIndexOf('\n', Math.Max(0, position - 1));

        // No newline before position means the line starts at the beginning of the text.
        lineStart =
            lineStart < 0
                ? 0
                : lineStart + 1;

        // Because the search is for LF, the CR of a CRLF pair falls on the previous line and is
        // not in the prefix.
        string prefix =
            sql[lineStart..position];

        // Only pure whitespace counts as indent: "    AS" gives four spaces, while "x AS" gives
        // the empty string.
        return prefix.All(char.IsWhiteSpace)
			? prefix
			: "";
	}

    /// <summary>
    /// Replaces exactly the CREATE token's characters with ALTER and keeps the text on both sides
    /// as it was.
    /// </summary>
    private static string ReplaceCreateWithAlter(
        string definition,
        SqlToken createToken)
    {
        return
            definition[..createToken.Start]
            + "ALTER"
            + definition[createToken.End..];
    }

    /// <summary>
    /// Replaces the whole span from CREATE to the start of the type keyword, so "OR ALTER" and
    /// everything between the words is dropped and one space is left before the type.
    /// </summary>
    private static string ReplaceCreateOrAlterWithAlter(
        string definition,
        SqlToken createToken,
        SqlToken objectTypeToken)
    {
        return
            definition[..createToken.Start]
            + "ALTER "
            + definition[objectTypeToken.Start..];
    }

        private static void ValidateModuleObjectType(
            string actualToken,
            ModuleObjectType expectedType)
        {
            // The keyword is compared ignoring case; PROC is accepted for procedures as SQL Server
            // allows it. Any other expected type gives false and so throws below.
            bool valid = expectedType switch
            {
                ModuleObjectType.View =>
                    actualToken.Equals("VIEW", StringComparison.OrdinalIgnoreCase),

                ModuleObjectType.Procedure =>
                    actualToken.Equals("PROCEDURE", StringComparison.OrdinalIgnoreCase)
                    || actualToken.Equals("PROC", StringComparison.OrdinalIgnoreCase),

                ModuleObjectType.Function =>
                    actualToken.Equals("FUNCTION", StringComparison.OrdinalIgnoreCase),
                
                    ModuleObjectType.Trigger =>
                    actualToken.Equals("TRIGGER", StringComparison.OrdinalIgnoreCase),

                _ =>
                    false
            };

            // The message names both the expected type and the keyword found.
            if (!valid)
            {
                throw new InvalidOperationException(
                    $"SQL definition object type mismatch. Expected {expectedType}, got '{actualToken}'.");
            }
        }

        /// <summary>
        /// Parameters are written in ordinal order, one per line, with READONLY added for
        /// table-valued parameters.
        /// </summary>
        private static string GenerateParametersSql(
            List<SqlParameterSchema> parameters)
        {
            // Returns the empty string for an empty list; otherwise each parameter after the first
            // starts its own line indented by four spaces.
            return string.Join(
                ",\n    ",
                parameters
                    .OrderBy(x => x.Ordinal)
                    .Select(x =>
                    {
                        // Name and type are written as given, so the name must already include its
                        // @ prefix if one is needed.
                        string sql = $"{x.Name} {x.Type}";

                        // Table-valued parameters must be READONLY in SQL Server.
                        if (x.IsReadonly)
                            sql += " READONLY";

                        return sql;
                    }));
        }
		
		/// <summary>
		/// Sets ANSI_NULLS and QUOTED_IDENTIFIER to the source module's values. SQL Server stores
		/// both settings with a module when it is created or altered, so they must be in effect
		/// before that statement runs.
		/// </summary>
		private static MigrationAction SetModuleOptionsAction(
            ModuleOptionsSchema options)
        {
            return new MigrationAction
            {
                Message =
                    "Ustawiam opcje",
                Sql =
                    GenerateSetModuleOptionsSql(
                        options)
            };
        }

        /// <summary>
        /// Turns both options back ON after a module has been written under other settings.
        /// </summary>
        private static MigrationAction RestoreDefaultOptionsAction()
        {
            return new MigrationAction
            {
                Message =
                    "Przywracam opcje",
                Sql =
$"""
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
"""
            };
        }

        /// <summary>
        /// Only the two session options are emitted; the other flags of ModuleOptionsSchema are not
        /// session settings.
        /// </summary>
        private static string GenerateSetModuleOptionsSql(
            ModuleOptionsSchema options)
        {
            return
$"""
SET ANSI_NULLS {OnOff(options.UsesAnsiNulls)};
SET QUOTED_IDENTIFIER {OnOff(options.UsesQuotedIdentifier)};
""";
        }

        /// <summary>
        /// Maps true to ON and false to OFF for SET statements.
        /// </summary>
        private static string OnOff(bool value)
        {
            return value
                ? "ON"
                : "OFF";
        }
		
		/// <summary>
		/// Compares hashes ignoring letter case, so "AB12" and "ab12" count as the same.
		/// </summary>
		private static bool SameHash(string sourceHash, string targetHash)
		{
			return string.Equals(sourceHash, targetHash, StringComparison.OrdinalIgnoreCase);
		}
		
		/// <summary>
		/// Two option sets match only when all five flags are equal; any single difference makes
		/// them differ.
		/// </summary>
		private static bool SameOptions(
        ModuleOptionsSchema source,
        ModuleOptionsSchema target)
		{
			return source.UsesAnsiNulls == target.UsesAnsiNulls
				&& source.UsesQuotedIdentifier == target.UsesQuotedIdentifier
				&& source.IsSchemaBound == target.IsSchemaBound
				&& source.UsesDatabaseCollation == target.UsesDatabaseCollation
				&& source.Encrypt == target.Encrypt;
		}

        /// <summary>
        /// Returns the ON DELETE or ON UPDATE clause for a foreign key, with a leading space so it
        /// can be appended to the constraint text. For example ("DELETE", Cascade) gives " ON
        /// DELETE CASCADE".
        /// </summary>
        private static string ToReferentialActionSql(
            string actionName,
            ReferentialAction action)
        {
            // NoAction adds nothing because NO ACTION is what SQL Server uses when no clause is
            // given; an unknown value throws.
            return action switch
            {
                ReferentialAction.NoAction =>
                    "",

                ReferentialAction.Cascade =>
                    $" ON {actionName} CASCADE",

                ReferentialAction.SetNull =>
                    $" ON {actionName} SET NULL",

                ReferentialAction.SetDefault =>
                    $" ON {actionName} SET DEFAULT",

                _ =>
                    throw new NotSupportedException(
                        $"Unsupported referential action: {action}")
            };
        }
		
		/// <summary>
		/// Doubles single quotes so a value can sit inside an N'...' literal, e.g. O'Brien becomes
		/// O''Brien.
		/// </summary>
		private static string EscapeSqlString(string value)
		{
			return value.Replace("'", "''");
		}
		
		 /// <summary>
		 /// Builds a batch that returns one BIGINT: the number of distinct key value combinations
		 /// that appear in more than one row. For rows keyed 1, 1, 2, 2, 2, 3 it returns 2, one
		 /// group for 1 and one for 2.
		 /// </summary>
		 private static string GenerateDuplicateCheckSql(
            string table,
            List<string> columns,
            string? filterDefinition)
        {
            // With no columns there would be nothing to group by, so the call is rejected.
            if (columns.Count == 0)
            {
                throw new InvalidOperationException(
                    "Duplicate check requires at least one column.");
            }

            // Escaped once here and reused inside every N'...' literal below.
            string escapedTableName =
                EscapeSqlString("dbo." + table);

            // COL_LENGTH is NULL for a column that does not exist, so any missing key column makes
            // this condition true. The separator lines each OR up under the IF.
            string columnExistsSql =
                string.Join(
                    "\n                   OR ",
                    columns.Select(column =>
                        $"COL_LENGTH(N'{escapedTableName}', N'{EscapeSqlString(column)}') IS NULL"));

            // Column names are bracket-quoted and reused in both SELECT and GROUP BY, so the two
            // lists always match.
            string selectedColumns =
                string.Join(
                    ", ",
                    columns.Select(SqlName));

            // The filter of a filtered index is applied so only rows the index would cover are
            // counted.
            string filter =
                string.IsNullOrWhiteSpace(filterDefinition)
                    ? ""
                    : "WHERE " + filterDefinition;

            // A missing table or column returns 0 instead of failing, so the check reports no
            // duplicates when there is no data to examine. The grouping query runs only after both
            // guards have passed.
            return
$"""
IF OBJECT_ID(N'{escapedTableName}') IS NULL
BEGIN
    SELECT CAST(0 AS BIGINT);
    RETURN;
END;

IF {columnExistsSql}
BEGIN
    SELECT CAST(0 AS BIGINT);
    RETURN;
END;

SELECT COUNT_BIG(*)
FROM
(
    SELECT {selectedColumns}
    FROM {SqlName("dbo", table)}
    {filter}
    GROUP BY {selectedColumns}
    HAVING COUNT_BIG(*) > 1
) Duplicates;
""";
        }
        
        /// <summary>
        /// Returns the triggers that are enabled on the given table in the target schema, sorted by
        /// name ignoring case. The table name is also compared ignoring case.
        /// </summary>
        private List<TriggerSchema> GetEnabledTargetTableTriggers(string tableName)
        {
            // Triggers already dropped in this plan are excluded so no disable or enable is
            // emitted for them.
            return targetSchema.Triggers
                .Where(x =>
                    tableName.Equals(
                        x.Table,
                        StringComparison.OrdinalIgnoreCase)
                    && !x.IsDisabled
                    && !_droppedTriggerNames.Contains(x.Name))
                .OrderBy(
                    x => x.Name,
                    StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// Surrounds actions with disable and enable actions for the table's enabled triggers, so
        /// triggers do not fire while the actions change data. The same trigger list is used for
        /// both sides, so exactly the triggers that were disabled are enabled again.
        /// </summary>
        private List<MigrationAction> WithTableTriggersDisabled(
            string tableName,
            IEnumerable<MigrationAction> actions)
        {
            // Read when this method is called, so drops planned later are not taken into account.
            List<TriggerSchema> triggers =
                GetEnabledTargetTableTriggers(tableName);

            List<MigrationAction> result =
                new();

            // With no enabled triggers the result holds only the given actions.
            if (triggers.Count > 0)
            {
                result.AddRange(
                    GenerateDisableTriggerActions(
                        tableName,
                        triggers));
            }

            // The actions are enumerated once and keep their order between the two trigger groups.
            result.AddRange(actions);

            if (triggers.Count > 0)
            {
                result.AddRange(
                    GenerateEnableTriggerActions(
                        tableName,
                        triggers));
            }

            return result;
        }

        /// <summary>
        /// Each disable is guarded on the trigger existing on that table and being enabled, so
        /// running the SQL again has no effect once the trigger is disabled.
        /// </summary>
        private static List<MigrationAction> GenerateDisableTriggerActions(
            string tableName,
            List<TriggerSchema> triggers)
        {
            // One action per trigger, in the order of the given list.
            return
                triggers
                    .Select(x => new MigrationAction
                    {
                        Message =
                            "Wyłączam trigger dbo." + x.Name,

                        Sql =
$"""
IF EXISTS (
    SELECT 1
    FROM sys.triggers
    WHERE object_id = OBJECT_ID(N'{EscapeSqlString("dbo." + x.Name)}')
      AND parent_id = OBJECT_ID(N'{EscapeSqlString("dbo." + tableName)}')
      AND is_disabled = 0
)
BEGIN
    DISABLE TRIGGER {SqlName("dbo", x.Name)}
    ON {SqlName("dbo", tableName)};
END;
"""
                    })
                    .ToList();
        }

        /// <summary>
        /// The mirror of the disable actions: each trigger is enabled only if it exists on the
        /// table and is currently disabled.
        /// </summary>
        private static List<MigrationAction> GenerateEnableTriggerActions(
            string tableName,
            List<TriggerSchema> triggers)
        {
            return
                triggers
                    .Select(x => new MigrationAction
                    {
                        Message =
                            "Włączam trigger dbo." + x.Name,

                        Sql =
$"""
IF EXISTS (
    SELECT 1
    FROM sys.triggers
    WHERE object_id = OBJECT_ID(N'{EscapeSqlString("dbo." + x.Name)}')
      AND parent_id = OBJECT_ID(N'{EscapeSqlString("dbo." + tableName)}')
      AND is_disabled = 1
)
BEGIN
    ENABLE TRIGGER {SqlName("dbo", x.Name)}
    ON {SqlName("dbo", tableName)};
END;
"""
                    })
                    .ToList();
        }

        /// <summary>
        /// Plans creation of the source indexes that are unique; together with PlanNonUniqueIndexes
        /// every source index is covered once.
        /// </summary>
        private void PlanUniqueIndexes()
        {
            PlanIndexes(
                x => x.IsUnique);
        }

        /// <summary>
        /// Plans creation of the source indexes that are not unique.
        /// </summary>
        private void PlanNonUniqueIndexes()
        {
            PlanIndexes(
                x => !x.IsUnique);
        }

        /// <summary>
        /// Adds one create step for each source index that passes predicate and is not already
        /// unchanged in the target.
        /// </summary>
        private void PlanIndexes(
            Func<IndexSchema, bool> predicate)
        {
            // Sorted by table, then name, ignoring case, so steps are added in the same order on
            // every run.
            foreach (IndexSchema sourceIndex in
                     sourceSchema.Indexes
                         .Where(predicate)
                         .OrderBy(
                             x => x.Table,
                             StringComparer.OrdinalIgnoreCase)
                         .ThenBy(
                             x => x.Name,
                             StringComparer.OrdinalIgnoreCase))
            {
                // Indexes that HasUnchangedTargetIndex accepts get no step and no progress
                // message.
                if (HasUnchangedTargetIndex(sourceIndex))
                {
                    continue;
                }

                // Reports progress before the step is built.
                progressReporter(
                    "Planuję dodanie indeksu "
                    + sourceIndex.Table
                    + "."
                    + sourceIndex.Name);

                // The Id has the form create-index:Table.Name, e.g. create-index:Orders.IX_Date.
                MigrationStep step =
                    new()
                    {
                        Id =
                            "create-index:"
                            + sourceIndex.Table
                            + "."
                            + sourceIndex.Name,

                        Title =
                            "Dodanie indeksu "
                            + sourceIndex.Table
                            + "."
                            + sourceIndex.Name,

                        Kind =
                            MigrationStepKind.CreateIndex,

                        Risk =
                            sourceIndex.IsUnique
                                ? MigrationRisk.Warning
                                : MigrationRisk.Safe,

                        CanBeDisabledByUser =
                            sourceIndex.IsUnique,

                        Actions =
                        [
                            new MigrationAction
                            {
                                // One action holding the CREATE INDEX text.
                                Message =
                                    "Dodaję indeks "
                                    + sourceIndex.Table
                                    + "."
                                    + sourceIndex.Name,

                                Sql =
                                    GenerateCreateIndexSql(
                                        sourceIndex)
                            }
                        ]
                    };

                // The duplicate check is added only when CanRunDuplicatePreflightCheck allows it;
                // otherwise the unique index step runs without one.
                if (sourceIndex.IsUnique
                    && CanRunDuplicatePreflightCheck(sourceIndex))
                {
                    // The check SQL returns the count of duplicate key groups, limited to rows the
                    // index filter covers.
                    step.PreflightChecks.Add(
                        new MigrationPreflightCheck
                        {
                            Title =
                                "Sprawdź duplikaty "
                                + sourceIndex.Table
                                + "."
                                + sourceIndex.Name,

                            FailureMessage =
                                $"Nie można dodać unikalnego indeksu {sourceIndex.Table}.{sourceIndex.Name}, bo istnieją duplikaty.",

                            Sql =
                                GenerateDuplicateCheckSql(
                                    sourceIndex.Table,
                                    sourceIndex.Columns
                                        .Select(x => x.Name)
                                        .ToList(),
                                    sourceIndex.FilterDefinition)
                        });
                }

                // The step is added with or without a duplicate check.
                AddStep(step);
            }
        }

        /// <summary>
        /// Plans a drop step for each target index whose table and name exist in the source but
        /// whose GetIndexKey differs there, so the changed index can be created again.
        /// </summary>
        private void PlanDropChangedIndexes()
        {
            // Keyed by table and name; ToDictionary throws if two source indexes share a key.
            Dictionary<string, IndexSchema> sourceIndexMap =
                sourceSchema.Indexes
                    .ToDictionary(
                        GetIndexNameKey,
                        StringComparer.OrdinalIgnoreCase);

            // Target indexes are taken in table, then name order, so drop steps come out in a
            // stable order.
            foreach (IndexSchema targetIndex in
                     targetSchema.Indexes
                         .OrderBy(
                             x => x.Table,
                             StringComparer.OrdinalIgnoreCase)
                         .ThenBy(
                             x => x.Name,
                             StringComparer.OrdinalIgnoreCase))
            {
                // The same table|name key is used to find the source index and to record the drop.
                string key =
                    GetIndexNameKey(targetIndex);

                // A target index with no source index of the same name is skipped here.
                if (!sourceIndexMap.TryGetValue(
                    key,
                    out IndexSchema? sourceIndex))
                {
                    continue;
                }

                // Equal definitions, compared ignoring case, mean nothing changed, so no drop is
                // planned.
                if (GetIndexKey(targetIndex)
                    .Equals(
                        GetIndexKey(sourceIndex),
                        StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                // Keeps the same index from being dropped twice in one plan.
                if (!_droppedIndexKeys.Add(key))
                {
                    continue;
                }

                // Records the name key as changed once its drop is planned.
                _changedIndexNameKeys.Add(key);

                // The drop is marked Warning risk.
                AddStep(
                    new MigrationStep
                    {
                        Id =
                            "drop-changed-index:"
                            + targetIndex.Table
                            + "."
                            + targetIndex.Name,

                        Title =
                            "Usunięcie indeksu "
                            + targetIndex.Table
                            + "."
                            + targetIndex.Name,

                        Kind =
                            MigrationStepKind.DropIndex,

                        Risk =
                            MigrationRisk.Warning,

                        Actions =
                        [
                            new MigrationAction
                            {
                                // DROP INDEX needs the table, so the index name is quoted alone
                                // and the table is qualified with dbo.
                                Message =
                                    "Usuwam indeks "
                                    + targetIndex.Table
                                    + "."
                                    + targetIndex.Name,

                                Sql =
$"""
DROP INDEX {SqlName(targetIndex.Name)}
ON {SqlName("dbo", targetIndex.Table)};
"""
                            }
                        ]
                    });
            }
        }

        /// <summary>
        /// Builds the key "table|name" in lowercase, e.g. ("Orders", "IX_A") gives "orders|ix_a".
        /// </summary>
        private static string GetIndexNameKey(
            IndexSchema index)
        {
            // Lowercasing makes the same index written in different case give one key.
            return
                index.Table.ToLowerInvariant()
                + "|"
                + index.Name.ToLowerInvariant();
        }
    }
}
