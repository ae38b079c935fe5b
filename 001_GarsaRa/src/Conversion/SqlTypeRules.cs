/*
 * Classifies a change from one column definition to another into a strategy, a risk and a reason,
 * and gives a per-type fill value text. Classify turns both type names into families and then
 * tries rules in a fixed order: identical definitions, types outside alter support, identity
 * changes, computed columns, same-group changes, cross-group copy-column conversions, and finally
 * Unsupported. Same-group changes go to per-group classifiers that compare length, rank, or
 * precision and scale to pick plain alter or alter with validation. Any of them forces validation
 * when a nullable column becomes NOT NULL. The class holds no state.
 */
using GarsaRa.Migration;
using GarsaRa.Schema;

namespace GarsaRa.Conversion;

public static class SqlTypeRules
{
    /// <summary>
    /// Used for decimal and numeric when precision is null; a null scale is taken as 0 instead.
    /// </summary>
    private const byte DefaultDecimalPrecision = 18;

    /// <summary>
    /// The first matching rule wins, so order decides results. For example, varchar(50) NULL to
    /// varchar(50) NOT NULL is not identical, passes the type and identity checks, is in the text
    /// group, and ends as AlterColumnWithValidation with Warning.
    /// </summary>
    public static ColumnTypeChangePlan Classify(ColumnSchema from, ColumnSchema to)
    {
        var fromFamily = GetFamily(from.Type.Name);
        var toFamily = GetFamily(to.Type.Name);

        // Runs before the unsupported-type test, so an unchanged text, image or rowversion column
        // still yields None.
        if (AreSameColumnDefinition(from, to))
        {
            return new ColumnTypeChangePlan
            {
                Strategy = ColumnChangeStrategy.None,
                Risk = MigrationRisk.Safe,
                Reason = "Column definitions are equal."
            };
        }

        // Either side being rowversion/timestamp, image, ntext, text or an unrecognised name stops
        // here, before identity or computed checks.
        if (IsUnsupportedForAlter(fromFamily) || IsUnsupportedForAlter(toFamily))
        {
            return new ColumnTypeChangePlan
            {
                Strategy = ColumnChangeStrategy.Unsupported,
                Risk = MigrationRisk.Unsupported,
                Reason = $"Type change involving {from.Type.Name} or {to.Type.Name} is not supported automatically."
            };
        }

        // Adding or removing IDENTITY is refused even when the types match.
        if (from.IsIdentity != to.IsIdentity)
        {
            return new ColumnTypeChangePlan
            {
                Strategy = ColumnChangeStrategy.Unsupported,
                Risk = MigrationRisk.Unsupported,
                Reason = "Changing IDENTITY property is not supported automatically."
            };
        }

        // Either side being computed hands the whole decision to the computed rule, so the types
        // are never compared for such columns.
        if (from.ComputedDefinition is not null || to.ComputedDefinition is not null)
        {
            return ClassifyComputedColumnChange(from, to);
        }

        // True for an identical family or for two members of one group, such as int and bigint or
        // varchar and nvarchar.
        if (IsSameTypeFamily(fromFamily, toFamily))
        {
            return ClassifySameFamilyChange(from, to, fromFamily, toFamily);
        }

        // Reached only for families in different groups, for example int to decimal or nvarchar to
        // date.
        if (CanUseCopyColumnStrategy(fromFamily, toFamily))
        {
            return new ColumnTypeChangePlan
            {
                Strategy = ColumnChangeStrategy.CopyColumn,
                Risk = MigrationRisk.Warning,
                Reason = $"Type change from {from.Type} to {to.Type} requires copy-column strategy."
            };
        }

        // For example varbinary to varchar: both are alterable, but no copy-column rule pairs
        // binary with text.
        return new ColumnTypeChangePlan
        {
            Strategy = ColumnChangeStrategy.Unsupported,
            Risk = MigrationRisk.Unsupported,
            Reason = $"No automatic conversion rule from {from.Type} to {to.Type}."
        };
    }

