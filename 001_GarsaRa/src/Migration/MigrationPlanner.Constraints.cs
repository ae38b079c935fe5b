/*
 * Plans the constraint part of a schema migration. The target schema describes what is being
 * changed, and the source schema describes the desired end state. Build runs the planning phases
 * in a fixed order and returns _plan, to which AddStep appends numbered steps. The constraint
 * helpers match constraints by a table-and-name key and compare them by a definition key. Every
 * drop goes through _droppedConstraintKeys, so a constraint gets at most one drop step. Name keys
 * found changed are kept in _changedConstraintNameKeys, which HasUnchangedTargetConstraint reads.
 * Dropping a primary or unique key first plans drops for the foreign keys that point at it.
 */
using GarsaRa.Schema;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarsaRa.Migration;

/// <summary>
/// Porównuje schemat źródłowy z docelowym i tworzy plan migracji.
/// </summary>
public sealed partial class MigrationPlanner
{
    /// <summary>
    /// onMessage is stored and invoked directly for every planned drop without a null check, so it
    /// must be a callable delegate.
    /// </summary>
    public MigrationPlanner(DatabaseSchema source, DatabaseSchema target, Action<string> onMessage)
    {
        sourceSchema = source;
        targetSchema = target;
        progressReporter = onMessage;
    }

    public MigrationPlanner(DatabaseSchema source, DatabaseSchema target)
        : this(source, target, OnMessageStub)
    {
    }

    /// <summary>
    /// The order of phases matters because they share state. For example,
    /// PlanDropChangedConstraints fills _changedConstraintNameKeys and _droppedConstraintKeys
    /// before the later phases consult them. Constraints that block a function change are dropped
    /// immediately before PlanFunctions.
    /// </summary>
    public MigrationPlan Build()
    {
        ValidateObjectNameConflicts();
        ValidateChangeTracking();
        PlanChangeTrackingDisables();
        PlanTables();
        PlanTableRebuilds();
        PlanColumns();
        PlanColumnChanges();
        PlanFunctionStubs();
        PlanViewStubs();
        PlanProcedureStubs();
        PlanTriggerStubs();
        PlanDropChangedForeignKeys();
        PlanDropChangedConstraints();
        PlanDropReplacedKeyConstraints();
        PlanDropChangedIndexes();
        PlanDropNameCollisions();
        PlanKeyConstraints();
        PlanUniqueIndexes();
        PlanDropConstraintsBlockingFunctionAlter();
        PlanFunctions();
        PlanViews();
        PlanProcedures();
        PlanTriggers();
        PlanDataConstraints();
        PlanForeignKeys();
        PlanNonUniqueIndexes();
        ValidateMissingModuleDependencies();
        PlanDrops();
        PlanChangeTrackingEnables();
        PlanPopulateEmptyDatabase();
        PlanSaveAppVersions();
        PlanSaveSchemaVersion();
        return _plan;
    }

    /// <summary>
    /// The counter is incremented before it is assigned, so Order values follow the order in which
    /// steps are added.
    /// </summary>
    private void AddStep(MigrationStep step)
    {
        _order++;
        step.Order = _order;
        _plan.Steps.Add(step);
    }

    /// <summary>
    /// Only constraints that exist in both schemas under the same table and name, but whose
    /// definition keys differ, are dropped here. Their name keys are recorded so that
    /// HasUnchangedTargetConstraint never treats them as reusable.
    /// </summary>
    private void PlanDropChangedConstraints()
    {
        Dictionary<string, ConstraintSchema> sourceByName = sourceSchema.Constraints.ToDictionary(GetConstraintNameKey, StringComparer.OrdinalIgnoreCase);
        // Sorting by table, then by a kind rank in descending order, then by name makes the
        // sequence of steps deterministic.
        IOrderedEnumerable<ConstraintSchema> targetConstraints = targetSchema.Constraints
            .OrderBy((ConstraintSchema x) => x.Table, StringComparer.OrdinalIgnoreCase)
            .ThenByDescending((ConstraintSchema x) => GetConstraintDropOrder(x.Kind))
            .ThenBy((ConstraintSchema x) => x.Name, StringComparer.OrdinalIgnoreCase);
        foreach (ConstraintSchema targetConstraint in targetConstraints)
        {
            string nameKey = GetConstraintNameKey(targetConstraint);
            if (sourceByName.TryGetValue(nameKey, out var sourceConstraint) && !GetConstraintKey(targetConstraint).Equals(GetConstraintKey(sourceConstraint), StringComparison.OrdinalIgnoreCase))
            {
                _changedConstraintNameKeys.Add(nameKey);
                PlanDropConstraint(targetConstraint, "Ograniczenie ma inną definicję niż w schemacie źródłowym.", "drop-changed-constraint");
            }
        }
    }

