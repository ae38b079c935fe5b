namespace lanroVio
{
    /// <summary>
    /// Shortcut actions; Unspecified is zero, so a default value means none.
    /// </summary>
    public enum Accelerators
    {
        Unspecified = 0,
        Help,
        Exit,
        Insert,
        Edit,
        Save,
        Cancel,
        Delete,
        Print,
        Refresh,
        Filter,
        Search,
        InsertDict,
        SpecialFunct,
        // 018's pickers (F_PozycjeDoWyboru) edit the current cell or open the item's card with these; no key is bound to them here.
        EditCell,
        ShowKardDetailsInEditMode
    }
}
