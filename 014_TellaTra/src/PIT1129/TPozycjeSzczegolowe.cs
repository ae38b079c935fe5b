namespace PIT1129
{
    /// <summary>The positions of PIT-11(29): the same elements as the 2024 layout's (PIT1129_40).</summary>
    public class TPozycjeSzczegolowe : PIT1129_40.TPozycjeSzczegolowe
    {
    }
}
