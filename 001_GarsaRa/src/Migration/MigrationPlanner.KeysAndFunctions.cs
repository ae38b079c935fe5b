/*
 * Plans migration steps for key constraints, foreign keys and functions by comparing sourceSchema
 * with targetSchema and passing each MigrationStep, with its SQL, to AddStep. The drop planners
 * remove target indexes, PK/UNIQUE constraints and foreign keys whose names clash with source
 * objects or whose definitions differ. They record the keys they handle in shared sets, and
 * HasUnchangedTargetForeignKey reads the foreign key sets, so drops must be planned before
 * PlanForeignKeys runs. Every loop sorts case-insensitively by table and then by name, so the step
 * order is the same on every run. Function planning adds stubs for missing or dropped functions
 * and alters changed ones in dependency order.
 */
using GarsaRa.Schema;

namespace GarsaRa.Migration;

public sealed partial class MigrationPlanner
{
    /// <summary>
    /// Drops a target index when the source defines a PK or UNIQUE constraint under the same name.
    /// Both share one name namespace in the target, so creating the source constraint would fail
    /// while that index still exists.
    /// </summary>
    private void PlanDropIndexesCollidingWithSourceKeyConstraints()
    {
        // Only PK and UNIQUE constraints are collected, because those are the kinds that create an
        // index. The names are compared case-insensitively.
        var sourceKeyConstraintNames = sourceSchema.Constraints
            .Where(x => x.Kind is ConstraintKind.PrimaryKey or ConstraintKind.Unique)
            .Select(GetConstraintNameKey)
            .ToHashSet(StringComparer.OrdinalIgnoreCase);

        var indexesToDrop = targetSchema.Indexes
            .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
            .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase);