    /// <summary>
    /// Returns SQL text, not a value: a literal such as 0x00, ' ' or 0, or an expression such as
    /// GETDATE() or NEWID(). Rowversion, image, ntext, text and unrecognised names have no entry
    /// and throw NotSupportedException.
    /// </summary>
    public static string GetDefaultFillValue(SqlTypeSchema type)
    {
        return GetFamily(type.Name) switch
        {
            SqlTypeFamily.Binary => "0x00",
            SqlTypeFamily.VarBinary => "0x00",
            SqlTypeFamily.Char => "' '",
            SqlTypeFamily.VarChar => "' '",
            SqlTypeFamily.NChar => "N' '",
            SqlTypeFamily.NVarChar => "N' '",
            SqlTypeFamily.Date => "GETDATE()",
            SqlTypeFamily.DateTime2 => "GETDATE()",
            SqlTypeFamily.DateTime => "GETDATE()",
            SqlTypeFamily.SmallDateTime => "GETDATE()",
            SqlTypeFamily.Decimal => "0",
            SqlTypeFamily.Numeric => "0",
            SqlTypeFamily.Float => "0.0",
            SqlTypeFamily.Real => "0.0",
            SqlTypeFamily.BigInt => "0",
            SqlTypeFamily.Int => "0",
            SqlTypeFamily.SmallInt => "0",
            SqlTypeFamily.TinyInt => "0",
            SqlTypeFamily.Money => "0.0",
            SqlTypeFamily.SmallMoney => "0.0",
            SqlTypeFamily.Bit => "0",
            SqlTypeFamily.UniqueIdentifier => "NEWID()",
            SqlTypeFamily.SqlVariant => "N' '",
            _ => throw new NotSupportedException($"No default fill value for SQL type '{type.Name}'.")
        };
    }

    /// <summary>
    /// Matching is case-insensitive but exact, so a name carrying a length such as varchar(50) maps
    /// to Unsupported; typeName must not be null. The aliases integer and timestamp share the int
    /// and rowversion families.
    /// </summary>
    public static SqlTypeFamily GetFamily(string typeName)
    {
        return typeName.ToLowerInvariant() switch
        {
            "binary" => SqlTypeFamily.Binary,
            "varbinary" => SqlTypeFamily.VarBinary,
            "char" => SqlTypeFamily.Char,
            "varchar" => SqlTypeFamily.VarChar,
            "nchar" => SqlTypeFamily.NChar,
            "nvarchar" => SqlTypeFamily.NVarChar,
            "date" => SqlTypeFamily.Date,
            "datetime2" => SqlTypeFamily.DateTime2,
            "datetime" => SqlTypeFamily.DateTime,
            "smalldatetime" => SqlTypeFamily.SmallDateTime,
            "decimal" => SqlTypeFamily.Decimal,
            "numeric" => SqlTypeFamily.Numeric,
            "float" => SqlTypeFamily.Float,
            "real" => SqlTypeFamily.Real,
            "bigint" => SqlTypeFamily.BigInt,
            "integer" or "int" => SqlTypeFamily.Int,
            "smallint" => SqlTypeFamily.SmallInt,
            "tinyint" => SqlTypeFamily.TinyInt,
            "money" => SqlTypeFamily.Money,
            "smallmoney" => SqlTypeFamily.SmallMoney,
            "bit" => SqlTypeFamily.Bit,
            "timestamp" or "rowversion" => SqlTypeFamily.RowVersion,
            "uniqueidentifier" => SqlTypeFamily.UniqueIdentifier,
            "image" => SqlTypeFamily.Image,
            "ntext" => SqlTypeFamily.NText,
            "text" => SqlTypeFamily.Text,
            "sql_variant" => SqlTypeFamily.SqlVariant,
            _ => SqlTypeFamily.Unsupported
        };
    }

    /// <summary>
    /// Computed definitions are compared as text ignoring case, along with the persisted flag. When
    /// both match, the result is None even though the full comparison in AreSameColumnDefinition
    /// failed, so type, nullability or collation differences are not acted on here. A column
    /// gaining or losing a computed definition compares null with text and is Unsupported.
    /// </summary>
    private static ColumnTypeChangePlan ClassifyComputedColumnChange(ColumnSchema from, ColumnSchema to)
    {
        if (string.Equals(from.ComputedDefinition, to.ComputedDefinition, StringComparison.OrdinalIgnoreCase) &&
            from.IsPersistedComputedColumn == to.IsPersistedComputedColumn)
        {
            return new ColumnTypeChangePlan
            {
                Strategy = ColumnChangeStrategy.None,
                Risk = MigrationRisk.Safe,
                Reason = "Computed column definitions are equal."
            };
        }

        return new ColumnTypeChangePlan
        {
            Strategy = ColumnChangeStrategy.Unsupported,
            Risk = MigrationRisk.Unsupported,
            Reason = "Changing computed columns is not supported automatically."
        };
    }

