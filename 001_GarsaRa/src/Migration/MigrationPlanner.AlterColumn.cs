/*
 * Plans SQL Server migration work for changing a column's type or nullability, and for adding key
 * and data constraints. FindColumnDependencies gathers the foreign keys, indexes and constraints
 * that touch a set of columns, and the drop generators turn those lists into sorted DROP actions.
 * GenerateColumnChangeActions and GenerateColumnPreflightChecks both dispatch on the change's
 * strategy. The first emits an in-place ALTER COLUMN or a copy-through-temporary-column sequence.
 * The second emits COUNT(*) queries that find rows which would block the change. Every generated
 * statement addresses tables in the dbo schema.
 */
using System.Text.RegularExpressions;
using GarsaRa.Conversion;
using GarsaRa.Schema;

namespace GarsaRa.Migration;

public sealed partial class MigrationPlanner
{
    /// <summary>
    /// Scans the target schema's foreign keys, indexes and constraints for objects on tableName
    /// that use any column in columnNames, with table names compared case-insensitively. An object
    /// is returned only if its name key was not already in the planner-wide dropped-key set for its
    /// kind. Because those sets persist across calls, a second call with overlapping columns
    /// returns only objects not seen before.
    /// </summary>
    private ColumnDependencySet FindColumnDependencies(
        string tableName,
        HashSet<string> columnNames)
    {
        var result = new ColumnDependencySet();

        foreach (var foreignKey in targetSchema.ForeignKeys)
        {
            // && binds tighter than ||, so a key matches from either end: its own table holds one
            // of the columns, or its referenced table and referenced columns do. For example, a
            // key from Orders.CustomerId to Customers.Id is found by a call for Customers with
            // {Id}.
            var reachesColumn =
                foreignKey.Table.Equals(
                    tableName,
                    StringComparison.OrdinalIgnoreCase)
                &&
                foreignKey.Columns.Any(columnNames.Contains) ||
                foreignKey
                    .ReferencedTable
                    .Equals(
                        tableName,
                        StringComparison.OrdinalIgnoreCase)
                &&
                foreignKey
                    .ReferencedColumns
                    .Any(columnNames.Contains);

            if (!reachesColumn)
            {
                continue;
            }

            var key = GetForeignKeyNameKey(foreignKey);

            // HashSet.Add returns false for a key already recorded, so a key is added to the
            // result at most once for the planner's lifetime.
            if (_droppedForeignKeyKeys.Add(key))
            {
                result.ForeignKeys.Add(foreignKey);
            }
        }

        foreach (var index in targetSchema.Indexes)
        {
            if (!index.Table.Equals(
                    tableName,
                    StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }

            // Both key columns and INCLUDE columns count, so an index that only carries a column
            // as included data is still returned.
            var reachesColumn =
                index.Columns.Any(x => columnNames.Contains(x.Name)) ||
                index.IncludedColumns.Any(columnNames.Contains);

            if (!reachesColumn)
            {
                continue;
            }

            var key = GetIndexNameKey(index);

            if (_droppedIndexKeys.Add(key))
            {
                result.Indexes.Add(index);
            }
        }

        foreach (var constraint in targetSchema.Constraints)
        {
            if (!constraint.Table.Equals(
                    tableName,
                    StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }

            // Primary key, unique and default constraints match only through their column lists.
            // Check constraints also match when their SQL definition mentions a column, because a
            // check may name columns that its column list does not hold. Any other kind never
            // matches.
            var reachesColumn =
                constraint.Kind switch
                {
                    ConstraintKind.PrimaryKey or
                        ConstraintKind.Unique =>
                        constraint.Columns.Any(columnNames.Contains),

                    ConstraintKind.Default =>
                        constraint.Columns.Any(columnNames.Contains),

                    ConstraintKind.Check =>
                        constraint.Columns.Any(columnNames.Contains) ||
                        columnNames.Any(column =>
                            DefinitionReferencesColumn(
                                constraint.Definition,
                                column)),

                    _ =>
                        false
                };

            if (!reachesColumn)
            {
                continue;
            }

            var key = GetConstraintNameKey(constraint);

            if (_droppedConstraintKeys.Add(key))
            {
                result.Constraints.Add(constraint);
            }
        }

        return result;
    }
    /// <summary>
    /// Reports whether a constraint definition mentions a column, either as a bracketed name or as
    /// a whole word, ignoring case. An empty or whitespace definition returns false.
    /// </summary>
    static bool DefinitionReferencesColumn(
    string definition,
    string columnName)
    {
        if (string.IsNullOrWhiteSpace(definition))
        {
            return false;
        }

        // Fast path for the bracketed form: for column Amount, a definition such as ([Amount]>(0))
        // matches here without running the regex.
        if (definition.Contains(
            "[" + columnName + "]",
            StringComparison.OrdinalIgnoreCase))
        {
            return true;
        }

        // The lookarounds require that no letter, digit or underscore sits directly before or
        // after the name. So Amount matches in "Amount > 0" but not in "TotalAmount > 0" or
        // "Amount2 > 0". Regex.Escape keeps characters in the name from acting as pattern syntax.
        return Regex.IsMatch(
            definition,
            @"(?<![A-Za-z0-9_])" +
            Regex.Escape(columnName) +
            @"(?![A-Za-z0-9_])",
            RegexOptions.IgnoreCase |
            RegexOptions.CultureInvariant);
    }

    /// <summary>
    /// Builds one ALTER TABLE ... DROP CONSTRAINT action per foreign key, sorted by table and then
    /// by name, ignoring case, so the action order does not depend on the input order.
    /// </summary>
    static List<MigrationAction> GenerateDropForeignKeyActions(
    List<ForeignKeySchema> foreignKeys)
    {
        return foreignKeys
            .OrderBy(
                x => x.Table,
                StringComparer.OrdinalIgnoreCase)
            .ThenBy(
                x => x.Name,
                StringComparer.OrdinalIgnoreCase)
            .Select(x => new MigrationAction
            {
                Message =
                    "Usuwam klucz obcy " +
                    x.Table + "." + x.Name,

                Sql =
                    $"ALTER TABLE {SqlName("dbo", x.Table)}\r\n" +
                    $"DROP CONSTRAINT {SqlName(x.Name)};"
            })
            .ToList();
    }

    /// <summary>
    /// Same ordering as the foreign key drops; indexes use DROP INDEX ... ON rather than DROP
    /// CONSTRAINT.
    /// </summary>
    static List<MigrationAction> GenerateDropIndexActions(
       List<IndexSchema> indexes)
    {
        return indexes
            .OrderBy(
                x => x.Table,
                StringComparer.OrdinalIgnoreCase)
            .ThenBy(
                x => x.Name,
                StringComparer.OrdinalIgnoreCase)
            .Select(x => new MigrationAction
            {
                Message =
                    "Usuwam indeks " +
                    x.Table + "." + x.Name,

                Sql =
                    $"DROP INDEX {SqlName(x.Name)}\r\n" +
                    $"ON {SqlName("dbo", x.Table)};"
            })
            .ToList();
    }

    /// <summary>
    /// Instance method rather than static because it also plans side work. Before the actions are
    /// built, it calls PlanDisableTableChangeTracking once for each primary key constraint in the
    /// list, including repeats for a table that appears more than once.
    /// </summary>
    List<MigrationAction> GenerateDropConstraintActions(
        List<ConstraintSchema> constraints)
    {
        foreach (var constraint in constraints.Where(x =>
            x.Kind == ConstraintKind.PrimaryKey))
        {
            PlanDisableTableChangeTracking(constraint.Table);
        }
        // Within one table, constraints with a higher GetConstraintDropOrder value are dropped
        // first, and name breaks ties.
        return constraints
            .OrderBy(
                x => x.Table,
                StringComparer.OrdinalIgnoreCase)
            .ThenByDescending(x => GetConstraintDropOrder(x.Kind))
            .ThenBy(
                x => x.Name,
                StringComparer.OrdinalIgnoreCase)
            .Select(x => new MigrationAction
            {
                Message =
                    "Usuwam ograniczenie " +
                    x.Table + "." + x.Name,

                Sql =
                    $"ALTER TABLE {SqlName("dbo", x.Table)}\r\n" +
                    $"DROP CONSTRAINT {SqlName(x.Name)};"
            })
            .ToList();
    }

    /// <summary>
    /// Both ALTER strategies emit the same single ALTER COLUMN action; they differ only in the
    /// preflight checks produced by GenerateColumnPreflightChecks. Any strategy not listed yields
    /// no actions.
    /// </summary>
    List<MigrationAction> GenerateColumnChangeActions(ColumnChange change)
    {
        return change.Plan.Strategy switch
        {
            ColumnChangeStrategy.AlterColumn =>
                new List<MigrationAction>
                {
                    new()
                    {
                        Message =
                            "Modyfikuję kolumnę " +
                            change.Table.Name + "." +
                            change.Target.Name,

                        Sql =
                            GenerateAlterColumnSql(
                                change.Table,
                                change.Target)
                    }
                },

            ColumnChangeStrategy.AlterColumnWithValidation =>
                new List<MigrationAction>
                {
                    new()
                    {
                        Message =
                            "Modyfikuję kolumnę " +
                            change.Table.Name + "." +
                            change.Target.Name,

                        Sql =
                            GenerateAlterColumnSql(
                                change.Table,
                                change.Target)
                    }
                },

            ColumnChangeStrategy.CopyColumn =>
                GenerateCopyColumnActions(
                    change.Table,
                    change.Current,
                    change.Target),

            _ =>
                new List<MigrationAction>()
        };
    }

    /// <summary>
    /// Produces ALTER TABLE dbo.Table ALTER COLUMN Name Type [COLLATE x] NULL|NOT NULL. Nullability
    /// is always written out, so the statement states the column's full nullability rather than
    /// leaving it unchanged.
    /// </summary>
    static string GenerateAlterColumnSql(
    TableSchema table,
    ColumnSchema column)
    {
        // Computed columns cannot be altered this way, so the method throws NotSupportedException
        // instead of returning SQL.
        if (!string.IsNullOrWhiteSpace(column.ComputedDefinition))
        {
            throw new NotSupportedException(
                "Computed column ALTER is not supported.");
        }

        var nullability = column.IsNullable ? "NULL" : "NOT NULL";

        var collation = string.IsNullOrWhiteSpace(column.Collation)
            ? ""
            : " COLLATE " + column.Collation;

        return
            $"ALTER TABLE {SqlName("dbo", table.Name)}\r\n" +
            $"ALTER COLUMN {SqlName(column.Name)} " +
            $"{column.Type}{collation} {nullability};";
    }

    /// <summary>
    /// Changes a column by copying its data through a temporary column. The steps are: add the
    /// temporary column, fill it with CAST values from the old column, drop the old column, rename
    /// the temporary column to the target name, and then ALTER it to the final definition. The
    /// order matters: the data must be copied before the drop, and the rename must come after the
    /// drop because the target name may equal the old column's name.
    /// </summary>
    List<MigrationAction> GenerateCopyColumnActions(
        TableSchema table,
        ColumnSchema currentColumn,
        ColumnSchema targetColumn)
    {
        // Derived name example: target Amount gives temporary column __renronex_Amount.
        var temporaryColumnName =
            "__renronex_" + targetColumn.Name;

        // The temporary column is always added as NULL so that ADD succeeds on a table that
        // already has rows. The target nullability is applied only by the final ALTER.
        var actions = new List<MigrationAction>
    {
        new()
        {
            Message =
                "Dodaję kolumnę tymczasową " +
                table.Name + "." + temporaryColumnName,

            Sql =
                $"ALTER TABLE {SqlName("dbo", table.Name)}\r\n" +
                $"ADD {SqlName(temporaryColumnName)} " +
                $"{GenerateColumnTypeSql(targetColumn)} NULL;"
        }
    };

        // The UPDATE is passed through WithTableTriggersDisabled with the table name, and whatever
        // actions it returns are appended in order. CAST fails the statement on a value it cannot
        // convert, which is what the CopyColumn preflight TRY_CAST check looks for in advance.
        actions.AddRange(
            WithTableTriggersDisabled(
                table.Name,
                [
                    new MigrationAction
                    {
                        Message =
                            "Konwertuję dane kolumny " +
                            table.Name + "." + targetColumn.Name,

                        Sql =
                            $"UPDATE {SqlName("dbo", table.Name)}\r\n" +
                            $"SET {SqlName(temporaryColumnName)} = " +
                            $"CAST({SqlName(currentColumn.Name)} " +
                            $"AS {targetColumn.Type});"
                    }
                ]
            ));

        // In SQL Server, DROP COLUMN fails while an index or constraint still references the
        // column.
        actions.Add(new MigrationAction
        {
            Message =
                "Usuwam starą kolumnę " +
                table.Name + "." + currentColumn.Name,

            Sql =
                $"ALTER TABLE {SqlName("dbo", table.Name)}\r\n" +
                $"DROP COLUMN {SqlName(currentColumn.Name)};"
        });

        // sp_rename takes the qualified object name dbo.Table.__renronex_X, the new name, and the
        // object type 'COLUMN'. Both names go through EscapeSqlString because they are embedded in
        // N'...' literals.
        actions.Add(new MigrationAction
        {
            Message =
                "Zmieniam nazwę kolumny tymczasowej " +
                table.Name + "." + temporaryColumnName,

            Sql =
                $"EXEC sp_rename\r\n" +
                $"    N'{EscapeSqlString(
                        "dbo." +
                        table.Name + "." +
                        temporaryColumnName)}',\r\n" +
                $"    N'{EscapeSqlString(targetColumn.Name)}',\r\n" +
                $"    N'COLUMN';"
        });

        // Reuses GenerateAlterColumnSql to restore NOT NULL where the target requires it, and to
        // restate the collation. This step throws for a computed target column.
        actions.Add(new MigrationAction
        {
            Message =
                "Modyfikuję finalną kolumnę " +
                table.Name + "." + targetColumn.Name,

            Sql =
                GenerateAlterColumnSql(
                    table,
                    targetColumn)
        });

        return actions;
    }

