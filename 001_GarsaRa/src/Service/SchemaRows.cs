namespace GarsaRa.Service;

// The rows SchemaServices reads from the sys.* catalog views, one class a query, mapped by column name.
// SqlDependency stands here, not in Microsoft.Data.SqlClient: inside GarsaRa.Service this name wins.

internal sealed class DatabaseChangeTrackingInfo
{
    public bool IsEnabled { get; set; }
    public int RetentionPeriod { get; set; }
    public int RetentionUnit { get; set; }
    public bool AutoCleanup { get; set; }
}

internal sealed class SqlDependency
{
    public int ReferencingObjectId { get; set; }
    public string ReferencingName { get; set; }
    public string ReferencedName { get; set; }
    public string ReferencedObjectType { get; set; }
}

internal sealed class TableColumnInfo
{
    public int TableObjectId { get; set; }
    public string TableName { get; set; }
    public bool ChangeTrackingEnabled { get; set; }
    public bool TrackColumnsUpdated { get; set; }
    public string ColumnName { get; set; }
    public int Ordinal { get; set; }
    public string TypeName { get; set; }
    public int? MaxLength { get; set; }
    public byte? Precision { get; set; }
    public byte? Scale { get; set; }
    public bool IsNullable { get; set; }
    public bool IsIdentity { get; set; }
    public long? IdentitySeedValue { get; set; }
    public long? IdentityIncrementValue { get; set; }
    public string ComputedDefinition { get; set; }
    public bool IsPersistedComputedColumn { get; set; }
    public string Collation { get; set; }
}

internal sealed class IndexInfo
{
    public int TableObjectId { get; set; }
    public string TableName { get; set; }
    public int IndexId { get; set; }
    public string IndexName { get; set; }
    public bool IsUnique { get; set; }
    public int IndexType { get; set; }
    public string FilterDefinition { get; set; }
}

internal sealed class IndexColumnInfo
{
    public int TableObjectId { get; set; }
    public int IndexId { get; set; }
    public string ColumnName { get; set; }
    public int KeyOrdinal { get; set; }
    public int IndexColumnOrdinal { get; set; }
    public bool IsDescending { get; set; }
    public bool IsIncluded { get; set; }
}

internal sealed class ConstraintInfo
{
    public string Kind { get; set; }
    public string ConstraintName { get; set; }
    public string TableName { get; set; }
    public string ColumnName { get; set; }
    public int ColumnOrdinal { get; set; }
    public string Definition { get; set; }
    public int? IndexType { get; set; }
}

internal sealed class ForeignKeyInfo
{
    public int ForeignKeyObjectId { get; set; }
    public string ForeignKeyName { get; set; }
    public string TableName { get; set; }
    public string ColumnName { get; set; }
    public string ReferencedTableName { get; set; }
    public string ReferencedKeyName { get; set; }
    public string ReferencedColumnName { get; set; }
    public int ColumnOrdinal { get; set; }
    public int OnDeleteAction { get; set; }
    public int OnUpdateAction { get; set; }
    public bool IsDisabled { get; set; }
    public bool IsNotTrusted { get; set; }
    public bool IsNotForReplication { get; set; }
}

// The sys.sql_modules columns that views, procedures, functions and triggers share.
internal abstract class ModuleInfo
{
    public string Definition { get; set; }
    public bool UsesAnsiNulls { get; set; }
    public bool UsesQuotedIdentifier { get; set; }
    public bool IsSchemaBound { get; set; }
    public bool UsesDatabaseCollation { get; set; }
    public bool Encrypt { get; set; }
}

internal sealed class ViewInfo : ModuleInfo
{
    public int ViewObjectId { get; set; }
    public string ViewName { get; set; }
}

internal sealed class ViewColumnInfo
{
    public int ViewObjectId { get; set; }
    public string ColumnName { get; set; }
    public int Ordinal { get; set; }
    public string TypeName { get; set; }
    public int? MaxLength { get; set; }
    public byte? Precision { get; set; }
    public byte? Scale { get; set; }
    public bool IsNullable { get; set; }
}

internal sealed class ProcedureInfo : ModuleInfo
{
    public int ProcedureObjectId { get; set; }
    public string ProcedureName { get; set; }
}

internal sealed class ProcedureParameterInfo
{
    public int ProcedureObjectId { get; set; }
    public string ParameterName { get; set; }
    public int ParameterOrdinal { get; set; }
    public string TypeName { get; set; }
    public int? MaxLength { get; set; }
    public byte? Precision { get; set; }
    public byte? Scale { get; set; }
    public bool IsOutput { get; set; }
    public bool IsReadonly { get; set; }
    public bool HasDefaultValue { get; set; }
}

internal sealed class FunctionInfo : ModuleInfo
{
    public int FunctionObjectId { get; set; }
    public string FunctionName { get; set; }
    public string FunctionType { get; set; }
    public string ReturnTypeName { get; set; }
    public int? ReturnMaxLength { get; set; }
    public byte? ReturnPrecision { get; set; }
    public byte? ReturnScale { get; set; }
    public string ParameterName { get; set; }
    public int? ParameterOrdinal { get; set; }
    public string TypeName { get; set; }
    public int? MaxLength { get; set; }
    public byte? Precision { get; set; }
    public byte? Scale { get; set; }
    public bool IsOutput { get; set; }
    public bool IsReadonly { get; set; }
    public bool HasDefaultValue { get; set; }
}

internal sealed class FunctionColumnInfo
{
    public int FunctionObjectId { get; set; }
    public string ColumnName { get; set; }
    public int Ordinal { get; set; }
    public string TypeName { get; set; }
    public int? MaxLength { get; set; }
    public byte? Precision { get; set; }
    public byte? Scale { get; set; }
    public bool IsNullable { get; set; }
}

internal sealed class TriggerInfo : ModuleInfo
{
    public int TriggerObjectId { get; set; }
    public string TriggerName { get; set; }
    public string TableName { get; set; }
    public bool IsInsteadOfTrigger { get; set; }
    public bool IsDisabled { get; set; }
    public bool IsNotForReplication { get; set; }
    public string EventType { get; set; }
}