    /// <summary>
    /// Picks the classifier for the group both families share; a group match is checked before
    /// plain family equality.
    /// </summary>
    private static ColumnTypeChangePlan ClassifySameFamilyChange(
        ColumnSchema from,
        ColumnSchema to,
        SqlTypeFamily fromFamily,
        SqlTypeFamily toFamily)
    {
        if (IsTextFamily(fromFamily) && IsTextFamily(toFamily))
        {
            return ClassifyTextChange(from, to);
        }

        if (IsBinaryFamily(fromFamily) && IsBinaryFamily(toFamily))
        {
            return ClassifyBinaryChange(from, to);
        }

        if (IsIntegerFamily(fromFamily) && IsIntegerFamily(toFamily))
        {
            return ClassifyIntegerChange(from, to, fromFamily, toFamily);
        }

        if (IsDecimalFamily(fromFamily) && IsDecimalFamily(toFamily))
        {
            return ClassifyDecimalChange(from, to);
        }

        if (IsFloatingFamily(fromFamily) && IsFloatingFamily(toFamily))
        {
            return ClassifyFloatingChange(from, to, fromFamily, toFamily);
        }

        if (IsDateFamily(fromFamily) && IsDateFamily(toFamily))
        {
            return ClassifyDateChange(from, to, fromFamily, toFamily);
        }

        // Reached by money, smallmoney, bit, uniqueidentifier and sql_variant, which form no
        // group; for example money NULL to money NOT NULL gives AlterColumnWithValidation with
        // Warning.
        if (fromFamily == toFamily)
        {
            var needsValidation = NeedsNullabilityValidation(from, to);
            return new ColumnTypeChangePlan
            {
                Strategy = needsValidation ? ColumnChangeStrategy.AlterColumnWithValidation : ColumnChangeStrategy.AlterColumn,
                Risk = needsValidation ? MigrationRisk.Warning : MigrationRisk.Safe,
                Reason = "Same SQL type family."
            };
        }

        return new ColumnTypeChangePlan
        {
            Strategy = ColumnChangeStrategy.CopyColumn,
            Risk = MigrationRisk.Warning,
            Reason = $"Compatible family change from {from.Type} to {to.Type}."
        };
    }

    /// <summary>
    /// Unicode and ANSI text types mix freely here; a representation change alone raises the risk
    /// to Warning but keeps a plain AlterColumn. The reason text prefers the validation message,
    /// then the representation message.
    /// </summary>
    private static ColumnTypeChangePlan ClassifyTextChange(ColumnSchema from, ColumnSchema to)
    {
        var fromLength = from.Type.MaxLength;
        var toLength = to.Type.MaxLength;
        var representationChanged = IsUnicodeText(from.Type.Name) != IsUnicodeText(to.Type.Name);
        // A target of -1 always counts as widening; a source of -1 counts only when the target is
        // also -1. varchar(50) to nvarchar(100) widens, varchar(100) to varchar(50) does not, and
        // a null length on just one side does not.
        var lengthWidened = fromLength == toLength ||
                            toLength == -1 ||
                            fromLength is not null && toLength is not null && fromLength != -1 && toLength >= fromLength;
        // varchar(50) NOT NULL to nvarchar(100) NOT NULL passes both tests, so it becomes
        // AlterColumn with Warning and the Unicode/ANSI reason.
        var needsValidation = !lengthWidened || NeedsNullabilityValidation(from, to);

        return new ColumnTypeChangePlan
        {
            Strategy = needsValidation ? ColumnChangeStrategy.AlterColumnWithValidation : ColumnChangeStrategy.AlterColumn,
            Risk = needsValidation || representationChanged ? MigrationRisk.Warning : MigrationRisk.Safe,
            Reason = needsValidation
                ? "Text column shrink or NULL -> NOT NULL requires validation."
                : representationChanged ? "Text type changes Unicode/ANSI representation." : "Text column is widened or unchanged."
        };
    }

