using Microsoft.Data.SqlClient;
using FastReport;
using TalnoNor;
using KSeF.Client.Core.Models.Invoices;

namespace ElteTec
{
    public partial class F_DokMagLista : Form
    {
        /// <summary>
        /// Kinds of document cloning; niedotyczy is the first member, so a default-initialised
        /// value of this enum means no cloning applies.
        /// </summary>
        private enum typKlonowania { niedotyczy, mm, korektarozchodu, korektaprzychodu, klient, bufor, rejestrZakupu,
            // The document's correction (list's context menu): of a receipt (Rodzaj 1) as the receipt correction, of an issue as the issue one.
            MMtoRW = korektaprzychodu, WZtoRW = korektarozchodu }
        /// <summary>
        /// Kinds of printout the list can produce.
        /// </summary>
        private enum typWydruku { dokument, specyfikacjaIlosciowa, cennik,
            // PrintIt's names for the same printouts: the document and its quantity specification.
            normalny = dokument, specjalny = specyfikacjaIlosciowa }
    }
}
