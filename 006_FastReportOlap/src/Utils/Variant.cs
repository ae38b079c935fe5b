/*
 * Holds one boxed value for the cube and gives it conversions, arithmetic and ordering. The
 * constructor is the only writer of the value, so every variant is immutable once built and never
 * wraps another variant or a decimal. The To* methods go through Convert in the current culture,
 * except that DateTime and TimeSpan map to ticks, OLE Automation dates or days. Every arithmetic
 * operator routes through Arith, which picks the result type from the kinds of both operands.
 * Equality, hashing and the relational operators all build on CompareTo, so numbers of different
 * types that hold the same value compare and hash as equal.
 */
using System;
using System.Globalization;
using FastReport.Olap.Types;

namespace FastReport.Olap.Utils
{
    /// <summary>
    /// Holds one value of any cube type. A null Value is the null variant; an UnAssigned Value
    /// marks a cell that nothing was aggregated into yet. A value type: a cell or array entry that
    /// nothing was put into is the null variant, never a null reference.
    /// </summary>
    public struct Variant : IComparable
    {
        /// <summary>
        /// Set only by the constructor and readonly, so a default(Variant) holds null and any other
        /// instance keeps what it was built with.
        /// </summary>
        private readonly object value;

        /// <summary>
        /// Example: new Variant(new Variant(3)) holds a boxed int 3, and new Variant(1.5m) holds
        /// the double 1.5.
        /// </summary>
        public Variant(object value)
        {
            // A variant handed in is unwrapped, so Variant never nests. A decimal is held as a double,
            // as the cube computes and formats decimal fields (and as the exports write fractions).
            this.value = value is Variant v ? v.value : value is decimal m ? (double)m : value;
        }

        /// <summary>The held value, or null.</summary>
        public object Value { get { return value; } }

        /// <summary>The held value's type, or null for the null variant.</summary>
        public Type Type { get { return value == null ? null : value.GetType(); } }

        public VariantType VariantType
        {
            get
            {
                // Type.GetTypeCode(null) gives TypeCode.Empty, so the null variant falls through
                // to StringType, as do strings and any type not listed.
                switch (Type.GetTypeCode(Type))
                {
                    case TypeCode.Byte: return VariantType.ByteType;
                    case TypeCode.SByte: return VariantType.SByteType;
                    case TypeCode.Int16: return VariantType.ShortType;
                    case TypeCode.Int32: return VariantType.IntType;
                    case TypeCode.Int64: return VariantType.LongType;
                    case TypeCode.UInt16: return VariantType.UShortType;
                    case TypeCode.UInt32: return VariantType.UIntType;
                    case TypeCode.UInt64: return VariantType.ULongType;
                    case TypeCode.Single: return VariantType.FloatType;
                    case TypeCode.Double: return VariantType.DoubleType;
                    case TypeCode.Decimal: return VariantType.DecimalType;
                    case TypeCode.Boolean: return VariantType.BoolType;
                    case TypeCode.Char: return VariantType.CharType;
                    case TypeCode.DateTime: return VariantType.DateTimeType;
                }
                return value is TimeSpan ? VariantType.TimeSpanType : VariantType.StringType;
            }
        }

        /// <summary>True when the value is of a numeric type (strings are not parsed).</summary>
        public bool IsNumeric
        {
            get
            {
                // Boolean and Char are not numeric here, and the null variant gets TypeCode.Empty
                // and returns false.
                switch (Type.GetTypeCode(Type))
                {
                    case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                    case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                    case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                        return true;
                }
                return false;
            }
        }

        /// <summary>True when the value is a DateTime, without trying to parse a string.</summary>
        public bool IsDateWOParsing { get { return value is DateTime; } }

        /// <summary>
        /// Used by ToTimeSpan to read a float or double as a count of days rather than ticks.
        /// </summary>
        private bool IsFloating { get { return value is double || value is float; } }