    /// <summary>
    /// Returns the type text plus an optional COLLATE clause, without any nullability, for use in
    /// ADD statements.
    /// </summary>
    static string GenerateColumnTypeSql(
    ColumnSchema column)
    {
        var collation = string.IsNullOrWhiteSpace(column.Collation)
            ? ""
            : " COLLATE " + column.Collation;

        return column.Type + collation;
    }

    /// <summary>
    /// Only AlterColumnWithValidation and CopyColumn get checks. The plain AlterColumn strategy and
    /// any other strategy get an empty list.
    /// </summary>
    IEnumerable<MigrationPreflightCheck>
    GenerateColumnPreflightChecks(
        ColumnChange change)
    {
        return change.Plan.Strategy switch
        {
            ColumnChangeStrategy.AlterColumnWithValidation =>
                GenerateAlterColumnPreflightChecks(
                    change.Table,
                    change.Current,
                    change.Target),

            ColumnChangeStrategy.CopyColumn =>
                GenerateCopyColumnPreflightChecks(
                    change.Table,
                    change.Current,
                    change.Target),

            _ =>
                new List<MigrationPreflightCheck>()
        };
    }

    /// <summary>
    /// Every check here queries the table before the change and addresses the column by the target
    /// column's name.
    /// </summary>
    static List<MigrationPreflightCheck>
        GenerateAlterColumnPreflightChecks(
        TableSchema table,
        ColumnSchema currentColumn,
        ColumnSchema targetColumn)
    {
        var checks = new List<MigrationPreflightCheck>();

        // A NULL check is needed only when the column goes from nullable to NOT NULL; otherwise
        // the existing NULLs stay valid.
        if (currentColumn.IsNullable &&
            !targetColumn.IsNullable)
        {
            checks.Add(
                CreateFatalPreflightCheck(
                    "Sprawdź wartości NULL w " +
                    table.Name + "." +
                    targetColumn.Name,

                    $"Kolumna {table.Name}." +
                    $"{targetColumn.Name} zawiera " +
                    "wartości NULL i nie może zostać " +
                    "zmieniona na NOT NULL.",

                    $"SELECT COUNT(*)\r\n" +
                    $"FROM {SqlName("dbo", table.Name)}\r\n" +
                    $"WHERE {SqlName(targetColumn.Name)} " +
                    $"IS NULL;",

                    MigrationPreflightIssueKind.DataConflict
                ));
        }

        // Each validator checks the type families on its own and returns without adding anything
        // when the pair of families does not apply. At most one of the length, integer and decimal
        // checks can apply to a given pair.
        AddLengthValidation(
            checks,
            table,
            currentColumn,
            targetColumn);
        AddIntegerRangeValidation(
            checks,
            table,
            currentColumn,
            targetColumn);

        AddDecimalValidation(
            checks,
            table,
            currentColumn,
            targetColumn);

        return checks;
    }

