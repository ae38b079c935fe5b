/*
 * Maps two-letter function type codes to FunctionKind values.
 */
namespace GarsaRa.Schema;

public static class FunctionKindExtensions {
	/// <summary>
	/// Surrounding whitespace is trimmed first, the match is case-sensitive, and any other code
	/// throws NotSupportedException.
	/// </summary>
	public static FunctionKind ToFunctionKind(this String type) => type.Trim() switch {
		"FN" => FunctionKind.Scalar,
		"TF" => FunctionKind.MultiStatementTableValued,
		"IF" => FunctionKind.InlineTableValued,

		_ => throw new NotSupportedException($"Unsupported function type: {type}")
	};
}
