/*
 * Checks GarsaRa's schema comparison without a database. Small DatabaseSchema graphs are built in
 * memory and handed to MigrationPlanner, directly or through SchemaServices.Compare, and the
 * resulting steps are looked up by id and read as SQL. Column, Table, Schema and PrimaryKey build
 * records with fixed defaults, and tests change them with with-expressions or by assigning lists.
 * In each planning test, the wanted schema is passed first and the current one second, so a table
 * only in the first is created and one only in the second is dropped. The remaining tests cover
 * SqlTypeRules, module header normalising, preflight SQL rewriting and the template file round
 * trip.
 */
using GarsaRa.Conversion;
using GarsaRa.Migration;
using GarsaRa.Schema;
using GarsaRa.Service;
using Xunit;

namespace Suite.Tests;

/// <summary>
/// 001's library: the migration planner, the template file and the rules they rest on.
/// </summary>
public class GarsaRaLibraryTests
{
    /// <summary>
    /// Gives a column with no precision, scale or identity; only the name, position, type, length
    /// and nullability vary between tests.
    /// </summary>
    private static ColumnSchema Column(string name, int ordinal, string type, int? maxLength = null, bool nullable = true) => new()
    {
        Name = name,
        Ordinal = ordinal,
        Type = new SqlTypeSchema { Name = type, MaxLength = maxLength, Precision = null, Scale = null },
        IsNullable = nullable,
        IsIdentity = false,
        Identity = null,
    };

    private static TableSchema Table(string name, params ColumnSchema[] columns) => new()
    {
        Name = name,
        ChangeTracking = new TableChangeTrackingSchema(),
        Columns = columns.ToList(),
    };

    /// <summary>
    /// Every object list starts empty, and the version, creation time, app list and retention
    /// settings are fixed. Two schemas built here therefore differ only in what a test adds, and
    /// app version 4.5.6 is what save-app-versions writes.
    /// </summary>
    private static DatabaseSchema Schema(params TableSchema[] tables) => new()
    {
        Version = new Version(1, 2, 3),
        CreatedAt = new DateTimeOffset(2024, 5, 6, 7, 8, 9, TimeSpan.FromHours(2)),
        Apps = [new AppInfo { Name = "GarsaRa", Version = new Version(4, 5, 6) }],
        ChangeTracking = new DatabaseChangeTrackingSchema { RetentionPeriod = 2, RetentionUnit = ChangeTrackingRetentionUnit.Days, AutoCleanup = true },
        Tables = tables.ToList(),
        Indexes = [],
        Constraints = [],
        ForeignKeys = [],
        Views = [],
        Procedures = [],
        Functions = [],
        Triggers = [],
    };

    /// <summary>
    /// Always on column Id and clustered; the change tracking test needs such a key on a table
    /// before tracking it.
    /// </summary>
    private static ConstraintSchema PrimaryKey(string table) => new()
    {
        Name = "PK_" + table,
        Kind = ConstraintKind.PrimaryKey,
        IndexKind = IndexKind.Clustered,
        Table = table,
        Columns = ["Id"],
        Definition = null,
    };

    /// <summary>
    /// Joins the SQL of every action of the one step with that id. Single throws if the plan has no
    /// such step, so a missing step also fails the test.
    /// </summary>
    private static string Sql(MigrationPlan plan, string stepId) =>
        string.Join("\n", plan.Steps.Single(x => x.Id == stepId).Actions.Select(x => x.Sql));

