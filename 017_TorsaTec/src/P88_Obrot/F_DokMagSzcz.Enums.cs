/*
 * Declares two enums nested in the partial form class: the public TypTworzeniaDok with twelve
 * members and the private typWydruku with four.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using FastReport;
using FastReport.Export.Pdf;
using GUSLib;

namespace ElteTec
{
    public partial class F_DokMagSzcz : Form
    {

        /// <summary>
        /// Being public, code outside the form can use these values; none has an explicit number,
        /// so they count up from zero in declaration order.
        /// </summary>
        public enum TypTworzeniaDok
        {
            recznie, zamowienieKlienta, zamowienieWlasne, dokumentMM, planProdukcji, korektaDokRoz, korektaDokPrz, dokumentWZDoFa, dokumentWZKorDoFa,
            bufor,
            rejestrZakupu,
            Nieznane,
        }

        /// <summary>
        /// Being private, only the form's own code can use this enum.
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
