namespace ElteTec
{
    /// <summary>One label field as the field list of F_PrintLabel shows it: its name and value (columns Nazwa, Wartosc).</summary>
    internal sealed class d<TNazwa, TWartosc>
    {
        public d(TNazwa nazwa, TWartosc wartosc)
        {
            Nazwa = nazwa;
            Wartosc = wartosc;
        }

        public TNazwa Nazwa { get; }
        public TWartosc Wartosc { get; }
    }
}
