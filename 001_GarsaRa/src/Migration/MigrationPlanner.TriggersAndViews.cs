/*
 * Plans the trigger and view parts of a schema migration: it compares source and target triggers
 * and views, emits stub-creation and alter steps, builds drop actions, and adds validation steps
 * for name clashes and for dependencies absent from the source. Each planning method builds
 * case-insensitive name lookups over the target, compares every source object against them, and
 * passes steps to AddStep with options set before the definition and restored after it. Stub steps
 * create a placeholder for an object that is missing or dropped earlier in the plan, and alter
 * steps then install the real definition. Objects are always addressed in the dbo schema.
 */
using GarsaRa.Conversion;
using GarsaRa.Schema;

namespace GarsaRa.Migration;

public sealed partial class MigrationPlanner
{
    /// <summary>
    /// True when any reference has kind Table and the same name as tableName, ignoring case; an
    /// empty list gives false.
    /// </summary>
    private static bool DependsOnTable(
    List<SqlObjectReference> dependencies,
    string tableName)
    {
        return dependencies.Any(x =>
    x.Kind == SqlObjectKind.Table &&
    x.Name.Equals(
        tableName,
        StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Actions are ordered by table and then by trigger name, ignoring case, so the same input
    /// always yields the same script.
    /// </summary>
    static List<MigrationAction> GenerateDropTriggerActions(List<TriggerSchema> triggers)
    {
        return triggers
            .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
            .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
            .Select(x => new MigrationAction
            {
                Message = $"Usuwam trigger {x.Name}",
                Sql = $"DROP TRIGGER {SqlName("dbo", x.Name)};"
            })
            .ToList();
    }

    static List<MigrationAction> GenerateDropSchemaBoundViewActions(List<ViewSchema> views)
    {
        // The actions keep exactly the order returned by OrderViewsForDrop.
        return OrderViewsForDrop(views)
            .Select(x => new MigrationAction
            {
                Message = $"Usuwam widok {x.Name}",
                Sql = $"DROP VIEW {SqlName("dbo", x.Name)};"
            })
            .ToList();
    }

    static List<MigrationAction> GenerateDropSchemaBoundFunctionActions(List<FunctionSchema> functions)
    {
        return OrderFunctionsForDrop(functions)
            .Select(x => new MigrationAction
            {
                Message = $"Usuwam funkcję {x.Name}",
                Sql = $"DROP FUNCTION {SqlName("dbo", x.Name)};"
            })
            .ToList();
    }

    private void PlanTriggers()
    {
        // ToDictionary throws if two target triggers share a name that differs only in case.
        var targetTriggers = targetSchema.Triggers
            .ToDictionary(x => x.Name, StringComparer.OrdinalIgnoreCase);

        foreach (var triggerSource in sourceSchema.Triggers
                     .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
                     .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
        {
            // A trigger is skipped only if it was not dropped earlier in the plan, exists in the
            // target, and has the same definition hash, options and disabled flag. A missing or
            // dropped trigger therefore always gets an alter step here, after its stub from
            // PlanTriggerStubs.
            if (!_droppedTriggerNames.Contains(triggerSource.Name) &&
    targetTriggers.TryGetValue(triggerSource.Name, out var targetTrigger) &&
    SameHash(triggerSource.DefinitionHash, targetTrigger.DefinitionHash) &&
    SameOptions(triggerSource.Options, targetTrigger.Options) &&
    triggerSource.IsDisabled == targetTrigger.IsDisabled)
            {
                continue;
            }

            progressReporter($"Planuję modyfikację triggera {triggerSource.Name}");

            // The step has four actions in a fixed order: set the source options, alter the
            // definition, set the enabled state, then restore default options. Setting the state
            // explicitly makes it match the source whatever state the target trigger had before.
            AddStep(new MigrationStep
            {
                Id = $"alter-trigger:{triggerSource.Name}",
                Title = $"Modyfikacja triggera {triggerSource.Name}",
                Kind = MigrationStepKind.CreateOrAlterTrigger,
                Risk = MigrationRisk.Safe,
                Actions =
    [
        SetModuleOptionsAction(triggerSource.Options),

        new MigrationAction
        {
            Message = $"Modyfikuję trigger {triggerSource.Name}",
            Sql = ToAlterDefinition(
                triggerSource.Definition,
                ModuleObjectType.Trigger,
                triggerSource.Options.Encrypt)
        },

        new MigrationAction
        {
            Message = triggerSource.IsDisabled
                ? $"Wyłączam trigger {triggerSource.Name}"
                : $"Włączam trigger {triggerSource.Name}",
            Sql = GenerateSetTriggerEnabledSql(triggerSource)
        },

        RestoreDefaultOptionsAction()
    ]
            });
        }
    }

    private void PlanTriggerStubs()
    {
        var targetTriggers = targetSchema.Triggers
            .ToDictionary(x => x.Name, StringComparer.OrdinalIgnoreCase);

        foreach (var sourceTrigger in sourceSchema.Triggers
                     .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
                     .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
        {
            // The inverse of the test in PlanTriggers: a stub is needed only when the trigger is
            // absent from the target or was dropped earlier in the plan.
            if (targetTriggers.ContainsKey(sourceTrigger.Name) &&
    !_droppedTriggerNames.Contains(sourceTrigger.Name))
            {
                continue;
            }

            progressReporter($"Planuję dodanie triggera {sourceTrigger.Name}");

            // The id prefix create-trigger-stub differs from alter-trigger, so the stub and the
            // later alter step for the same trigger have different ids.
            AddStep(new MigrationStep
            {
                Id = $"create-trigger-stub:{sourceTrigger.Name}",
                Title = $"Dodanie szkicu triggera {sourceTrigger.Name}",
                Kind = MigrationStepKind.CreateOrAlterTrigger,
                Risk = MigrationRisk.Safe,
                Actions =
                [
                    SetModuleOptionsAction(sourceTrigger.Options),

                    new MigrationAction
                    {
                        Message = $"Dodaję szkic triggera {sourceTrigger.Name}",
                        Sql = CreateStubIfMissing(sourceTrigger.Name, GenerateCreateTriggerStubSql(sourceTrigger))
                    },

                    RestoreDefaultOptionsAction()
                ]
            });
        }
    }

    /// <summary>
    /// Builds a minimal CREATE TRIGGER with the real table, timing and events but an empty body.
    /// For example, timing After with events Insert and Update gives AFTER INSERT, UPDATE.
    /// </summary>
    private static string GenerateCreateTriggerStubSql(TriggerSchema trigger)
    {
        // A trigger needs a table and at least one event, so an empty table name or an empty event
        // list fails here instead of producing invalid SQL.
        if (string.IsNullOrWhiteSpace(trigger.Table))
        {
            throw new InvalidOperationException(
                $"Trigger '{trigger.Name}' has no table.");
        }

        if (trigger.Events.Count == 0)
        {
            throw new InvalidOperationException(
                $"Trigger '{trigger.Name}' has no events.");
        }

        // Only After and InsteadOf are mapped; any other timing value throws
        // NotSupportedException.
        var timing = trigger.Timing switch
        {
            TriggerTiming.After => "AFTER",
            TriggerTiming.InsteadOf => "INSTEAD OF",
            _ => throw new NotSupportedException($"Unsupported trigger timing: {trigger.Timing}")
        };

        var events = string.Join(
            ", ",
            trigger.Events.Select(ToTriggerEventSql));

        return $"""
        CREATE TRIGGER {SqlName("dbo", trigger.Name)}
        ON {SqlName("dbo", trigger.Table)}
        {timing} {events}
        AS
        BEGIN
            SET NOCOUNT ON;
        END;
        """;
    }

    /// <summary>
    /// Produces DISABLE TRIGGER when the source trigger is disabled and ENABLE TRIGGER otherwise,
    /// naming both the trigger and its table. Without a table name it throws.
    /// </summary>
    private static string GenerateSetTriggerEnabledSql(TriggerSchema trigger)
    {
        if (string.IsNullOrWhiteSpace(trigger.Table))
        {
            throw new InvalidOperationException(
                $"Trigger '{trigger.Name}' has no table.");
        }

        var action = trigger.IsDisabled
            ? "DISABLE"
            : "ENABLE";

        return $"""
        {action} TRIGGER {SqlName("dbo", trigger.Name)}
        ON {SqlName("dbo", trigger.Table)};
        """;
    }

    /// <summary>
    /// Maps each event to its SQL keyword; an unmapped value throws instead of emitting an empty
    /// event.
    /// </summary>
    private static string ToTriggerEventSql(TriggerEvent triggerEvent)
    {
        return triggerEvent switch
        {
            TriggerEvent.Insert => "INSERT",
            TriggerEvent.Update => "UPDATE",
            TriggerEvent.Delete => "DELETE",
            _ => throw new NotSupportedException($"Unsupported trigger event: {triggerEvent}")
        };
    }
    /// <summary>
    /// Adds an Unsupported validation step for each module dependency whose object does not exist
    /// in the source schema. Lookup keys have the form Kind:Name, compared without case, so
    /// dependency.Kind's enum name must equal one of the prefixes used below. Any other kind never
    /// matches and always produces a warning.
    /// </summary>
    private void ValidateMissingModuleDependencies()
    {
        var allObjects = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        foreach (var table in sourceSchema.Tables)
        {
            allObjects.Add($"Table:{table.Name}");
        }

        foreach (var view in sourceSchema.Views)
        {
            allObjects.Add($"View:{view.Name}");
        }

        foreach (var procedure in sourceSchema.Procedures)
        {
            allObjects.Add($"Procedure:{procedure.Name}");
        }

        foreach (var function in sourceSchema.Functions)
        {
            // A function is registered under both function prefixes, so a reference of either kind
            // to an existing function counts as present.
            allObjects.Add($"ScalarFunction:{function.Name}");
            allObjects.Add($"TableValuedFunction:{function.Name}");
        }

        foreach (var trigger in sourceSchema.Triggers)
        {
            allObjects.Add($"Trigger:{trigger.Name}");
        }

        var modules = GetAllModules();

        foreach (var module in modules)
        {
            foreach (var dependency in module.Dependencies)
            {
                // Dependencies of unknown kind cannot be matched to a prefix, so they are ignored
                // instead of being reported.
                if (dependency.Kind == SqlObjectKind.Unknown)
                {
                    continue;
                }

                // For example, a view that reads table Orders yields the key Table:Orders. If the
                // source has no table named orders in any casing, one warning step is added for
                // that view.
                var key = $"{dependency.Kind}:{dependency.Name}";

                if (allObjects.Contains(key))
                {
                    continue;
                }

                AddStep(new MigrationStep
                {
                    Id = $"missing-dependency:{module.Name}:{dependency.Name}",
                    Title = $"Missing dependency dbo.{dependency.Name} required by {module.Name}",
                    Kind = MigrationStepKind.Validation,
                    Risk = MigrationRisk.Unsupported,
                    IsEnabled = true,
                    Warnings =
                    [
                        $"Object {module.Name} depends on dbo.{dependency.Name}, but that dependency is not present in source schema. It may have been excluded."
                    ]
                });
            }
        }
    }

    private sealed partial class ModuleRef
    {
        /// <summary>
        /// Used in the ids, titles and warnings of missing-dependency steps.
        /// </summary>
        public required string Name
        {
            get;
            init;
        }
    }

    /// <summary>
    /// Collects views, procedures, functions and triggers as modules with their dependency lists.
    /// Tables are not included, so they are only checked as dependency targets and never as
    /// dependents.
    /// </summary>
    private List<ModuleRef> GetAllModules()
    {
        var result = new List<ModuleRef>();

        result.AddRange(sourceSchema.Views.Select(x => new ModuleRef
        {
            Name = x.Name,
            Dependencies = x.Dependencies
        }));

        result.AddRange(sourceSchema.Procedures.Select(x => new ModuleRef
        {
            Name = x.Name,
            Dependencies = x.Dependencies
        }));

        result.AddRange(sourceSchema.Functions.Select(x => new ModuleRef
        {
            Name = x.Name,
            Dependencies = x.Dependencies
        }));

        result.AddRange(sourceSchema.Triggers.Select(x => new ModuleRef
        {
            Name = x.Name,
            Dependencies = x.Dependencies
        }));

        return result;
    }
    /// <summary>
    /// Source object names share one namespace, compared without case. Each name that repeats one
    /// seen earlier gets an Unsupported validation step, and only its first kind is remembered.
    /// </summary>
    private void ValidateObjectNameConflicts()
    {
        var names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        // Kinds are added in this order, so existingKind is always the kind checked earlier. For
        // example, a view named Orders after table ORDERS produces the warning that Orders appears
        // as both Table and View.
        AddNames(sourceSchema.Tables.Select(x => x.Name), "Table");
        AddNames(sourceSchema.Views.Select(x => x.Name), "View");
        AddNames(sourceSchema.Procedures.Select(x => x.Name), "Procedure");
        AddNames(sourceSchema.Functions.Select(x => x.Name), "Function");
        AddNames(sourceSchema.Triggers.Select(x => x.Name), "Trigger");

        void AddNames(IEnumerable<string> objectNames, string kind)
        {
            foreach (var name in objectNames)
            {
                // Duplicates within one kind are also reported, for example two tables with the
                // same name give the warning appears as both Table and Table.
                if (names.TryGetValue(name, out var existingKind))
                {
                    AddStep(new MigrationStep
                    {
                        Id = $"duplicate-source-object-name:{name}",
                        Title = $"Duplicate source object name dbo.{name}",
                        Kind = MigrationStepKind.Validation,
                        Risk = MigrationRisk.Unsupported,
                        IsEnabled = true,
                        Warnings =
                        [
                            $"Object name dbo.{name} appears as both {existingKind} and {kind}."
                        ]
                    });

                    continue;
                }

                names.Add(name, kind);
            }
        }
    }    private void PlanViews()
    {
        // Throws on target views whose names differ only in case.
        var targetViews = targetSchema.Views
            .ToDictionary(x => x.Name, StringComparer.OrdinalIgnoreCase);

        // A view is changed when it is dropped earlier in the plan, missing from the target or its
        // options or definition hash differ; unchanged views produce no step.
        var sourceViews = sourceSchema.Views
            .Where(x =>
                _droppedViewNames.Contains(x.Name) ||
                !targetViews.TryGetValue(x.Name, out var targetView) ||
                !SameOptions(x.Options, targetView.Options) ||
                !SameHash(x.DefinitionHash, targetView.DefinitionHash))
            .ToList();

        // Views are altered after the views they depend on, so each ALTER refers to definitions
        // that are already up to date.
        foreach (var viewSource in OrderViewsByDependencies(sourceViews))
        {
            progressReporter($"Planuję modyfikację widoku {viewSource.Name}");

            AddStep(new MigrationStep
            {
                Id = $"alter-view:{viewSource.Name}",
                Title = $"Modyfikacja widoku {viewSource.Name}",
                Kind = MigrationStepKind.CreateOrAlterView,
                Risk = MigrationRisk.Safe,
                Actions =
                [
                    SetModuleOptionsAction(viewSource.Options),

                    new MigrationAction
                    {
                        Message = $"Modyfikuję widok {viewSource.Name}",
                        Sql = ToAlterDefinition(
                            viewSource.Definition,
                            ModuleObjectType.View,
                            viewSource.Options.Encrypt)
                    },

                    RestoreDefaultOptionsAction()
                ]
            });
        }
    }

    private void PlanViewStubs()
    {
        var targetViews = targetSchema.Views
            .ToDictionary(x => x.Name, StringComparer.OrdinalIgnoreCase);

        // Stubs are created in name order ignoring case. The stubs' columns come from their own
        // metadata, so their creation order does not depend on other views.
        foreach (var sourceView in sourceSchema.Views.OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
        {
            if (targetViews.ContainsKey(sourceView.Name) &&
                !_droppedViewNames.Contains(sourceView.Name))
            {
                continue;
            }

            progressReporter($"Planuję dodanie widoku {sourceView.Name}");

            AddStep(new MigrationStep
            {
                Id = $"create-view-stub:{sourceView.Name}",
                Title = $"Dodanie szkicu widoku {sourceView.Name}",
                Kind = MigrationStepKind.CreateOrAlterView,
                Risk = MigrationRisk.Safe,
                Actions =
                [
                    SetModuleOptionsAction(sourceView.Options),

                    new MigrationAction
                    {
                        Message = $"Dodaję szkic widoku {sourceView.Name}",
                        Sql = CreateStubIfMissing(
                            sourceView.Name,
                            GenerateCreateViewStubSql(sourceView))
                    },

                    RestoreDefaultOptionsAction()
                ]
            });
        }
    }

    /// <summary>
    /// Builds a placeholder view with the same column names and types as the source but no rows.
    /// Columns follow Ordinal, each is NULL cast to its type text exactly as stored, and WHERE 1 =
    /// 0 keeps the result empty. For example, columns Id int and Name nvarchar(50) become CAST(NULL
    /// AS int) AS Id and CAST(NULL AS nvarchar(50)) AS Name, each name passed through SqlName.
    /// </summary>
    private static string GenerateCreateViewStubSql(ViewSchema view)
    {
        // A view must select at least one column, so an empty column list throws instead of
        // producing an invalid SELECT.
        if (view.Columns.Count == 0)
        {
            throw new InvalidOperationException(
                $"View '{view.Name}' has no columns.");
        }

        var columns = string.Join(
            ",\n    ",
            view.Columns
                .OrderBy(x => x.Ordinal)
                .Select(x => $"CAST(NULL AS {x.Type}) AS {SqlName(x.Name)}"));

        return $"""
        CREATE VIEW {SqlName("dbo", view.Name)}
        AS
        SELECT
            {columns}
        WHERE 1 = 0;
        """;
    }

    /// <summary>
    /// Depth-first post-order sort: each view is added only after all the listed views it depends
    /// on. Only dependencies whose names are in this list are followed, matched by name regardless
    /// of kind. For example, if A depends on B and B depends on C, the result is C, B, A.
    /// </summary>
    private static List<ViewSchema> OrderViewsByDependencies(List<ViewSchema> views)
    {
        // Duplicate view names that differ only in case make ToDictionary throw.
        var byName = views.ToDictionary(x => x.Name, StringComparer.OrdinalIgnoreCase);
        var result = new List<ViewSchema>();
        var visited = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        var visiting = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        void Visit(ViewSchema view)
        {
            if (visited.Contains(view.Name))
            {
                return;
            }

            // A view already on the current path means a cycle. The visit returns without an
            // error, so views in a cycle still appear once each, in the order they finish.
            if (!visiting.Add(view.Name))
            {
                return;
            }

            foreach (var dependency in view.Dependencies)
            {
                if (byName.TryGetValue(dependency.Name, out var dependencyView))
                {
                    Visit(dependencyView);
                }
            }

            visiting.Remove(view.Name);
            visited.Add(view.Name);
            result.Add(view);
        }

        // Starting from views in name order makes the result deterministic when several orders
        // would satisfy the dependencies.
        foreach (var view in views.OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
        {
            Visit(view);
        }

        return result;
    }

    /// <summary>
    /// Groups the constraints, foreign keys and indexes that involve one column. HasAny is true
    /// when at least one of the three lists is not empty.
    /// </summary>
    private sealed class ColumnDependencySet
    {
        public bool HasAny => Constraints.Count > 0 ||
    ForeignKeys.Count > 0 ||
    Indexes.Count > 0;

        public List<ConstraintSchema> Constraints { get; set; } = [];
        public List<ForeignKeySchema> ForeignKeys { get; set; } = [];
        public List<IndexSchema> Indexes { get; set; } = [];
    }

    /// <summary>
    /// Holds one column's current and target definitions together with its table and type-change
    /// plan. The null-forgiving defaults mean every property must be set before it is read.
    /// </summary>
    private sealed class ColumnChange
    {
        public TableSchema Table { get; set; } = null!;
        public ColumnSchema Current { get; set; } = null!;
        public ColumnSchema Target { get; set; } = null!;
        public ColumnTypeChangePlan Plan { get; set; } = null!;
    }

    /// <summary>
    /// Collects the objects that depend on a table, grouped by kind, which starts every list empty.
    /// </summary>
    private sealed class TableRebuildDependencySet
    {
        public List<ConstraintSchema> Constraints { get; set; } = [];
        public List<ForeignKeySchema> ForeignKeys { get; set; } = [];
        public List<IndexSchema> Indexes { get; set; } = [];
        public List<TriggerSchema> Triggers { get; set; } = [];
        public List<ViewSchema> Views { get; set; } = [];
        public List<FunctionSchema> Functions { get; set; } = [];
    }
}
