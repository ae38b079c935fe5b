namespace BRARONIX
{
    /// <summary>
    /// Document types, stored as ewDokumenty.TypOperacji: 0 = receipt onto an existing item card,
    /// 1 = receipt of a new item (its card is created with the document), 2 = issue, 3 = relocation.
    /// </summary>
    public enum EWDocuments : byte
    {
        PrzychodKart = 0,
        Przychod = 1,
        Rozchod = 2,
        ZmianaMiejsca = 3
    }
}