    [Fact]
    public void Planner_turns_the_difference_of_two_schemas_into_sql()
    {
        // The wanted schema adds table Faktury and column Nip, and widens Nazwa from 50 to 100;
        // none of these drops data, so nothing is destructive.
        var source = Schema(
            Table("Klienci", Column("Id", 1, "int", nullable: false), Column("Nazwa", 2, "nvarchar", 100), Column("Nip", 3, "nvarchar", 20)),
            Table("Faktury", Column("Id", 1, "int", nullable: false)));
        var target = Schema(
            Table("Klienci", Column("Id", 1, "int", nullable: false), Column("Nazwa", 2, "nvarchar", 50)));

        MigrationPlan plan = new SchemaServices("Server=.;Database=x").Compare(source, target);

        Assert.Contains("CREATE TABLE [dbo].[Faktury]", Sql(plan, "create-table:Faktury"));
        Assert.Contains("[Id] int NOT NULL", Sql(plan, "create-table:Faktury"));
        Assert.Contains("ADD [Nip] nvarchar(20) NULL;", Sql(plan, "add-column:Klienci.Nip"));
        Assert.Contains("ALTER COLUMN [Nazwa] nvarchar(100) NULL;", Sql(plan, "alter-table-columns:Klienci"));
        Assert.Contains("SET NumerWersji = '4.5.6'", Sql(plan, "save-app-versions"));
        Assert.False(plan.HasDestructiveChanges);
        // Orders run 1, 2, 3 and so on with no gaps or repeats, in the list order of Steps.
        Assert.Equal(Enumerable.Range(1, plan.Steps.Count), plan.Steps.Select(x => x.Order));
    }

    [Fact]
    public void Dropping_a_column_or_table_counts_as_destructive_and_a_table_drop_waits_for_the_user()
    {
        // The current schema has a column and a table the wanted one lacks. Only the column drop
        // is listed among DestructiveChanges, while the table drop is planned but stays off until
        // the user enables it.
        var source = Schema(Table("Klienci", Column("Id", 1, "int", nullable: false)));
        var target = Schema(
            Table("Klienci", Column("Id", 1, "int", nullable: false), Column("Stara", 2, "int")),
            Table("Archiwum", Column("Id", 1, "int", nullable: false)));

        MigrationPlan plan = new MigrationPlanner(source, target).Build();

        Assert.Equal(["drop-column:Klienci.Stara"], plan.DestructiveChanges.Select(x => x.Id));
        Assert.Contains("DROP COLUMN [Stara];", Sql(plan, "drop-column:Klienci.Stara"));
        var dropTable = plan.Steps.Single(x => x.Id == "drop-table:Archiwum");
        Assert.False(dropTable.IsEnabled);
        Assert.True(dropTable.CanBeEnabledByUser);
    }

    [Fact]
    public void Change_tracking_is_switched_on_only_where_the_settings_allow_it()
    {
        var source = Schema(Table("Klienci", Column("Id", 1, "int", nullable: false)), Table("Bez", Column("Id", 1, "int", nullable: false)));
        // Database tracking is wanted; Klienci asks for table tracking and has a primary key,
        // while Bez does not ask for it yet.
        source.ChangeTracking = source.ChangeTracking with { IsEnabled = true };
        source.Tables[0].ChangeTracking = new TableChangeTrackingSchema { IsEnabled = true, TrackColumnsUpdated = true };
        source.Constraints = [PrimaryKey("Klienci")];
        var target = Schema(Table("Klienci", Column("Id", 1, "int", nullable: false)), Table("Bez", Column("Id", 1, "int", nullable: false)));
        target.Constraints = [PrimaryKey("Klienci")];

        MigrationPlan plan = new MigrationPlanner(source, target).Build();

        // Retention 2 and the Days unit come from the Schema helper's defaults.
        Assert.Equal("ALTER DATABASE CURRENT SET CHANGE_TRACKING = ON (CHANGE_RETENTION = 2 DAYS, AUTO_CLEANUP = ON);",
            Sql(plan, "configure-database-change-tracking"));
        Assert.Equal("ALTER TABLE [dbo].[Klienci] ENABLE CHANGE_TRACKING WITH (TRACK_COLUMNS_UPDATED = ON);",
            Sql(plan, "enable-table-change-tracking:Klienci"));

        // Without a primary key the table can't be tracked: the plan says so and switches nothing on.
        source.Tables[1].ChangeTracking = new TableChangeTrackingSchema { IsEnabled = true };
        // Bez now asks for tracking without a key. An Unsupported invalid-change-tracking step
        // appears, and no tracking step is planned at all, not even the one for the database.
        plan = new MigrationPlanner(source, target).Build();
        Assert.Equal(MigrationRisk.Unsupported, plan.Steps.Single(x => x.Id == "invalid-change-tracking:Bez").Risk);
        Assert.DoesNotContain(plan.Steps, x => x.Kind is MigrationStepKind.TableChangeTracking or MigrationStepKind.DatabaseChangeTracking);
    }

