using System;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
    /// <summary>
    /// Wraps a byte so it can be compared, hashed and turned into a Variant like the other value wrappers.
    /// </summary>
    public struct ByteValue : IEquatable<ByteValue>, IComparable<ByteValue>, IVariantable
    {
        public byte Value;

        public Variant Variant { get => new Variant(Value); set => Value = value.ToByte(); }

        public ByteValue(byte Value)
        {
            this.Value = Value;
        }

        public override bool Equals(object obj)
        {
            return obj is ByteValue && Equals((ByteValue)obj);
        }

        public bool Equals(ByteValue other)
        {
            return Value.Equals(other.Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public int CompareTo(ByteValue other)
        {
            return Value.CompareTo(other.Value);
        }
    }

    /// <summary>
    /// Wraps a sbyte so it can be compared, hashed and turned into a Variant like the other value wrappers.
    /// </summary>
    public struct SByteValue : IEquatable<SByteValue>, IComparable<SByteValue>, IVariantable
    {
        public sbyte Value;

        public Variant Variant { get => new Variant(Value); set => Value = value.ToSByte(); }

        public SByteValue(sbyte Value)
        {
            this.Value = Value;
        }

        public override bool Equals(object obj)
        {
            return obj is SByteValue && Equals((SByteValue)obj);
        }

        public bool Equals(SByteValue other)
        {
            return Value.Equals(other.Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public int CompareTo(SByteValue other)
        {
            return Value.CompareTo(other.Value);
        }
    }

    /// <summary>
    /// Wraps a short so it can be compared, hashed and turned into a Variant like the other value wrappers.
    /// </summary>
    public struct ShortValue : IEquatable<ShortValue>, IComparable<ShortValue>, IVariantable
    {
        public short Value;

        public Variant Variant { get => new Variant(Value); set => Value = value.ToInt16(); }

        public ShortValue(short Value)
        {
            this.Value = Value;
        }

        public override bool Equals(object obj)
        {
            return obj is ShortValue && Equals((ShortValue)obj);
        }

        public bool Equals(ShortValue other)
        {
            return Value.Equals(other.Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public int CompareTo(ShortValue other)
        {
            return Value.CompareTo(other.Value);
        }
    }

    /// <summary>
    /// Wraps a ushort so it can be compared, hashed and turned into a Variant like the other value wrappers.
    /// </summary>
    public struct UShortValue : IEquatable<UShortValue>, IComparable<UShortValue>, IVariantable
    {
        public ushort Value;

        public Variant Variant { get => new Variant(Value); set => Value = value.ToUInt16(); }

        public UShortValue(ushort Value)
        {
            this.Value = Value;
        }

        public override bool Equals(object obj)
        {
            return obj is UShortValue && Equals((UShortValue)obj);
        }

        public bool Equals(UShortValue other)
        {
            return Value.Equals(other.Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public int CompareTo(UShortValue other)
        {
            return Value.CompareTo(other.Value);
        }
    }

    /// <summary>
    /// Wraps a int so it can be compared, hashed and turned into a Variant like the other value wrappers.
    /// </summary>
    public struct IntValue : IEquatable<IntValue>, IComparable<IntValue>, IVariantable
    {
        public int Value;

        public Variant Variant { get => new Variant(Value); set => Value = value.ToInt32(); }

        public IntValue(int Value)
        {
            this.Value = Value;
        }

        public override bool Equals(object obj)
        {
            return obj is IntValue && Equals((IntValue)obj);
        }

        public bool Equals(IntValue other)
        {
            return Value.Equals(other.Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public int CompareTo(IntValue other)
        {
            return Value.CompareTo(other.Value);
        }
    }

    /// <summary>
    /// Wraps a uint so it can be compared, hashed and turned into a Variant like the other value wrappers.
    /// </summary>
    public struct UIntValue : IEquatable<UIntValue>, IComparable<UIntValue>, IVariantable
    {
        public uint Value;

        public Variant Variant { get => new Variant(Value); set => Value = value.ToUInt32(); }

        public UIntValue(uint Value)
        {
            this.Value = Value;
        }

        public override bool Equals(object obj)
        {
            return obj is UIntValue && Equals((UIntValue)obj);
        }

        public bool Equals(UIntValue other)
        {
            return Value.Equals(other.Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public int CompareTo(UIntValue other)
        {
            return Value.CompareTo(other.Value);
        }
    }

    /// <summary>
    /// Wraps a long so it can be compared, hashed and turned into a Variant like the other value wrappers.
    /// </summary>
    public struct LongValue : IEquatable<LongValue>, IComparable<LongValue>, IVariantable
    {
        public long Value;

        public Variant Variant { get => new Variant(Value); set => Value = value.ToInt64(); }

        public LongValue(long Value)
        {
            this.Value = Value;
        }

        public override bool Equals(object obj)
        {
            return obj is LongValue && Equals((LongValue)obj);
        }

        public bool Equals(LongValue other)
        {
            return Value.Equals(other.Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public int CompareTo(LongValue other)
        {
            return Value.CompareTo(other.Value);
        }
    }

    /// <summary>
    /// Wraps a ulong so it can be compared, hashed and turned into a Variant like the other value wrappers.
    /// </summary>
    public struct ULongValue : IEquatable<ULongValue>, IComparable<ULongValue>, IVariantable
    {
        public ulong Value;

        public Variant Variant { get => new Variant(Value); set => Value = value.ToUInt64(); }

        public ULongValue(ulong Value)
        {
            this.Value = Value;
        }

        public override bool Equals(object obj)
        {
            return obj is ULongValue && Equals((ULongValue)obj);
        }

        public bool Equals(ULongValue other)
        {
            return Value.Equals(other.Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public int CompareTo(ULongValue other)
        {
            return Value.CompareTo(other.Value);
        }
    }

    /// <summary>
    /// Wraps a float so it can be compared, hashed and turned into a Variant like the other value wrappers.
    /// </summary>
    public struct FloatValue : IEquatable<FloatValue>, IComparable<FloatValue>, IVariantable
    {
        public float Value;

        public Variant Variant { get => new Variant(Value); set => Value = value.ToSingle(); }

        public FloatValue(float Value)
        {
            this.Value = Value;
        }

        public override bool Equals(object obj)
        {
            return obj is FloatValue && Equals((FloatValue)obj);
        }

        public bool Equals(FloatValue other)
        {
            return Value.Equals(other.Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public int CompareTo(FloatValue other)
        {
            return Value.CompareTo(other.Value);
        }
    }

    /// <summary>
    /// Wraps a double so it can be compared, hashed and turned into a Variant like the other value wrappers.
    /// </summary>
    public struct DoubleValue : IEquatable<DoubleValue>, IComparable<DoubleValue>, IVariantable
    {
        public double Value;

        public Variant Variant { get => new Variant(Value); set => Value = value.ToDouble(); }

        public DoubleValue(double Value)
        {
            this.Value = Value;
        }

        public override bool Equals(object obj)
        {
            return obj is DoubleValue && Equals((DoubleValue)obj);
        }

        public bool Equals(DoubleValue other)
        {
            return Value.Equals(other.Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public int CompareTo(DoubleValue other)
        {
            return Value.CompareTo(other.Value);
        }
    }

    /// <summary>
    /// Wraps a decimal so it can be compared, hashed and turned into a Variant like the other value wrappers.
    /// </summary>
    public struct DecimalValue : IEquatable<DecimalValue>, IComparable<DecimalValue>, IVariantable
    {
        public decimal Value;

        public Variant Variant { get => new Variant(Value); set => Value = value.ToDecimal(); }

        public DecimalValue(decimal Value)
        {
            this.Value = Value;
        }

        public override bool Equals(object obj)
        {
            return obj is DecimalValue && Equals((DecimalValue)obj);
        }

        public bool Equals(DecimalValue other)
        {
            return Value.Equals(other.Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public int CompareTo(DecimalValue other)
        {
            return Value.CompareTo(other.Value);
        }
    }

}
