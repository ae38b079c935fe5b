/*
 * Enumerations for range filters: how values are compared, how text is matched, what kind of value
 * is compared, and And or Or for joining conditions.
 */
namespace FastReport.Olap.Types
{
	public enum RangeValueCondition
	{
		Between,
		Beyond,
		Equal,
		NotEqual,
		Greater,
		Less,
		GreaterOrEqual,
		LessOrEqual
	}

	public enum RangeTextCondition
	{
		Contains,
		NotContains,
		StartsWith,
		EndsWith
	}

	public enum RangeCompareObject
	{
		Value,
		Text,
		Date,
		Null,
		NotNull
	}

	public enum RangeBinaryOperator
	{
		And,
		Or
	}
}
