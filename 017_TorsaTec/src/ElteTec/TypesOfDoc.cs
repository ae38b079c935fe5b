namespace ElteTec
{
    /// <summary>
    /// Functions of a document code (tslKodyDok.FnDok, the list of dbo.Fn_FunkcjeDok) that the warehouse-document
    /// editor tells apart: a receipt entered into the purchase register, and the sale of services.
    /// </summary>
    public enum TypesOfDoc : short
    {
        PrzychodyRejestr = 17,
        RMlevel2_SprzedazUslug = 18
    }
}
