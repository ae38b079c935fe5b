namespace TorsaTec
{
    /// <summary>Kierunek dokumentu kasowo-bankowego: wpływ (przychód) albo wypływ (rozchód).</summary>
    public enum KierunekDok
    {
        Przychod,
        Rozchod
    }

    /// <summary>Rejestr rozliczanego dokumentu: zakupu (przychodowy) albo sprzedaży (rozchodowy).</summary>
    public enum TypRejestru
    {
        Przychodowy,
        Rozchodowy
    }

    /// <summary>Rejestr, do którego dokumentu odnosi się pozycja raportu kasowo-bankowego.</summary>
    public enum TypRej
    {
        RejP,
        RejSp
    }
}
