/*
 * Reads the object definitions of a SQL Server database's dbo schema from the catalog views into a
 * DatabaseSchema snapshot, and compares two snapshots into a MigrationPlan. Export opens one
 * connection, reads cross-module dependencies first, then runs one reader per object kind on that
 * connection. Each reader streams catalog rows, drops rows the filter rejects, groups the rest
 * into schema objects keyed by catalog ids or names, and returns them ordered by table and/or name
 * so repeated exports line up. Module definitions are normalized and hashed so that CREATE, ALTER
 * and CREATE OR ALTER forms of the same body compare equal. Progress text goes out through
 * OnMessage, which is handed to the static readers as a delegate.
 */
using System.Data.Common;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Data.SqlClient;
using GarsaRa.Migration;
using GarsaRa.Schema;
using P88_PRD_RU;
using lanroVio;

namespace GarsaRa.Service;

/// <summary>
/// Holds only a server-level connection string; each connection is bound to a database per call
/// through CreateConnection, so one instance can export or compare several databases.
/// </summary>
public sealed class SchemaServices
{
    /// <summary>
    /// Connection string with InitialCatalog cleared, so opening it lands in the login's default
    /// database until CreateConnection switches with ChangeDatabase.
    /// </summary>
    private readonly string _connectionString;

    /// <summary>
    /// Parses the given string with SqlConnectionStringBuilder, which throws on unknown keywords,
    /// and blanks the catalog so any database named in the input is ignored; the target database
    /// comes only from the method arguments.
    /// </summary>
    public SchemaServices(string connectionString)
    {
        _connectionString = new SqlConnectionStringBuilder(connectionString)
        {
            InitialCatalog = ""
        }.ConnectionString;
    }
    /// <summary>
    /// Raised with progress and skip notices during export and comparison; with no subscriber the
    /// messages are dropped.
    /// </summary>
    public event EventHandler<string> Message;

    /// <summary>
    /// Builds a snapshot of the named database tagged with the caller's version. Because it goes
    /// through CreateConnection, a database that does not exist yet is created empty and then
    /// exported. The connection is disposed when the method returns, after every reader has run.
    /// </summary>
    public DatabaseSchema Export(string databaseName, Version version, SchemaExportFilter filter = null)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(databaseName);
        ArgumentNullException.ThrowIfNull(version);
        // A null filter becomes a default-constructed SchemaExportFilter so every reader can call
        // IsExcluded without null checks.
        filter ??= new SchemaExportFilter();

        using SqlConnection connection = CreateConnection(databaseName);
        // Dependencies are read before the module readers because views, procedures, functions and
        // triggers look up their references in this dictionary by object id; a module with no
        // entry gets an empty list.
        Dictionary<int, List<SqlObjectReference>> dependencies = ReadDependencies(connection, filter, OnMessage);