        /// <summary>
        /// bool.Parse accepts only "True" or "False", in any letter case, and throws on other text;
        /// a number goes through Convert and gives true when it is nonzero.
        /// </summary>
        public bool ToBoolean() { return value is string s ? bool.Parse(s) : Convert.ToBoolean(value, CultureInfo.CurrentCulture); }
        /// <summary>
        /// Convert parses strings in the current culture, turns null into zero and throws
        /// OverflowException when the value is out of range; a fraction is rounded to the nearest
        /// even integer, so 2.5 gives 2.
        /// </summary>
        public byte ToByte() { return Convert.ToByte(value, CultureInfo.CurrentCulture); }
        public sbyte ToSByte() { return Convert.ToSByte(value, CultureInfo.CurrentCulture); }
        public short ToInt16() { return Convert.ToInt16(value, CultureInfo.CurrentCulture); }
        public ushort ToUInt16() { return Convert.ToUInt16(value, CultureInfo.CurrentCulture); }
        public int ToInt32() { return Convert.ToInt32(value, CultureInfo.CurrentCulture); }
        public uint ToUInt32() { return Convert.ToUInt32(value, CultureInfo.CurrentCulture); }
        /// <summary>
        /// DateTime and TimeSpan become their tick counts, which is how Arith adds and subtracts
        /// them; one day is 864000000000 ticks.
        /// </summary>
        public long ToInt64() { return value is TimeSpan t ? t.Ticks : value is DateTime d ? d.Ticks : Convert.ToInt64(value, CultureInfo.CurrentCulture); }
        public ulong ToUInt64() { return Convert.ToUInt64(value, CultureInfo.CurrentCulture); }
        public float ToSingle() { return Convert.ToSingle(value, CultureInfo.CurrentCulture); }
        /// <summary>
        /// A DateTime becomes an OLE Automation date (whole days plus the time of day as a
        /// fraction), and a TimeSpan becomes its total days, so 12 hours gives 0.5.
        /// </summary>
        public double ToDouble() { return value is DateTime d ? d.ToOADate() : value is TimeSpan t ? t.TotalDays : Convert.ToDouble(value, CultureInfo.CurrentCulture); }
        public decimal ToDecimal() { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
        public char ToChar() { return Convert.ToChar(value, CultureInfo.CurrentCulture); }

        public DateTime ToDateTime()
        {
            if (value is DateTime d) return d;
            if (value is TimeSpan t) return new DateTime(t.Ticks);
            // Fractions are read as OLE Automation dates, so 1.5 gives 31 December 1899 at noon.
            if (value is double || value is float || value is decimal) return DateTime.FromOADate(ToDouble());
            return Convert.ToDateTime(value, CultureInfo.CurrentCulture);
        }

        public TimeSpan ToTimeSpan()
        {
            if (value is TimeSpan t) return t;
            if (value is DateTime d) return new TimeSpan(d.Ticks);
            // The string test comes before the numeric ones, so text is parsed as a time span and
            // never as a number.
            if (value is string s) return TimeSpan.Parse(s, CultureInfo.CurrentCulture);
            // A fraction counts days, so 0.25 gives six hours; the integers below count ticks
            // instead.
            if (IsFloating || value is decimal) return TimeSpan.FromDays(ToDouble());
            return new TimeSpan(ToInt64());
        }

        public override string ToString()
        {
            // Null and UnAssigned both print as empty text, so a blank cell shows nothing.
            return value == null || value is UnAssigned ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The value as text in the given culture (e.g. a dot decimal separator for file formats).</summary>
        public string ToString(IFormatProvider provider)
        {
            return value == null || value is UnAssigned ? "" : Convert.ToString(value, provider);
        }

        public string ToString(string format)
        {
            // Strings and booleans are not IFormattable, so they ignore the format and fall back
            // to the plain ToString.
            return value is IFormattable f ? f.ToString(format, CultureInfo.CurrentCulture) : ToString();
        }

        #region Conversions
        /// <summary>
        /// These let raw values be returned where a Variant is expected, as Arith does with results
        /// such as p + q.
        /// </summary>
        public static implicit operator Variant(byte v) { return new Variant(v); }
        public static implicit operator Variant(sbyte v) { return new Variant(v); }
        public static implicit operator Variant(short v) { return new Variant(v); }
        public static implicit operator Variant(ushort v) { return new Variant(v); }
        public static implicit operator Variant(int v) { return new Variant(v); }
        public static implicit operator Variant(uint v) { return new Variant(v); }
        public static implicit operator Variant(long v) { return new Variant(v); }
        public static implicit operator Variant(ulong v) { return new Variant(v); }
        public static implicit operator Variant(float v) { return new Variant(v); }
        public static implicit operator Variant(double v) { return new Variant(v); }
        public static implicit operator Variant(decimal v) { return new Variant(v); }
        public static implicit operator Variant(bool v) { return new Variant(v); }
        public static implicit operator Variant(char v) { return new Variant(v); }
        public static implicit operator Variant(string v) { return new Variant(v); }
        public static implicit operator Variant(DateTime v) { return new Variant(v); }
        public static implicit operator Variant(TimeSpan v) { return new Variant(v); }

        /// <summary>
        /// Each cast goes through the matching To* method and keeps its rules, such as rounding and
        /// OLE Automation dates.
        /// </summary>
        public static explicit operator byte(Variant v) { return v.ToByte(); }
        public static explicit operator sbyte(Variant v) { return v.ToSByte(); }
        public static explicit operator short(Variant v) { return v.ToInt16(); }
        public static explicit operator ushort(Variant v) { return v.ToUInt16(); }
        public static explicit operator int(Variant v) { return v.ToInt32(); }
        public static explicit operator uint(Variant v) { return v.ToUInt32(); }
        public static explicit operator long(Variant v) { return v.ToInt64(); }
        public static explicit operator ulong(Variant v) { return v.ToUInt64(); }
        public static explicit operator float(Variant v) { return v.ToSingle(); }
        public static explicit operator double(Variant v) { return v.ToDouble(); }
        public static explicit operator decimal(Variant v) { return v.ToDecimal(); }
        public static explicit operator bool(Variant v) { return v.ToBoolean(); }
        public static explicit operator string(Variant v) { return v.ToString(); }
        public static explicit operator DateTime(Variant v) { return v.ToDateTime(); }
        public static explicit operator TimeSpan(Variant v) { return v.ToTimeSpan(); }
        #endregion

        #region Arithmetic
        /// <summary>
        /// Groups the held types for Arith: Boolean counts as Int, Char as String, and types not
        /// listed (DateTime, TimeSpan, others) as Other.
        /// </summary>
        private enum Kind { Int, UInt, Decimal, Double, String, Other }

        private Kind GetKind()
        {
            switch (Type.GetTypeCode(Type))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.Boolean:
                    return Kind.Int;
                case TypeCode.UInt64: return Kind.UInt;
                case TypeCode.Decimal: return Kind.Decimal;
                case TypeCode.Single: case TypeCode.Double: return Kind.Double;
                case TypeCode.String: case TypeCode.Char: return Kind.String;
            }
            return Kind.Other;
        }

        /// <summary>
        /// Integers stay integers (Int64), a decimal with no double stays decimal, anything else with a
        /// number gives a double; a DateTime plus a TimeSpan gives a DateTime.
        /// </summary>
        private static Variant Arith(Variant a, Variant b, SimpleMathAction action)
        {
            // Null on either side makes the result null, so 5 + null is the null variant.
            if (a.value == null || b.value == null)
                return new Variant(null);
            // An UnAssigned operand gives back the other operand unchanged, so the first value
            // added into a fresh cell is stored as it is.
            if (UnAssigned.IsUnAssigned(a)) return b;
            if (UnAssigned.IsUnAssigned(b)) return a;
            Kind ka = a.GetKind(), kb = b.GetKind();
            // Text is joined only for Add when neither side is numeric, so "a" + "b" gives "ab";
            // with a number, "2" + 3 goes on to the double branch and gives 5.0.
            if (action == SimpleMathAction.Add && (ka == Kind.String || kb == Kind.String) && !(a.IsNumeric || b.IsNumeric))
                return a.ToString() + b.ToString();
            // Dates work in ticks: two dates subtracted give a TimeSpan, and a date plus a one-day
            // TimeSpan gives the next day.
            if (a.value is DateTime || b.value is DateTime)
            {
                long t = action == SimpleMathAction.Subtract ? a.ToInt64() - b.ToInt64() : a.ToInt64() + b.ToInt64();
                if (a.value is DateTime && b.value is DateTime && action == SimpleMathAction.Subtract)
                    return new TimeSpan(t);
                return new DateTime(t);
            }
            if (a.value is TimeSpan || b.value is TimeSpan)
            {
                // An integer added to a TimeSpan is read as ticks, because ToInt64 returns a plain
                // integer as it is.
                if (action == SimpleMathAction.Add) return new TimeSpan(a.ToInt64() + b.ToInt64());
                if (action == SimpleMathAction.Subtract) return new TimeSpan(a.ToInt64() - b.ToInt64());
                // Scaling works in days: 12 hours times 2 is 0.5 times 2, which gives one day.
                double d = action == SimpleMathAction.Multiply ? a.ToDouble() * b.ToDouble() : a.ToDouble() / b.ToDouble();
                return TimeSpan.FromDays(d);
            }
            // Division is left out here, so 7 / 2 reaches the double branch and gives 3.5 rather
            // than 3.
            if ((ka == Kind.Int || ka == Kind.UInt) && (kb == Kind.Int || kb == Kind.UInt) && action != SimpleMathAction.Divide)
            {
                // Two UInt64 values stay ulong; a UInt64 mixed with a signed kind goes through
                // Int64, and Convert throws OverflowException if the ulong is above long.MaxValue.
                if (ka == Kind.UInt && kb == Kind.UInt)
                {
                    ulong x = a.ToUInt64(), y = b.ToUInt64();
                    return action == SimpleMathAction.Add ? x + y : action == SimpleMathAction.Subtract ? x - y : x * y;
                }
                long i = a.ToInt64(), j = b.ToInt64();
                return action == SimpleMathAction.Add ? i + j : action == SimpleMathAction.Subtract ? i - j : i * j;
            }
            // This branch runs only when a decimal meets integers or another decimal; any double
            // or float sends the pair to the double branch.
            if ((ka == Kind.Decimal || kb == Kind.Decimal) && ka != Kind.Double && kb != Kind.Double)
            {
                decimal x = a.ToDecimal(), y = b.ToDecimal();
                switch (action)
                {
                    case SimpleMathAction.Add: return x + y;
                    case SimpleMathAction.Subtract: return x - y;
                    case SimpleMathAction.Multiply: return x * y;
                    // Dividing by a decimal zero gives a double and does not throw: 5 / 0 is
                    // positive infinity, -5 / 0 negative infinity and 0 / 0 NaN.
                    default: return y == 0 ? (Variant)(x == 0 ? double.NaN : x > 0 ? double.PositiveInfinity : double.NegativeInfinity) : x / y;
                }
            }
            // Strings that reach this point are parsed in the current culture; division by zero
            // follows IEEE rules and gives infinity or NaN.
            double p = a.ToDouble(), q = b.ToDouble();
            switch (action)
            {
                case SimpleMathAction.Add: return p + q;
                case SimpleMathAction.Subtract: return p - q;
                case SimpleMathAction.Multiply: return p * q;
                default: return p / q;
            }
        }

        public static Variant operator +(Variant a, Variant b) { return Arith(a, b, SimpleMathAction.Add); }
        public static Variant operator -(Variant a, Variant b) { return Arith(a, b, SimpleMathAction.Subtract); }
        public static Variant operator *(Variant a, Variant b) { return Arith(a, b, SimpleMathAction.Multiply); }
        public static Variant operator /(Variant a, Variant b) { return Arith(a, b, SimpleMathAction.Divide); }
        /// <summary>
        /// Computed as 0 - a, so negating any integer type gives an Int64: -(byte)5 gives -5 as a
        /// long.
        /// </summary>
        public static Variant operator -(Variant a) { return Arith(0, a, SimpleMathAction.Subtract); }
        #endregion

        #region Comparison
        /// <summary>
        /// Null and UnAssigned sort first; numbers compare by value across types, the rest by their
        /// own ordering, and mixed kinds by text.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Wrapping obj lets callers pass either a Variant or a raw boxed value.
            Variant other = new Variant(obj);
            bool e1 = UnAssigned.IsEmpty(this), e2 = UnAssigned.IsEmpty(other);
            if (e1 || e2)
                return e1 == e2 ? 0 : e1 ? -1 : 1;
            // The widest common type decides: decimal if either side is decimal, Int64 if both are
            // Int kind, otherwise double, so an int 3 and a double 3.0 compare as equal.
            if (IsNumeric && other.IsNumeric)
            {
                if (GetKind() == Kind.Decimal || other.GetKind() == Kind.Decimal)
                    return ToDecimal().CompareTo(other.ToDecimal());
                if (GetKind() == Kind.Int && other.GetKind() == Kind.Int)
                    return ToInt64().CompareTo(other.ToInt64());
                return ToDouble().CompareTo(other.ToDouble());
            }
            // Values of the same type use their own ordering: dates by time and strings through
            // String.CompareTo, which depends on the culture.
            if (Type == other.Type && value is IComparable c)
                return c.CompareTo(other.value);
            // Mixed kinds fall back to text, so true compared with "abc" compares "True" with
            // "abc".
            return string.Compare(ToString(), other.ToString(), StringComparison.CurrentCulture);
        }

