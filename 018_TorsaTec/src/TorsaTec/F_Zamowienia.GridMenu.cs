/*
 * Handles the orders grid's context menu. Opening the menu enables the buffer item from the
 * selected order's status. Clicking that item checks for buffer documents whose lines match the
 * order's lines, then opens the buffer dialog for the order number.
 */
using GUSLib;
using sellaVex;
using lanroVio;
using System;
using System.ComponentModel;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using ElteTec;

namespace TorsaTec
{
    public partial class F_Zamowienia : Form
    {
        private void dlgOpen_FileOk(object sender, CancelEventArgs e)
        {
        }
        private void cmsdgMain_Opening(object sender, CancelEventArgs e)
        {
            // With no current row the status stays 0, which disables the item.
            short status = 0;
            if (bs.Current != null)
            {
                status =
                    Convert.ToInt16(
                        ((System.Data.DataRowView)bs.Current)["Status"]);
            }

            // Statuses 0, 1 and 3 disable the item; status 2, for example, enables it.
            cmsdgMain_PokazWBuforze.Enabled = !new int[] { 0, 1, 3 }.Contains(status);
        }
        private void cmsdgMain_PokazWBuforze_Click(object sender, EventArgs e)
        {
            if (bs.Current == null) return;
            System.Data.DataRowView rec = bs.Current as System.Data.DataRowView;

            short ID = Convert.ToInt16(CommonInfo.CurrentIDContext);
            // Only the row count is used. A row exists when a buffer line matches an order line on
            // both WK and Indeks.
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable("select DISTINCT KodDok, B.ID AS IDBuf from tblZamowienia Z\r\n" +
                                "INNER JOIN tblZamowieniaSzcz ZS ON ZS.MainUID =Z.UID\r\n" +
                                "INNER JOIN tblDokMagBuf B ON B.ID_Zamowienia=Z.Nr\r\n" +
                                "INNER JOIN tblDokMagSzczBuf SB ON SB.WK=ZS.WK AND SB.Indeks=ZS.Indeks \r\n" +
                                "WHERE Z.UID='" + ((Guid)rec["UID"]).ToString() + "' ORDER BY KodDok DESC", false, null);
            // With no matching rows a message is shown instead of the dialog.
            if (dt.Rows.Count == 0)
            {
                MsgBox.Show("Wygląda na to, że buforze nie ma pozycji do realizacji");
                return;
            }
            using (P88_Obrot.F_DokMagSzcz_Add_ZBuf testFrm = new P88_Obrot.F_DokMagSzcz_Add_ZBuf(ID, ""))
            {
                // The dialog receives the order's Nr, which is unboxed as int.
                testFrm.NrZam = (int)rec["Nr"];
                testFrm.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
