using GarsaRa.Migration;

namespace GarsaRa.Conversion;

public sealed class ColumnTypeChangePlan
{
    public ColumnChangeStrategy Strategy { get; set; } 
    public string? Reason { get; set; } 
    public MigrationRisk Risk { get; set; } 
        
    /// <summary>
    /// Every strategy other than Unsupported counts as executable.
    /// </summary>
    public bool CanExecute => Strategy != ColumnChangeStrategy.Unsupported;
}
