/*
 * Wraps a DateTime as a value type that converts to and from Variant. It also converts from a pair
 * of integers, a day count and a millisecond-of-day count, and exposes that pair again through
 * Date and Time. Equality, hashing, ordering and text all use the wrapped DateTime.
 */
using System;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types {  
    public struct DateTimeValue : IEquatable<DateTimeValue>, IComparable<DateTimeValue>, IVariantable
    {
        public DateTime Value;

        public Variant Variant { get => (Variant)Value; set => Value = value.ToDateTime();}

        public DateTimeValue(DateTime Value)
        {
            this.Value = Value;
        }

        public DateTimeValue(int date, int time)
        {
            // The day count is shifted by 693594 to the OLE Automation day number and clamped
            // below at -657435. Example: date 693594 with time 43200000 gives 0 + 0.5, midday of
            // OLE Automation day 0.
            double d = date - 693594;

            if (d < -657435)
                d = -657435;

            double n = time / 86400000.0;
            // Only the fraction of a day is kept. Example: time 90000000 gives n about 1.0417,
            // which is reduced to about 0.0417, so time past one day wraps around.
            n = Math.Abs(n - Math.Truncate(n));

            // An OLE Automation date below zero still counts its time forward. The fraction is
            // therefore subtracted from a negative day, so -1 at a quarter day becomes -1.25.
            if (d < 0 && d > -657435)
                d = Math.Truncate(d) - n;
            else if (d < 0)
                d = -657434 - n;
            else
                d = Math.Truncate(d) + n;

            Value = DateTime.FromOADate(d);
        }

        public int Date
        {
            get
            {
                // Rounds the OLE Automation value to whole milliseconds, and integer division by
                // 86400000 gives the day. The shift then undoes the one the constructor applied.
                long n = (long)Math.Round(Value.ToOADate() * 86400000.0);
                return 693594 + (int)(n / 86400000L);
            }
        }

        public int Time
        {
            get
            {
                long n = (long)Math.Round(Value.ToOADate() * 86400000.0);
                // The remainder of the rounded milliseconds is the time of day. It is taken as an
                // absolute value, so negative dates still give a non-negative time.
                return (int)(Math.Abs(n) % 86400000L);
            }
        }

        public override bool Equals(object obj)
        {
            if (!(obj is DateTimeValue)) return false;
            DateTimeValue tmp = (DateTimeValue)obj;
            return Value == tmp.Value;
        }

        public bool Equals(DateTimeValue other)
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

        public int CompareTo(DateTimeValue other)
        {
            return Value.CompareTo(other.Value);
        }
    }
}
