namespace SYRORIX
{
    /// <summary>
    /// One column of the factoring CSV export: its header (Nazwa) and what fills it (Pole), a field
    /// name, "#27"-style constant or an "expr|..." formula. The list is kept as XML in the settings.
    /// </summary>
    public class PolaCSV
    {
        public string Nazwa { get; set; }

        public string Pole { get; set; }
    }
}
