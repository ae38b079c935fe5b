/*
 * Maps integer codes 0 to 3 onto ReferentialAction.
 */
namespace GarsaRa.Schema;

public static class ReferentialActionExtensions
{
    /// <summary>
    /// Any other value throws NotSupportedException instead of falling back to a default action.
    /// </summary>
    public static ReferentialAction ToReferentialAction(this int action) => action switch
    {
        0 => ReferentialAction.NoAction,
        1 => ReferentialAction.Cascade,
        2 => ReferentialAction.SetNull,
        3 => ReferentialAction.SetDefault,
        _ => throw new NotSupportedException($"Unsupported referential action: {action}"),
    };
}