    /// <summary>
    /// These checks query the old column by its current name, because the temporary column does not
    /// exist yet when they run.
    /// </summary>
    static List<MigrationPreflightCheck>
GenerateCopyColumnPreflightChecks(
    TableSchema table,
    ColumnSchema currentColumn,
    ColumnSchema targetColumn)
    {
        var checks =
            new List<MigrationPreflightCheck>();

        // 1. Czy dane w typie OLD dają
        // się przekonwertować do NEW.
        checks.Add(
            CreateFatalPreflightCheck(
                "Sprawdź konwersję danych w " +
                table.Name + "." +
                targetColumn.Name,

                $"Kolumna {table.Name}." +
                $"{targetColumn.Name} " +
                "zawiera dane, których nie można " +
                "przekonwertować do docelowego typu.",

                $"SELECT COUNT(*)\r\n" +
                $"FROM " +
                $"{SqlName("dbo", table.Name)}\r\n" +
                $"WHERE " +
                $"{SqlName(currentColumn.Name)} " +
                $"IS NOT NULL\r\n" +
                $"  AND TRY_CAST(" +
                $"{SqlName(currentColumn.Name)} " +
                $"AS {targetColumn.Type}) " +
                $"IS NULL;",

                MigrationPreflightIssueKind.DataConflict
            ));

        // 2. Gdy docelowa kolumna ma
        // być NOT NULL, to skonwertowane
        // dane nie mogą zawierać NULL.
        if (!targetColumn.IsNullable)
        {
            // CAST of NULL yields NULL, so the source NULL count equals the NULL count after
            // conversion. Failed conversions are caught by the first check. This check is added
            // whether or not the source column is currently nullable.
            checks.Add(
                CreateFatalPreflightCheck(
                    "Sprawdź wartości NULL w " +
                    table.Name + "." +
                    targetColumn.Name,

                    $"Kolumna {table.Name}." +
                    $"{targetColumn.Name} " +
                    "zawiera wartości NULL i nie może " +
                    "zostać zmieniona na NOT NULL.",

                    $"SELECT COUNT(*)\r\n" +
                    $"FROM " +
                    $"{SqlName("dbo", table.Name)}\r\n" +
                    $"WHERE " +
                    $"{SqlName(currentColumn.Name)} " +
                    $"IS NULL;",

                    MigrationPreflightIssueKind.DataConflict
                ));
        }

        return checks;
    }

