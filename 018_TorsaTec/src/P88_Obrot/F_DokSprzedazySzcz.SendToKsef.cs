/*
 * Sends the current sales document to KSeF, either to the gateway or otherwise, depending on the
 * flag. It first checks that the document is saved and asks for confirmation when the issue date
 * is old. It then passes a one-row table to F_DokSprzedazy.WyslijDoKSeF and refreshes this form
 * and any open list on success.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading.Tasks;
using sellaVex;
using lanroVio;
using TorsaTec;

namespace ElteTec
{
    /// <summary>
    /// Formatka służąca do definiowania szczegółów dokumentu sprzedaży.
    /// </summary>
    public partial class F_DokSprzedazySzcz : Form
    {
        /// <summary>
        /// Values are powers of two, so several lock reasons can be combined in one value.
        /// </summary>
        [Flags, Serializable]
        private enum LockType
        {
            none = 0,
            dateLocked = 1,
            transmission = 2, //KPIR-owe wpisy mające istotny wpływ na transmisje
            regVAT = 4,
            fiscal = 8,
            JPK = 16,
            KSeF = 32
        }

        private enum typWydruku
        {
            dokument,
            specyfikacja
        }

        private async Task SendToKsef(bool wyslijNaBramke)
        {
            if (!ValidateChildren(ValidationConstraints.Visible | ValidationConstraints.Enabled)) return;

            // Commits pending binding edits into dt, so GetChanges below also detects edits still
            // in the controls.
            bs.EndEdit();

            if (id == -1 || dt.GetChanges() != null)
            {
                MsgBox.Show("Przed wysłaniem faktury zapisz zmiany w nagłówku dokumentu.", "Uwaga");
                return;
            }

            TimeSpan dni;
            if (wyslijNaBramke)
            {
                dni = DateTime.Now - (DateTime)drv["DataWystawienia"];
                // For example, 3 days gives the generic question, while 10 days names the day
                // count; declining cancels the send.
                if (dni.TotalDays > 2) if (!MsgBox.YesNo(dni.TotalDays >= 7 ? "Czy jesteś pewny, że chcesz wysłać fakturę wystawioną " +
                    $"{dni.Days} dni temu do KSeF?" : "Czy na pewno chcesz wysłać do KSeF fakturę wystawioną więcej niż 2 dni temu?", "Pytanie")) return;
            }

            // Any value other than PROD or TEST, including the default DEMO, selects the demo
            // environment.
            var ksefEnv = lanroVio.FormSettingStore.GetSysVarsText("GLOBAL", "TorsaTec", "KSEFEnv", lanroVio.CommonInfo.ConnectionString, "DEMO") switch
            {
                "PROD" => KsefEnvironment.Prod,
                "TEST" => KsefEnvironment.Test,
                _ => KsefEnvironment.Demo,
            };

            var acceptedDocs = new DataTable();
            acceptedDocs.Columns.Add("ID", typeof(int));
            acceptedDocs.Columns.Add("NrDokum", typeof(String));

            acceptedDocs.Rows.Add(id, (string)drv["NrDokum"]);

            // The button stays disabled while awaiting, and finally re-enables it even if sending
            // throws.
            btnExportKSeF.Enabled = false;
            try
            {
                if (await F_DokSprzedazy.WyslijDoKSeF(this, nrMag, ksefEnv, wyslijNaBramke, acceptedDocs))
                {
                    LoadData(-1);
                    CommonInfo.FindFormOpen<F_DokSprzedazy>()?.LoadData(id, true);
                }
            }
            finally
            {
                btnExportKSeF.Enabled = true;
            }
        }
    }
}