        foreach (var index in indexesToDrop)
        {
            var key = GetIndexNameKey(index);
            // A match depends on GetIndexNameKey and GetConstraintNameKey producing keys in the
            // same format.
            if (!sourceKeyConstraintNames.Contains(key)) continue;

            var stepKey = GetIndexNameKey(index);
            // _droppedIndexKeys is shared with other planners, so an index already scheduled for
            // dropping elsewhere is not dropped a second time.
            if (!_droppedIndexKeys.Add(stepKey)) continue;

            AddStep(new MigrationStep
            {
                Id = $"drop-index-name-collision:{index.Table}.{index.Name}",
                Title = $"Usunięcie indeksu kolidującego z {index.Table}.{index.Name}",
                Kind = MigrationStepKind.DropIndex,
                Risk = MigrationRisk.Warning,
                Warnings =
                [
                    "Source schema contains a PK/UNIQUE constraint with this name. Target index/statistics namespace would block creation."
                ],
                Actions =
                [
                    new MigrationAction
                    {
                        Message = $"Usuwam indeks {index.Table}.{index.Name}",
                        Sql = $"DROP INDEX {SqlName(index.Name)}\r\nON {SqlName("dbo", index.Table)};",
                    },
                ],
            });
        }
    }
    /// <summary>
    /// This is the mirror case of the previous method: a target PK/UNIQUE constraint is dropped
    /// when the source has an index with its name.
    /// </summary>
    private void PlanDropKeyConstraintsCollidingWithSourceIndexes()
    {
        var sourceIndexNames = sourceSchema.Indexes
            .Select(GetIndexNameKey)
            .ToHashSet(StringComparer.OrdinalIgnoreCase);

        var constraintsToDrop = targetSchema.Constraints
            .Where(x => x.Kind is ConstraintKind.PrimaryKey or ConstraintKind.Unique)
            .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
            .ThenByDescending(x => GetConstraintDropOrder(x.Kind))
            .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase);

        foreach (var constraint in constraintsToDrop)
        {
            var key = GetConstraintNameKey(constraint);
            if (!sourceIndexNames.Contains(key)) continue;

            // PlanDropConstraint receives its own idPrefix here, so these steps stay
            // distinguishable from the other constraint drops.
            PlanDropConstraint(
                constraint,
                "Source schema contains an index with this name. Target PK/UNIQUE constraint creates an index with the same name and must be dropped first.",
                idPrefix: "drop-constraint-name-collision-with-index",
                risk: MigrationRisk.Warning);
        }
    }

    /// <summary>
    /// Drops a target constraint when a source constraint has the same name but a different
    /// definition. Constraints that are identical in both schemas are left in place.
    /// </summary>
    private void PlanDropConstraintsCollidingWithSourceConstraints()
    {
        // ToDictionary throws if two source constraints produce the same name key, so the source
        // is expected to have unique names per key.
        var sourceConstraintsByName = sourceSchema.Constraints.ToDictionary(
            GetConstraintNameKey,
            x => x,
            StringComparer.OrdinalIgnoreCase);

        var constraintsToDrop = targetSchema.Constraints
            .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
            .ThenByDescending(x => GetConstraintDropOrder(x.Kind))
            .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase);

        foreach (var targetConstraint in constraintsToDrop)
        {
            var key = GetConstraintNameKey(targetConstraint);
            if (!sourceConstraintsByName.TryGetValue(key, out var sourceConstraint)) continue;

            // The two full GetConstraintKey strings are compared. Equal strings mean the
            // definitions match, so nothing is dropped.
            var sameSchema = GetConstraintKey(targetConstraint).Equals(GetConstraintKey(sourceConstraint), StringComparison.OrdinalIgnoreCase);
            if (sameSchema) continue;

            // The name key is recorded in the shared set so that later planning can tell this
            // constraint was replaced rather than left as it was.
            _changedConstraintNameKeys.Add(key);

            PlanDropConstraint(
                targetConstraint,
                "Target constraint has the same name as source constraint, but a different definition.",
                idPrefix: "drop-constraint-name-collision",
                risk: MigrationRisk.Warning);
        }

    }

    /// <summary>
    /// Creates each source foreign key unless the target already holds an identical one that no
    /// drop step is removing.
    /// </summary>
    private void PlanForeignKeys()
    {
        foreach (var foreignKey in sourceSchema.ForeignKeys
                     .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
                     .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
        {
            // Every skipped foreign key has to exist in the target, match its definition exactly,
            // and be absent from both drop sets.
            if (HasUnchangedTargetForeignKey(foreignKey)) continue;

            progressReporter($"Planuję dodanie klucza obcego {foreignKey.Table}.{foreignKey.Name}");

            AddStep(new MigrationStep
            {
                Id = $"create-foreign-key:{foreignKey.Table}.{foreignKey.Name}",
                Title = $"Dodanie klucza obcego {foreignKey.Table}.{foreignKey.Name}",
                Kind = MigrationStepKind.CreateForeignKey,
                Risk = MigrationRisk.Warning,
                Warnings =
                [
                    "Dodanie klucza obcego może się nie powieść, jeśli istniejące dane naruszą relację."
                ],
                Actions =
                [
                    new MigrationAction
                    {
                        Message = $"Dodaję klucz obcy {foreignKey.Table}.{foreignKey.Name}",
                        Sql = GenerateCreateForeignKeySql(foreignKey)
                    }
                ]
            });
        }
    }

    /// <summary>
    /// Drops each target foreign key whose name matches a source foreign key but whose definition
    /// does not. PlanForeignKeys then adds it back with the source definition.
    /// </summary>
    private void PlanDropChangedForeignKeys()
    {
        // The name key is already lowercase, so the case-insensitive comparer only adds safety.
        // Duplicate keys in the source make ToDictionary throw.
        var sourceForeignKeys = sourceSchema.ForeignKeys.ToDictionary(
            GetForeignKeyNameKey,
            x => x,
            StringComparer.OrdinalIgnoreCase);

        var targetForeignKeysToDrop = targetSchema.ForeignKeys
            .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
            .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase);

        foreach (var targetForeignKey in targetForeignKeysToDrop)
        {
            var key = GetForeignKeyNameKey(targetForeignKey);
            if (!sourceForeignKeys.TryGetValue(key, out var sourceForeignKey)) continue;

            var sameDefinition = GetForeignKeyKey(targetForeignKey).Equals(GetForeignKeyKey(sourceForeignKey), StringComparison.OrdinalIgnoreCase);
            if (sameDefinition) continue;

            // The key is recorded before the drop so that HasUnchangedTargetForeignKey returns
            // false for it and the key is recreated.
            _changedForeignKeyNameKeys.Add(key);
            PlanDropForeignKey(
                targetForeignKey,
                "Klucz obcy ma inną definicję niż w schemacie źródłowym.",
                idPrefix: "drop-changed-foreign-key",
                risk: MigrationRisk.Warning);
        }
    }

    /// <summary>
    /// Every drop step for a foreign key goes through this method, keyed by table and name. A
    /// second request for the same key returns without adding a step.
    /// </summary>
    private void PlanDropForeignKey(ForeignKeySchema foreignKey, string warning, string idPrefix = "drop-foreign-key", MigrationRisk risk = MigrationRisk.Warning)
    {
        var key = GetForeignKeyNameKey(foreignKey);
        if (!_droppedForeignKeyKeys.Add(key)) return;

        progressReporter($"Planuję usunięcie klucza obcego {foreignKey.Table}.{foreignKey.Name}");

        AddStep(new MigrationStep
        {
            Id = $"{idPrefix}:{foreignKey.Table}.{foreignKey.Name}",
            Title = $"Usunięcie klucza obcego {foreignKey.Table}.{foreignKey.Name}",
            Kind = MigrationStepKind.DropForeignKey,
            Risk = risk,
            Warnings = string.IsNullOrWhiteSpace(warning) ? [] : [warning],
            Actions =
            [
                new MigrationAction
                {
                    Message = $"Usuwam klucz obcy {foreignKey.Table}.{foreignKey.Name}",
                    Sql = $"ALTER TABLE {SqlName("dbo", foreignKey.Table)}\r\nDROP CONSTRAINT {SqlName(foreignKey.Name)};"
                }
            ]
        });
    }

    /// <summary>
    /// The order of checks matters. A key already planned for dropping must be recreated even if
    /// its definition matches the target, because otherwise it would simply disappear.
    /// </summary>
    private bool HasUnchangedTargetForeignKey(ForeignKeySchema sourceForeignKey)
    {
        var key = GetForeignKeyNameKey(sourceForeignKey);

        if (_droppedForeignKeyKeys.Contains(key)) return false;
        if (_changedForeignKeyNameKeys.Contains(key)) return false;

        // This is a linear scan per call, so checking all foreign keys costs source count times
        // target count.
        var targetForeignKey = targetSchema.ForeignKeys.FirstOrDefault(x => GetForeignKeyNameKey(x).Equals(key, StringComparison.OrdinalIgnoreCase));
        if (targetForeignKey is null) return false;

        return GetForeignKeyKey(targetForeignKey).Equals(GetForeignKeyKey(sourceForeignKey), StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// For example, table "Orders" and name "FK_A" give "orders|fk_a".
    /// </summary>
    private static string GetForeignKeyNameKey(ForeignKeySchema foreignKey) => $"{foreignKey.Table.ToLowerInvariant()}|{foreignKey.Name.ToLowerInvariant()}";

    /// <summary>
    /// Builds a comparable definition string from the lowercased table and columns plus the
    /// OnDelete and OnUpdate values as text. For example, Orders(CustomerId) referencing
    /// Customers(Id) gives "fk|orders|customerid|customers|id|" followed by the two actions. Column
    /// order is part of the key, so (A,B) and (B,A) count as different definitions.
    /// </summary>
    private static string GetForeignKeyKey(ForeignKeySchema foreignKey)
    {
        var cols = string.Join(",", foreignKey.Columns.Select(x => x.ToLowerInvariant()));
        var referencedCols = string.Join(",", foreignKey.ReferencedColumns.Select(x => x.ToLowerInvariant()));

        return string.Join("|",
            "fk",
            foreignKey.Table.ToLowerInvariant(),
            cols,
            foreignKey.ReferencedTable.ToLowerInvariant(),
            referencedCols,
            foreignKey.OnDelete,
            foreignKey.OnUpdate);
    }

    /// <summary>
    /// Builds ALTER TABLE ... ADD CONSTRAINT for the foreign key and then, if needed, a second
    /// statement that sets its check state.
    /// </summary>
    private static string GenerateCreateForeignKeySql(ForeignKeySchema foreignKey)
    {
        // These three checks make the FOREIGN KEY and REFERENCES column lists non-empty and pair
        // each column with one referenced column.
        if (foreignKey.Columns.Count == 0)
            throw new InvalidOperationException($"Foreign key '{foreignKey.Name}' has no columns.");

        if (foreignKey.ReferencedColumns.Count == 0)
            throw new InvalidOperationException($"Foreign key '{foreignKey.Name}' has no referenced columns.");

        if (foreignKey.Columns.Count != foreignKey.ReferencedColumns.Count)
            throw new InvalidOperationException($"Foreign key '{foreignKey.Name}' has mismatched column count.");

        var columns = string.Join(", ", foreignKey.Columns.Select(SqlName));
        var referencedColumns = string.Join(", ", foreignKey.ReferencedColumns.Select(SqlName));

        // Existing rows are validated on creation only when the key is enabled and trusted.
        // Disabled or untrusted keys are added WITH NOCHECK.
        var checkClause = foreignKey.IsNotTrusted || foreignKey.IsDisabled
            ? "WITH NOCHECK"
            : "WITH CHECK";

        var onDelete = ToReferentialActionSql("DELETE", foreignKey.OnDelete);
        var onUpdate = ToReferentialActionSql("UPDATE", foreignKey.OnUpdate);
        var notForReplication = foreignKey.IsNotForReplication ? " NOT FOR REPLICATION" : "";

        // The follow-up statement depends on the key's state. A disabled key gets NOCHECK
        // CONSTRAINT, so it stays disabled. An enabled but untrusted key gets nothing, which keeps
        // it enabled but untrusted. A trusted key gets CHECK CONSTRAINT.
        var disableClause = foreignKey.IsDisabled
            ? $"\r\nALTER TABLE {SqlName("dbo", foreignKey.Table)}\r\nNOCHECK CONSTRAINT {SqlName(foreignKey.Name)};"
            : foreignKey.IsNotTrusted
                ? ""
                : $"\r\nALTER TABLE {SqlName("dbo", foreignKey.Table)}\r\nCHECK CONSTRAINT {SqlName(foreignKey.Name)};";

        return
            $"ALTER TABLE {SqlName("dbo", foreignKey.Table)}\r\n" +
            $"{checkClause} ADD CONSTRAINT {SqlName(foreignKey.Name)}\r\n" +
            $"FOREIGN KEY ({columns})\r\n" +
            $"REFERENCES {SqlName("dbo", foreignKey.ReferencedTable)} ({referencedColumns}){onDelete}{onUpdate}{notForReplication};\r\n" +
            $"{disableClause}";
    }

    /// <summary>
    /// Every returned function gets one step with three actions, in this order: set the function's
    /// module options, alter its definition, restore the default options.
    /// </summary>
    private void PlanFunctions()
    {
        // Dependency ordering decides which function is altered before another.
        var functionsToAlter = OrderFunctionsByDependencies(GetFunctionsToAlter());
        
        foreach (var function in functionsToAlter)
        {
            progressReporter($"Planuję modyfikację funkcji {function.Name}");

            AddStep(new MigrationStep
            {
                Id = $"alter-function:{function.Name}",
                Title = $"Modyfikacja funkcji {function.Name}",
                Kind = MigrationStepKind.CreateOrAlterFunction,
                Risk = MigrationRisk.Safe,
                Actions =
                [
                    SetModuleOptionsAction(function.Options),
                    new MigrationAction
                    {
                        Message = $"Modyfikuję funkcję {function.Name}",
                        Sql = ToAlterDefinition(function.Definition, ModuleObjectType.Function, function.Options.Encrypt)
                    },
                    RestoreDefaultOptionsAction()
                ]
            });
        }
    }

    /// <summary>
    /// Plans a stub for each source function that is missing in the target or was dropped by an
    /// earlier step. GetFunctionsToAlter also selects each of those functions, so each stub's body
    /// is later replaced by the real definition.
    /// </summary>
    private void PlanFunctionStubs()
    {
        // Function names have to be unique case-insensitively, or ToDictionary throws.
        var targetFunctions = targetSchema.Functions.ToDictionary(x => x.Name, StringComparer.OrdinalIgnoreCase);

        var functionsToCreateAsStubs = sourceSchema.Functions.OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase);

        foreach (var sourceFunction in functionsToCreateAsStubs)
        {
            // A function is skipped only when it exists in the target and is not scheduled for
            // dropping.
            if (targetFunctions.ContainsKey(sourceFunction.Name) && !_droppedFunctionNames.Contains(sourceFunction.Name)) continue;

            progressReporter($"Planuję dodanie funkcji {sourceFunction.Name}");

            AddStep(new MigrationStep
            {
                Id = $"create-function-stub:{sourceFunction.Name}",
                Title = $"Dodanie szkicu funkcji {sourceFunction.Name}",
                Kind = MigrationStepKind.CreateOrAlterFunction,
                Risk = MigrationRisk.Safe,
                Actions =
                [
                    SetModuleOptionsAction(sourceFunction.Options),
                    new MigrationAction
                    {
                        Message = $"Dodaję szkic funkcji {sourceFunction.Name}",
                        Sql = CreateStubIfMissing(sourceFunction.Name, GenerateCreateFunctionStubSql(sourceFunction))
                    },
                    RestoreDefaultOptionsAction()
                ]
            });
        }
    }

    /// <summary>
    /// Selects source functions that were dropped, are missing in the target, or differ from the
    /// target in definition hash or module options.
    /// </summary>
    private List<FunctionSchema> GetFunctionsToAlter()
    {
        var targetFunctions = targetSchema.Functions.ToDictionary(x => x.Name, StringComparer.OrdinalIgnoreCase);

        return sourceSchema.Functions
            .Where(sourceFunction =>
            {
                if (_droppedFunctionNames.Contains(sourceFunction.Name)) return true;
                if (!targetFunctions.TryGetValue(sourceFunction.Name, out var targetFunction)) return true;

                if (!SameHash(sourceFunction.DefinitionHash, targetFunction.DefinitionHash)) return true;
                if (!SameOptions(sourceFunction.Options, targetFunction.Options)) return true;

                return false;
            })
            .ToList();
    }

    /// <summary>
    /// Any FunctionKind outside these three throws NotSupportedException, which stops planning.
    /// </summary>
    private static string GenerateCreateFunctionStubSql(FunctionSchema function)
    {
        return function.Kind switch
        {
            FunctionKind.Scalar => GenerateCreateScalarFunctionStubSql(function),
            FunctionKind.InlineTableValued => GenerateCreateInlineTableValuedFunctionStubSql(function),
            FunctionKind.MultiStatementTableValued => GenerateCreateMultiStatementTableValuedFunctionStubSql(function),
            _ => throw new NotSupportedException($"Unsupported function kind: {function.Kind}")
        };
    }

    /// <summary>
    /// Produces a scalar function that only returns a default value for its declared return type,
    /// so the function exists with the right signature.
    /// </summary>
    private static string GenerateCreateScalarFunctionStubSql(FunctionSchema function)
    {
        if (function.ReturnType is null)
            throw new InvalidOperationException($"Scalar function '{function.Name}' has no return type.");

        var parameters = GenerateParametersSql(function.Parameters);
        var returnValue = GetDefaultReturnValue(function.ReturnType);

        return
            $"CREATE FUNCTION {SqlName("dbo", function.Name)}\r\n" +
            $"(\r\n" +
            $"    {parameters}\r\n" +
            $")\r\n" +
            $"RETURNS {function.ReturnType}\r\n" +
            $"AS\r\n" +
            $"BEGIN\r\n" +
            $"    RETURN {returnValue};\r\n" +
            $"END;";
    }

    /// <summary>
    /// The stub's SELECT has one typed NULL column per return column and WHERE 1 = 0. It returns no
    /// rows but exposes the source's result shape.
    /// </summary>
    private static string GenerateCreateInlineTableValuedFunctionStubSql(FunctionSchema function)
    {
        var parameters = GenerateParametersSql(function.Parameters);
        var columns = GenerateInlineTableValuedFunctionColumnsSql(function);

        return
            $"CREATE FUNCTION {SqlName("dbo", function.Name)}\r\n" +
            $"(\r\n" +
            $"    {parameters}\r\n" +
            $")\r\n" +
            $"RETURNS TABLE\r\n" +
            $"AS\r\n" +
            $"RETURN\r\n" +
            $"(\r\n" +
            $"    SELECT\r\n" +
            $"        {columns}\r\n" +
            $"    WHERE 1 = 0\r\n" +
            $");";
    }

    private static string GenerateCreateMultiStatementTableValuedFunctionStubSql(FunctionSchema function)
    {
        var parameters = GenerateParametersSql(function.Parameters);
        var columns = GenerateReturnTableColumnsSql(function);

        return
            $"CREATE FUNCTION {SqlName("dbo", function.Name)}\r\n" +
            $"(\r\n" +
            $"    {parameters}\r\n" +
            $")\r\n" +
            $"RETURNS @Result TABLE\r\n" +
            $"(\r\n" +
            $"    {columns}\r\n" +
            $")\r\n" +
            $"AS\r\n" +
            $"BEGIN\r\n" +
            $"    RETURN;\r\n" +
            $"END;";
    }

    /// <summary>
    /// A SELECT needs at least one column, so a function with no return columns throws. For
    /// example, the columns Id int and Name nvarchar(50) become "CAST(NULL AS int) AS" plus
    /// SqlName("Id"), then the same for Name.
    /// </summary>
    private static string GenerateInlineTableValuedFunctionColumnsSql(FunctionSchema function)
    {
        if (function.ReturnColumns.Count == 0)
            throw new InvalidOperationException($"Table-valued function '{function.Name}' has no return columns.");

        return string.Join(",\n        ",
            function.ReturnColumns
                .OrderBy(x => x.Ordinal)
                .Select(x => $"CAST(NULL AS {x.Type}) AS {SqlName(x.Name)}"));
    }

    /// <summary>
    /// Each column is emitted as its name, its type and then NULL or NOT NULL, in Ordinal order. An
    /// empty column list throws, because the table declaration needs at least one column.
    /// </summary>
    private static string GenerateReturnTableColumnsSql(FunctionSchema function)
    {
        if (function.ReturnColumns.Count == 0)
            throw new InvalidOperationException($"Table-valued function '{function.Name}' has no return columns.");

        return string.Join(",\n    ",
            function.ReturnColumns
                .OrderBy(x => x.Ordinal)
                .Select(x => $"{SqlName(x.Name)} {x.Type} {(x.IsNullable ? "NULL" : "NOT NULL")}"));
    }
}