    /// <summary>
    /// Uses the same length rule as text, with no representation check. The reason text follows
    /// only the length result, while strategy and risk also take nullability into account.
    /// </summary>
    private static ColumnTypeChangePlan ClassifyBinaryChange(ColumnSchema from, ColumnSchema to)
    {
        var fromLength = from.Type.MaxLength;
        var toLength = to.Type.MaxLength;
        var lengthWidened = fromLength == toLength ||
                            toLength == -1 ||
                            fromLength is not null && toLength is not null && fromLength != -1 && toLength >= fromLength;

        return new ColumnTypeChangePlan
        {
            Strategy = lengthWidened && !NeedsNullabilityValidation(from, to)
                ? ColumnChangeStrategy.AlterColumn
                : ColumnChangeStrategy.AlterColumnWithValidation,
            Risk = lengthWidened && !NeedsNullabilityValidation(from, to) ? MigrationRisk.Safe : MigrationRisk.Warning,
            Reason = lengthWidened ? "Binary column is widened or unchanged." : "Binary column shrink requires validation."
        };
    }

    /// <summary>
    /// Widening compares ranks from tinyint 1 to bigint 4; int to smallint is 3 &gt; 2, so it needs
    /// validation with Warning.
    /// </summary>
    private static ColumnTypeChangePlan ClassifyIntegerChange(ColumnSchema from, ColumnSchema to, SqlTypeFamily fromFamily, SqlTypeFamily toFamily)
    {
        var widened = GetIntegerRank(fromFamily) <= GetIntegerRank(toFamily);
        return new ColumnTypeChangePlan
        {
            Strategy = widened && !NeedsNullabilityValidation(from, to)
                ? ColumnChangeStrategy.AlterColumn
                : ColumnChangeStrategy.AlterColumnWithValidation,
            Risk = widened && !NeedsNullabilityValidation(from, to) ? MigrationRisk.Safe : MigrationRisk.Warning,
            Reason = widened ? "Integer type is widened or unchanged." : "Integer type narrowing requires range validation."
        };
    }

    /// <summary>
    /// Decimal and numeric are treated alike, judged only by digits. A decimal with null precision
    /// and scale counts as (18,0), so changing it to numeric(20,2) keeps 18 integer digits, grows
    /// the scale 0 to 2, and widens.
    /// </summary>
    private static ColumnTypeChangePlan ClassifyDecimalChange(ColumnSchema from, ColumnSchema to)
    {
        var fromPrecision = from.Type.Precision ?? DefaultDecimalPrecision;
        var fromScale = from.Type.Scale ?? 0;
        var toPrecision = to.Type.Precision ?? DefaultDecimalPrecision;
        var toScale = to.Type.Scale ?? 0;
        // Scale and integer digits must grow or stay; example: (10,2) to (12,4) widens, but (10,2) to (12,1) does not.
        var widened = toPrecision - toScale >= fromPrecision - fromScale && toScale >= fromScale;

        return new ColumnTypeChangePlan
        {
            Strategy = widened && !NeedsNullabilityValidation(from, to)
                ? ColumnChangeStrategy.AlterColumn
                : ColumnChangeStrategy.AlterColumnWithValidation,
            Risk = widened && !NeedsNullabilityValidation(from, to) ? MigrationRisk.Safe : MigrationRisk.Warning,
            Reason = widened && !NeedsNullabilityValidation(from, to)
                ? "Decimal/numeric precision and scale are widened or unchanged."
                : "Decimal/numeric precision or scale narrowing requires validation."
        };
    }

