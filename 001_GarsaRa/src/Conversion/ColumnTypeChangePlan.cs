/*
 * Partial plan member: execution is possible for every strategy except Unsupported.
 */
using GarsaRa.Migration;

namespace GarsaRa.Conversion;

public sealed partial class ColumnTypeChangePlan
{
    public bool CanExecute => Strategy != ColumnChangeStrategy.Unsupported;
}