    /// <summary>
    /// Primary and unique keys on tables that still exist in the source are dropped when the source
    /// has no key with the same name and definition. Keys already dropped by
    /// PlanDropChangedConstraints are skipped inside PlanDropConstraint.
    /// </summary>
    private void PlanDropReplacedKeyConstraints()
    {
        HashSet<string> sourceTableNames = sourceSchema.Tables.Select((TableSchema x) => x.Name).ToHashSet(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, ConstraintSchema> sourceKeyByName = (from x in sourceSchema.Constraints
                                                                where x.Kind == ConstraintKind.PrimaryKey || x.Kind == ConstraintKind.Unique
                                                                select x).ToDictionary(GetConstraintNameKey, StringComparer.OrdinalIgnoreCase);
        // Keys on tables that are absent from the source are filtered out here. ThenBy on Kind
        // orders by the enum's numeric value.
        IOrderedEnumerable<ConstraintSchema> targetKeyConstraints = targetSchema.Constraints
            .Where((ConstraintSchema x) => x.Kind == ConstraintKind.PrimaryKey || x.Kind == ConstraintKind.Unique)
            .Where((ConstraintSchema x) => sourceTableNames.Contains(x.Table))
            .OrderBy((ConstraintSchema x) => x.Table, StringComparer.OrdinalIgnoreCase)
            .ThenBy((ConstraintSchema x) => x.Kind)
            .ThenBy((ConstraintSchema x) => x.Name, StringComparer.OrdinalIgnoreCase);
        foreach (ConstraintSchema targetConstraint in targetKeyConstraints)
        {
            string nameKey = GetConstraintNameKey(targetConstraint);
            // Two cases lead to a drop: the name is missing from the source keys, or the name
            // matches but the table or column list differs. For example, a target PK on Orders(id)
            // against a source PK on Orders(id,line) gives "pk|Orders|id" versus
            // "pk|Orders|id,line", so the key is dropped.
            if (!sourceKeyByName.TryGetValue(nameKey, out var sourceConstraint) || !GetConstraintKey(sourceConstraint).Equals(GetConstraintKey(targetConstraint), StringComparison.OrdinalIgnoreCase))
            {
                PlanDropConstraint(targetConstraint, "Klucz nie istnieje w schemacie źródłowym pod tą samą nazwą i z tą samą definicją.", "drop-replaced-key-constraint");
            }
        }
    }

    /// <summary>
    /// Default and check constraints whose definition mentions a function that is about to be
    /// altered are dropped first. Their text refers to that function, so they are taken out before
    /// the function changes.
    /// </summary>
    private void PlanDropConstraintsBlockingFunctionAlter()
    {
        List<FunctionSchema> functionsToAlter = GetFunctionsToAlter();
        if (functionsToAlter.Count == 0)
        {
            return;
        }
        IOrderedEnumerable<ConstraintSchema> blockingConstraints = targetSchema.Constraints
            .Where((ConstraintSchema x) => x.Kind == ConstraintKind.Default || x.Kind == ConstraintKind.Check)
            .Where((ConstraintSchema x) => ConstraintReferencesAnyFunction(x, functionsToAlter))
            .OrderBy((ConstraintSchema x) => x.Table, StringComparer.OrdinalIgnoreCase)
            .ThenBy((ConstraintSchema x) => x.Name, StringComparer.OrdinalIgnoreCase);
        foreach (ConstraintSchema constraint in blockingConstraints)
        {
            string nameKey = GetConstraintNameKey(constraint);
            // Add both tests and marks the key, so a constraint already dropped by an earlier
            // phase gets no second step.
            if (!_droppedConstraintKeys.Add(nameKey))
            {
                continue;
            }
            (string label, string keyLabel) tuple = constraint.Kind switch
            {
                ConstraintKind.PrimaryKey => ("klucza głównego", "klucz główny"), 
                ConstraintKind.Unique => ("klucza unikatowego", "klucz unikatowy"), 
                ConstraintKind.Default => ("wartości domyślnej", "wartość domyślna"), 
                ConstraintKind.Check => ("warunku sprawdzającego", "warunek sprawdzający"), 
                _ => throw new NotSupportedException($"Unsupported constraint kind: {constraint.Kind}"), 
            };
            var (label, keyLabel) = tuple;
            progressReporter($"Planuję usunięcie {label} {constraint.Table}.{constraint.Name}");
            AddStep(new MigrationStep
            {
                Id = "drop-constraint-before-function-alter:" + constraint.Table + "." + constraint.Name,
                Title = $"Usunięcie {label} {constraint.Table}.{constraint.Name} przed modyfikacją funkcji",
                Kind = MigrationStepKind.DropConstraint,
                Risk = MigrationRisk.Warning,
                Warnings = new List<string> { "Ograniczenie odnosi się do funkcji, która musi zostać zmodyfikowana. Zostanie ponownie utworzone z schematu źródłowego." },
                Actions = new List<MigrationAction>
                {
                    new MigrationAction
                    {
                        Message = "Usuwam " + keyLabel + " " + constraint.Table + "." + constraint.Name + " przed modyfikacją funkcji",
                        Sql = $"ALTER TABLE {SqlName("dbo", constraint.Table)}\r\nDROP CONSTRAINT {SqlName(constraint.Name)};"
                    }
                }
            });
        }
    }

    /// <summary>
    /// Checking Contains first, without marking, lets referencing foreign keys be planned before
    /// the key itself. Their drop steps then precede the constraint drop in the plan.
    /// </summary>
    private void PlanDropConstraint(ConstraintSchema constraint, string warning, string idPrefix = "drop-constraint", MigrationRisk risk = MigrationRisk.Warning)
    {
        string nameKey = GetConstraintNameKey(constraint);
        if (_droppedConstraintKeys.Contains(nameKey))
        {
            return;
        }
        if (constraint.Kind == ConstraintKind.PrimaryKey || constraint.Kind == ConstraintKind.Unique)
        {
            // Foreign keys are taken from the target schema because they currently depend on the
            // key being dropped.
            IOrderedEnumerable<ForeignKeySchema> referencingForeignKeys = targetSchema.ForeignKeys
                .Where((ForeignKeySchema x) => ForeignKeyReferencesConstraint(x, constraint))
                .OrderBy((ForeignKeySchema x) => x.Table, StringComparer.OrdinalIgnoreCase)
                .ThenBy((ForeignKeySchema x) => x.Name, StringComparer.OrdinalIgnoreCase);
            foreach (ForeignKeySchema foreignKey in referencingForeignKeys)
            {
                PlanDropForeignKey(foreignKey, $"Klucz obcy wskazuje na zmieniany klucz {constraint.Table}.{constraint.Name}.", "drop-foreign-key-before-key-constraint");
            }
        }
        // Add marks the constraint as dropped and returns false if the key has been recorded since
        // the earlier check.
        if (!_droppedConstraintKeys.Add(nameKey))
        {
            return;
        }
        // Change tracking is disabled on the table before its primary key is dropped, since SQL
        // Server change tracking requires a primary key on the table.
        if (constraint.Kind == ConstraintKind.PrimaryKey)
        {
            PlanDisableTableChangeTracking(constraint.Table);
        }

        (string label, string keyLabel) tuple = constraint.Kind switch
        {
            ConstraintKind.PrimaryKey => ("klucza głównego", "klucz główny"), 
            ConstraintKind.Unique => ("klucza unikatowego", "klucz unikatowy"), 
            ConstraintKind.Default => ("wartości domyślnej", "wartość domyślna"), 
            ConstraintKind.Check => ("warunku sprawdzającego", "warunek sprawdzający"), 
            _ => throw new NotSupportedException($"Unsupported constraint kind: {constraint.Kind}"), 
        };
        var (label, keyLabel) = tuple;
        progressReporter($"Planuję usunięcie {label} {constraint.Table}.{constraint.Name}");
        AddStep(new MigrationStep
        {
            Id = $"{idPrefix}:{constraint.Table}.{constraint.Name}",
            Title = $"Usunięcie {label} {constraint.Table}.{constraint.Name}",
            Kind = MigrationStepKind.DropConstraint,
            Risk = risk,
            Warnings = (string.IsNullOrWhiteSpace(warning) ? new List<string>() : new List<string> { warning }),
            Actions = new List<MigrationAction>
            {
                new MigrationAction
                {
                    Message = "Usuwam " + keyLabel + " " + constraint.Table + "." + constraint.Name,
                    Sql = $"ALTER TABLE {SqlName("dbo", constraint.Table)}\r\nDROP CONSTRAINT {SqlName(constraint.Name)};"
                }
            }
        });
    }

    /// <summary>
    /// For primary and unique keys, the result is true only when a target constraint has the same
    /// name key and the same definition key. For defaults and checks, any target constraint with an
    /// equal definition key counts, whatever its name, provided it has not been dropped. For
    /// example, a source check named CK_A matches a target check named CK_B on the same table with
    /// the same normalized definition.
    /// </summary>
    private bool HasUnchangedTargetConstraint(ConstraintSchema sourceConstraint)
    {
        string nameKey = GetConstraintNameKey(sourceConstraint);
        // A constraint that was dropped or found changed is never reported as unchanged, even if
        // its definition would match.
        if (_droppedConstraintKeys.Contains(nameKey))
        {
            return false;
        }
        if (_changedConstraintNameKeys.Contains(nameKey))
        {
            return false;
        }
        ConstraintSchema targetByName = targetSchema.Constraints.FirstOrDefault((ConstraintSchema x) => GetConstraintNameKey(x).Equals(nameKey, StringComparison.OrdinalIgnoreCase));
        if (sourceConstraint.Kind == ConstraintKind.PrimaryKey || sourceConstraint.Kind == ConstraintKind.Unique)
        {
            return targetByName != null && GetConstraintKey(targetByName).Equals(GetConstraintKey(sourceConstraint), StringComparison.OrdinalIgnoreCase);
        }
        string sourceKey = GetConstraintKey(sourceConstraint);
        return targetSchema.Constraints.Any((ConstraintSchema x) => !_droppedConstraintKeys.Contains(GetConstraintNameKey(x)) && GetConstraintKey(x).Equals(sourceKey, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// The referenced table must match first. An explicit referenced key name decides the match
    /// when present; otherwise the referenced column list is compared.
    /// </summary>
    private static bool ForeignKeyReferencesConstraint(ForeignKeySchema foreignKey, ConstraintSchema constraint)
    {
        if (constraint.Kind != ConstraintKind.PrimaryKey && constraint.Kind != ConstraintKind.Unique)
        {
            return false;
        }
        if (!foreignKey.ReferencedTable.Equals(constraint.Table, StringComparison.OrdinalIgnoreCase))
        {
            return false;
        }
        if (!string.IsNullOrWhiteSpace(foreignKey.ReferencedKeyName) && foreignKey.ReferencedKeyName.Equals(constraint.Name, StringComparison.OrdinalIgnoreCase))
        {
            return true;
        }
        // Columns are compared in order, so a foreign key on Orders(id,line) matches a key on
        // Orders(id,line) but not one on Orders(line,id).
        return ColumnsEqual(foreignKey.ReferencedColumns, constraint.Columns);
    }

    /// <summary>
    /// The counts are checked first because Zip stops at the shorter list. Without that check, (id)
    /// would wrongly equal (id,line).
    /// </summary>
    private static bool ColumnsEqual(List<string> first, List<string> second)
    {
        if (first.Count != second.Count)
        {
            return false;
        }
        return first.Zip(second).All(x => x.First.Equals(x.Second, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Dispatches by kind to the matching SQL builder. Any other kind throws NotSupportedException.
    /// </summary>
    private static string GenerateCreateConstraintSql(ConstraintSchema constraint) => constraint.Kind switch
    {
        ConstraintKind.Default => GenerateCreateDefaultConstraintSql(constraint),
        ConstraintKind.Check => GenerateCreateCheckConstraintSql(constraint),
        ConstraintKind.PrimaryKey => GenerateCreateKeyConstraintSql(constraint, "PRIMARY KEY"),
        ConstraintKind.Unique => GenerateCreateKeyConstraintSql(constraint, "UNIQUE"),
        _ => throw new NotSupportedException($"Unsupported constraint kind: {constraint.Kind}"),
    };

    /// <summary>
    /// A default binds to exactly one column, so any other column count is rejected. The definition
    /// is inserted into the SQL text as stored.
    /// </summary>
    private static string GenerateCreateDefaultConstraintSql(ConstraintSchema constraint)
    {
        if (constraint.Columns.Count != 1)
        {
            throw new InvalidOperationException("Default constraint '" + constraint.Name + "' must have exactly one column.");
        }
        if (string.IsNullOrWhiteSpace(constraint.Definition))
        {
            throw new InvalidOperationException("Default constraint '" + constraint.Name + "' has no definition.");
        }
        return $"ALTER TABLE {SqlName("dbo", constraint.Table)}\r\nADD CONSTRAINT {SqlName(constraint.Name)}\r\nDEFAULT {constraint.Definition} FOR {SqlName(constraint.Columns[0])};";
    }

    /// <summary>
    /// The check definition is inserted verbatim after CHECK.
    /// </summary>
    private static string GenerateCreateCheckConstraintSql(ConstraintSchema constraint)
    {
        if (string.IsNullOrWhiteSpace(constraint.Definition))
        {
            throw new InvalidOperationException("Check constraint '" + constraint.Name + "' has no definition.");
        }
        return $"ALTER TABLE {SqlName("dbo", constraint.Table)}\r\nADD CONSTRAINT {SqlName(constraint.Name)}\r\nCHECK {constraint.Definition};";
    }

    /// <summary>
    /// A null IndexKind produces NONCLUSTERED. For example, a clustered primary key on columns a
    /// and b yields "PRIMARY KEY CLUSTERED (a, b)", with each column name passed through SqlName
    /// and the names joined with ", ".
    /// </summary>
    private static string GenerateCreateKeyConstraintSql(ConstraintSchema constraint, string keyType)
    {
        if (constraint.Columns.Count == 0)
        {
            throw new InvalidOperationException("Constraint '" + constraint.Name + "' has no columns.");
        }
        string indexKind = constraint.IndexKind switch
        {
            IndexKind.Clustered => "CLUSTERED", 
            IndexKind.NonClustered => "NONCLUSTERED", 
            null => "NONCLUSTERED", 
            _ => throw new NotSupportedException($"Unsupported constraint index kind: {constraint.IndexKind}"), 
        };
        string columns = string.Join(", ", constraint.Columns.Select(SqlName));
        return $"ALTER TABLE {SqlName("dbo", constraint.Table)}\r\nADD CONSTRAINT {SqlName(constraint.Name)}\r\n{keyType} {indexKind} ({columns});";
    }

    /// <summary>
    /// Builds the comparison key used to detect changes. Keys and defaults compare table and
    /// lower-cased column list, for example "pk|Orders|id,line"; defaults also compare their
    /// normalized definition. Checks compare their normalized
    /// definition and ignore columns. The table part keeps its original case, so callers compare
    /// with OrdinalIgnoreCase.
    /// </summary>
    private static string GetConstraintKey(ConstraintSchema constraint)
    {
        // Column names are lower-cased and joined in their stored order, so a reordered column
        // list gives a different key.
        string columns = string.Join(",", constraint.Columns.Select((string x) => x.ToLowerInvariant()));
        return constraint.Kind switch
        {
            ConstraintKind.PrimaryKey => "pk|" + constraint.Table + "|" + columns, 
            ConstraintKind.Unique => "uq|" + constraint.Table + "|" + columns, 
            ConstraintKind.Default => "d|" + constraint.Table + "|" + columns + "|" + NormalizeDefinition(constraint.Definition), 
            ConstraintKind.Check => "c|" + constraint.Table + "|" + NormalizeDefinition(constraint.Definition), 
            _ => throw new NotSupportedException($"Unsupported constraint kind: {constraint.Kind}"), 
        };
    }

    /// <summary>
    /// Ranks the kinds as Default 1, Check 2, PrimaryKey 3, Unique 4. Any other kind gets 99, which
    /// sorts last in ascending order.
    /// </summary>
    private static int GetConstraintOrder(ConstraintKind kind) => kind switch
    {
        ConstraintKind.Default => 1,
        ConstraintKind.Check => 2,
        ConstraintKind.PrimaryKey => 3,
        ConstraintKind.Unique => 4,
        _ => 99,
    };

    /// <summary>
    /// A constraint without a definition cannot reference a function. Otherwise the first matching
    /// function ends the search.
    /// </summary>
    private static bool ConstraintReferencesAnyFunction(ConstraintSchema constraint, List<FunctionSchema> functions)
    {
        if (string.IsNullOrWhiteSpace(constraint.Definition))
        {
            return false;
        }
        foreach (FunctionSchema function in functions)
        {
            if (DefinitionReferencesObject(constraint.Definition, function.Name))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// A case-insensitive substring test against four dbo-qualified spellings of the name, for
    /// example "dbo.fnTotal" or "[dbo].[fnTotal]". Only references written with the dbo schema are
    /// matched.
    /// </summary>
    private static bool DefinitionReferencesObject(string definition, string objectName) => new string[]
        {
            "dbo." + objectName,
            "[dbo].[" + objectName + "]",
            "[dbo]." + objectName,
            "dbo.[" + objectName + "]"
        }.Any((string x) => definition.Contains(x, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// Lower-cases the table and the name and joins them with "|", so table Orders with name
    /// PK_Orders gives "orders|pk_orders". Including the table keeps constraints with the same name
    /// on different tables apart.
    /// </summary>
    private static string GetConstraintNameKey(ConstraintSchema constraint) => string.Join("|", new string[2] { constraint.Table.ToLowerInvariant(), constraint.Name.ToLowerInvariant() });
}