    /// <summary>
    /// Only the family is compared, so precision arguments on float are not read. Unchanged
    /// families and real to float widen; float to real needs validation.
    /// </summary>
    private static ColumnTypeChangePlan ClassifyFloatingChange(ColumnSchema from, ColumnSchema to, SqlTypeFamily fromFamily, SqlTypeFamily toFamily)
    {
        var widened = fromFamily == toFamily || (fromFamily == SqlTypeFamily.Real && toFamily == SqlTypeFamily.Float);
        return new ColumnTypeChangePlan
        {
            Strategy = widened && !NeedsNullabilityValidation(from, to)
                ? ColumnChangeStrategy.AlterColumn
                : ColumnChangeStrategy.AlterColumnWithValidation,
            Risk = widened && !NeedsNullabilityValidation(from, to) ? MigrationRisk.Safe : MigrationRisk.Warning,
            Reason = widened ? "Floating type is widened or unchanged." : "Floating type narrowing requires validation."
        };
    }

    /// <summary>
    /// The type texts must match exactly, ignoring case, so any change within the date group, for
    /// example date to datetime2, is sent to validation. With unchanged text and nullability, only
    /// a collation difference can reach this point, and it gives a plain AlterColumn.
    /// </summary>
    private static ColumnTypeChangePlan ClassifyDateChange(ColumnSchema from, ColumnSchema to, SqlTypeFamily fromFamily, SqlTypeFamily toFamily)
    {
        var sameType = fromFamily == toFamily &&
                       string.Equals(from.Type.ToString(), to.Type.ToString(), StringComparison.OrdinalIgnoreCase);
        return new ColumnTypeChangePlan
        {
            Strategy = sameType && !NeedsNullabilityValidation(from, to)
                ? ColumnChangeStrategy.AlterColumn
                : ColumnChangeStrategy.AlterColumnWithValidation,
            Risk = sameType && !NeedsNullabilityValidation(from, to) ? MigrationRisk.Safe : MigrationRisk.Warning,
            Reason = sameType && !NeedsNullabilityValidation(from, to) ? "Date/time type is unchanged." : "Date/time type change requires validation."
        };
    }

