#region using
using ExtensionMethods;
using FastReport;
using FastReport.Export.Pdf;
using KSeF.Client.Api.Builders.KsefQr;
using KSeF.Client.Core.Models.Invoices.Common;
using KSeF.Client.Core.Models.Sessions.OnlineSession.Send;
using ObjectListView;
using RENRONEX;
using ElteTec.Dekl;
using ElteTec.Dictionary;
using ElteTec.Dokument;
using ElteTec.Properties;
using TalnoNor;
using posw;
using System.Text.Json;
using System.Windows.Forms;
using static ElteTec.Dekl.KSeF_SchematWysylki;
using static ElteTec.Dekl.XML_KSeF_Skrot;
#endregion

namespace ElteTec
{
    public partial class F_DokSprzedazy : Form
    {
        private static class db
        {
            /// <summary>
            /// Static, so one value is shared by every open window of this form; it stays null
            /// until assigned.
            /// </summary>
            public static System.Threading.ParameterizedThreadStart qm;
        }

        /// <summary>
        /// Chooses what gets printed: the sales document itself or its specification.
        /// </summary>
        private enum typWydruku
        {
            dokument,
            specyfikacja
        }
    }
}
