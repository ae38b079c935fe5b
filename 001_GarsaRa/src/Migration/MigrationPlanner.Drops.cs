/*
 * Plans the migration steps that remove objects found in the target database schema but missing
 * from the source schema, plus steps that record application and schema versions. Each planner
 * builds a case-insensitive set of source keys or names, walks the target objects in a fixed sort
 * order, and passes a MigrationStep to AddStep for each object to remove, reporting progress as it
 * goes. PlanDrops sets the order in which drop groups are planned. The foreign key, index and
 * constraint planners check the _dropped…Keys sets, and table drops check _rebuiltTables, so an
 * object already recorded there gets no second step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarsaRa.Schema;

namespace GarsaRa.Migration
{
    public sealed partial class MigrationPlanner
    {
        /// <summary>
        /// Builds one step holding one action per source app. Each action updates NumerWersji in
        /// toolSysLicencja for the row whose NazwaMod matches the app name. The OBJECT_ID guard
        /// makes the action a no-op in a database without that table. With no source apps, the step
        /// still gets added, with an empty action list.
        /// </summary>
        private void PlanSaveAppVersions()
        {
            progressReporter("Planuję zapisanie wersji aplikacji");

            AddStep(new MigrationStep
            {
                Id = "save-app-versions",
                Title = "Zapisanie wersji aplikacji",
                Kind = MigrationStepKind.SaveAppVersions,
                Risk = MigrationRisk.Safe,

                Actions = sourceSchema.Apps
                    .Select(app =>
                    {
                        var licenceVersion = app.Version;
                        // Doubling single quotes keeps the name valid inside the T-SQL string
                        // literal, so a name like O'Neil becomes O''Neil. A null name gives null,
                        // and interpolating null yields an empty string, so the WHERE clause
                        // compares against ''.
                        var appName = app.Name?.Replace("'", "''");

                        return new MigrationAction
                        {
                            Message =
                                $"Zapisuję wersję {app.Name}: {licenceVersion}",

                            Sql =
                                $"""
IF OBJECT_ID('toolSysLicencja') IS NOT NULL
BEGIN
    UPDATE toolSysLicencja
    SET NumerWersji = '{licenceVersion}'
    WHERE NazwaMod = '{appName}'
END
"""
                        };
                    })
                    .ToList()
            });
        }
        /// <summary>
        /// Writes the source schema version into toolSysVersion as a soft-deleted history in which
        /// only the current version's rows keep DEL = 0. Like the app version step, it does nothing
        /// when the table does not exist.
        /// </summary>
        private void PlanSaveSchemaVersion()
        {
            var version = sourceSchema.Version;

            var majorVersion = version.Major;

            // A negative minor or build part is written as 0. For example, a version with parts 3,
            // 1 and -1 is stored as 3, 1, 0, so the SQL compares and inserts whole numbers only.
            var minorVersion =
                version.Minor >= 0
                    ? version.Minor
                    : 0;

            var buildVersion =
                version.Build >= 0
                    ? version.Build
                    : 0;

            progressReporter($"Planuję zapisanie wersji {version}");

            // If rows for this exact version already exist, every other active row is marked DEL =
            // 1, and the matching rows are reactivated with Aktualizacja set to the current time.
            // Otherwise all active rows are marked deleted and a new active row is inserted. The
            // insert does not set Aktualizacja.
            AddStep(new MigrationStep
            {
                Id = "save-schema-version",
                Title = $"Zapisanie wersji {version}",
                Kind = MigrationStepKind.SaveSchemaVersion,
                Risk = MigrationRisk.Safe,

                Actions =
                [
                    new MigrationAction
                    {
                        Message = $"Zapisuję wersję {version}",

                        Sql =
                            $"""
IF OBJECT_ID('toolSysVersion') IS NOT NULL
BEGIN
    IF EXISTS (
        SELECT 1
        FROM dbo.toolSysVersion
        WHERE NrGlowny = {majorVersion}
          AND NrPodrzedny_1 = {minorVersion}
          AND NrPodrzedny_2 = {buildVersion}
    )
    BEGIN
        UPDATE dbo.toolSysVersion
        SET DEL = 1
        WHERE DEL = 0
          AND NOT (
              NrGlowny = {majorVersion}
              AND NrPodrzedny_1 = {minorVersion}
              AND NrPodrzedny_2 = {buildVersion}
          );
    
        UPDATE dbo.toolSysVersion
        SET DEL = 0,
            Aktualizacja = GETDATE()
        WHERE NrGlowny = {majorVersion}
          AND NrPodrzedny_1 = {minorVersion}
          AND NrPodrzedny_2 = {buildVersion};
    END
    ELSE
    BEGIN
        UPDATE dbo.toolSysVersion
        SET DEL = 1
        WHERE DEL = 0;
    
        INSERT INTO dbo.toolSysVersion
        (
            NrGlowny,
            NrPodrzedny_1,
            NrPodrzedny_2,
            DEL
        )
        VALUES
        (
            {majorVersion},
            {minorVersion},
            {buildVersion},
            0
        );
    END;
END
"""
                    }
                ]
            });
        }
        /// <summary>
        /// Ignores the message it receives. It has the shape of a string-message callback for
        /// places that need one but have nothing to report.
        /// </summary>
        private static void OnMessageStub(string _)
        {
        }
        /// <summary>
        /// Order matters here. Foreign keys go first because SQL Server refuses to drop a primary
        /// key or unique constraint that a foreign key still references. Programmable objects are
        /// dropped before columns and tables they may reference. Functions come after views because
        /// views can call functions. Tables come last, after their columns and dependents are
        /// handled.
        /// </summary>
        private void PlanDrops()
        {
            PlanDropForeignKeys();
            PlanDropIndexes();
            PlanDropConstraints();

            PlanDropTriggers();
            PlanDropProcedures();
            PlanDropViews();
            PlanDropFunctions();

            PlanColumnDrops();

            PlanTableDrops();
        }
        private void PlanDropForeignKeys()
        {
            // Foreign keys are matched on the key from GetForeignKeyKey, not on the name. A target
            // foreign key whose key differs from every source key is planned for dropping even
            // when a source foreign key has the same name.
            var sourceForeignKeys =
                sourceSchema.ForeignKeys
                    .Select(GetForeignKeyKey)
                    .ToHashSet(StringComparer.OrdinalIgnoreCase);

            foreach (var foreignKey in targetSchema.ForeignKeys
                         .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
                         .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
            {
                var key = GetForeignKeyKey(foreignKey);
                var nameKey = GetForeignKeyNameKey(foreignKey);

                // A foreign key already listed under its name key in _droppedForeignKeyKeys gets
                // no second drop step.
                if (_droppedForeignKeyKeys.Contains(nameKey))
                    continue;

                if (sourceForeignKeys.Contains(key))
                    continue;

                PlanDropForeignKey(
                    foreignKey,
                    "",
                    "drop-foreign-key",
                    MigrationRisk.Safe);
            }
        }
        /// <summary>
        /// Indexes follow the same rule as foreign keys: a target index whose GetIndexKey value has
        /// no match in the source is dropped. This method records the drop itself instead of
        /// delegating to a helper.
        /// </summary>
        private void PlanDropIndexes()
        {
            var sourceIndexes =
                sourceSchema.Indexes
                    .Select(GetIndexKey)
                    .ToHashSet(StringComparer.OrdinalIgnoreCase);

            foreach (var index in targetSchema.Indexes
                         .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
                         .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
            {
                var key = GetIndexKey(index);
                var nameKey = GetIndexNameKey(index);

                if (_droppedIndexKeys.Contains(nameKey))
                    continue;

                if (sourceIndexes.Contains(key))
                    continue;

                // Adding the name key marks the index as dropped, so later planning that checks
                // _droppedIndexKeys skips it.
                if (!_droppedIndexKeys.Add(nameKey))
                    continue;

                progressReporter("Planuję usunięcie indeksu " + index.Table + "." + index.Name);

                AddStep(new MigrationStep
                {
                    Id = "drop-index:" + index.Table + "." + index.Name,
                    Title = "Usunięcie indeksu " + index.Table + "." + index.Name,
                    Kind = MigrationStepKind.DropIndex,
                    Risk = MigrationRisk.Safe,

                    Actions =
                    [
                        new MigrationAction
                        {
                            Message = "Usuwam indeks " + index.Table + "." + index.Name,
                            Sql =
                                $"""
DROP INDEX {SqlName(index.Name)}
ON {SqlName("dbo", index.Table)};
"""
                        }
                    ]
                });
            }
        }
        private void PlanDropConstraints()
        {
            var sourceConstraints =
                sourceSchema.Constraints
                    .Select(GetConstraintKey)
                    .ToHashSet(StringComparer.OrdinalIgnoreCase);

            // Within each table, constraints are ordered by GetConstraintDropOrder from high to
            // low, then by name. For a table with a default, a check and a primary key, the
            // default is dropped first, then the check, then the primary key.
            foreach (var constraint in targetSchema.Constraints
                         .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
                         .ThenByDescending(x => GetConstraintDropOrder(x.Kind))
                         .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
            {
                var key = GetConstraintKey(constraint);
                var nameKey = GetConstraintNameKey(constraint);

                if (sourceConstraints.Contains(key))
                    continue;

                // Constraints already recorded under their name key in _droppedConstraintKeys are
                // skipped, so the same constraint is not dropped twice.
                if (_droppedConstraintKeys.Contains(nameKey))
                    continue;

                PlanDropConstraint(
                    constraint,
                    "",
                    "drop-constraint",
                    MigrationRisk.Safe);
            }
        }
        /// <summary>
        /// Ranks constraint kinds for the descending sort above: defaults 4, checks 3, unique 2,
        /// primary keys 1. Any other kind gets 0 and is dropped last within its table.
        /// </summary>
        private static int GetConstraintDropOrder(ConstraintKind kind)
        {
            return kind switch
            {
                ConstraintKind.Default => 4,
                ConstraintKind.Check => 3,
                ConstraintKind.Unique => 2,
                ConstraintKind.PrimaryKey => 1,
                _ => 0
            };
        }
        /// <summary>
        /// Triggers are matched by name alone, not by table. A target trigger whose name exists
        /// anywhere in the source is kept, even if the source trigger sits on a different table.
        /// The step Id uses only the trigger name.
        /// </summary>
        private void PlanDropTriggers()
        {
            var sourceTriggerNames =
                sourceSchema.Triggers
                    .Select(x => x.Name)
                    .ToHashSet(StringComparer.OrdinalIgnoreCase);

            foreach (var trigger in targetSchema.Triggers
                         .Where(x => !sourceTriggerNames.Contains(x.Name))
                         .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
                         .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
            {
                progressReporter("Planuję usunięcie triggera " + trigger.Table + "." + trigger.Name);

                AddStep(new MigrationStep
                {
                    Id = "drop-trigger:" + trigger.Name,
                    Title = "Usunięcie triggera " + trigger.Table + "." + trigger.Name,
                    Kind = MigrationStepKind.DropTrigger,
                    Risk = MigrationRisk.Safe,

                    Actions =
                    [
                        new MigrationAction
                        {
                            Message = "Usuwam trigger " + trigger.Table + "." + trigger.Name,
                            Sql =
                                "DROP TRIGGER " +
                                SqlName("dbo", trigger.Name) +
                                ";"
                        }
                    ]
                });
            }
        }
        /// <summary>
        /// Procedures are matched by name only, so a procedure whose body differs from the source
        /// is not touched here. Steps are emitted in case-insensitive name order.
        /// </summary>
        private void PlanDropProcedures()
        {
            var sourceProcedureNames =
                sourceSchema.Procedures
                    .Select(x => x.Name)
                    .ToHashSet(StringComparer.OrdinalIgnoreCase);

            foreach (var procedure in targetSchema.Procedures
                         .Where(x => !sourceProcedureNames.Contains(x.Name))
                         .OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
            {
                progressReporter("Planuję usunięcie procedury " + procedure.Name);

                AddStep(new MigrationStep
                {
                    Id = "drop-procedure:" + procedure.Name,
                    Title = "Usunięcie procedury " + procedure.Name,
                    Kind = MigrationStepKind.DropProcedure,
                    Risk = MigrationRisk.Safe,

                    Actions =
                    [
                        new MigrationAction
                        {
                            Message = "Usuwam procedurę " + procedure.Name,
                            Sql =
                                "DROP PROCEDURE " +
                                SqlName("dbo", procedure.Name) +
                                ";"
                        }
                    ]
                });
            }
        }
        private void PlanDropViews()
        {
            var sourceViewNames =
                sourceSchema.Views
                    .Select(x => x.Name)
                    .ToHashSet(StringComparer.OrdinalIgnoreCase);

            var viewsToDrop =
                targetSchema.Views
                    .Where(x => !sourceViewNames.Contains(x.Name))
                    .ToList();

            // Views that depend on other views must go first, or the drop of the view they use
            // would fail. For example, if view B selects from view A, the create order is A, B and
            // the drop order is B, A.
            foreach (var view in OrderViewsForDrop(viewsToDrop))
            {
                progressReporter("Planuję usunięcie widoku " + view.Name);

                AddStep(new MigrationStep
                {
                    Id = "drop-view:" + view.Name,
                    Title = "Usunięcie widoku " + view.Name,
                    Kind = MigrationStepKind.DropView,
                    Risk = MigrationRisk.Safe,

                    Actions =
                    [
                        new MigrationAction
                        {
                            Message = "Usuwam widok " + view.Name,
                            Sql =
                                "DROP VIEW " +
                                SqlName("dbo", view.Name) +
                                ";"
                        }
                    ]
                });
            }
        }
        /// <summary>
        /// Reverses the dependency order used for creating views. Reverse works in place on the
        /// list returned by OrderViewsByDependencies, and that same list is returned.
        /// </summary>
        private static List<GarsaRa.Schema.ViewSchema> OrderViewsForDrop(
            List<GarsaRa.Schema.ViewSchema> views)
        {
            var orderedForCreateOrAlter = OrderViewsByDependencies(views);

            orderedForCreateOrAlter.Reverse();

            return orderedForCreateOrAlter;
        }
        private void PlanDropFunctions()
        {
            var sourceFunctionNames =
                sourceSchema.Functions
                    .Select(x => x.Name)
                    .ToHashSet(StringComparer.OrdinalIgnoreCase);

            var functionsToDrop =
                targetSchema.Functions
                    .Where(x => !sourceFunctionNames.Contains(x.Name))
                    .ToList();

            // Functions are dropped in reverse dependency order, just like views, so a function
            // that calls another function is removed before the one it calls.
            foreach (var function in OrderFunctionsForDrop(functionsToDrop))
            {
                progressReporter("Planuję usunięcie funkcji " + function.Name);

                AddStep(new MigrationStep
                {
                    Id = "drop-function:" + function.Name,
                    Title = "Usunięcie funkcji " + function.Name,
                    Kind = MigrationStepKind.DropFunction,
                    Risk = MigrationRisk.Safe,

                    Actions =
                    [
                        new MigrationAction
                        {
                            Message = "Usuwam funkcję " + function.Name,
                            Sql =
                                "DROP FUNCTION " +
                                SqlName("dbo", function.Name) +
                                ";"
                        }
                    ]
                });
            }
        }
        /// <summary>
        /// Mirrors OrderViewsForDrop for functions: it takes the create order from
        /// OrderFunctionsByDependencies and reverses it in place.
        /// </summary>
        private static List<GarsaRa.Schema.FunctionSchema> OrderFunctionsForDrop(
            List<GarsaRa.Schema.FunctionSchema> functions)
        {
            var orderedForCreateOrAlter = OrderFunctionsByDependencies(functions);

            orderedForCreateOrAlter.Reverse();

            return orderedForCreateOrAlter;
        }
        /// <summary>
        /// Only tables present in both schemas are examined. A table missing from the source is
        /// left to PlanTableDrops, which plans its removal as a whole. Column names are compared
        /// case-insensitively.
        /// </summary>
        private void PlanColumnDrops()
        {
            var sourceTables =
                sourceSchema.Tables
                    .ToDictionary(
                        x => x.Name,
                        StringComparer.OrdinalIgnoreCase);

            foreach (var table in targetSchema.Tables.OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
            {
                if (!sourceTables.TryGetValue(table.Name, out var sourceTable))
                    continue;

                var sourceColumns =
                    sourceTable.Columns
                        .Select(x => x.Name)
                        .ToHashSet(StringComparer.OrdinalIgnoreCase);

                // Columns to drop are sorted by their ordinal in the target table, so the steps
                // follow the table's column order.
                var columnsToDrop =
                    table.Columns
                        .Where(x => !sourceColumns.Contains(x.Name))
                        .OrderBy(x => x.Ordinal);

                foreach (var column in columnsToDrop)
                {
                    progressReporter("Planuję usunięcie kolumny " + table.Name + "." + column.Name);

                    // Each column drop is marked Destructive and carries a data-loss warning.
                    // Unlike table drops, this step does not set IsEnabled.
                    AddStep(new MigrationStep
                    {
                        Id = "drop-column:" + table.Name + "." + column.Name,
                        Title = "Usunięcie kolumny " + table.Name + "." + column.Name,
                        Kind = MigrationStepKind.DropColumn,
                        Risk = MigrationRisk.Destructive,
                        Warnings =
                        [
                            "Kolumna istnieje w docelowej bazie ale nie w źródłowej. Usunięcie kolumny może spowodować utratę danych."
                        ],

                        Actions =
                        [
                            new MigrationAction
                            {
                                Message = "Usuwam kolumnę " + table.Name + "." + column.Name,
                                Sql =
                                    $"""
ALTER TABLE {SqlName("dbo", table.Name)}
DROP COLUMN {SqlName(column.Name)};
"""
                            }
                        ]
                    });
                }
            }
        }
        /// <summary>
        /// Plans a drop for each target table whose name is missing from the source. These steps
        /// are disabled by default, the user may enable them, and each one carries two warnings
        /// about losing data.
        /// </summary>
        private void PlanTableDrops()
        {
            var sourceTables =
                sourceSchema.Tables
                    .Select(x => x.Name)
                    .ToHashSet(StringComparer.OrdinalIgnoreCase);

            foreach (var table in targetSchema.Tables.OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
            {
                if (sourceTables.Contains(table.Name))
                    continue;

                // A table recorded in _rebuiltTables gets no drop step here, even when its name is
                // missing from the source.
                if (_rebuiltTables.Contains(table.Name))
                    continue;

                progressReporter($"Planuję usunięcie tabeli {table.Name}");

                AddStep(new MigrationStep
                {
                    Id = "drop-table:" + table.Name,
                    Title = "Usunięcie tabeli " + table.Name,
                    Kind = MigrationStepKind.DropTable,
                    Risk = MigrationRisk.Destructive,
                    IsEnabled = false,
                    DisabledReason = "Usuwanie tabel jest domyślnie wyłączone.",
                    CanBeEnabledByUser = true,
                    Warnings =
                    [
                        "Tabela istnieje w bazie docelowej, ale nie istnieje w schemacie źródłowym.",
                        "Usunięcie tabeli spowoduje utratę danych."
                    ],
                    Actions =
                    [
                        new MigrationAction
                        {
                            Message = "Usuwam tabelę " + table.Name,
                            Sql =
                                "DROP TABLE " +
                                SqlName("dbo", table.Name) +
                                ";"
                        }
                    ]
                });
            }
        }
        /// <summary>
        /// Runs three checks for name collisions in a fixed order. They cover target indexes that
        /// share a name with source key constraints, target key constraints that share a name with
        /// source indexes, and target constraints that share a name with source constraints.
        /// PlanDrops does not call this method.
        /// </summary>
        private void PlanDropNameCollisions()
        {
            PlanDropIndexesCollidingWithSourceKeyConstraints();
            PlanDropKeyConstraintsCollidingWithSourceIndexes();
            PlanDropConstraintsCollidingWithSourceConstraints();
        }
    }
}
