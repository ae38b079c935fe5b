using System.Drawing.Printing;
using System.Windows.Forms;
using FastReport;
using FastReport.Export.Pdf;
using GUSLib;
using P88_Obrot.Dokumenty;
using P88_Obrot.Dokumenty.Narzedzia;
using P88_Obrot.Dokumenty.Narzedzia.PodgladNarzedzi;
using P88_Obrot.Obrot;
using P88_Obrot.Obrot.Narzedzia;
using P88_Obrot.Serwis;
using Raports;
using Raports.P88;
using Raports.P88.Sad;
using Lorsafen.Framework.Common;
using Lorsafen.Framework.Common.Setting;
using Lorsafen.StartBase.Common.CommonHelpers;
using Lorsafen.StartBase.Common.DaneDostepuModel;
using XLib;

namespace P88_Obrot
{
    public partial class F_DokMagSzcz : Form
    {

        /// <summary>
        /// How a stock document is created: by hand, from a customer or own order, a transfer, a
        /// production plan, an issue or receipt correction, a delivery note or its correction for
        /// invoicing, the buffer or the purchase register.
        /// </summary>
        public enum TypTworzeniaDok
        {
            recznie, zamowienieKlienta, zamowienieWlasne, dokumentMM, planProdukcji, korektaDokRoz, korektaDokPrz, dokumentWZDoFa, dokumentWZKorDoFa,
            bufor,
            rejestrZakupu,
        }

        /// <summary>
        /// What can be printed for a document.
        /// </summary>
        private enum typWydruku
        {
            dokument,
            cennik,
            specyfikacjaIlosciowa,
            specyfikacjaMaterialowa
        };
    }
}
