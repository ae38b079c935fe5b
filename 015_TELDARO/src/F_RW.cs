using TorsaTec;

namespace TELDARO;

/// <summary>
/// Dictionary of ownership types (stw_slRW), read by the asset card (F_KartotekaP) and the acquisition document (F_Dok_P).
/// </summary>
public class F_RW : F_Slownik
{
    public F_RW()
    {
        Text = "Rodzaj własności";
    }

    protected override string Tabela => "stw_slRW";

    protected override Pole[] Pola => new[]
    {
        new Pole("RW", "Symbol", szerokosc: 80, maxDlugosc: 10, klucz: true),
        new Pole("Nazwa", "Nazwa", szerokosc: 300, maxDlugosc: 100, wymagane: true)
    };
}
