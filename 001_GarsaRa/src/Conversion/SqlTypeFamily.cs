/*
 * The SQL Server type families that SqlTypeRules.GetFamily maps type names onto; Unsupported
 * catches every name it does not recognise.
 */
namespace GarsaRa.Conversion;

public enum SqlTypeFamily
{
    Binary,
    VarBinary,
    Char,
    VarChar,
    NChar,
    NVarChar,
    Date,
    DateTime2,
    DateTime,
    SmallDateTime,
    Decimal,
    Numeric,
    Float,
    Real,
    BigInt,
    Int,
    SmallInt,
    TinyInt,
    Money,
    SmallMoney,
    Bit,
    RowVersion,
    UniqueIdentifier,
    Image,
    NText,
    Text,
    SqlVariant,
    Unsupported
}
