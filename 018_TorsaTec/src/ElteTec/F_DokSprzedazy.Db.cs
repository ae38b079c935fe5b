/*
 * Adds to the sales-document form a private nested static holder for one shared thread-start
 * delegate.
 */
#region using
using FastReport;
using FastReport.Export.Pdf;
using ElteTec.Properties;
using TalnoNor;
using System.Text.Json;
using System.Windows.Forms;
#endregion

namespace ElteTec
{
    public partial class F_DokSprzedazy : Form
    {
        private static class db
        {
            /// <summary>
            /// Static, so every form instance shares one delegate; it stays null until assigned.
            /// </summary>
            public static System.Threading.ParameterizedThreadStart qm;
        }
    }
}
