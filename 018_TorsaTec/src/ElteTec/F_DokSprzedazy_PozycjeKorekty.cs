namespace ElteTec
{
    // The window that picks an invoice's lines for a correction: its designer file holds the fields, the constructor and the handlers.
    public partial class F_DokSprzedazy_PozycjeKorekty : Form
    {
    }
}