    [Theory]
    [InlineData("nvarchar", 50, "nvarchar", 100, ColumnChangeStrategy.AlterColumn, MigrationRisk.Safe)]
    [InlineData("nvarchar", 100, "nvarchar", 50, ColumnChangeStrategy.AlterColumnWithValidation, MigrationRisk.Warning)]
    [InlineData("int", null, "bigint", null, ColumnChangeStrategy.AlterColumn, MigrationRisk.Safe)]
    [InlineData("bigint", null, "int", null, ColumnChangeStrategy.AlterColumnWithValidation, MigrationRisk.Warning)]
    [InlineData("text", null, "nvarchar", -1, ColumnChangeStrategy.Unsupported, MigrationRisk.Unsupported)]
    [InlineData("nvarchar", -1, "nvarchar", 100, ColumnChangeStrategy.AlterColumnWithValidation, MigrationRisk.Warning)]
    public void Type_rules_classify_a_column_change(string fromType, int? fromLength, string toType, int? toLength, ColumnChangeStrategy strategy, MigrationRisk risk)
    {
        // Widening a length or an integer type is Safe. Narrowing either needs validation, and
        // text to nvarchar is not handled. The last row, -1 to 100, is classified like a
        // narrowing.
        var plan = SqlTypeRules.Classify(Column("C", 1, fromType, fromLength), Column("C", 1, toType, toLength));

        Assert.Equal((strategy, risk), (plan.Strategy, plan.Risk));
    }

    [Fact]
    public void Type_rules_validate_a_change_that_can_lose_integer_digits_or_fractional_seconds()
    {
        // decimal(10,2) to (10,4) shrinks the integer part from 8 to 6 digits, and datetime2 scale
        // 7 to 3 drops fractional digits, so both changes need validation.
        ColumnSchema Typed(string type, byte? precision, byte? scale) =>
            Column("C", 1, type) with { Type = new SqlTypeSchema { Name = type, MaxLength = null, Precision = precision, Scale = scale } };

        Assert.Equal((ColumnChangeStrategy.AlterColumnWithValidation, ColumnChangeStrategy.AlterColumnWithValidation),
            (SqlTypeRules.Classify(Typed("decimal", 10, 2), Typed("decimal", 10, 4)).Strategy,
             SqlTypeRules.Classify(Typed("datetime2", null, 7), Typed("datetime2", null, 3)).Strategy));
    }

    [Fact]
    public void Changed_tracked_columns_option_disables_the_table_tracking_before_enabling_it_again()
    {
        // The two schemas differ only in TrackColumnsUpdated. The planner handles this by
        // disabling Klienci's tracking and then enabling it again, and the assertion checks that
        // order.
        DatabaseSchema Tracked(bool trackColumnsUpdated)
        {
            var schema = Schema(Table("Klienci", Column("Id", 1, "int", nullable: false)));
            schema.ChangeTracking = schema.ChangeTracking with { IsEnabled = true };
            schema.Tables[0].ChangeTracking = new TableChangeTrackingSchema { IsEnabled = true, TrackColumnsUpdated = trackColumnsUpdated };
            schema.Constraints = [PrimaryKey("Klienci")];
            return schema;
        }

        MigrationPlan plan = new MigrationPlanner(Tracked(true), Tracked(false)).Build();

        Assert.Equal(["disable-table-change-tracking:Klienci", "enable-table-change-tracking:Klienci"],
            plan.Steps.Where(x => x.Kind == MigrationStepKind.TableChangeTracking).OrderBy(x => x.Order).Select(x => x.Id));
    }

