/*
 * Plans the migration steps that bring the target database's procedures and tables in line with
 * the source schema, and supplies the index helpers used elsewhere in the planner. A procedure
 * missing from the target gets a placeholder-creation step. A procedure whose definition hash or
 * module options differ gets an alter step wrapped between setting and restoring module options. A
 * table missing from the target gets a CREATE TABLE step. A table whose identity column differs is
 * rebuilt: a temporary copy is created, rows are copied, the original is dropped and the copy is
 * renamed. Rebuild planning records dropped objects in the planner's shared key sets, which
 * HasUnchangedTargetIndex also reads, so that method's answer depends on whether rebuild planning
 * has already run.
 */
using System.Text;
using System.Security.Cryptography;
using GarsaRa.Conversion;
using GarsaRa.Schema;

namespace GarsaRa.Migration;

public sealed partial class MigrationPlanner
{
    /// <summary>
    /// Reports whether the target already has this index in identical form, so it need not be
    /// recreated. An index whose name key is marked dropped (for instance by a table rebuild) or
    /// changed never counts as unchanged, even if the target schema still lists it.
    /// </summary>
    private bool HasUnchangedTargetIndex(IndexSchema sourceIndex)
    {
        var nameKey = GetIndexNameKey(sourceIndex);
        if (_droppedIndexKeys.Contains(nameKey))
        {
            return false;
        }

        if (_changedIndexNameKeys.Contains(nameKey))
        {
            return false;
        }

        // The name lookup ignores case, and GetIndexKey then compares the table, uniqueness, kind,
        // ordered key columns with direction, included columns and normalized filter.
        var targetIndex = targetSchema.Indexes.FirstOrDefault(x =>
            GetIndexNameKey(x).Equals(nameKey, StringComparison.OrdinalIgnoreCase));
        return targetIndex is not null && GetIndexKey(targetIndex).Equals(GetIndexKey(sourceIndex), StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Builds a lower-cased comparison key. Key columns keep their order because order matters to
    /// an index, while included columns are sorted, so INCLUDE (b, A) and INCLUDE (a, B) both give
    /// "a,b". Example: a unique nonclustered index on Orders with Id descending and nothing
    /// included gives "ix|orders|True|NonClustered|id:desc||" followed by the normalized filter.
    /// </summary>
    private static string GetIndexKey(IndexSchema index)
    {
        var columns = string.Join(",", index.Columns.Select(x => x.Name.ToLowerInvariant() + ":" + (x.IsDescending ? "desc" : "asc")));
        var included = string.Join(",", index.IncludedColumns.OrderBy(x => x, StringComparer.OrdinalIgnoreCase).Select(x => x.ToLowerInvariant()));

        return string.Join("|",
            "ix",
            index.Table.ToLowerInvariant(),
            index.IsUnique,
            index.Kind,
            columns,
            included,
            NormalizeDefinition(index.FilterDefinition));
    }

    /// <summary>
    /// Emits CREATE INDEX against the dbo schema. Zero key columns, or any kind other than
    /// clustered or nonclustered, throws instead of producing invalid SQL. The filter text is
    /// appended verbatim after WHERE, so it must already be valid T-SQL.
    /// </summary>
    private static string GenerateCreateIndexSql(IndexSchema index)
    {
        if (index.Columns.Count == 0)
        {
            throw new InvalidOperationException($"Index '{index.Name}' has no columns.");
        }

        // An empty string for non-unique indexes keeps the statement single-spaced, e.g. "CREATE
        // CLUSTERED INDEX" rather than "CREATE  CLUSTERED".
        var uniqueSql = index.IsUnique ? "UNIQUE " : "";
        string? kindSql;
        switch (index.Kind)
        {
            case IndexKind.Clustered:
                kindSql = "CLUSTERED";
                break;
            case IndexKind.NonClustered:
                kindSql = "NONCLUSTERED";
                break;
            default:
                throw new NotSupportedException($"Unsupported index kind: {index.Kind}");
        }

        var columnsSql = string.Join(", ", index.Columns.Select(GenerateIndexColumnSql));
        var includedSql = index.IncludedColumns.Count > 0
            ? $" INCLUDE ({string.Join(", ", index.IncludedColumns.Select(SqlName))})"
            : "";
        var filterSql = string.IsNullOrWhiteSpace(index.FilterDefinition) ? "" : $" WHERE {index.FilterDefinition}";

        return
            $"CREATE {uniqueSql}{kindSql} INDEX {SqlName(index.Name)}\r\nON {SqlName("dbo", index.Table)} ({columnsSql}){includedSql}{filterSql};";
    }

    private static string GenerateIndexColumnSql(IndexColumnSchema column)
    {
        return SqlName(column.Name) + " " + (column.IsDescending ? "DESC" : "ASC");
    }

    /// <summary>
    /// True only when the index's table exists in the target and every key column is already there,
    /// so existing rows can be checked for duplicates. A new table or a new key column returns
    /// false. Included columns are not checked.
    /// </summary>
    private bool CanRunDuplicatePreflightCheck(IndexSchema sourceIndex)
    {
        var targetTable = targetSchema.Tables.FirstOrDefault(x => x.Name.Equals(sourceIndex.Table, StringComparison.OrdinalIgnoreCase));
        if (targetTable is null)
        {
            return false;
        }

        var targetColumns = targetTable.Columns.Select(x => x.Name).ToHashSet(StringComparer.OrdinalIgnoreCase);
        return sourceIndex.Columns.All(x => targetColumns.Contains(x.Name));
    }

    /// <summary>
    /// Goes through source procedures in case-insensitive name order and plans an alter when the
    /// target lacks the procedure or its definition hash or module options differ. A procedure
    /// absent from the target also reaches this step, alongside the placeholder planned by
    /// PlanProcedureStubs.
    /// </summary>
    private void PlanProcedures()
    {
        // The comparer is case-insensitive, so ToDictionary throws if two target procedure names
        // differ only by case.
        var targetProcedures = targetSchema.Procedures.ToDictionary(x => x.Name, StringComparer.OrdinalIgnoreCase);

        foreach (var sourceProcedure in sourceSchema.Procedures.OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
        {
            if (targetProcedures.TryGetValue(sourceProcedure.Name, out var targetProcedure) &&
                SameHash(sourceProcedure.DefinitionHash, targetProcedure.DefinitionHash) &&
                SameOptions(sourceProcedure.Options, targetProcedure.Options))
            {
                continue;
            }

            progressReporter($"Planuję modyfikację procedury {sourceProcedure.Name}");
            // The three actions run in order: apply the procedure's module options, run the
            // altered definition, then restore the default options.
            AddStep(new MigrationStep
            {
                Id = $"alter-procedure:{sourceProcedure.Name}",
                Title = $"Modyfikacja procedury {sourceProcedure.Name}",
                Kind = MigrationStepKind.CreateOrAlterProcedure,
                Risk = MigrationRisk.Safe,
                Actions =
                [
                    SetModuleOptionsAction(sourceProcedure.Options),
                    new MigrationAction
                    {
                        Message = $"Modyfikuję procedurę {sourceProcedure.Name}",
                        Sql = ToAlterDefinition(sourceProcedure.Definition, ModuleObjectType.Procedure, sourceProcedure.Options.Encrypt)
                    },
                    RestoreDefaultOptionsAction()
                ]
            });
        }
    }

    /// <summary>
    /// Plans a placeholder only for source procedures the target lacks. Existing procedures are
    /// left to PlanProcedures, and the SQL is wrapped by CreateStubIfMissing.
    /// </summary>
    private void PlanProcedureStubs()
    {
        var targetProcedures = targetSchema.Procedures.ToDictionary(x => x.Name, StringComparer.OrdinalIgnoreCase);

        foreach (var sourceProcedure in sourceSchema.Procedures.OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
        {
            if (targetProcedures.ContainsKey(sourceProcedure.Name))
            {
                continue;
            }

            progressReporter($"Planuję dodanie procedury {sourceProcedure.Name}");
            AddStep(new MigrationStep
            {
                Id = $"create-procedure-stub:{sourceProcedure.Name}",
                Title = $"Dodanie szkicu procedury {sourceProcedure.Name}",
                Kind = MigrationStepKind.CreateOrAlterProcedure,
                Risk = MigrationRisk.Safe,
                Actions =
                [
                    SetModuleOptionsAction(sourceProcedure.Options),
                    new MigrationAction
                    {
                        Message = $"Dodaję szkic procedury {sourceProcedure.Name}",
                        Sql = CreateStubIfMissing(sourceProcedure.Name, GenerateCreateProcedureStubSql(sourceProcedure))
                    },
                        RestoreDefaultOptionsAction()
                    ]
            });
        }
    }

    /// <summary>
    /// The body only sets NOCOUNT. The real definition is applied by the alter step from
    /// PlanProcedures.
    /// </summary>
    private static string GenerateCreateProcedureStubSql(ProcedureSchema procedure)
    {
        return $"CREATE PROCEDURE {SqlName("dbo", procedure.Name)}\r\nAS\r\nBEGIN\r\n    SET NOCOUNT ON;\r\nEND;";
    }

    /// <summary>
    /// Only tables missing from the target are handled here. Tables present on both sides are left
    /// to PlanTableRebuilds, which acts only on identity differences.
    /// </summary>
    private void PlanTables()
    {
        var targetTables = targetSchema.Tables.ToDictionary(x => x.Name, StringComparer.OrdinalIgnoreCase);

        foreach (var sourceTable in sourceSchema.Tables.OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
        {
            if (targetTables.ContainsKey(sourceTable.Name))
            {
                continue;
            }

            progressReporter($"Planuję dodanie tabeli {sourceTable.Name}");
            AddStep(new MigrationStep
            {
                Id = $"create-table:{sourceTable.Name}",
                Title = $"Dodanie tabeli {sourceTable.Name}",
                Kind = MigrationStepKind.CreateTable,
                Risk = MigrationRisk.Safe,
                Actions =
                [
                    new MigrationAction
                    {
                        Message = $"Dodaję tabelę {sourceTable.Name}",
                        Sql = GenerateCreateTableSql(sourceTable)
                    }
                ]
            });
        }
    }

    /// <summary>
    /// For each table present on both sides whose identity layout differs, this records the table
    /// in _rebuiltTables, plans disabling change tracking and builds one warning-level step. That
    /// step first drops the dependent target objects and then rebuilds the table. The step itself
    /// does not recreate the dropped objects.
    /// </summary>
    private void PlanTableRebuilds()
    {
        var targetTables = targetSchema.Tables.ToDictionary(x => x.Name, StringComparer.OrdinalIgnoreCase);

        foreach (var sourceTable in sourceSchema.Tables.OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
        {
            if (!targetTables.TryGetValue(sourceTable.Name, out var targetTable) ||
                !TableNeedsRebuild(sourceTable, targetTable))
            {
                continue;
            }

            _rebuiltTables.Add(sourceTable.Name);
            PlanDisableTableChangeTracking(sourceTable.Name);

            // Finding the dependencies also marks them as dropped in the shared sets, so an object
            // linked to two rebuilt tables, such as a foreign key between them, is dropped only
            // once.
            var dependencies = FindTableRebuildDependencies(sourceTable.Name);
            var actions = new List<MigrationAction>();
            actions.AddRange(GenerateDropForeignKeyActions(dependencies.ForeignKeys));
            actions.AddRange(GenerateDropIndexActions(dependencies.Indexes));
            actions.AddRange(GenerateDropConstraintActions(dependencies.Constraints));
            actions.AddRange(GenerateDropTriggerActions(dependencies.Triggers));
            actions.AddRange(GenerateDropSchemaBoundViewActions(dependencies.Views));
            actions.AddRange(GenerateDropSchemaBoundFunctionActions(dependencies.Functions));
            // The rebuild SQL goes last because DROP TABLE fails while foreign keys reference the
            // table or schema-bound modules depend on it.
            actions.Add(new MigrationAction
            {
                Message = $"Przebudowuję tabelę {sourceTable.Name}",
                Sql = GenerateRebuildTableSql(sourceTable, targetTable)
            });

            AddStep(new MigrationStep
            {
                Id = $"rebuild-table-identity:{sourceTable.Name}",
                Title = $"Przebudowę tabeli {sourceTable.Name}",
                Kind = MigrationStepKind.AlterColumn,
                Risk = MigrationRisk.Warning,
                Warnings = ["IDENTITY cannot be changed with ALTER COLUMN. Table will be rebuilt and dependent objects recreated."],
                Actions = actions
            });
        }
    }

    /// <summary>
    /// Columns follow their ordinal order. The optional name override lets a rebuild create its
    /// temporary copy from the source definition. A table with no columns throws.
    /// </summary>
    private static string GenerateCreateTableSql(TableSchema table, string? tableNameOverride = null)
    {
        var tableName = tableNameOverride ?? table.Name;
        var columns = table.Columns
            .OrderBy(x => x.Ordinal)
            .Select(GenerateColumnSql)
            .ToList();

        if (columns.Count == 0)
        {
            throw new InvalidOperationException($"Table '{table.Name}' has no columns.");
        }

        return $"CREATE TABLE {SqlName("dbo", tableName)}\r\n(\r\n    {string.Join(",\n    ", columns)}\r\n);";
    }

    /// <summary>
    /// A computed column emits only its name, AS, the expression and an optional PERSISTED, with no
    /// type, collation, identity or nullability. Other columns get name, type, optional COLLATE,
    /// optional IDENTITY and NULL or NOT NULL. Missing identity details default to seed 1 and
    /// increment 1, so an identity column of type int that is not nullable becomes its name
    /// followed by "int IDENTITY(1,1) NOT NULL".
    /// </summary>
    private static string GenerateColumnSql(ColumnSchema column)
    {
        if (!string.IsNullOrWhiteSpace(column.ComputedDefinition))
        {
            return SqlName(column.Name) + " AS " + column.ComputedDefinition + (column.IsPersistedComputedColumn ? " PERSISTED" : "");
        }

        var parts = new List<string> { SqlName(column.Name), column.Type.ToString() };
        if (!string.IsNullOrWhiteSpace(column.Collation))
        {
            parts.Add("COLLATE " + column.Collation);
        }

        if (column.IsIdentity)
        {
            var seed = column.Identity?.SeedValue ?? 1;
            var increment = column.Identity?.IncrementValue ?? 1;
            parts.Add($"IDENTITY({seed},{increment})");
        }

        parts.Add(column.IsNullable ? "NULL" : "NOT NULL");

        return string.Join(" ", parts);
    }

    /// <summary>
    /// Order matters: the temporary copy is created with the source definition, filled from the
    /// existing table, and then the original is dropped and the copy renamed. sp_rename takes the
    /// schema-qualified old name and the bare new name. The copy carries only column definitions;
    /// indexes and constraints are not part of this SQL.
    /// </summary>
    private static string GenerateRebuildTableSql(TableSchema sourceTable, TableSchema targetTable)
    {
        var tempTableName = GetRebuildTableName(sourceTable.Name);
        var createSql = GenerateCreateTableSql(sourceTable, tempTableName);
        var insertSql = GenerateRebuildInsertSql(sourceTable, targetTable, tempTableName);

        return $$"""
{{createSql}}

{{insertSql}}

DROP TABLE {{SqlName("dbo", sourceTable.Name)}};

EXEC sp_rename
    N'{{EscapeSqlString("dbo." + tempTableName)}}',
    N'{{EscapeSqlString(sourceTable.Name)}}';
""";
    }

    /// <summary>
    /// Copies rows into the temporary table, skipping computed and rowversion columns. The SELECT
    /// list comes from GenerateRebuildSelectExpression, in the same order as the column list.
    /// IDENTITY_INSERT is switched on only when an identity column is copied, so existing identity
    /// values are kept. With no copyable columns it returns an empty string and no rows are copied.
    /// </summary>
    private static string GenerateRebuildInsertSql(TableSchema sourceTable, TableSchema targetTable, string tempTableName)
    {
        var targetColumns = targetTable.Columns.ToDictionary(x => x.Name, StringComparer.OrdinalIgnoreCase);
        var insertedColumns = new List<ColumnSchema>();
        var selectedValues = new List<string>();

        foreach (var sourceColumn in sourceTable.Columns.OrderBy(x => x.Ordinal))
        {
            if (!CanInsertIntoColumn(sourceColumn))
            {
                continue;
            }

            // A source identity column that the target lacks has no existing values to copy, so
            // leaving it out lets the new table number existing rows from its seed.
            if (sourceColumn.IsIdentity && !targetColumns.ContainsKey(sourceColumn.Name))
            {
                continue;
            }

            insertedColumns.Add(sourceColumn);
            selectedValues.Add(GenerateRebuildSelectExpression(sourceTable, targetColumns, sourceColumn));
        }

        if (insertedColumns.Count == 0)
        {
            return "";
        }

        var hasIdentity = insertedColumns.Any(x => x.IsIdentity);
        var identityInsert = hasIdentity ? $"SET IDENTITY_INSERT {SqlName("dbo", tempTableName)} ON;" : "";
        var identityInsertOff = hasIdentity ? $"SET IDENTITY_INSERT {SqlName("dbo", tempTableName)} OFF;" : "";
        var columnsSql = string.Join(", ", insertedColumns.Select(x => SqlName(x.Name)));
        var valuesSql = string.Join(",\n    ", selectedValues);

        return $$"""
{{identityInsert}}

INSERT INTO {{SqlName("dbo", tempTableName)}} ({{columnsSql}})
SELECT
    {{valuesSql}}
FROM {{SqlName("dbo", sourceTable.Name)}};

{{identityInsertOff}}
""";
    }

    /// <summary>
    /// SQL Server generates computed and rowversion values itself and rejects explicit values for
    /// them in an INSERT.
    /// </summary>
    private static bool CanInsertIntoColumn(ColumnSchema column)
    {
        if (!string.IsNullOrWhiteSpace(column.ComputedDefinition))
        {
            return false;
        }

        if (SqlTypeRules.GetFamily(column.Type.Name) == SqlTypeFamily.RowVersion)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// A column with the same type text on both sides is copied as is. A different type, or a
    /// computed target column, is cast to the source type; for example, target varchar(50) and
    /// source nvarchar(100) gives CAST(col AS nvarchar(100)). A column new to the table gets a
    /// typed NULL when nullable, else SqlTypeRules' fill value, so NOT NULL holds for existing
    /// rows.
    /// </summary>
    private static string GenerateRebuildSelectExpression(TableSchema sourceTable, Dictionary<string, ColumnSchema> targetColumns, ColumnSchema sourceColumn)
    {
        if (targetColumns.TryGetValue(sourceColumn.Name, out var targetColumn))
        {
            if (!string.IsNullOrWhiteSpace(targetColumn.ComputedDefinition))
            {
                return $"CAST({SqlName(sourceColumn.Name)} AS {sourceColumn.Type})";
            }

            if (targetColumn.Type.ToString().Equals(sourceColumn.Type.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                return SqlName(sourceColumn.Name);
            }

            return $"CAST({SqlName(sourceColumn.Name)} AS {sourceColumn.Type})";
        }

        if (sourceColumn.IsNullable)
        {
            return $"CAST(NULL AS {sourceColumn.Type})";
        }

        return SqlTypeRules.GetDefaultFillValue(sourceColumn.Type);
    }

    /// <summary>
    /// The temporary name is the prefix plus the table name while that totals at most 120
    /// characters. Longer names keep the first 90 characters, an underscore and 8 hex characters of
    /// the SHA-256 of the full name. Example: a 110-character name would give 124, so it becomes 14
    /// + 90 + 1 + 8 = 113 characters, and names sharing the first 90 characters still differ.
    /// </summary>
    private static string GetRebuildTableName(string tableName)
    {
        const string prefix = "__tmp_rebuild_";
        var fullSafeName = prefix + tableName;
        if (fullSafeName.Length <= 120)
        {
            return fullSafeName;
        }

        var hash = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(tableName))).Substring(0, 8);
        return prefix + tableName[..Math.Min(tableName.Length, 90)] + "_" + hash;
    }

    /// <summary>
    /// Identity differences are the only trigger for a rebuild.
    /// </summary>
    private static bool TableNeedsRebuild(TableSchema sourceTable, TableSchema targetTable)
    {
        return TableNeedsIdentityRebuild(sourceTable, targetTable);
    }

    /// <summary>
    /// Throws if either side has more than one identity column. Adding or removing identity, or
    /// moving it to another column, returns true, and no identity on either side returns false.
    /// Otherwise seed and increment are compared, with missing details treated as 1, so seed 1
    /// against seed 1000 forces a rebuild.
    /// </summary>
    private static bool TableNeedsIdentityRebuild(TableSchema sourceTable, TableSchema targetTable)
    {
        var sourceIdentityColumns = sourceTable.Columns.Where(x => x.IsIdentity).ToList();
        var targetIdentityColumns = targetTable.Columns.Where(x => x.IsIdentity).ToList();

        if (sourceIdentityColumns.Count > 1)
        {
            throw new InvalidOperationException($"Source table '{sourceTable.Name}' has more than one identity column.");
        }

        if (targetIdentityColumns.Count > 1)
        {
            throw new InvalidOperationException($"Target table '{targetTable.Name}' has more than one identity column.");
        }

        if (sourceIdentityColumns.Count != targetIdentityColumns.Count)
        {
            return true;
        }

        if (sourceIdentityColumns.Count == 0)
        {
            return false;
        }

        var sourceIdentity = sourceIdentityColumns[0];
        var targetIdentity = targetIdentityColumns[0];

        if (!sourceIdentity.Name.Equals(targetIdentity.Name, StringComparison.OrdinalIgnoreCase))
        {
            return true;
        }

        var sourceSeed = sourceIdentity.Identity?.SeedValue ?? 1;
        var targetSeed = targetIdentity.Identity?.SeedValue ?? 1;
        var sourceIncrement = sourceIdentity.Identity?.IncrementValue ?? 1;
        var targetIncrement = targetIdentity.Identity?.IncrementValue ?? 1;

        return sourceSeed != targetSeed || sourceIncrement != targetIncrement;
    }

    /// <summary>
    /// Collects the target objects that must be dropped before the table can go: foreign keys on
    /// either side of it, its indexes, constraints and triggers, and the schema-bound views and
    /// functions that depend on it. Each object is added only if the shared set's Add reports it
    /// new, so anything already scheduled for dropping is skipped. Triggers, views and functions
    /// are keyed by bare name; the others use name keys.
    /// </summary>
    private TableRebuildDependencySet FindTableRebuildDependencies(string tableName)
    {
        var result = new TableRebuildDependencySet();

        // A foreign key blocks the drop whether the table is the referencing side or the
        // referenced side.
        foreach (var foreignKey in targetSchema.ForeignKeys)
        {
            if (!foreignKey.Table.Equals(tableName, StringComparison.OrdinalIgnoreCase) &&
                !foreignKey.ReferencedTable.Equals(tableName, StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }

            var key = GetForeignKeyNameKey(foreignKey);
            if (_droppedForeignKeyKeys.Add(key))
            {
                result.ForeignKeys.Add(foreignKey);
            }
        }

        foreach (var index in targetSchema.Indexes)
        {
            if (!index.Table.Equals(tableName, StringComparison.OrdinalIgnoreCase))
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
            if (!constraint.Table.Equals(tableName, StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }

            var key = GetConstraintNameKey(constraint);
            if (_droppedConstraintKeys.Add(key))
            {
                result.Constraints.Add(constraint);
            }
        }

        foreach (var trigger in targetSchema.Triggers)
        {
            if (!string.Equals(trigger.Table, tableName, StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }

            if (_droppedTriggerNames.Add(trigger.Name))
            {
                result.Triggers.Add(trigger);
            }
        }

        // Only schema-bound views and functions block dropping the table; unbound ones are left in
        // place.
        foreach (var view in targetSchema.Views)
        {
            if (!view.Options.IsSchemaBound || !DependsOnTable(view.Dependencies, tableName))
            {
                continue;
            }

            if (_droppedViewNames.Add(view.Name))
            {
                result.Views.Add(view);
            }
        }

        foreach (var function in targetSchema.Functions)
        {
            if (!function.Options.IsSchemaBound || !DependsOnTable(function.Dependencies, tableName))
            {
                continue;
            }

            if (_droppedFunctionNames.Add(function.Name))
            {
                result.Functions.Add(function);
            }
        }

        return result;
    }
}
