using gnCommonControls;
using gnGlobalComp;
using gnGlobalComp.Insert;
using gnGlobalComp.Insert.H_CommonInsert;
using gnGlobalComp.Insert.Karty;
using gnGlobalComp.Insert.MvxObrot;
using KSeF.Client;
using MvLicZew;
using ElteTec.Insert;
using ElteTec.Insert.MvxObrot;
using ElteTec.MvxObrot;
using ProgInfo;
using ZXing.QrCode.Internal;
using static KSEF.Client.InfoKSeF;

namespace ElteTec
{
    /// <summary>
    /// Dokumenty sprzedaży
    /// </summary>
    public partial class F_DokSprzedazy : Form
    {
        public F_DokSprzedazy()
        {
            // Must run before any other setup: it creates the grids, filter combos and toolbar,
            // and attaches the Load, Shown, KeyDown and FormClosed handlers.
            this.InitializeComponent();
        }
    }
}