    [Fact]
    public void Default_with_another_value_is_dropped_and_created_again()
    {
        DatabaseSchema WithDefault(string definition)
        {
            var schema = Schema(Table("Klienci", Column("Id", 1, "int", nullable: false), Column("Aktywny", 2, "bit")));
            schema.Constraints = [new ConstraintSchema { Name = "DF_Klienci_Aktywny", Kind = ConstraintKind.Default, IndexKind = null, Table = "Klienci", Columns = ["Aktywny"], Definition = definition }];
            return schema;
        }

        // Same constraint name with ((1)) wanted and ((0)) current: the constraint is dropped and
        // added back with the wanted definition.
        MigrationPlan plan = new MigrationPlanner(WithDefault("((1))"), WithDefault("((0))")).Build();

        string sql = string.Join("\n", plan.Steps.OrderBy(x => x.Order).SelectMany(x => x.Actions).Select(x => x.Sql));
        Assert.Contains("DROP CONSTRAINT [DF_Klienci_Aktywny]", sql);
        Assert.Contains("DEFAULT ((1))", sql);
    }

    [Fact]
    public void Changed_view_is_altered_and_its_header_normalised_for_the_hash()
    {
        // NormalizeModuleDefinition keeps leading comments, turns CRLF into LF and trims trailing
        // space. It also rewrites "create or alter proc" and "alter view" to CREATE, with the full
        // object kind in upper case.
        Assert.Equal("-- opis\nCREATE PROCEDURE dbo.P AS SELECT 1",
            SchemaServices.NormalizeModuleDefinition("-- opis\r\ncreate or alter proc dbo.P AS SELECT 1 "));
        Assert.Equal("/* x */ CREATE VIEW V AS SELECT 1", SchemaServices.NormalizeModuleDefinition("/* x */ alter view V AS SELECT 1"));

        ViewSchema View(string hash) => new()
        {
            Name = "V",
            Definition = "/* widok */\nCREATE VIEW dbo.V\nAS SELECT 1 AS A",
            DefinitionHash = hash,
            Columns = [],
            Dependencies = [],
            Options = new ModuleOptionsSchema { Encrypt = true },
        };
        // Only the hash differs, so the view is altered. The stored CREATE becomes ALTER, and the
        // Encrypt option is written back as WITH ENCRYPTION before AS.
        var source = Schema();
        source.Views = [View("NEW")];
        var target = Schema();
        target.Views = [View("OLD")];

        MigrationPlan plan = new MigrationPlanner(source, target).Build();

        Assert.Contains("/* widok */\nALTER VIEW dbo.V\nWITH ENCRYPTION\nAS SELECT 1 AS A", Sql(plan, "alter-view:V"));
    }

    [Fact]
    public void Schema_bound_view_dropped_for_a_table_rebuild_gets_its_definition_back()
    {
        DatabaseSchema WithView(bool identity)
        {
            // The two schemas differ in Id's identity, which the planner handles by rebuilding
            // Klienci. The schema-bound view on it is dropped during the rebuild and restored by
            // an alter-view step, although its hash is the same in both.
            var schema = Schema(Table("Klienci", Column("Id", 1, "int", nullable: false) with { IsIdentity = identity }));
            schema.Views = [new ViewSchema
            {
                Name = "V",
                Definition = "CREATE VIEW dbo.V WITH SCHEMABINDING AS SELECT Id FROM dbo.Klienci",
                DefinitionHash = "SAME",
                Columns = [new ViewColumnSchema { Name = "Id", Ordinal = 1, Type = new SqlTypeSchema { Name = "int", MaxLength = null, Precision = null, Scale = null }, IsNullable = false }],
                Dependencies = [new SqlObjectReference { Name = "Klienci", Kind = SqlObjectKind.Table }],
                Options = new ModuleOptionsSchema { IsSchemaBound = true },
            }];
            return schema;
        }

        MigrationPlan plan = new MigrationPlanner(WithView(true), WithView(false)).Build();

        Assert.Contains("DROP VIEW [dbo].[V];", Sql(plan, "rebuild-table-identity:Klienci"));
        Assert.Contains("ALTER VIEW dbo.V WITH SCHEMABINDING AS SELECT Id FROM dbo.Klienci", Sql(plan, "alter-view:V"));
    }

