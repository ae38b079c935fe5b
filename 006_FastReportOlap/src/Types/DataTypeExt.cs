using System;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{


  /// <summary>
  /// Provides convertation methods beetwen <see cref="DataType"/>, native .NET <see cref="Type"/>, <see cref="VarType"/>, and simple math operations for variants with these data types.
  /// </summary>
  public static class DataTypeExtension
  {
    #region Public
    /// <summary>
    /// Converts .NET <see cref="Type"/> to <see cref="DataType"/>.
    /// </summary>
    /// <param name="type">Type to convert.</param>
    /// <returns>Returns <see cref="DataType"/> value from given type.</returns>
    public static DataType TypeToDataType(this Type type)
    {
      if (type == typeof(byte))
        return DataType.Byte;
      if (type == typeof(sbyte))
        return DataType.SByte;
      if (type == typeof(short))
        return DataType.Short;
      if (type == typeof(ushort))
        return DataType.UShort;
      if (type == typeof(int))
        return DataType.Int;
      if (type == typeof(uint))
        return DataType.UInt;
      if (type == typeof(long))
        return DataType.Long;
      if (type == typeof(ulong))
        return DataType.ULong;
      if (type == typeof(float))
        return DataType.Float;
      if (type == typeof(double))
        return DataType.Double;
      if (type == typeof(decimal))
        return DataType.Decimal;
      if (type == typeof(bool))
        return DataType.Boolean;
      if (type == typeof(string))
        return DataType.String;
      if (type == typeof(DateTime))
        return DataType.DateTime;
      if (type == typeof(TimeSpan))
        return DataType.TimeSpan;
      // Char and Guid are treated as strings.
      if (type == typeof(Char))
        return DataType.String;
      if (type == typeof(Guid))
        return DataType.String;
      return DataType.None;
    }

    /// <summary>
    /// Converts <see cref="DataType"/> value to .NET <see cref="Type"/>.
    /// </summary>
    /// <param name="value">Value to convert.</param>
    /// <returns>Returns .NET <see cref="Type"/> from given value.</returns>
    public static Type ToType(this DataType value)
    {
      switch (value)
      {
        case DataType.Byte:
          return typeof(byte);
        case DataType.SByte:
          return typeof(sbyte);
        case DataType.Short:
          return typeof(short);
        case DataType.UShort:
          return typeof(ushort);
        case DataType.Int:
          return typeof(Int32);
        case DataType.UInt:
          return typeof(uint);
        case DataType.Long:
          return typeof(Int64);
        case DataType.ULong:
          return typeof(ulong);
        case DataType.Boolean:
          return typeof(bool);
        case DataType.Float:
          return typeof(Single);
        case DataType.Double:
          return typeof(Double);
        case DataType.Decimal:
          return typeof(Decimal);
        case DataType.BCD:
          return typeof(Decimal);
        case DataType.String:
          return typeof(string);
        case DataType.Date:
          return typeof(DateTime);
        case DataType.Time:
          return typeof(DateTime);
        case DataType.DateTime:
          return typeof(DateTime);
        case DataType.TimeSpan:
          return typeof(TimeSpan);
      }
      // Unlisted types, including None, map to string.
      return typeof(string);
    }


    /// <summary>
    /// Converts <see cref="DataType"/> value to <see cref="VarType"/>.
    /// </summary>
    /// <param name="value">Value to convert.</param>
    /// <returns>Returns <see cref="VarType"/> from given value.</returns>
    public static VarType ToVarType(this DataType value)
    {
      switch (value)
      {
        case DataType.Byte:
        case DataType.SByte:
        case DataType.Short:
        case DataType.UShort:
        case DataType.Int:
        case DataType.UInt:
        case DataType.Long:
        case DataType.ULong:
        case DataType.Boolean:
          return VarType.Ordinal;
        case DataType.Float:
        case DataType.Double:
        case DataType.Decimal:
        case DataType.BCD:
          return VarType.Float;
        case DataType.String:
          return VarType.String;
        case DataType.Date:
        case DataType.Time:
        case DataType.DateTime:
        case DataType.TimeSpan:
          return VarType.Date;
      }
      return VarType.String;
    }


    /// <summary>
    /// Provides closed mathematical operation for <see cref="DataType"/> data types.
    /// </summary>
    /// <param name="action"><see cref="SimpleMathAction"/> value.</param>
    /// <param name="dataType">Type of <see cref="Variant"/> value to calculate with <paramref name="value2"/>.</param>
    /// <param name="value1"><see cref="Variant"/> value to calculate with <paramref name="value2"/>.</param>
    /// <param name="value2"><see cref="Variant"/> value to calculate with <paramref name="value1"/>.</param>
    /// <returns>Result <see cref="Variant"/> value of calculation.</returns>
    public static Variant VariantArithmetic(SimpleMathAction action, DataType dataType, Variant value1, Variant value2)
    {
      switch (dataType)
      {
        case DataType.Byte:
        case DataType.SByte:
        case DataType.Short:
        case DataType.UShort:
        case DataType.Int:
        case DataType.UInt:
        case DataType.Long:
        case DataType.ULong:
          { //Integral mathematical operations
            // All integer kinds are computed as Int64, so ULong values above long.MaxValue wrap.
            // The result is a long whatever the declared type.
            Int64 I1 = value1.ToInt64();
            Int64 I2 = value2.ToInt64();
            switch (action)
            {
              case SimpleMathAction.Add:
                value1 = I1 + I2;
                break;
              case SimpleMathAction.Subtract:
                value1 = I1 - I2;
                break;
              case SimpleMathAction.Multiply:
                value1 = I1 * I2;
                break;
              case SimpleMathAction.Divide:
                // Integer division truncates, and a divisor of 0 throws DivideByZeroException.
                value1 = I1 / I2;
                break;
            }
            break;
          }
        case DataType.Float:
        case DataType.Double:
        case DataType.Decimal:
        case DataType.BCD:
          { //Float mathematical operations
            // Decimal and BCD are computed as double and can lose precision. Dividing by 0 gives
            // infinity or NaN, not an exception.
            double D1 = value1.ToDouble();
            double D2 = value2.ToDouble();
            switch (action)
            {
              case SimpleMathAction.Add:
                value1 = D1 + D2;
                break;
              case SimpleMathAction.Subtract:
                value1 = D1 - D2;
                break;
              case SimpleMathAction.Multiply:
                value1 = D1 * D2;
                break;
              case SimpleMathAction.Divide:
                value1 = D1 / D2;
                break;
            }
            break;
          }
        case DataType.String: //String mathematical operation - concatenation only
          // For strings, dates and TimeSpans, any action other than Add returns value1 unchanged.
          if (action == SimpleMathAction.Add)
            value1 = value1.ToString() + value2.ToString();
          break;
        case DataType.Date:
        case DataType.Time:
        case DataType.DateTime:
          { //DateTime mathematical operation - addition only
            if (action == SimpleMathAction.Add)
              value1 = new DateTime(value1.ToTimeSpan().Ticks + value2.ToTimeSpan().Ticks);
            break;
          }
        case DataType.TimeSpan:
          { //TimeSpan mathematical operations
            if (action == SimpleMathAction.Add)
              value1 = value1.ToTimeSpan() + value2.ToTimeSpan();
            break;
          }
        default:
          // Unsupported types such as None give null, not value1.
          return null; //Null variant
      }

      return value1;
    }
    #endregion Public
  }


  /// <summary>
  /// Provides convertation method for <see cref="DateTimePart"/>.
  /// </summary>
  public static class DateTimePartExtension
  {
    #region Public

    /// <summary>
    /// Gets prefix of .NET field created during data filing by given <see cref="DateTimePart"/>.
    /// </summary>
    /// <param name="value">DateTime part.</param>
    /// <returns>String representation of concrete <see cref="DateTimePart"/> value's name  with "#" and "_" appended.</returns>
    public static string GetFieldPrefix(this DateTimePart value)
    {
      string prefix = Enum.GetName(typeof(DateTimePart), value);
      // Example: Month gives "#Month_". Renaming an enum member changes this prefix.
      return "#" + prefix + "_";
    }


    /// <summary>
    /// Gets "Strings" resource name for given <see cref="DateTimePart"/> value.
    /// </summary>
    /// <param name="value">DateTime part.</param>
    /// <returns>String of form "Strings,S[<see cref="DateTimePart"/> value name]Prefix</returns>
    public static string GetResourceName(this DateTimePart value)
    {
      string prefix = Enum.GetName(typeof(DateTimePart), value);
      // Example: Year gives "Strings,SYearPrefix". The resource keys depend on the member names.
      return "Strings,S" + prefix + "Prefix";
    }
    #endregion Public
  }
}