    /// <summary>
    /// Adds a length check only for text-to-text or binary-to-binary changes that can shrink the
    /// maximum length.
    /// </summary>
    static void AddLengthValidation(
    List<MigrationPreflightCheck> checks,
    TableSchema table,
    ColumnSchema currentColumn,
    ColumnSchema targetColumn)
    {
        var currentFamily =
            SqlTypeRules.GetFamily(
                currentColumn.Type.Name);

        var targetFamily =
            SqlTypeRules.GetFamily(
                targetColumn.Type.Name);

        var useLen =
            IsTextFamily(currentFamily) &&
            IsTextFamily(targetFamily);

        var useDataLength =
            IsBinaryFamily(currentFamily) &&
            IsBinaryFamily(targetFamily);

        if (!useLen && !useDataLength)
        {
            return;
        }

        // A target MaxLength of null or -1 (MAX) cannot overflow, so no check is needed.
        if (targetColumn.Type.MaxLength == null ||
            targetColumn.Type.MaxLength == -1)
        {
            return;
        }

        // Widening or equal lengths skip the check, but a MAX source (-1) is always checked. A
        // null source length also gets a check, because the lifted comparison null <= n is false.
        // Example: nvarchar(200) to nvarchar(50) gives 200 > 50, so rows with LEN > 50 are
        // counted.
        if (currentColumn.Type.MaxLength != -1 &&
            currentColumn.Type.MaxLength <=
            targetColumn.Type.MaxLength)
        {
            return;
        }

        // LEN counts characters and ignores trailing spaces. DATALENGTH counts bytes, which is the
        // unit binary lengths use.
        var expression =
            useLen
                ? "LEN(" +
                  SqlName(targetColumn.Name) +
                  ")"
                : "DATALENGTH(" +
                  SqlName(targetColumn.Name) +
                  ")";

        checks.Add(
            CreateFatalPreflightCheck(
                "Sprawdź długość danych w " +
                table.Name + "." +
                targetColumn.Name,

                $"Kolumna {table.Name}." +
                $"{targetColumn.Name} " +
                $"zawiera dane zbyt długie. " +
                $"Obecny typ: {currentColumn.Type}, " +
                $"docelowy typ: {targetColumn.Type}.",

                $"SELECT COUNT(*)\r\n" +
                $"FROM " +
                $"{SqlName("dbo", table.Name)}\r\n" +
                $"WHERE " +
                $"{SqlName(targetColumn.Name)} " +
                $"IS NOT NULL\r\n" +
                $"  AND {expression} > " +
                $"{targetColumn.Type.MaxLength};",

                MigrationPreflightIssueKind.TooLongColumnData
            ));
    }
    /// <summary>
    /// Adds a range check when both types are integer types and the target is tinyint, smallint or
    /// int, using that type's bounds. For example, int to smallint counts non-null values below
    /// -32768 or above 32767.
    /// </summary>
    static void AddIntegerRangeValidation(
        List<MigrationPreflightCheck> checks,
        TableSchema table,
        ColumnSchema currentColumn,
        ColumnSchema targetColumn)
    {
        var currentFamily =
            SqlTypeRules.GetFamily(
                currentColumn.Type.Name);

        var targetFamily =
            SqlTypeRules.GetFamily(
                targetColumn.Type.Name);

        if (!IsIntegerFamily(currentFamily) ||
            !IsIntegerFamily(targetFamily))
        {
            return;
        }

        // bigint is the widest integer family here, so no source value can exceed it and no bounds
        // are given.
        var range =
            targetFamily switch
            {
                SqlTypeFamily.TinyInt =>
                    ("0", "255"),

                SqlTypeFamily.SmallInt =>
                    ("-32768", "32767"),

                SqlTypeFamily.Int =>
                    ("-2147483648", "2147483647"),

                SqlTypeFamily.BigInt =>
                    ((string)null, (string)null),

                _ =>
                    ((string)null, (string)null)
            };

        // A null bound means no check, which covers both bigint and any family without bounds in
        // the switch.
        if (range.Item1 == null || range.Item2 == null)
        {
            return;
        }

        checks.Add(
            CreateFatalPreflightCheck(
                "Sprawdź zakres wartości w " +
                table.Name + "." +
                targetColumn.Name,

                $"Kolumna {table.Name}." +
                $"{targetColumn.Name} " +
                "zawiera wartości spoza docelowego " +
                "zakresu liczbowego.",

                $"SELECT COUNT(*)\r\n" +
                $"FROM " +
                $"{SqlName("dbo", table.Name)}\r\n" +
                $"WHERE " +
                $"{SqlName(targetColumn.Name)} IS NOT NULL\r\n" +
                $"  AND (\r\n" +
                $"      " +
                $"{SqlName(targetColumn.Name)} < " +
                $"{range.Item1}\r\n" +
                $"      OR " +
                $"{SqlName(targetColumn.Name)} > " +
                $"{range.Item2}\r\n" +
                $"  );",

                MigrationPreflightIssueKind.DataConflict
            ));
    }
    /// <summary>
    /// Adds a check whenever both types are decimal or numeric, even when the scale grows. It
    /// counts values that differ from their rounding to the target scale. For example, with a
    /// target scale of 2, the value 12.345 rounds to 12.35 and is counted.
    /// </summary>
    static void AddDecimalValidation(
        List<MigrationPreflightCheck> checks,
        TableSchema table,
        ColumnSchema currentColumn,
        ColumnSchema targetColumn)
    {
        var currentFamily =
            SqlTypeRules.GetFamily(
                currentColumn.Type.Name);

        var targetFamily =
            SqlTypeRules.GetFamily(
                targetColumn.Type.Name);

        if (!IsDecimalFamily(currentFamily) ||
            !IsDecimalFamily(targetFamily))
        {
            return;
        }

        // A target with no scale is treated as scale 0, so any value with a fractional part is
        // counted.
        var scale =
            targetColumn.Type.Scale ?? 0;

        checks.Add(
            CreateFatalPreflightCheck(
                "Sprawdź skalę dziesiętną w " +
                table.Name + "." +
                targetColumn.Name,

                $"Kolumna {table.Name}." +
                $"{targetColumn.Name} " +
                "utraci dane po zmianie skali " +
                "dziesiętnej.",

                $"SELECT COUNT(*)\r\n" +
                $"FROM " +
                $"{SqlName("dbo", table.Name)}\r\n" +
                $"WHERE " +
                $"{SqlName(targetColumn.Name)} " +
                $"IS NOT NULL\r\n" +
                $"  AND " +
                $"{SqlName(targetColumn.Name)} <> " +
                $"ROUND(" +
                $"{SqlName(targetColumn.Name)}, " +
                $"{scale});",

                MigrationPreflightIssueKind.DataConflict
            ));
    }
    /// <summary>
    /// Builds a check with IsFatal always true; only the kind can vary, and it defaults to
    /// DataConflict.
    /// </summary>
    static MigrationPreflightCheck
        CreateFatalPreflightCheck(
            string title,
            string failureMessage,
            string sql,
            MigrationPreflightIssueKind kind =
                MigrationPreflightIssueKind.DataConflict)
    {
        return new MigrationPreflightCheck
        {
            Title =
                title,

            FailureMessage =
                failureMessage,

            Sql =
                sql,

            Kind =
                kind,

            IsFatal =
                true
        };
    }