    [Fact]
    public void Preflight_queries_become_sample_selects_for_the_sql_editor()
    {
        // Each issue's check SQL becomes a TOP (100) select of the rows behind it. A DROP TABLE
        // turns into a select of that table, a duplicate count lists the grouped values with their
        // count, and a COUNT(*) with WHERE lists the matching rows; lines end in CRLF.
        string text = MigrationPreflightSqlBuilder.BuildEditorText(
        [
            new MigrationPreflightIssue { StepTitle = "T1", Message = "m", Sql = "DROP TABLE [dbo].[Stara];" },
            new MigrationPreflightIssue { StepTitle = "T2", Message = "m", Sql = "SELECT COUNT_BIG(*) FROM (SELECT [Nip] FROM [dbo].[Klienci] GROUP BY [Nip] HAVING COUNT_BIG(*) > 1) AS d" },
            new MigrationPreflightIssue { StepTitle = "T3", Message = "m", Sql = "SELECT COUNT(*) FROM [dbo].[Klienci] WHERE [Nip] IS NULL;" },
        ]);

        Assert.Contains("SELECT TOP (100) * FROM [dbo].[Stara];", text);
        Assert.Contains("SELECT TOP (100) [Nip], COUNT_BIG(*) AS LiczbaDuplikatow\r\nFROM [dbo].[Klienci]\r\nGROUP BY [Nip]\r\nHAVING COUNT_BIG(*) > 1;", text);
        Assert.Contains("SELECT TOP (100) * FROM [dbo].[Klienci] WHERE [Nip] IS NULL;", text);
    }

    [Fact]
    public void Template_saved_to_a_file_loads_back_the_same()
    {
        var schema = Schema(Table("Klienci", Column("Id", 1, "int", nullable: false), Column("Nazwa", 2, "nvarchar", -1)));
        schema.ChangeTracking = schema.ChangeTracking with { IsEnabled = true, RetentionUnit = ChangeTrackingRetentionUnit.Hours };
        schema.Tables[0].ChangeTracking = new TableChangeTrackingSchema { IsEnabled = true, TrackColumnsUpdated = true };
        schema.Constraints = [PrimaryKey("Klienci")];
        // A new random folder under temp keeps runs apart; the finally block deletes it with its
        // contents.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "Template.p88db");
        try
        {
            schema.Save(path);
            DatabaseSchema loaded = DatabaseSchema.Load(path);
            DatabaseSchemaMeta meta = DatabaseSchemaMeta.Load(path);

            Assert.Equal(schema.Version, loaded.Version);
            Assert.Equal(schema.CreatedAt, loaded.CreatedAt);
            // DateTimeOffset equality compares the UTC instant only, so the +2 h offset is checked
            // separately.
            Assert.Equal(schema.CreatedAt.Offset, loaded.CreatedAt.Offset);
            Assert.Equal(schema.Apps, loaded.Apps);
            Assert.Equal(schema.ChangeTracking, loaded.ChangeTracking);
            Assert.Equal(schema.Tables[0].ChangeTracking, loaded.Tables[0].ChangeTracking);
            Assert.Equal(schema.Tables[0].Columns, loaded.Tables[0].Columns);
            Assert.Equal(schema.Constraints[0].Columns, loaded.Constraints[0].Columns);
            // DatabaseSchemaMeta reads the version, time and app list back from the same file.
            Assert.Equal((schema.Version, schema.CreatedAt, schema.Apps.Count), (meta.Version, meta.CreatedAt, meta.Apps.Count));

            // Saving the loaded template again plans no change against the original.
            Assert.DoesNotContain(new MigrationPlanner(loaded, schema).Build().Steps,
                x => x.Kind is not (MigrationStepKind.PopulateDatabase or MigrationStepKind.SaveAppVersions or MigrationStepKind.SaveSchemaVersion));
        }
        finally
        {
            Directory.Delete(Path.GetDirectoryName(path), true);
        }

        // Once the file is gone, Load returns null rather than throwing.
        Assert.Null(DatabaseSchema.Load(path));
    }
}
