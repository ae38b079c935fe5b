/*
 * Compares two DatabaseSchema snapshots and turns their differences in Change Tracking settings
 * and columns into MigrationStep entries. In the shown code sourceSchema holds the desired state
 * and targetSchema the state of the existing database: the column planners walk sourceSchema
 * tables and look them up in targetSchema, and the message for a missing targetSchema setting
 * speaks of the current database schema. ValidateChangeTracking clears _changeTrackingValid, which
 * both Change Tracking planners check first, so it must run before them.
 * _disabledChangeTrackingTables carries tables from the disable pass into the enable pass, and the
 * column planners skip every table in _rebuiltTables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GarsaRa.Conversion;
using GarsaRa.Schema;

namespace GarsaRa.Migration;

/// <summary>
/// Buduje plan migracji porównujący obecny schemat bazy z zapisanym schematem docelowym.
///
/// Typy i flagi kolumn są klasyfikowane przez wspólne reguły (<see cref="SqlTypeRules"/>).
/// Nieobsługiwane zmiany są oznaczane jako <see cref="MigrationRisk.Unsupported"/> zamiast być wykonywane.
/// </summary>
public sealed partial class MigrationPlanner
{
 /// <summary>
 /// Tables that got a disable step. PlanDisableTableChangeTracking fills it and
 /// PlanChangeTrackingEnables reads it, so each table disabled here is enabled again even when its
 /// settings did not change.
 /// </summary>
 private readonly HashSet<string> _disabledChangeTrackingTables = new(StringComparer.OrdinalIgnoreCase);
 /// <summary>
 /// Starts true, so if ValidateChangeTracking never runs, both Change Tracking planners proceed
 /// unchecked; one failed validation turns both of them into no-ops.
 /// </summary>
 private bool _changeTrackingValid = true;
 /// <summary>
 /// Desired schema: the planners read from here what should exist after the migration.
 /// </summary>
 private DatabaseSchema sourceSchema;
 /// <summary>
 /// Schema of the existing database: the planners read from here what is there now and what the
 /// steps have to change.
 /// </summary>
 private DatabaseSchema targetSchema;
 private Action<string> progressReporter;
 private readonly MigrationPlan _plan = new();
 /// <summary>
 /// Tables listed here are skipped by PlanColumns and PlanColumnChanges; names compare
 /// case-insensitively, so "Orders" and "ORDERS" count as the same table.
 /// </summary>
 private readonly HashSet<string> _rebuiltTables = new(StringComparer.OrdinalIgnoreCase);
 private readonly HashSet<string> _droppedViewNames = new(StringComparer.OrdinalIgnoreCase);
 private readonly HashSet<string> _droppedFunctionNames = new(StringComparer.OrdinalIgnoreCase);
 private readonly HashSet<string> _droppedTriggerNames = new(StringComparer.OrdinalIgnoreCase);
 private readonly HashSet<string> _droppedConstraintKeys = new(StringComparer.OrdinalIgnoreCase);
 private readonly HashSet<string> _droppedForeignKeyKeys = new(StringComparer.OrdinalIgnoreCase);
 private readonly HashSet<string> _droppedIndexKeys = new(StringComparer.OrdinalIgnoreCase);
 private readonly HashSet<string> _changedConstraintNameKeys = new(StringComparer.OrdinalIgnoreCase);
 private readonly HashSet<string> _changedForeignKeyNameKeys = new(StringComparer.OrdinalIgnoreCase);
 private readonly HashSet<string> _changedIndexNameKeys = new(StringComparer.OrdinalIgnoreCase);
 private int _order;

 /// <summary>
 /// Records each Change Tracking problem as an Unsupported validation step. A missing
 /// database-level setting in sourceSchema only clears the flag and adds no step, because none of
 /// the later checks can run without it.
 /// </summary>
 private void ValidateChangeTracking()
 {
 var sourceCt = sourceSchema.ChangeTracking;
 if (sourceCt is null)
 {
 _changeTrackingValid = false;
 return;
 }

 // Any targetSchema table without settings counts here, even a table that has no counterpart in
 // sourceSchema.
 if (targetSchema.ChangeTracking is null || targetSchema.Tables.Any(x => x.ChangeTracking is null))
 Invalid("target", "Brak ustawień Change Tracking w obecnym schemacie bazy.");

 void Invalid(string key, string message)
 {
 _changeTrackingValid = false;
 AddStep(new MigrationStep
 {
 Id = "invalid-change-tracking:" + key,
 Title = message,
 Kind = MigrationStepKind.Validation,
 Risk = MigrationRisk.Unsupported,
 Warnings = new List<string> { message }
 });
 }

 // Retention is checked only while database tracking is on; period 0, or a unit value outside the
 // enum, fails. The cleared flag then keeps planning away from the throw in
 // DatabaseChangeTrackingAction for sourceSchema settings.
 if (sourceCt.IsEnabled && (sourceCt.RetentionPeriod <= 0 || !Enum.IsDefined(typeof(ChangeTrackingRetentionUnit), sourceCt.RetentionUnit)))
 Invalid("retention", "Nieprawidłowy okres lub jednostka retencji Change Tracking.");
 foreach (var table in sourceSchema.Tables)
 {
 if (table.ChangeTracking is null)
 {
 Invalid(table.Name, $"Brak ustawień Change Tracking tabeli {table.Name}. Wygeneruj ponownie plik schematu.");
 continue;
 }
 if (!table.ChangeTracking.IsEnabled)
 continue;
 // A tracked table needs database-level tracking and a primary key in sourceSchema; the else makes
 // each table report at most one of these two problems.
 if (!sourceCt.IsEnabled)
 Invalid(table.Name, $"Change Tracking tabeli {table.Name} wymaga włączonego CT w bazie.");
 else if (!sourceSchema.Constraints.Any(x => x.Kind == ConstraintKind.PrimaryKey && x.Table.Equals(table.Name, StringComparison.OrdinalIgnoreCase)))
 Invalid(table.Name, $"Nie można włączyć Change Tracking tabeli {table.Name} bez klucza głównego.");
 }
 }

 /// <summary>
 /// First pass: disables tracking on tables that need it and, while database tracking stays on,
 /// adjusts the database-level settings before the transaction. PlanChangeTrackingEnables runs the
 /// second pass.
 /// </summary>
 private void PlanChangeTrackingDisables()
 {
 if (!_changeTrackingValid) return;
 foreach (var table in targetSchema.Tables.OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
 {
 var source = sourceSchema.Tables.FirstOrDefault(x => x.Name.Equals(table.Name, StringComparison.OrdinalIgnoreCase));
 // A table is skipped while database change tracking stays on and its sourceSchema entry neither
 // explicitly turns tracking off nor changes its settings. A table missing from sourceSchema yields null here, and null is
 // not false, so it is skipped too. When database change tracking is off in sourceSchema, every
 // enabled table is disabled first.
 if (sourceSchema.ChangeTracking.IsEnabled && source?.ChangeTracking?.IsEnabled != false && (source is null || source.ChangeTracking == table.ChangeTracking)) continue;
 // A table whose settings change is disabled here and enabled again with its new settings by
 // PlanChangeTrackingEnables.
 PlanDisableTableChangeTracking(table.Name);
 }
 // Runs only when sourceSchema has database tracking on and the settings differ. Passing
 // targetSchema's IsEnabled drops the " = ON" clause when tracking is already on. The rollback
 // replays targetSchema's settings, which give the OFF statement when tracking was off there.
 if (sourceSchema.ChangeTracking.IsEnabled && sourceSchema.ChangeTracking != targetSchema.ChangeTracking)
 AddStep(new MigrationStep { Id = "configure-database-change-tracking", Title = "Ustawienia Change Tracking bazy danych", Kind = MigrationStepKind.DatabaseChangeTracking, Risk = MigrationRisk.Warning, TransactionMode = MigrationTransactionMode.BeforeTransaction, Actions = new List<MigrationAction> { DatabaseChangeTrackingAction(sourceSchema.ChangeTracking, targetSchema.ChangeTracking.IsEnabled) }, RollbackActions = new List<MigrationAction> { DatabaseChangeTrackingAction(targetSchema.ChangeTracking, true) }, Warnings = new List<string> { "Ustawienia CT bazy wymagają ALTER DATABASE poza transakcją. Po błędzie lub próbie migracji zostaną przywrócone." } });
 }

 /// <summary>
 /// Reads the live settings from targetSchema, so a table that is not tracked there gets no
 /// disable. HashSet.Add returns false for a name it already holds, so a repeated call for the same
 /// table adds no second step.
 /// </summary>
 private void PlanDisableTableChangeTracking(string tableName)
 {
 var source = targetSchema.Tables.FirstOrDefault(x => x.Name.Equals(tableName, StringComparison.OrdinalIgnoreCase))?.ChangeTracking;
 if (source is null || !source.IsEnabled || !_disabledChangeTrackingTables.Add(tableName)) return;
 AddStep(new MigrationStep { Id = "disable-table-change-tracking:" + tableName, Title = "Wyłączenie Change Tracking tabeli " + tableName, Kind = MigrationStepKind.TableChangeTracking, Risk = MigrationRisk.Warning, Warnings = new List<string> { "Wyłączenie CT resetuje historię śledzenia zmian. Dane tabeli pozostają zachowane; odbiorcy CT mogą wymagać ponownej synchronizacji." }, Actions = new List<MigrationAction> { new() { Message = "Wyłączam Change Tracking tabeli " + tableName + " (reset historii CT; dane tabeli pozostają zachowane)", Sql = "ALTER TABLE " + SqlName("dbo", tableName) + " DISABLE CHANGE_TRACKING;" } } });
 }

 /// <summary>
 /// Second pass: enables tracking, in name order, on each table that sourceSchema tracks. It may
 /// also disable database tracking after the transaction.
 /// </summary>
 private void PlanChangeTrackingEnables()
 {
 if (!_changeTrackingValid) return;
 foreach (var table in sourceSchema.Tables.Where(x => x.ChangeTracking?.IsEnabled == true).OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
 {
 var target = targetSchema.Tables.FirstOrDefault(x => x.Name.Equals(table.Name, StringComparison.OrdinalIgnoreCase));
 // A table is skipped when its targetSchema settings compare equal with == and the first pass did
 // not disable it. Example: if Orders was disabled because TrackColumnsUpdated changed, it is
 // enabled here with the value from sourceSchema.
 if (target?.ChangeTracking == table.ChangeTracking && !_disabledChangeTrackingTables.Contains(table.Name)) continue;
 // The null-forgiving operator relies on the Where filter, which keeps only tables whose settings
 // exist and are enabled.
 AddStep(new MigrationStep { Id = "enable-table-change-tracking:" + table.Name, Title = "Włączenie/ustawienia Change Tracking tabeli " + table.Name, Kind = MigrationStepKind.TableChangeTracking, Risk = MigrationRisk.Safe, Actions = new List<MigrationAction> { new() { Message = "Włączam/ustawiam Change Tracking tabeli " + table.Name, Sql = $"ALTER TABLE {SqlName("dbo", table.Name)} ENABLE CHANGE_TRACKING WITH (TRACK_COLUMNS_UPDATED = {OnOff(table.ChangeTracking!.TrackColumnsUpdated)});" } } });
 }
 // Turning database tracking off waits until the table changes are committed. The preflight query
 // counts tracked tables outside dbo, which the dbo-only table statements here never reach.
 if (!sourceSchema.ChangeTracking.IsEnabled && targetSchema.ChangeTracking.IsEnabled)
 AddStep(new MigrationStep { Id = "disable-database-change-tracking", Title = "Wyłączenie Change Tracking bazy danych", Kind = MigrationStepKind.DatabaseChangeTracking, Risk = MigrationRisk.Warning, TransactionMode = MigrationTransactionMode.AfterTransaction, Actions = new List<MigrationAction> { DatabaseChangeTrackingAction(sourceSchema.ChangeTracking, false) }, Warnings = new List<string> { "CT bazy zostanie wyłączone po zatwierdzeniu migracji tabel. Błąd ALTER DATABASE nie cofnie zatwierdzonych zmian schematu." }, PreflightChecks = new List<MigrationPreflightCheck> { new() { Sql = "SELECT COUNT_BIG(*) FROM sys.change_tracking_tables ct JOIN sys.tables t ON t.object_id = ct.object_id WHERE t.schema_id <> SCHEMA_ID(N'dbo');", Title = "Change Tracking tabel poza schematem dbo", FailureMessage = "Nie można wyłączyć CT bazy: CT jest włączone w tabelach poza schematem dbo, których migrator nie obsługuje.", IsFatal = true, Kind = MigrationPreflightIssueKind.DataConflict } } });
 }

 /// <summary>
 /// Builds one ALTER DATABASE statement, ignoring currentlyEnabled when options are disabled.
 /// Example: enabled, period 2, Hours, currentlyEnabled false gives SET CHANGE_TRACKING = ON
 /// (CHANGE_RETENTION = 2 HOURS, AUTO_CLEANUP = ...). With currentlyEnabled true, "= ON" is left
 /// out and only the options change.
 /// </summary>
 private static MigrationAction DatabaseChangeTrackingAction(DatabaseChangeTrackingSchema options, bool currentlyEnabled = false)
 {
 var sql = "ALTER DATABASE CURRENT SET CHANGE_TRACKING = OFF;";
 if (options.IsEnabled)
 {
 var unit = options.RetentionUnit switch { ChangeTrackingRetentionUnit.Minutes => "MINUTES", ChangeTrackingRetentionUnit.Hours => "HOURS", ChangeTrackingRetentionUnit.Days => "DAYS", _ => throw new InvalidOperationException("Nieprawidłowa jednostka retencji Change Tracking.") };
 var clause = currentlyEnabled ? "" : " = ON";
 sql = $"ALTER DATABASE CURRENT SET CHANGE_TRACKING{clause} (CHANGE_RETENTION = {options.RetentionPeriod} {unit}, AUTO_CLEANUP = {OnOff(options.AutoCleanup)});";
 }
 return new MigrationAction { Message = "Ustawiam Change Tracking bazy danych", Sql = sql };
 }

 /// <summary>
 /// Adds one step for each column that a sourceSchema table has and the same-named targetSchema
 /// table lacks. Tables absent from targetSchema are skipped, and columns are visited by Ordinal,
 /// so the steps follow the desired column order.
 /// </summary>
 private void PlanColumns()
 {
 // ToDictionary throws on two table names that differ only in case, because the comparer treats
 // them as one key.
 var currentTables = targetSchema.Tables.ToDictionary(
  table => table.Name,
  StringComparer.OrdinalIgnoreCase);

 foreach (var targetTable in sourceSchema.Tables.OrderBy(
  table => table.Name,
  StringComparer.OrdinalIgnoreCase))
 {
 if (_rebuiltTables.Contains(targetTable.Name))
 {
  // Przebudowana tabela dostała już pełny zestaw kolumn
  // z generatora CREATE TABLE.
  continue;
 }

 var exists = currentTables.TryGetValue(
  targetTable.Name,
  out var currentTable);

 if (!exists || currentTable is null)
 {
  continue;
 }

 var currentColumns = currentTable.Columns.ToDictionary(
  column => column.Name,
  StringComparer.OrdinalIgnoreCase);

 foreach (var targetColumn in targetTable.Columns.OrderBy(
  column => column.Ordinal))
 {
  if (currentColumns.ContainsKey(targetColumn.Name))
  {
  continue;
  }

  if (targetColumn.IsIdentity)
  {
  // ALTER TABLE ADD nie wspiera dodawania identity.
  // Uczciwie oznaczamy krok, zamiast generować błędny SQL.
  AddStep(new MigrationStep
  {
   Id = $"unsupported-add-identity-column:{targetTable.Name}.{targetColumn.Name}",
   Title = $"Nie można dodać kolumny identity {targetTable.Name}.{targetColumn.Name}",
   Kind = MigrationStepKind.AddColumn,
   Risk = MigrationRisk.Unsupported,
   IsEnabled = false,
   Warnings = new List<string>
   {
    "Kolumna identity nie może być dodana do istniejącej tabeli."
   }
  });

  continue;
  }

  // A NOT NULL column needs a backfill and is marked Warning; nullable and computed columns are
  // marked Safe.
  var risk = targetColumn.IsNullable ||
  targetColumn.ComputedDefinition is not null
  ? MigrationRisk.Safe
  : MigrationRisk.Warning;

  progressReporter(
  $"Planuję dodanie kolumny " +
  $"{targetTable.Name}.{targetColumn.Name}");

  AddStep(new MigrationStep
  {
  Id = $"add-column:{targetTable.Name}.{targetColumn.Name}",
  Title = $"Dodanie kolumny {targetTable.Name}.{targetColumn.Name}",
  Kind = MigrationStepKind.AddColumn,
  Risk = risk,
  Actions = GenerateAddColumnActions(
   targetTable,
   targetColumn)
  });
 }
 }
 }

 /// <summary>
 /// Chooses one of three action lists. Computed and nullable columns get a single ALTER TABLE ADD
 /// with the full definition from GenerateColumnSql; all other columns take the three-step path
 /// below.
 /// </summary>
 private List<MigrationAction> GenerateAddColumnActions(
 TableSchema table,
 ColumnSchema column)
 {
 if (!string.IsNullOrWhiteSpace(column.ComputedDefinition))
 {
 return new List<MigrationAction>
 {
 new()
 {
  Message =
  $"Dodaję kolumnę wyliczaną " +
  $"{table.Name}.{column.Name}",
  Sql =
  $$"""
  ALTER TABLE {{SqlName("dbo", table.Name)}}
  ADD {{GenerateColumnSql(column)}};
  """
 }
 };
 }

 if (column.IsNullable)
 {
 return new List<MigrationAction>
 {
  new()
 {
 Message =
  $"Dodaję kolumnę " +
  $"{table.Name}.{column.Name}",
  Sql =
  $$"""
  ALTER TABLE {{SqlName("dbo", table.Name)}}
  ADD {{GenerateColumnSql(column)}};
  """
 }
 };
 }

 // SQL Server rejects adding a NOT NULL column without a default to a table that has rows, so the
 // column is added as NULL, filled, then tightened. Example: Orders.Status int NOT NULL becomes
 // ADD Status int NULL, then an UPDATE to the SqlTypeRules fill value where Status IS NULL, then
 // ALTER COLUMN Status int NOT NULL.
 var defaultValue =
 SqlTypeRules.GetDefaultFillValue(column.Type);

 return
 [
  // Najpierw dodajemy nullable.
  // Następnie backfillujemy.
  // Na końcu ustawiamy NOT NULL.
  new()
  {
  Message =
  $"Dodaję nullable kolumnę " +
  $"{table.Name}.{column.Name}",
  Sql =
  $$"""
  ALTER TABLE {{SqlName("dbo", table.Name)}}
  ADD {{SqlName(column.Name)}} {{GenerateColumnTypeSql(column)}} NULL;
  """
  },
  .. WithTableTriggersDisabled(table.Name, [
  new MigrationAction
  {
 // The backfill passes through WithTableTriggersDisabled, and the actions it returns are spread
 // between the ADD and the ALTER COLUMN, so the order add, fill, NOT NULL holds.
 Message =
  $"Wypełniam wartościami domyślnymi kolumnę " +
  $"{table.Name}.{column.Name}",
 Sql =
  $$"""
  UPDATE {{SqlName("dbo", table.Name)}}
  SET {{SqlName(column.Name)}} = {{defaultValue}}
  WHERE {{SqlName(column.Name)}} IS NULL;
  """
 }]),
  new()
  {
  Message =
  $"Ustawiam NOT NULL kolumnie " +
  $"{table.Name}.{column.Name}",
  Sql =
  $$"""
  ALTER TABLE {{SqlName("dbo", table.Name)}}
  ALTER COLUMN {{SqlName(column.Name)}} {{GenerateColumnTypeSql(column)}} NOT NULL;
  """
  }
 ];
 }

 /// <summary>
 /// For columns present on both sides, asks SqlTypeRules.Classify for a strategy and groups all
 /// supported changes of one table into a single step.
 /// </summary>
 private void PlanColumnChanges()
 {
 var currentTables = targetSchema.Tables.ToDictionary(
   table => table.Name,
   StringComparer.OrdinalIgnoreCase);

 foreach (var targetTable in sourceSchema.Tables.OrderBy(
   table => table.Name,
   StringComparer.OrdinalIgnoreCase))
 {
 if (_rebuiltTables.Contains(targetTable.Name))
 {
   continue;
 }

 var exists = currentTables.TryGetValue(
   targetTable.Name,
   out var currentTable);

 if (!exists || currentTable is null)
 {
   continue;
 }

 var currentColumns = currentTable.Columns.ToDictionary(
   column => column.Name,
   StringComparer.OrdinalIgnoreCase);

 var changes = new List<ColumnChange>();

 foreach (var targetColumn in targetTable.Columns.OrderBy(column => column.Ordinal))
 {
   if (!currentColumns.TryGetValue(targetColumn.Name, out var currentColumn))
   continue;

   var plan = SqlTypeRules.Classify(currentColumn, targetColumn);
   if (plan.Strategy == ColumnChangeStrategy.None)
   continue;

   // Example: if Classify returns Unsupported for Orders.Code, a separate step
   // unsupported-alter-column:Orders.Code carries the reason and both type lines. Orders gets an
   // alter-table-columns step only if another of its columns has a supported change.
   if (plan.Strategy == ColumnChangeStrategy.Unsupported)
   {
   AddStep(new MigrationStep
   {
     Id = $"unsupported-alter-column:{targetTable.Name}.{targetColumn.Name}",
     Title = $"Nieobsługiwana zmiana kolumny {targetTable.Name}.{targetColumn.Name}",
     Kind = MigrationStepKind.AlterColumn,
     Risk = MigrationRisk.Unsupported,
     IsEnabled = true,
     Warnings = new List<string>
     {
      plan.Reason,
      $"Obecna: {currentColumn.Type} {(currentColumn.IsNullable ? "NULL" : "NOT NULL")}",
      $"Docelowa: {targetColumn.Type} {(targetColumn.IsNullable ? "NULL" : "NOT NULL")}"
     }
   });
   continue;
   }

   changes.Add(new ColumnChange
   {
   Table = targetTable,
   Current = currentColumn,
   Target = targetColumn,
   Plan = plan
   });
 }

 // With no supported change, the table gets no dependency lookup and no step.
 if (changes.Count == 0)
   continue;

 // Dependencies are looked up only for the changed column names, compared case-insensitively.
 var dependencies = FindColumnDependencies(
   targetTable.Name,
   changes.Select(x => x.Target.Name).ToHashSet(StringComparer.OrdinalIgnoreCase));

 // SQL Server rejects ALTER COLUMN on a column that an index or constraint still uses, so
 // dependent objects are dropped before any column change. Foreign keys go first because they
 // reference keys.
 var actions = new List<MigrationAction>();
 actions.AddRange(GenerateDropForeignKeyActions(dependencies.ForeignKeys));
 actions.AddRange(GenerateDropIndexActions(dependencies.Indexes));
 actions.AddRange(GenerateDropConstraintActions(dependencies.Constraints));

 foreach (var change in changes)
 {
   progressReporter($"Planuję modyfikację kolumny {targetTable.Name}.{change.Target.Name}");
   actions.AddRange(GenerateColumnChangeActions(change));
 }

 // Risk is Warning when any change is not Safe or any dependent object is dropped. Each change
 // adds three warning lines and its own preflight checks.
 AddStep(new MigrationStep
 {
   Id = $"alter-table-columns:{targetTable.Name}",
   Title = $"Modyfikacja kolumn w {targetTable.Name}",
   Kind = MigrationStepKind.AlterColumn,
   Risk = changes.Any(x => x.Plan.Risk != MigrationRisk.Safe) || dependencies.HasAny
   ? MigrationRisk.Warning
   : MigrationRisk.Safe,
   Warnings = changes.SelectMany(x => new[]
   {
    $"{x.Target.Name}: {x.Plan.Reason}",
    $"Obecna: {x.Current.Type} {(x.Current.IsNullable ? "NULL" : "NOT NULL")}",
    $"Docelowa: {x.Target.Type} {(x.Target.IsNullable ? "NULL" : "NOT NULL")}"
   }).ToList(),
   Actions = actions,
   PreflightChecks = changes.SelectMany(GenerateColumnPreflightChecks).ToList()
 });
 }
 }
}