    /// <summary>
    /// The family predicates below group SqlTypeFamily values so the validators can tell whether a
    /// type pair is comparable.
    /// </summary>
    static bool IsTextFamily(
        SqlTypeFamily family) =>
        family is
            SqlTypeFamily.Char or
            SqlTypeFamily.VarChar or
            SqlTypeFamily.NChar or
            SqlTypeFamily.NVarChar;

    static bool IsBinaryFamily(
        SqlTypeFamily family) =>
        family is
            SqlTypeFamily.Binary or
            SqlTypeFamily.VarBinary;

    static bool IsIntegerFamily(
        SqlTypeFamily family) =>
        family is
            SqlTypeFamily.TinyInt or
            SqlTypeFamily.SmallInt or
            SqlTypeFamily.Int or
            SqlTypeFamily.BigInt;

    static bool IsDecimalFamily(
        SqlTypeFamily family) =>
        family is
            SqlTypeFamily.Decimal or
            SqlTypeFamily.Numeric;

    /// <summary>
    /// Key constraints (primary key and unique) and data constraints (default and check) are
    /// planned in separate passes through PlanConstraints, so the two groups can be planned at
    /// different points.
    /// </summary>
    void PlanKeyConstraints()
    {
        PlanConstraints(x =>
            x.Kind is
                ConstraintKind.PrimaryKey or
                ConstraintKind.Unique);
    }