    /// <summary>
    /// The type is compared by its ToString text, so whatever that text includes decides equality.
    /// Computed definitions and collations are compared ignoring case, and two nulls count as
    /// equal.
    /// </summary>
    private static bool AreSameColumnDefinition(ColumnSchema from, ColumnSchema to)
    {
        return string.Equals(from.Type.ToString(), to.Type.ToString(), StringComparison.OrdinalIgnoreCase) &&
               from.IsNullable == to.IsNullable &&
               from.IsIdentity == to.IsIdentity &&
               string.Equals(from.ComputedDefinition, to.ComputedDefinition, StringComparison.OrdinalIgnoreCase) &&
               from.IsPersistedComputedColumn == to.IsPersistedComputedColumn &&
               string.Equals(from.Collation, to.Collation, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Only nullable to NOT NULL needs validation; NOT NULL to nullable never does.
    /// </summary>
    private static bool NeedsNullabilityValidation(ColumnSchema from, ColumnSchema to)
    {
        return from.IsNullable && !to.IsNullable;
    }

    /// <summary>
    /// The first checks repeat what Classify has already ruled out, so the method also refuses
    /// those types when used on its own. Numeric here includes money, smallmoney and bit, so money
    /// to int or bit to decimal become CopyColumn; binary types and uniqueidentifier to numeric
    /// return false.
    /// </summary>
    private static bool CanUseCopyColumnStrategy(SqlTypeFamily from, SqlTypeFamily to)
    {
        if (from == SqlTypeFamily.Unsupported || to == SqlTypeFamily.Unsupported)
        {
            return false;
        }

        if (IsUnsupportedForAlter(from) || IsUnsupportedForAlter(to))
        {
            return false;
        }

        if (from == SqlTypeFamily.RowVersion || to == SqlTypeFamily.RowVersion)
        {
            return false;
        }

        // Any source that passed the guards may be copied into sql_variant, binary and
        // uniqueidentifier included. As a source, sql_variant matches none of the later rules.
        if (to == SqlTypeFamily.SqlVariant)
        {
            return true;
        }

        if (IsTextFamily(from) && IsTextFamily(to))
        {
            return true;
        }

        if (IsNumericFamily(from) && IsNumericFamily(to))
        {
            return true;
        }

        if (IsDateFamily(from) && IsDateFamily(to))
        {
            return true;
        }

        // Text converts to numeric, date or uniqueidentifier, and the next rule allows the
        // reverse.
        if (IsTextFamily(from) && (IsNumericFamily(to) || IsDateFamily(to) || to == SqlTypeFamily.UniqueIdentifier))
        {
            return true;
        }

        if ((IsNumericFamily(from) || IsDateFamily(from) || from == SqlTypeFamily.UniqueIdentifier) && IsTextFamily(to))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Families that never get an ALTER or copy-column plan; Classify checks this before comparing
    /// anything else but equality.
    /// </summary>
    private static bool IsUnsupportedForAlter(SqlTypeFamily family)
    {
        return family is SqlTypeFamily.RowVersion
            or SqlTypeFamily.Image
            or SqlTypeFamily.NText
            or SqlTypeFamily.Text
            or SqlTypeFamily.Unsupported;
    }

    /// <summary>
    /// Money, smallmoney, bit, uniqueidentifier and sql_variant match only themselves, so money to
    /// smallmoney is not one family and goes on to the copy-column rules.
    /// </summary>
    private static bool IsSameTypeFamily(SqlTypeFamily from, SqlTypeFamily to)
    {
        return from == to ||
               IsTextFamily(from) && IsTextFamily(to) ||
               IsBinaryFamily(from) && IsBinaryFamily(to) ||
               IsIntegerFamily(from) && IsIntegerFamily(to) ||
               IsDecimalFamily(from) && IsDecimalFamily(to) ||
               IsFloatingFamily(from) && IsFloatingFamily(to) ||
               IsDateFamily(from) && IsDateFamily(to);
    }

    private static bool IsTextFamily(SqlTypeFamily family)
    {
        return family is SqlTypeFamily.Char or SqlTypeFamily.VarChar or SqlTypeFamily.NChar or SqlTypeFamily.NVarChar;
    }

    /// <summary>
    /// Reads the raw type name rather than the family, matching nchar and nvarchar in any case.
    /// </summary>
    private static bool IsUnicodeText(string typeName)
    {
        return typeName.Equals("nchar", StringComparison.OrdinalIgnoreCase) ||
               typeName.Equals("nvarchar", StringComparison.OrdinalIgnoreCase);
    }

    private static bool IsBinaryFamily(SqlTypeFamily family)
    {
        return family is SqlTypeFamily.Binary or SqlTypeFamily.VarBinary;
    }

    private static bool IsIntegerFamily(SqlTypeFamily family)
    {
        return family is SqlTypeFamily.TinyInt or SqlTypeFamily.SmallInt or SqlTypeFamily.Int or SqlTypeFamily.BigInt;
    }

    private static bool IsDecimalFamily(SqlTypeFamily family)
    {
        return family is SqlTypeFamily.Decimal or SqlTypeFamily.Numeric;
    }

    private static bool IsFloatingFamily(SqlTypeFamily family)
    {
        return family is SqlTypeFamily.Float or SqlTypeFamily.Real;
    }

    /// <summary>
    /// Wider than the integer, decimal and floating groups: it also takes money, smallmoney and
    /// bit, and it is used only for copy-column decisions.
    /// </summary>
    private static bool IsNumericFamily(SqlTypeFamily family)
    {
        return IsIntegerFamily(family) ||
               IsDecimalFamily(family) ||
               IsFloatingFamily(family) ||
               family is SqlTypeFamily.Money or SqlTypeFamily.SmallMoney or SqlTypeFamily.Bit;
    }

    private static bool IsDateFamily(SqlTypeFamily family)
    {
        return family is SqlTypeFamily.Date or SqlTypeFamily.DateTime2 or SqlTypeFamily.DateTime or SqlTypeFamily.SmallDateTime;
    }

    /// <summary>
    /// Throws for non-integer families; the only caller passes families already checked by
    /// IsIntegerFamily.
    /// </summary>
    private static int GetIntegerRank(SqlTypeFamily family)
    {
        return family switch
        {
            SqlTypeFamily.TinyInt => 1,
            SqlTypeFamily.SmallInt => 2,
            SqlTypeFamily.Int => 3,
            SqlTypeFamily.BigInt => 4,
            _ => throw new ArgumentOutOfRangeException(nameof(family), family, null)
        };
    }
}
