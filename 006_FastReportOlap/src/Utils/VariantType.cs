/*
 * Sixteen type tags numbered 0 to 15 in the order declared; unlike DataType, this list has
 * CharType and no None.
 */
using FastReport.Olap.Types;

namespace FastReport.Olap.Utils
{
	public enum VariantType
	{
		ByteType,
		SByteType,
		ShortType,
		IntType,
		LongType,
		UShortType,
		UIntType,
		ULongType,
		FloatType,
		DoubleType,
		DecimalType,
		BoolType,
		StringType,
		CharType,
		DateTimeType,
		TimeSpanType
	}
}