    void PlanDataConstraints()
    {
        PlanConstraints(x =>
            x.Kind is
                ConstraintKind.Default or
                ConstraintKind.Check);
    }

    /// <summary>
    /// Walks the source schema's constraints that match the predicate, ordered by table, then
    /// GetConstraintOrder, then name, ignoring case. For each constraint it reports progress and
    /// adds a create-constraint step.
    /// </summary>
    void PlanConstraints(
        Func<ConstraintSchema, bool> predicate)
    {
        var constraints = sourceSchema.Constraints
            .Where(predicate)
            .OrderBy(
                x => x.Table,
                StringComparer.OrdinalIgnoreCase)
            .ThenBy(x => GetConstraintOrder(x.Kind))
            .ThenBy(
                x => x.Name,
                StringComparer.OrdinalIgnoreCase);

        foreach (var constraint in constraints)
        {
            // Constraints that HasUnchangedTargetConstraint accepts get no step and no progress
            // message.
            if (HasUnchangedTargetConstraint(
            constraint))
            {
                continue;
            }

            // Each tuple holds the phrase for the progress message and the step title, followed by
            // the short name used in the action message. An unknown constraint kind throws instead
            // of being skipped.
            var constraintTypeName = constraint.Kind switch
            {
                ConstraintKind.PrimaryKey =>
                    ("klucza głównego", "klucz główny"),

                ConstraintKind.Unique =>
                    ("klucza unikatowego", "klucz unikatowy"),

                ConstraintKind.Default =>
                    ("wartości domyślnej", "wartość domyślna"),

                ConstraintKind.Check =>
                    ("warunku sprawdzającego", "warunek sprawdzający"),

                _ =>
                    throw new NotSupportedException(
                        $"Unsupported constraint kind: {constraint.Kind}")
            };

            var phrase = constraintTypeName.Item1;

            var shortName = constraintTypeName.Item2;

            progressReporter(
                $"Planuję dodanie " +
                $"{phrase} " +
                $"{constraint.Table}." +
                constraint.Name);

            // The step id create-constraint:Table.Name comes from the constraint's table and name,
            // and the step is marked MigrationRisk.Safe. It holds one action whose SQL comes from
            // GenerateCreateConstraintSql.
            AddStep(new MigrationStep
            {
                Id =
                    "create-constraint:" +
                    constraint.Table + "." +
                    constraint.Name,

                Title =
                    "Dodanie " +
                    phrase + " " +
                    constraint.Table + "." +
                    constraint.Name,

                Kind =
                    MigrationStepKind.CreateConstraint,

                Risk =
                    MigrationRisk.Safe,

                Actions = new List<MigrationAction>
                {
                    new()
                    {
                        Message =
                            "Dodaję " +
                            shortName + " " +
                            constraint.Table + "." +
                            constraint.Name,

                        Sql =
                            GenerateCreateConstraintSql(
                                constraint)
                    }
                }
            });
        }
    }
}
