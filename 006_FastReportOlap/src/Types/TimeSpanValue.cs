/*
 * Wraps a TimeSpan as a value type that converts to and from Variant. Equality, hashing, ordering
 * and text all use the wrapped TimeSpan. Unlike DateTimeValue, it has no integer-pair constructor
 * and no Date or Time accessors.
 */
using System;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types {  
    public struct TimeSpanValue : IEquatable<TimeSpanValue>, IComparable<TimeSpanValue>, IVariantable
    {
        public TimeSpan Value;

        public Variant Variant { get => new Variant(Value); set => Value = value.ToTimeSpan(); }

        public TimeSpanValue(TimeSpan Value)
        {
            this.Value = Value;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is TimeSpanValue)) return false;
            TimeSpanValue tmp = (TimeSpanValue)obj;
            return Value == tmp.Value;
        }

        public bool Equals(TimeSpanValue other)
        {
            return Value == other.Value;
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public int CompareTo(TimeSpanValue other)
        {
            // TimeSpan.CompareTo orders by ticks, so negative spans sort before zero and shorter
            // positive spans before longer ones.
            return Value.CompareTo(other.Value);
        }
    }
}