        // Object initializer members are evaluated top to bottom, so the readers run one after
        // another on the same open connection in this order, each finishing its loops before the
        // next query starts. Apps is always empty here, and CreatedAt carries the local offset of
        // the machine running the export.
        return new DatabaseSchema
        {
            Version = version,
            CreatedAt = DateTimeOffset.Now,
            Apps = [],
            ChangeTracking = ReadDatabaseChangeTracking(connection),
            Tables = ReadTables(connection, filter, OnMessage),
            Indexes = ReadIndexes(connection, filter, OnMessage),
            Constraints = ReadConstraints(connection, filter, OnMessage),
            ForeignKeys = ReadForeignKeys(connection, filter, OnMessage),
            Views = ReadViews(connection, dependencies, filter, OnMessage),
            Procedures = ReadProcedures(connection, dependencies, filter, OnMessage),
            Functions = ReadFunctions(connection, dependencies, filter, OnMessage),
            Triggers = ReadTriggers(connection, dependencies, filter, OnMessage),
        };
    }
    /// <summary>
    /// Compares a desired schema with the live state of a database. The live state is exported with
    /// version 0.0, and the returned plan gets a factory that opens a new database-bound connection
    /// each time it is invoked plus this instance's message sink, so running the plan later reports
    /// through the Message event.
    /// </summary>
    public MigrationPlan Compare(DatabaseSchema schema, string databaseName)
    {
        ArgumentNullException.ThrowIfNull(schema);
        ArgumentException.ThrowIfNullOrWhiteSpace(databaseName);
        using SqlConnection connection = CreateConnection(databaseName);

        OnMessage("Wczytywanie obecnego schematu...");
        // No filter is passed, so the live state is exported with a default-constructed filter on
        // a connection Export opens for itself.
        DatabaseSchema current = Export(databaseName, new Version(0, 0));

        // The supplied schema goes in as sourceSchema and the live export as targetSchema of the
        // overload below.
        MigrationPlan plan = Compare(schema, current);
        // The lambda captures databaseName; each invocation yields a separate open connection that
        // the caller owns and must dispose.
        plan.ConnectionFactory = () => CreateConnection(databaseName);
        plan.OnMessage = OnMessage;
        return plan;
    }
    /// <summary>
    /// Compares two snapshots without touching any database; the MigrationPlanner does the work,
    /// and this overload itself sets neither ConnectionFactory nor OnMessage on the plan.
    /// </summary>
    public MigrationPlan Compare(DatabaseSchema sourceSchema, DatabaseSchema targetSchema)
    {
        ArgumentNullException.ThrowIfNull(sourceSchema);
        ArgumentNullException.ThrowIfNull(targetSchema);

        OnMessage("Porównywanie schematów...");
        MigrationPlanner planner = new(sourceSchema, targetSchema);
        return planner.Build();
    }


    /// <summary>
    /// Opens a server connection, creates the database if it is absent, then switches the
    /// connection to it. On success the open connection is returned and the caller owns its
    /// disposal; on any failure it is disposed here and the exception is rethrown with its original
    /// stack trace.
    /// </summary>
    private SqlConnection CreateConnection(string databaseName)
    {
        SqlConnection connection = new(_connectionString);
        try
        {
        connection.Open();

        using SqlCommand command = connection.CreateCommand();
        // The existence test uses a parameter, but CREATE DATABASE cannot take its name as a
        // parameter, so the name is bracket-quoted with each ] doubled: a name like Sales]Q1
        // becomes [Sales]]Q1].
        command.CommandText =
            $@"IF NOT EXISTS (SELECT *
               FROM sys.databases
               WHERE name = @databaseName)
CREATE DATABASE [{databaseName.Replace("]", "]]")}]";
        // AddWithValue infers nvarchar from the string, which matches the type of
        // sys.databases.name.
        command.Parameters.AddWithValue("@databaseName", databaseName);
        command.ExecuteNonQuery();

        // ChangeDatabase runs after the batch so a database created just now is already there; a
        // failure here, such as missing access, falls into the catch below.
        connection.ChangeDatabase(databaseName);

        return connection;
        }
        catch
        {
            // Disposing closes the half-prepared connection when Open, the batch or ChangeDatabase
            // throws, so it is not left open with no owner.
            connection.Dispose();
            throw;
        }
    }


    /// <summary>
    /// Produces the value stored as DefinitionHash: the normalized text is encoded as UTF-8, hashed
    /// with SHA-256 and rendered as 64 uppercase hex characters, so definitions that differ only in
    /// line endings, outer whitespace or the CREATE/ALTER header get the same hash.
    /// </summary>
    private static string HashDefinition(string definition)
    {
        string normalized = NormalizeModuleDefinition(definition);
        byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(normalized));
        return Convert.ToHexString(hash);
    }
    /// <summary>
    /// Rewrites a module definition into one canonical form: line endings become \n, outer
    /// whitespace is trimmed, and a leading CREATE, ALTER or CREATE OR ALTER header becomes CREATE
    /// plus the upper-cased object type, with PROC expanded to PROCEDURE. For example "alter proc
    /// dbo.GetX" becomes "CREATE PROCEDURE dbo.GetX" and "CREATE OR ALTER VIEW v" becomes "CREATE
    /// VIEW v". Text starting with any other token, or whose header ends early, gets only the
    /// line-ending and trim changes.
    /// </summary>
    public static string NormalizeModuleDefinition(string definition)
    {
        // \r\n is replaced before lone \r; in the other order each Windows line break would turn
        // into two \n characters.
        definition = definition
            .Replace("\r\n", "\n")
            .Replace("\r", "\n")
            .Trim();

        // SqlUtils.ReadNextSqlToken reads from a character offset, and each token's End is the
        // offset for the next read; a null result means there is no further token, and the text is
        // returned as it stands.
        SqlToken? first = SqlUtils.ReadNextSqlToken(definition, 0);
        if (first is null)
            return definition;

        // Keyword comparisons are ordinal and case-insensitive, so create, Create and CREATE are
        // all recognised.
        if (first.Value.Value.Equals("CREATE", StringComparison.OrdinalIgnoreCase))
        {
            SqlToken? second = SqlUtils.ReadNextSqlToken(definition, first.Value.End);
            if (second is null)
                return definition;

            // For CREATE OR ALTER the replaced header spans from CREATE to the object type token;
            // if the word after OR is not ALTER the text is left as written.
            if (second.Value.Value.Equals("OR", StringComparison.OrdinalIgnoreCase))
            {
                SqlToken? alter = SqlUtils.ReadNextSqlToken(definition, second.Value.End);
                if (alter is null)
                    return definition;

                if (!alter.Value.Value.Equals("ALTER", StringComparison.OrdinalIgnoreCase))
                    return definition;

                SqlToken? objectType = SqlUtils.ReadNextSqlToken(definition, alter.Value.End);
                if (objectType is null)
                    return definition;

                return ReplaceModuleHeader(definition, first.Value, objectType.Value);
            }

            // Plain CREATE is rewritten too, so lower-case keywords and PROC are still
            // canonicalised: "create proc p" becomes "CREATE PROCEDURE p".
            return ReplaceModuleHeader(definition, first.Value, second.Value);
        }

        // An ALTER header becomes CREATE, so a definition scripted as ALTER hashes the same as the
        // stored CREATE form.
        if (first.Value.Value.Equals("ALTER", StringComparison.OrdinalIgnoreCase))
        {
            SqlToken? objectType = SqlUtils.ReadNextSqlToken(definition, first.Value.End);
            if (objectType is null)
                return definition;

            return ReplaceModuleHeader(definition, first.Value, objectType.Value);
        }

        // Any other first token leaves the header untouched.
        return definition;
    }
    /// <summary>
    /// Splices the canonical header into the text: everything before the action token is kept, the
    /// span from the action token's start to the object type token's end is replaced, and
    /// everything after the type is kept. With "CREATE   OR ALTER proc p" the span "CREATE   OR
    /// ALTER proc" becomes "CREATE PROCEDURE", so spacing inside the header is normalized as well.
    /// </summary>
    private static string ReplaceModuleHeader(string definition, SqlToken actionToken, SqlToken objectTypeToken)
    {
        string objectType = NormalizeModuleObjectType(objectTypeToken.Value);

        // Start and End are offsets into this same normalized string, which is why the slicing
        // happens on definition and not on the text before the line-ending replacement.
        return definition[..actionToken.Start] +
               "CREATE " +
               objectType +
               definition[objectTypeToken.End..];
    }
    /// <summary>
    /// PROC is the only abbreviation mapped; every other type keyword is upper-cased with invariant
    /// culture, so the result does not depend on the current culture's casing rules.
    /// </summary>
    private static string NormalizeModuleObjectType(string value)
    {
        if (value.Equals("PROC", StringComparison.OrdinalIgnoreCase))
            return "PROCEDURE";

        return value.ToUpperInvariant();
    }

    /// <summary>
    /// The null-conditional call makes raising with no subscribers a no-op; passing it as a method
    /// group lets the static readers report without instance state.
    /// </summary>
    private void OnMessage(string msg) => Message?.Invoke(this, msg);

    /// <summary>
    /// Reads database-level change tracking settings for the current database. The LEFT JOIN yields
    /// exactly one row for DB_ID(), so Single succeeds; when tracking is off the joined columns are
    /// null and the ISNULL fallbacks give IsEnabled false, retention 2, unit value 3 and auto
    /// cleanup true, so every field is filled either way.
    /// </summary>
    private static DatabaseChangeTrackingSchema ReadDatabaseChangeTracking(SqlConnection connection)
    {
        const string sql = @"SELECT
    IsEnabled = CONVERT(bit, CASE WHEN ct.database_id IS NULL THEN 0 ELSE 1 END),
    RetentionPeriod = ISNULL(ct.retention_period, 2),
    RetentionUnit = CONVERT(int, ISNULL(ct.retention_period_units, 3)),
    AutoCleanup = CONVERT(bit, ISNULL(ct.is_auto_cleanup_on, 1))
FROM sys.databases d
LEFT JOIN sys.change_tracking_databases ct ON ct.database_id = d.database_id
WHERE d.database_id = DB_ID()";

        DatabaseChangeTrackingInfo row = connection
            .QueryMany<DatabaseChangeTrackingInfo>(sql)
            .Single();

        // RetentionUnit is cast straight from the catalog's integer, so the mapping relies on
        // ChangeTrackingRetentionUnit having the same numeric values as the catalog codes.
        return new DatabaseChangeTrackingSchema
        {
            IsEnabled = row.IsEnabled,
            RetentionPeriod = row.RetentionPeriod,
            RetentionUnit = (ChangeTrackingRetentionUnit)row.RetentionUnit,
            AutoCleanup = row.AutoCleanup
        };
    }

        /// <summary>
        /// Builds a map from referencing object id to the distinct objects it references, limited
        /// to dbo views, procedures, functions and triggers that reference dbo or schema-less
        /// names. Rows the filter rejects are skipped, duplicates are collapsed, and each list is
        /// sorted by name then kind so the snapshot order is stable.
        /// </summary>
        private static Dictionary<int, List<SqlObjectReference>> ReadDependencies(
            SqlConnection connection,
            SchemaExportFilter filter,
            Action<string> onMessage)
        {
            // The LEFT JOIN to sys.objects leaves ReferencedObjectType null for names that have no
            // referenced_id, and ToSqlObjectKind maps whatever type code arrives. The INSERTED and
            // DELETED pseudo-tables referenced inside triggers are filtered out here.
            const string sql = @"SELECT 
    ReferencingObjectId = d.referencing_id,
    ReferencingName = referencing.name,
    ReferencedName = d.referenced_entity_name,
    ReferencedObjectType = o.type
FROM sys.sql_expression_dependencies d
JOIN sys.objects referencing
    ON referencing.object_id = d.referencing_id
JOIN sys.schemas referencing_schema
    ON referencing_schema.schema_id = referencing.schema_id
LEFT JOIN sys.objects o
    ON o.object_id = d.referenced_id
WHERE d.referencing_id IS NOT NULL
    AND d.referenced_entity_name IS NOT NULL
    AND referencing_schema.name = N'dbo'
    AND ISNULL(d.referenced_schema_name, N'dbo') = N'dbo'
    AND referencing.type IN (N'V', N'P', N'FN', N'TF', N'IF', N'TR')
    AND UPPER(d.referenced_entity_name) NOT IN (N'INSERTED', N'DELETED')
ORDER BY
    d.referencing_id,
    d.referenced_entity_name";

            Dictionary<int, List<SqlObjectReference>> result = [];
            // Deduplication is case-insensitive over the whole key, so Orders and orders
            // referenced by one module count once, keeping the spelling of the first row seen.
            HashSet<string> seen = new(StringComparer.OrdinalIgnoreCase);

            onMessage("Wczytywanie zależności...");

            foreach (SqlDependency row in connection.QueryMany<SqlDependency>(sql))
            {
                // The filter receives both the referencing and the referenced name and decides
                // from them whether the reference is skipped.
                if (filter.IsExcluded(row.ReferencingName, row.ReferencedName))
                {
                    onMessage("Pomijanie zależności "+row.ReferencingName+" -> "+row.ReferencedName);
                    continue;
                }

                SqlObjectReference dependency = new()
                {
                    Name = row.ReferencedName,
                    Kind = row.ReferencedObjectType.ToSqlObjectKind()
                };

                // For referencing id 245575913 and referenced name Orders the key is
                // "245575913|Orders|" followed by the kind's text, so one name referenced as two
                // different kinds is kept twice.
                string seenKey =
                    $"{row.ReferencingObjectId}|{dependency.Name}|{dependency.Kind}";

                // HashSet.Add returns false for a key already present, which is how repeated rows
                // for the same module, name and kind are skipped.
                if (!seen.Add(seenKey))
                    continue;

                // Lists are created on first use, so only modules with at least one kept reference
                // become keys; the module readers fall back to an empty list through
                // GetValueOrDefault.
                if (!result.TryGetValue(row.ReferencingObjectId, out List<SqlObjectReference> dependencies))
                {
                    dependencies = [];
                    result.Add(row.ReferencingObjectId, dependencies);
                }

                dependencies.Add(dependency);
            }

            // result.Count is the number of referencing modules that kept at least one reference.
            onMessage($"Przetworzono {result.Count} zależności");

            // Sorting in C# makes the order independent of the server collation used by ORDER BY:
            // names compare ordinally ignoring case, and ties are broken by the numeric order of
            // the kind enum.
            foreach (List<SqlObjectReference> dependencies in result.Values)
            {
                dependencies.Sort((a, b) =>
                {
                    int nameCompare = string.Compare(
                        a.Name,
                        b.Name,
                        StringComparison.OrdinalIgnoreCase);

                    if (nameCompare != 0)
                        return nameCompare;

                    return a.Kind.CompareTo(b.Kind);
                });
            }

            return result;
        }
        /// <summary>
        /// Reads every user table in dbo with its columns from one query that returns a row per
        /// column, ordered by table and column_id. The first row of a table creates its TableSchema
        /// with the change tracking flags, and every row appends a column, so columns end up in
        /// column_id order.
        /// </summary>
        private static List<TableSchema> ReadTables(
        SqlConnection connection,
        SchemaExportFilter filter,
        Action<string> onMessage)
    {
        // MaxLength is reported in characters for Unicode types: an nvarchar(50) column has
        // max_length 100 bytes, reported as 50, while varchar(50) stays 50 and every (max) type
        // stays -1. Precision is kept only for decimal and numeric, scale also for time, datetime2
        // and datetimeoffset, and other types get null. Identity seed and increment are converted
        // to bigint.
        const string sql = @"SELECT 
    TableObjectId = t.object_id,
    TableName = t.name,

    ChangeTrackingEnabled = CONVERT(bit, CASE WHEN ct.object_id IS NULL THEN 0 ELSE 1 END),
    TrackColumnsUpdated = CONVERT(bit, ISNULL(ct.is_track_columns_updated_on, 0)),

    ColumnName = c.name,
    Ordinal = c.column_id,

    TypeName = ty.name,

    MaxLength =
        CASE
            WHEN c.max_length = -1 THEN -1
            WHEN ty.name IN (N'nvarchar', N'nchar') THEN c.max_length / 2
            WHEN ty.name IN (N'varchar', N'char', N'varbinary', N'binary') THEN c.max_length
            ELSE NULL
        END,

    [Precision] =
        CASE
            WHEN ty.name IN (N'decimal', N'numeric') THEN c.precision
            ELSE NULL
        END,

    Scale =
        CASE
            WHEN ty.name IN (N'decimal', N'numeric', N'time', N'datetime2', N'datetimeoffset') THEN c.scale
            ELSE NULL
        END,

    IsNullable = c.is_nullable,
    IsIdentity = CONVERT(bit, CASE WHEN ic.object_id IS NULL THEN 0 ELSE 1 END),

    IdentitySeedValue = CONVERT(bigint, ic.seed_value),
    IdentityIncrementValue = CONVERT(bigint, ic.increment_value),

    ComputedDefinition = cc.definition,
    IsPersistedComputedColumn = CONVERT(bit, ISNULL(cc.is_persisted, 0)),

    Collation = c.collation_name
FROM sys.tables t
JOIN sys.schemas s
    ON s.schema_id = t.schema_id
JOIN sys.columns c
    ON c.object_id = t.object_id
JOIN sys.types ty
    ON ty.user_type_id = c.user_type_id
LEFT JOIN sys.identity_columns ic
    ON ic.object_id = c.object_id
    AND ic.column_id = c.column_id
LEFT JOIN sys.computed_columns cc
    ON cc.object_id = c.object_id
    AND cc.column_id = c.column_id
LEFT JOIN sys.change_tracking_tables ct
    ON ct.object_id = t.object_id
WHERE s.name = N'dbo'
    AND t.is_ms_shipped = 0
ORDER BY
    t.name,
    c.column_id";

        // Keyed by table object id, so column rows are grouped by table even if they were not
        // delivered contiguously.
        Dictionary<int, TableSchema> tables = [];

        onMessage("Wczytywanie tabel...");

        foreach (TableColumnInfo row in connection.QueryMany<TableColumnInfo>(sql))
        {
            // The check runs per row, so an excluded table is reported once for each of its
            // columns.
            if (filter.IsExcluded(row.TableName))
            {
                onMessage("Pomijanie tabeli " + row.TableName);
                continue;
            }

            if (!tables.TryGetValue(row.TableObjectId, out TableSchema table))
            {
                table = new TableSchema
                {
                    Name = row.TableName,
                    ChangeTracking = new TableChangeTrackingSchema
                    {
                        IsEnabled = row.ChangeTrackingEnabled,
                        TrackColumnsUpdated = row.TrackColumnsUpdated
                    },
                    Columns = [],
                };

                tables.Add(row.TableObjectId, table);
            }

            // Identity is filled only when the LEFT JOIN found the column in sys.identity_columns;
            // seed and increment fall back to 1 when the catalog values come back null.
            table.Columns.Add(new ColumnSchema
            {
                Name = row.ColumnName,
                Ordinal = row.Ordinal,
                Type = new SqlTypeSchema
                {
                    Name = row.TypeName,
                    MaxLength = row.MaxLength,
                    Precision = row.Precision,
                    Scale = row.Scale
                },
                IsNullable = row.IsNullable,
                IsIdentity = row.IsIdentity,
                Identity = row.IsIdentity
                    ? new IdentitySchema
                    {
                        SeedValue = row.IdentitySeedValue ?? 1,
                        IncrementValue = row.IdentityIncrementValue ?? 1
                    }
                    : null,
                ComputedDefinition = row.ComputedDefinition,
                IsPersistedComputedColumn = row.IsPersistedComputedColumn,
                Collation = row.Collation
            });
        }
        // Columns are counted over all kept tables for the progress message only.
        int columnsCount = tables.Values.Sum(t => t.Columns.Count);
        onMessage($"Przetworzono {tables.Count} tabel i {columnsCount} kolumn");
        // Final order is by table name, ordinal and case-insensitive, independent of dictionary
        // order.
        return tables.Values
            .OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
            .ToList();
    }
    /// <summary>
    /// Reads named clustered and nonclustered indexes, leaving out hypothetical ones and those
    /// backing primary keys or unique constraints, which ReadConstraints returns. Index headers
    /// come from the first query and key and included columns from the second, joined in memory on
    /// the pair of table object id and index id.
    /// </summary>
    private static List<IndexSchema> ReadIndexes(
    SqlConnection connection,
    SchemaExportFilter filter,
    Action<string> onMessage)
    {
        // type IN (1, 2) matches the switch below, so rows from this query never reach its
        // NotSupportedException branch.
        const string indexesSql = @"SELECT 
    TableObjectId = t.object_id,
    TableName = t.name,

    IndexId = i.index_id,
    IndexName = i.name,
    IsUnique = i.is_unique,
    IndexType = i.type,
    FilterDefinition = i.filter_definition
FROM sys.indexes i
JOIN sys.tables t
    ON t.object_id = i.object_id
JOIN sys.schemas s
    ON s.schema_id = t.schema_id
WHERE s.name = N'dbo'
    AND t.is_ms_shipped = 0
    AND i.name IS NOT NULL
    AND i.is_hypothetical = 0
    AND i.is_primary_key = 0
    AND i.is_unique_constraint = 0
    AND i.type IN (1, 2)
ORDER BY
    t.name,
    i.name";

        // Uses the same WHERE as the header query so both describe the same indexes. Sorting by
        // is_included_column puts key columns first in key_ordinal order; included columns, whose
        // key_ordinal is 0, follow in index_column_id order.
        const string indexColumnsSql = @"SELECT 
    TableObjectId = t.object_id,
    IndexId = i.index_id,

    ColumnName = c.name,
    KeyOrdinal = ic.key_ordinal,
    IndexColumnOrdinal = ic.index_column_id,
    IsDescending = ic.is_descending_key,
    IsIncluded = ic.is_included_column
FROM sys.indexes i
JOIN sys.tables t
    ON t.object_id = i.object_id
JOIN sys.schemas s
    ON s.schema_id = t.schema_id
JOIN sys.index_columns ic
    ON ic.object_id = i.object_id
    AND ic.index_id = i.index_id
JOIN sys.columns c
    ON c.object_id = ic.object_id
    AND c.column_id = ic.column_id
WHERE s.name = N'dbo'
    AND t.is_ms_shipped = 0
    AND i.name IS NOT NULL
    AND i.is_hypothetical = 0
    AND i.is_primary_key = 0
    AND i.is_unique_constraint = 0
    AND i.type IN (1, 2)
ORDER BY
    t.name,
    i.name,
    ic.is_included_column,
    ic.key_ordinal,
    ic.index_column_id";

        // index_id is unique only within one table, hence the composite key.
        Dictionary<(int TableObjectId, int IndexId), IndexSchema> indexes = [];

        onMessage("Wczytywanie indeksów...");

        foreach (IndexInfo row in connection.QueryMany<IndexInfo>(indexesSql))
        {
            // Excluded indexes never enter the dictionary, which is what makes their column rows
            // fall through the TryGetValue below.
            if (filter.IsExcluded(row.TableName, row.IndexName))
            {
                onMessage("Pomijanie indeksu " + row.TableName + "." + row.IndexName);
                continue;
            }

            (int, int) key = (row.TableObjectId, row.IndexId);

            IndexSchema index = new()
            {
                Name = row.IndexName,
                Table = row.TableName,
                IsUnique = row.IsUnique,
                Kind = row.IndexType switch
                {
                    1 => IndexKind.Clustered,
                    2 => IndexKind.NonClustered,
                    _ => throw new NotSupportedException($"Unsupported index type: {row.IndexType}")
                },
                Columns = [],
                IncludedColumns = [],
                FilterDefinition = row.FilterDefinition
            };

            // Add throws on a repeated key; sys.indexes has one row per object_id and index_id, so
            // each key arrives once.
            indexes.Add(key, index);
        }
        onMessage("Wczytywanie szczegółów indeksów...");
        foreach (IndexColumnInfo row in connection.QueryMany<IndexColumnInfo>(indexColumnsSql))
        {
            var key = (row.TableObjectId, row.IndexId);

            if (!indexes.TryGetValue(key, out IndexSchema index))
                continue;

            // Included columns are kept only by name, while key columns keep their descending flag
            // in the key_ordinal order delivered by the query.
            if (row.IsIncluded)
            {
                index.IncludedColumns.Add(row.ColumnName);
                continue;
            }

            index.Columns.Add(new IndexColumnSchema
            {
                Name = row.ColumnName,
                IsDescending = row.IsDescending
            });
        }
        // Included columns are re-sorted by name, so two indexes including the same columns in a
        // different catalog order produce identical lists.
        foreach (IndexSchema index in indexes.Values)
            index.IncludedColumns = [.. index.IncludedColumns
            .OrderBy(x => x, StringComparer.OrdinalIgnoreCase)];
        onMessage($"Przetworzono {indexes.Count} indeksów");
        // Ordered by table, then index name, both ordinal and case-insensitive.
        return [.. indexes.Values
            .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
            .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase)];
    }
    /// <summary>
    /// Reads primary key, unique, default and check constraints from a UNION ALL query that returns
    /// one row per constraint column, ordered by table, constraint and column ordinal. Rows merge
    /// into one ConstraintSchema per table-and-name key, collecting each column once. Definition is
    /// null for key constraints and holds the expression for defaults and checks, while IndexKind
    /// is set only for key constraints.
    /// </summary>
    private static List<ConstraintSchema> ReadConstraints(
    SqlConnection connection,
    SchemaExportFilter filter,
    Action<string> onMessage)
    {
        // Key constraints take their columns from the backing index, with key_ordinal > 0 dropping
        // included columns. Defaults have one column at ordinal 1. A table-level check has
        // parent_column_id 0, so its ColumnName is null; the LEFT JOIN keeps such checks in the
        // result with no column.
        const string sql = @"SELECT 
    Kind = kc.type,
    ConstraintName = kc.name,
    TableName = t.name,
    ColumnName = c.name,
    ColumnOrdinal = ic.key_ordinal,
    Definition = CAST(NULL AS nvarchar(max)),
    IndexType = i.type
FROM sys.key_constraints kc
JOIN sys.tables t
    ON t.object_id = kc.parent_object_id
JOIN sys.schemas s
    ON s.schema_id = t.schema_id
JOIN sys.indexes i
    ON i.object_id = kc.parent_object_id
    AND i.index_id = kc.unique_index_id
JOIN sys.index_columns ic
    ON ic.object_id = kc.parent_object_id
    AND ic.index_id = kc.unique_index_id
    AND ic.key_ordinal > 0
JOIN sys.columns c
    ON c.object_id = ic.object_id
    AND c.column_id = ic.column_id
WHERE s.name = N'dbo'
    AND t.is_ms_shipped = 0
    AND kc.type IN (N'PK', N'UQ')

UNION ALL

SELECT
    Kind = N'D',
    ConstraintName = dc.name,
    TableName = t.name,
    ColumnName = c.name,
    ColumnOrdinal = 1,
    Definition = dc.definition,
    IndexType = CAST(NULL AS int)
FROM sys.default_constraints dc
JOIN sys.tables t
    ON t.object_id = dc.parent_object_id
JOIN sys.schemas s
    ON s.schema_id = t.schema_id
JOIN sys.columns c
    ON c.object_id = dc.parent_object_id
    AND c.column_id = dc.parent_column_id
WHERE s.name = N'dbo'
    AND t.is_ms_shipped = 0

UNION ALL

SELECT
    Kind = N'C',
    ConstraintName = cc.name,
    TableName = t.name,
    ColumnName =
        CASE
            WHEN cc.parent_column_id = 0 THEN NULL
            ELSE c.name
        END,
    ColumnOrdinal = 1,
    Definition = cc.definition,
    IndexType = CAST(NULL AS int)
FROM sys.check_constraints cc
JOIN sys.tables t
    ON t.object_id = cc.parent_object_id
JOIN sys.schemas s
    ON s.schema_id = t.schema_id
LEFT JOIN sys.columns c
    ON c.object_id = cc.parent_object_id
    AND c.column_id = cc.parent_column_id
WHERE s.name = N'dbo'
    AND t.is_ms_shipped = 0

ORDER BY
    TableName,
    ConstraintName,
    ColumnOrdinal";

        // Keys compare ignoring case.
        Dictionary<string, ConstraintSchema> constraints = new(StringComparer.OrdinalIgnoreCase);

        onMessage("Wczytywanie kluczy głównych, ograniczeń i wartości domyślnych...");

        foreach (ConstraintInfo row in connection.QueryMany<ConstraintInfo>(sql))
        {
            // Only excluded rows use this message switch; its default branch throws, but the query
            // only produces PK, UQ, D and C. An excluded multi-column key is reported once per
            // column row.
            if (filter.IsExcluded(row.TableName, row.ConstraintName))
            {
                string kind = row.Kind switch
                {
                    "PK" => "klucza głównego",
                    "UQ" => "klucza unikalnego",
                    "D" => "wartości domyślnej",
                    "C" => "ograniczenia sprawdzającego",
                    _ => throw new NotSupportedException("Unsupported constraint kind: " + row.Kind),
                };

                onMessage("Pomijanie " + kind + " " + row.ConstraintName);
                continue;
            }
            // Table name and constraint name together form the key; constraint PK_Orders on table
            // Orders gives "Orders.PK_Orders".
            string key = $"{row.TableName}.{row.ConstraintName}";

            // The first row of a constraint fixes Name, Kind, IndexKind and Definition; later rows
            // of the same constraint only add columns.
            if (!constraints.TryGetValue(key, out ConstraintSchema constraint))
            {
                constraint = new ConstraintSchema
                {
                    Name = row.ConstraintName,
                    Table = row.TableName,
                    Kind = row.Kind switch
                    {
                        "PK" => ConstraintKind.PrimaryKey,
                        "UQ" => ConstraintKind.Unique,
                        "D" => ConstraintKind.Default,
                        "C" => ConstraintKind.Check,
                        _ => throw new NotSupportedException($"Unsupported constraint kind: {row.Kind}")
                    },
                    IndexKind = row.IndexType switch
                    {
                        1 => IndexKind.Clustered,
                        2 => IndexKind.NonClustered,
                        null => null,
                        _ => throw new NotSupportedException($"Unsupported constraint index type: {row.IndexType}")
                    },
                    Columns = [],
                    Definition = row.Definition
                };

                constraints.Add(key, constraint);
            }

            // Blank or null column names, as from table-level checks, are not added, and a name
            // already present in any casing is skipped, so each column appears once in key ordinal
            // order.
            if (!string.IsNullOrWhiteSpace(row.ColumnName) &&
                !constraint.Columns.Contains(row.ColumnName, StringComparer.OrdinalIgnoreCase))
            {
                constraint.Columns.Add(row.ColumnName);
            }
        }
        // Progress is reported per kind; GroupBy yields only kinds that have members, so absent
        // kinds produce no message.
        foreach (var cons in constraints.Values.GroupBy(c => c.Kind))
        {
            var name = cons.Key switch
            {
                ConstraintKind.PrimaryKey => "kluczy głównych",
                ConstraintKind.Unique => "kluczy unikalnych",
                ConstraintKind.Default => "wartości domyślnych",
                ConstraintKind.Check => "ograniczeń sprawdzających",
                _ => throw new NotSupportedException($"Unsupported constraint kind: {cons.Key}")
            };

            onMessage($"Przetorzono {cons.Count()} {name}");
        }

        // Sorted by table, then by the numeric order of ConstraintKind, then name, so a table's
        // constraints are grouped by kind.
        return constraints.Values
            .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
            .ThenBy(x => x.Kind)
            .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
            .ToList();
    }

    /// <summary>
    /// Reads foreign keys between dbo user tables, one row per column pair in constraint_column_id
    /// order. Rows are grouped by the key's object id, and each row appends the local column and
    /// the referenced column to two parallel lists, so position i of Columns pairs with position i
    /// of ReferencedColumns. ReferencedKeyName is the name of the index the key points at.
    /// </summary>
    private static List<ForeignKeySchema> ReadForeignKeys(
    SqlConnection connection,
    SchemaExportFilter filter,
    Action<string> onMessage)
    {
        // Both ends must be in dbo, so a key pointing to a table in another schema is not
        // exported. Referential actions arrive as catalog codes and are mapped by
        // ToReferentialAction.
        const string sql = @"SELECT 
    ForeignKeyObjectId = fk.object_id,
    ForeignKeyName = fk.name,

    TableName = parent_table.name,
    ColumnName = parent_column.name,

    ReferencedTableName = referenced_table.name,
    ReferencedKeyName = referenced_key.name,
    ReferencedColumnName = referenced_column.name,

    ColumnOrdinal = fkc.constraint_column_id,

    OnDeleteAction = fk.delete_referential_action,
    OnUpdateAction = fk.update_referential_action,

    IsDisabled = fk.is_disabled,
    IsNotTrusted = fk.is_not_trusted,
    IsNotForReplication = fk.is_not_for_replication
FROM sys.foreign_keys fk
JOIN sys.tables parent_table
    ON parent_table.object_id = fk.parent_object_id
JOIN sys.schemas parent_schema
    ON parent_schema.schema_id = parent_table.schema_id
JOIN sys.tables referenced_table
    ON referenced_table.object_id = fk.referenced_object_id
JOIN sys.schemas referenced_schema
    ON referenced_schema.schema_id = referenced_table.schema_id
JOIN sys.indexes referenced_key
    ON referenced_key.object_id = fk.referenced_object_id
   AND referenced_key.index_id = fk.key_index_id
JOIN sys.foreign_key_columns fkc
    ON fkc.constraint_object_id = fk.object_id
JOIN sys.columns parent_column
    ON parent_column.object_id = fkc.parent_object_id
   AND parent_column.column_id = fkc.parent_column_id
JOIN sys.columns referenced_column
    ON referenced_column.object_id = fkc.referenced_object_id
    AND referenced_column.column_id = fkc.referenced_column_id
WHERE parent_schema.name = N'dbo'
    AND referenced_schema.name = N'dbo'
    AND parent_table.is_ms_shipped = 0
    AND referenced_table.is_ms_shipped = 0
ORDER BY
    parent_table.name,
    fk.name,
    fkc.constraint_column_id";

        Dictionary<int, ForeignKeySchema> foreignKeys = [];

        onMessage("Wczytywanie kluczy obcych...");

        foreach (ForeignKeyInfo row in connection.QueryMany<ForeignKeyInfo>(sql))
        {
            // The filter receives the owning table, the referenced table and the key name, and
            // decides from all three whether the key is skipped.
            if (filter.IsExcluded(row.TableName, row.ReferencedTableName, row.ForeignKeyName))
            {
                onMessage("Pomijanie klucza obcego " + row.ForeignKeyName + " w tabeli " + row.TableName);
                continue;
            }

            // Flags and actions are taken from the first row; they are properties of the key, so
            // later rows of the same key carry the same values.
            if (!foreignKeys.TryGetValue(row.ForeignKeyObjectId, out ForeignKeySchema foreignKey))
            {
                foreignKey = new ForeignKeySchema
                {
                    Name = row.ForeignKeyName,
                    Table = row.TableName,
                    Columns = [],
                    ReferencedTable = row.ReferencedTableName,
                    ReferencedKeyName = row.ReferencedKeyName,
                    ReferencedColumns = [],
                    OnDelete = row.OnDeleteAction.ToReferentialAction(),
                    OnUpdate = row.OnUpdateAction.ToReferentialAction(),
                    IsDisabled = row.IsDisabled,
                    IsNotTrusted = row.IsNotTrusted,
                    IsNotForReplication = row.IsNotForReplication,
                };

                foreignKeys.Add(row.ForeignKeyObjectId, foreignKey);
            }

            // Appending both in one step keeps the two lists the same length and aligned by
            // constraint_column_id.
            foreignKey.Columns.Add(row.ColumnName);
            foreignKey.ReferencedColumns.Add(row.ReferencedColumnName);
        }
        onMessage($"Przetworzono {foreignKeys.Count} kluczy obcych");
        // Ordered by owning table, then key name, ordinal and case-insensitive.
        return [.. foreignKeys.Values
            .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
            .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase)];
    }
    /// <summary>
    /// Reads dbo views in two steps: module rows with text, options and an Encrypt flag, then
    /// columns in column_id order attached by view object id. Views that are filtered out or lack a
    /// definition never enter the dictionary, so their column rows are ignored.
    /// </summary>
    private static List<ViewSchema> ReadViews(
    SqlConnection connection,
    Dictionary<int, List<SqlObjectReference>> dependencies,
    SchemaExportFilter filter,
    Action<string> onMessage)
    {
        // Encrypt is 1 only when the view has an object-level extended property named Encrypt with
        // value '1'. m.definition can come back null when the module text cannot be read, which
        // the loop handles.
        const string viewsSql = @"SELECT 
    ViewObjectId = v.object_id,
    ViewName = v.name,

    Definition = m.definition,
    UsesAnsiNulls = m.uses_ansi_nulls,
    UsesQuotedIdentifier = m.uses_quoted_identifier,
    IsSchemaBound = m.is_schema_bound,
    UsesDatabaseCollation = m.uses_database_collation,

    Encrypt =
        CASE
            WHEN EXISTS (
                SELECT 1
                FROM sys.extended_properties ep
                WHERE class = 1
                    AND ep.major_id = v.object_id
                    AND ep.minor_id = 0
                    AND ep.name = N'Encrypt'
                    AND ep.value = '1'
            )
            THEN 1
            ELSE 0
        END
FROM sys.views v
JOIN sys.schemas s
    ON s.schema_id = v.schema_id
JOIN sys.sql_modules m
    ON m.object_id = v.object_id
WHERE s.name = N'dbo'
    AND v.is_ms_shipped = 0
ORDER BY
    v.name";

        // Column types follow the same length, precision and scale rules as table columns, so
        // nvarchar(100) is reported with length 100.
        const string columnsSql = @"SELECT 
    ViewObjectId = v.object_id,

    ColumnName = c.name,
    Ordinal = c.column_id,

    TypeName = ty.name,

    MaxLength =
        CASE
            WHEN c.max_length = -1 THEN -1
            WHEN ty.name IN (N'nvarchar', N'nchar') THEN c.max_length / 2
            WHEN ty.name IN (N'varchar', N'char', N'varbinary', N'binary') THEN c.max_length
            ELSE NULL
        END,

    [Precision] =
        CASE
            WHEN ty.name IN (N'decimal', N'numeric') THEN c.precision
            ELSE NULL
        END,

    Scale =
        CASE
            WHEN ty.name IN (N'decimal', N'numeric', N'time', N'datetime2', N'datetimeoffset') THEN c.scale
            ELSE NULL
        END,

    IsNullable = c.is_nullable
FROM sys.views v
JOIN sys.schemas s
    ON s.schema_id = v.schema_id
JOIN sys.columns c
    ON c.object_id = v.object_id
JOIN sys.types ty
    ON ty.user_type_id = c.user_type_id
WHERE s.name = N'dbo'
    AND v.is_ms_shipped = 0
ORDER BY
    v.name,
    c.column_id";

        // Keyed by view object id so the column query can find its view.
        Dictionary<int, ViewSchema> views = [];

        onMessage("Wczytywanie widoków...");

        foreach (ViewInfo row in connection.QueryMany<ViewInfo>(viewsSql))
        {
            if (filter.IsExcluded(row.ViewName))
            {
                onMessage("Pomijanie widoku " + row.ViewName);
                continue;
            }

            // HashDefinition needs the text, so a view without it is skipped with a message
            // instead of being exported half-filled.
            if (row.Definition is null)
            {
                onMessage("Pomijanie widoku " + row.ViewName + " - brak definicji");
                continue;
            }

            // The original text is kept in Definition; only the hash is based on the normalized
            // form. The query returns one row per view, so Add sees each id once.
            views.Add(row.ViewObjectId, new ViewSchema
            {
                Name = row.ViewName,
                Definition = row.Definition,
                DefinitionHash = HashDefinition(row.Definition),
                Columns = [],
                Dependencies = dependencies.GetValueOrDefault(row.ViewObjectId) ?? [],
                Options = new ModuleOptionsSchema
                {
                    UsesAnsiNulls = row.UsesAnsiNulls,
                    UsesQuotedIdentifier = row.UsesQuotedIdentifier,
                    IsSchemaBound = row.IsSchemaBound,
                    UsesDatabaseCollation = row.UsesDatabaseCollation,
                    Encrypt = row.Encrypt,
                },
            });
        }
        onMessage("Wczytywanie kolumn widoków...");
        foreach (ViewColumnInfo row in connection.QueryMany<ViewColumnInfo>(columnsSql))
        {
            // Columns of filtered or skipped views find no entry and are dropped.
            if (!views.TryGetValue(row.ViewObjectId, out ViewSchema view))
                continue;

            view.Columns.Add(new ViewColumnSchema
            {
                Name = row.ColumnName,
                Ordinal = row.Ordinal,
                Type = new SqlTypeSchema
                {
                    Name = row.TypeName,
                    MaxLength = row.MaxLength,
                    Precision = row.Precision,
                    Scale = row.Scale
                },
                IsNullable = row.IsNullable,
            });
        }
        onMessage($"Przetworzono {views.Count} widoków");
        return views.Values
            .OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
            .ToList();
    }
    /// <summary>
    /// Reads dbo stored procedures and their parameters the same way as views: module rows first,
    /// then parameters attached by procedure object id in parameter_id order.
    /// </summary>
    private static List<ProcedureSchema> ReadProcedures(
    SqlConnection connection,
    Dictionary<int, List<SqlObjectReference>> dependencies,
    SchemaExportFilter filter,
    Action<string> onMessage)
    {
        const string proceduresSql = @"SELECT 
    ProcedureObjectId = p.object_id,
    ProcedureName = p.name,

    Definition = m.definition,
    UsesAnsiNulls = m.uses_ansi_nulls,
    UsesQuotedIdentifier = m.uses_quoted_identifier,
    IsSchemaBound = m.is_schema_bound,
    UsesDatabaseCollation = m.uses_database_collation,

    Encrypt =
        CASE
            WHEN EXISTS (
                SELECT 1
                FROM sys.extended_properties ep
                WHERE class = 1
                    AND ep.major_id = p.object_id
                    AND ep.minor_id = 0
                    AND ep.name = N'Encrypt'
                    AND ep.value = '1'
            )
            THEN 1
            ELSE 0
        END
FROM sys.procedures p
JOIN sys.schemas s
    ON s.schema_id = p.schema_id
JOIN sys.sql_modules m
    ON m.object_id = p.object_id
WHERE s.name = N'dbo'
    AND p.is_ms_shipped = 0
ORDER BY
    p.name";

        // parameter_id > 0 keeps only declared parameters. Length, precision and scale follow the
        // same rules as columns, and the output, readonly and default flags come straight from
        // sys.parameters.
        const string parametersSql = @"SELECT 
    ProcedureObjectId = p.object_id,

    ParameterName = prm.name,
    ParameterOrdinal = prm.parameter_id,
    TypeName = ty.name,

    MaxLength =
        CASE
            WHEN prm.max_length = -1 THEN -1
            WHEN ty.name IN (N'nvarchar', N'nchar') THEN prm.max_length / 2
            WHEN ty.name IN (N'varchar', N'char', N'varbinary', N'binary') THEN prm.max_length
            ELSE NULL
        END,

    [Precision] =
        CASE
            WHEN ty.name IN (N'decimal', N'numeric') THEN prm.precision
            ELSE NULL
        END,

    Scale =
        CASE
            WHEN ty.name IN (N'decimal', N'numeric', N'time', N'datetime2', N'datetimeoffset') THEN prm.scale
            ELSE NULL
        END,

    IsOutput = prm.is_output,
    IsReadonly = prm.is_readonly,
    HasDefaultValue = prm.has_default_value
FROM sys.procedures p
JOIN sys.schemas s
    ON s.schema_id = p.schema_id
JOIN sys.parameters prm
    ON prm.object_id = p.object_id
   AND prm.parameter_id > 0
JOIN sys.types ty
    ON ty.user_type_id = prm.user_type_id
WHERE s.name = N'dbo'
    AND p.is_ms_shipped = 0
ORDER BY
    p.name,
    prm.parameter_id";

        // Keyed by procedure object id so parameter rows can find their procedure.
        Dictionary<int, ProcedureSchema> procedures = [];

        onMessage("Wczytywanie procedur...");

        foreach (ProcedureInfo row in connection.QueryMany<ProcedureInfo>(proceduresSql))
        {
            if (filter.IsExcluded(row.ProcedureName))
            {
                onMessage("Pomijanie procedury " + row.ProcedureName);
                continue;
            }

            // Procedures without readable text are skipped because HashDefinition needs it.
            if (row.Definition is null)
            {
                onMessage("Pomijanie procedury " + row.ProcedureName + " - brak definicji");
                continue;
            }

            // Dependencies fall back to a new empty list when the procedure has no kept
            // references.
            procedures.Add(row.ProcedureObjectId, new ProcedureSchema
            {
                Name = row.ProcedureName,
                Definition = row.Definition,
                DefinitionHash = HashDefinition(row.Definition),
                Parameters = [],
                Dependencies = dependencies.GetValueOrDefault(row.ProcedureObjectId) ?? [],
                Options = new ModuleOptionsSchema
                {
                    UsesAnsiNulls = row.UsesAnsiNulls,
                    UsesQuotedIdentifier = row.UsesQuotedIdentifier,
                    IsSchemaBound = row.IsSchemaBound,
                    UsesDatabaseCollation = row.UsesDatabaseCollation,
                    Encrypt = row.Encrypt,
                },
            });
        }
        onMessage("Wczytywanie parametrów procedur...");
        // Parameters are appended in parameter_id order, so Ordinal and list position agree.
        foreach (ProcedureParameterInfo row in connection.QueryMany<ProcedureParameterInfo>(parametersSql))
        {
            if (!procedures.TryGetValue(row.ProcedureObjectId, out ProcedureSchema procedure))
                continue;

            procedure.Parameters.Add(new SqlParameterSchema
            {
                Name = row.ParameterName,
                Ordinal = row.ParameterOrdinal,
                Type = new SqlTypeSchema
                {
                    Name = row.TypeName,
                    MaxLength = row.MaxLength,
                    Precision = row.Precision,
                    Scale = row.Scale
                },
                IsOutput = row.IsOutput,
                IsReadonly = row.IsReadonly,
                HasDefaultValue = row.HasDefaultValue
            });
        }
        onMessage($"Przetworzono {procedures.Count} procedur");
        return procedures.Values
            .OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
            .ToList();
    }
    /// <summary>
    /// Reads dbo functions of types FN, TF and IF. One query returns a row per function parameter
    /// with the return type columns repeated on each, and a function without parameters comes back
    /// as one row with null parameter fields through the LEFT JOIN. A second query then adds the
    /// result columns of the TF and IF functions.
    /// </summary>
    private static List<FunctionSchema> ReadFunctions(
    SqlConnection connection,
    Dictionary<int, List<SqlObjectReference>> dependencies,
    SchemaExportFilter filter,
    Action<string> onMessage)
    {
        // Return type data comes from the sys.parameters row with parameter_id 0, LEFT JOINed so
        // functions without such a row still appear with null return fields. ISNULL turns the
        // flags of a parameterless row into 0.
        const string sql = @"SELECT 
    FunctionObjectId = o.object_id,
    FunctionName = o.name,
    FunctionType = o.type,

    Definition = m.definition,
    UsesAnsiNulls = m.uses_ansi_nulls,
    UsesQuotedIdentifier = m.uses_quoted_identifier,
    IsSchemaBound = m.is_schema_bound,
    UsesDatabaseCollation = m.uses_database_collation,

    ReturnTypeName = return_type.name,
    ReturnMaxLength =
        CASE
            WHEN return_parameter.max_length = -1 THEN -1
            WHEN return_type.name IN (N'nvarchar', N'nchar') THEN return_parameter.max_length / 2
            WHEN return_type.name IN (N'varchar', N'char', N'varbinary', N'binary') THEN return_parameter.max_length
            ELSE NULL
        END,
    ReturnPrecision =
        CASE
            WHEN return_type.name IN (N'decimal', N'numeric') THEN return_parameter.precision
            ELSE NULL
        END,
    ReturnScale =
        CASE
            WHEN return_type.name IN (N'decimal', N'numeric', N'time', N'datetime2', N'datetimeoffset') THEN return_parameter.scale
            ELSE NULL
        END,

    ParameterName = parameter.name,
    ParameterOrdinal = parameter.parameter_id,
    TypeName = parameter_type.name,

    MaxLength =
        CASE
            WHEN parameter.max_length = -1 THEN -1
            WHEN parameter_type.name IN (N'nvarchar', N'nchar') THEN parameter.max_length / 2
            WHEN parameter_type.name IN (N'varchar', N'char', N'varbinary', N'binary') THEN parameter.max_length
            ELSE NULL
        END,

    [Precision] =
        CASE
            WHEN parameter_type.name IN (N'decimal', N'numeric') THEN parameter.precision
            ELSE NULL
        END,

    Scale =
        CASE
            WHEN parameter_type.name IN (N'decimal', N'numeric', N'time', N'datetime2', N'datetimeoffset') THEN parameter.scale
            ELSE NULL
        END,

    Encrypt =
        CASE
            WHEN EXISTS (
                SELECT 1
                FROM sys.extended_properties ep
                WHERE class = 1
                    AND ep.major_id = o.object_id
                    AND ep.minor_id = 0
                    AND ep.name = N'Encrypt'
                    AND ep.value = '1'
            )
            THEN 1
            ELSE 0
        END,

    IsOutput = ISNULL(parameter.is_output, 0),
    IsReadonly = ISNULL(parameter.is_readonly, 0),
    HasDefaultValue = ISNULL(parameter.has_default_value, 0)
FROM sys.objects o
JOIN sys.schemas s
    ON s.schema_id = o.schema_id
JOIN sys.sql_modules m
    ON m.object_id = o.object_id
LEFT JOIN sys.parameters return_parameter
    ON return_parameter.object_id = o.object_id
    AND return_parameter.parameter_id = 0
LEFT JOIN sys.types return_type
    ON return_type.user_type_id = return_parameter.user_type_id
LEFT JOIN sys.parameters parameter
    ON parameter.object_id = o.object_id
    AND parameter.parameter_id > 0
LEFT JOIN sys.types parameter_type
    ON parameter_type.user_type_id = parameter.user_type_id
WHERE s.name = N'dbo'
    AND o.is_ms_shipped = 0
    AND o.type IN (N'FN', N'TF', N'IF')
ORDER BY
    o.name,
    parameter.parameter_id";

        // Keyed by function object id because one function spans several rows.
        Dictionary<int, FunctionSchema> functions = [];

        onMessage("Wczytywanie funkcji...");

        foreach (FunctionInfo row in connection.QueryMany<FunctionInfo>(sql))
        {
            if (filter.IsExcluded(row.FunctionName))
            {
                onMessage("Pomijanie funkcji " + row.FunctionName);
                continue;
            }

            // Filter and definition checks repeat for each parameter row, so a skipped function is
            // reported once per row.
            if (row.Definition is null)
            {
                onMessage("Pomijanie funkcji " + row.FunctionName + " - brak definicji");
                continue;
            }

            // Only the first row of a function builds its FunctionSchema; later rows only
            // contribute parameters.
            if (!functions.TryGetValue(row.FunctionObjectId, out FunctionSchema function))
            {
                // kind decides whether ReturnType is built; for any kind other than Scalar it
                // stays null and the return shape is described by ReturnColumns.
                FunctionKind kind = row.FunctionType.ToFunctionKind();

                // The ! operators only affect compiler nullability analysis; the return values are
                // copied as they were read.
                function = new FunctionSchema
                {
                    Name = row.FunctionName,
                    Kind = kind,
                    Definition = row.Definition,
                    DefinitionHash = HashDefinition(row.Definition),
                    Parameters = [],
                    ReturnType = kind == FunctionKind.Scalar
                        ? new SqlTypeSchema
                        {
                            Name = row.ReturnTypeName!,
                            MaxLength = row.ReturnMaxLength!,
                            Precision = row.ReturnPrecision!,
                            Scale = row.ReturnScale!
                        }
                        : null,
                    ReturnColumns = [],
                    Dependencies = dependencies.GetValueOrDefault(row.FunctionObjectId) ?? [],
                    Options = new ModuleOptionsSchema
                    {
                        UsesAnsiNulls = row.UsesAnsiNulls,
                        UsesQuotedIdentifier = row.UsesQuotedIdentifier,
                        IsSchemaBound = row.IsSchemaBound,
                        UsesDatabaseCollation = row.UsesDatabaseCollation,
                        Encrypt = row.Encrypt,
                    },
                };

                functions.Add(row.FunctionObjectId, function);
            }

            // A null ParameterName marks the single row of a function without parameters, which
            // registers the function but adds no parameter.
            if (row.ParameterName is not null)
            {
                function.Parameters.Add(new SqlParameterSchema
                {
                    Name = row.ParameterName,
                    Ordinal = row.ParameterOrdinal!.Value,
                    Type = new SqlTypeSchema
                    {
                        Name = row.TypeName!,
                        MaxLength = row.MaxLength!,
                        Precision = row.Precision!,
                        Scale = row.Scale!
                    },
                    IsOutput = row.IsOutput,
                    IsReadonly = row.IsReadonly,
                    HasDefaultValue = row.HasDefaultValue
                });
            }
        }
        onMessage("Wczytywanie kolumn funkcji...");

        // Only TF and IF functions are queried, so scalar functions get no result columns; types
        // follow the same length, precision and scale rules as table columns.
        const string returnColumnsSql = @"SELECT 
    FunctionObjectId = o.object_id,
    ColumnName = c.name,
    Ordinal = c.column_id,

    TypeName = ty.name,

    MaxLength =
        CASE
            WHEN c.max_length = -1 THEN -1
            WHEN ty.name IN (N'nvarchar', N'nchar') THEN c.max_length / 2
            WHEN ty.name IN (N'varchar', N'char', N'varbinary', N'binary') THEN c.max_length
            ELSE NULL
        END,

    [Precision] =
        CASE
            WHEN ty.name IN (N'decimal', N'numeric') THEN c.precision
            ELSE NULL
        END,

    Scale =
        CASE
            WHEN ty.name IN (N'decimal', N'numeric', N'time', N'datetime2', N'datetimeoffset') THEN c.scale
            ELSE NULL
        END,

    IsNullable = c.is_nullable
FROM sys.objects o
JOIN sys.schemas s
    ON s.schema_id = o.schema_id
JOIN sys.columns c
    ON c.object_id = o.object_id
JOIN sys.types ty
    ON ty.user_type_id = c.user_type_id
WHERE s.name = N'dbo'
    AND o.is_ms_shipped = 0
    AND o.type IN (N'TF', N'IF')
ORDER BY
    o.name,
    c.column_id";

        // Rows of filtered or skipped functions find no entry and are ignored; columns arrive in
        // column_id order.
        foreach (FunctionColumnInfo row in connection.QueryMany<FunctionColumnInfo>(returnColumnsSql))
        {
            if (!functions.TryGetValue(row.FunctionObjectId, out FunctionSchema function))
                continue;

            function.ReturnColumns.Add(new FunctionReturnColumnSchema
            {
                Name = row.ColumnName,
                Ordinal = row.Ordinal,
                Type = new SqlTypeSchema
                {
                    Name = row.TypeName,
                    MaxLength = row.MaxLength,
                    Precision = row.Precision,
                    Scale = row.Scale
                },
                IsNullable = row.IsNullable
            });
        }
        onMessage($"Przetworzono {functions.Count} funkcji");
        return [.. functions.Values.OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase)];
    }

    /// <summary>
    /// Reads triggers on dbo user tables, recorded as DML triggers. The join to sys.trigger_events
    /// returns one row per event, so a trigger firing on INSERT and UPDATE yields two rows; the
    /// first row builds the TriggerSchema and each row adds its event once.
    /// </summary>
    private static List<TriggerSchema> ReadTriggers(
    SqlConnection connection,
    Dictionary<int, List<SqlObjectReference>> dependencies,
    SchemaExportFilter filter,
    Action<string> onMessage)
    {
        // tr.parent_class = 1 together with the join to sys.tables keeps triggers owned by tables
        // and leaves database-level triggers out. Ordering by te.type fixes the order in which
        // events are added.
        const string sql = @"SELECT 
    TriggerObjectId = tr.object_id,
    TriggerName = tr.name,

    TableName = t.name,

    IsInsteadOfTrigger = tr.is_instead_of_trigger,
    IsDisabled = tr.is_disabled,
    IsNotForReplication = tr.is_not_for_replication,

    EventType = te.type_desc,

    Definition = m.definition,
    UsesAnsiNulls = m.uses_ansi_nulls,
    UsesQuotedIdentifier = m.uses_quoted_identifier,
    IsSchemaBound = m.is_schema_bound,
    UsesDatabaseCollation = m.uses_database_collation,

    Encrypt =
        CASE
            WHEN EXISTS (
                SELECT 1
                FROM sys.extended_properties ep
                WHERE class = 1
                    AND ep.major_id = tr.object_id
                    AND ep.minor_id = 0
                    AND ep.name = N'Encrypt'
                    AND ep.value = '1'
            )
            THEN 1
            ELSE 0
        END
FROM sys.triggers tr
JOIN sys.tables t
    ON t.object_id = tr.parent_id
JOIN sys.schemas s
    ON s.schema_id = t.schema_id
JOIN sys.sql_modules m
    ON m.object_id = tr.object_id
JOIN sys.trigger_events te
    ON te.object_id = tr.object_id
WHERE s.name = N'dbo'
    AND t.is_ms_shipped = 0
    AND tr.parent_class = 1
    AND tr.is_ms_shipped = 0
ORDER BY
    t.name,
    tr.name,
    te.type";

        // Keyed by trigger object id because one trigger spans one row per event.
        Dictionary<int, TriggerSchema> triggers = [];

        onMessage("Wczytywanie triggerów...");

        foreach (TriggerInfo row in connection.QueryMany<TriggerInfo>(sql))
        {
            // The check runs per event row, so a skipped trigger can be reported more than once.
            if (filter.IsExcluded(row.TableName, row.TriggerName))
            {
                onMessage("Pomijanie triggera " + row.TriggerName + " w tabeli " + row.TableName);
                continue;
            }

            if (row.Definition is null)
            {
                onMessage("Pomijanie triggera " + row.TriggerName + " - brak definicji");
                continue;
            }

            if (!triggers.TryGetValue(row.TriggerObjectId, out TriggerSchema trigger))
            {
                // Timing is InsteadOf when is_instead_of_trigger is set and After otherwise; the
                // definition and options come from the first event row.
                trigger = new TriggerSchema
                {
                    Name = row.TriggerName,
                    Kind = TriggerKind.Dml,
                    Table = row.TableName,
                    Timing = row.IsInsteadOfTrigger
                        ? TriggerTiming.InsteadOf
                        : TriggerTiming.After,
                    Events = [],
                    Definition = row.Definition,
                    DefinitionHash = HashDefinition(row.Definition),
                    IsDisabled = row.IsDisabled,
                    IsNotForReplication = row.IsNotForReplication,
                    Dependencies = dependencies.GetValueOrDefault(row.TriggerObjectId) ?? [],
                    Options = new ModuleOptionsSchema
                    {
                        UsesAnsiNulls = row.UsesAnsiNulls,
                        UsesQuotedIdentifier = row.UsesQuotedIdentifier,
                        IsSchemaBound = row.IsSchemaBound,
                        UsesDatabaseCollation = row.UsesDatabaseCollation,
                        Encrypt = row.Encrypt,
                    },
                };

                triggers.Add(row.TriggerObjectId, trigger);
            }

            // The event's type_desc text is mapped to the enum by ToTriggerEvent.
            TriggerEvent @event = row.EventType.ToTriggerEvent();

            // Contains keeps the event list free of repeats if the same event arrives on more than
            // one row.
            if (!trigger.Events.Contains(@event))
            {
                trigger.Events.Add(@event);
            }
        }
        onMessage($"Przetworzono {triggers.Count} triggerów");
        // Ordered by table, then trigger name, both ordinal and case-insensitive.
        return triggers.Values
            .OrderBy(x => x.Table, StringComparer.OrdinalIgnoreCase)
            .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
            .ToList();
    }
}
