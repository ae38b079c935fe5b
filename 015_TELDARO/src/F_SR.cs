using TorsaTec;

namespace TELDARO;

/// <summary>
/// Dictionary of disposal methods (stw_slSR), read by the disposal document (F_Dok_Roz).
/// </summary>
public class F_SR : F_Slownik
{
    public F_SR()
    {
        Text = "Sposób rozchodu";
    }

    protected override string Tabela => "stw_slSR";

    protected override Pole[] Pola => new[]
    {
        new Pole("SR", "Symbol", szerokosc: 80, maxDlugosc: 10, klucz: true),
        new Pole("Nazwa", "Nazwa", szerokosc: 300, maxDlugosc: 100, wymagane: true)
    };
}