        public override bool Equals(object obj)
        {
            Variant other = new Variant(obj);
            // Null equals only null, so null and UnAssigned are not equal here even though
            // CompareTo puts them level.
            if (value == null || other.value == null)
                return value == null && other.value == null;
            // Equality follows the ordering, so an int 3 equals a double 3.0.
            return CompareTo(other) == 0;
        }

        public override int GetHashCode()
        {
            // Numbers hash by their double value, so 3 and 3.0 hash alike, as Equals requires.
            return value == null ? 0 : IsNumeric ? ToDouble().GetHashCode() : value.GetHashCode();
        }

        public static bool operator ==(Variant a, Variant b)
        {
            // Equals wraps b again, which is harmless because the constructor unwraps a variant it
            // is given.
            return a.Equals(b);
        }

        public static bool operator !=(Variant a, Variant b) { return !(a == b); }
        // A boxed value compares as the variant holding it (e.g. value != (object)0 for a nonzero cell).
        public static bool operator ==(Variant a, object b) { return a.Equals(b); }
        public static bool operator !=(Variant a, object b) { return !a.Equals(b); }
        /// <summary>
        /// The relational operators share CompareTo, so null and UnAssigned sort below every other
        /// value.
        /// </summary>
        public static bool operator <(Variant a, Variant b) { return a.CompareTo(b) < 0; }
        public static bool operator >(Variant a, Variant b) { return a.CompareTo(b) > 0; }
        public static bool operator <=(Variant a, Variant b) { return a.CompareTo(b) <= 0; }
        public static bool operator >=(Variant a, Variant b) { return a.CompareTo(b) >= 0; }
        #endregion
    }
}
