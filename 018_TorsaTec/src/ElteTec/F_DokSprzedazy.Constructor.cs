/*
 * Builds the sales documents window by creating its designer-defined grids, toolbar, menus and
 * event handler wiring.
 */
using gnCommonControls;
using KSeF.Client;
using ProgInfo;

namespace ElteTec
{
    /// <summary>
    /// Dokumenty sprzedaży
    /// </summary>
    public partial class F_DokSprzedazy : Form
    {
        public F_DokSprzedazy()
        {
            // Controls and event subscriptions exist only after this call, so form logic must not
            // run before it.
            this.InitializeComponent();
        }
    }
}
