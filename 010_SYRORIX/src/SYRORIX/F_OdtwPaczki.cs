/*
 * Lists the approved batches of one unit and period in a read-only grid and lets the user clear
 * the approval of the selected batch. The constructor resolves the unit and period from the
 * current context when it gets -1 or an empty string. The form's Load event fills the grid through
 * LoadData. The button runs Odtworz on the row under the grid's cursor, which first checks the
 * period lock in fksOkresySpraw. A successful restore ends the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Restoring approved batches: an approved batch of an open period loses its approval date and can
    /// be edited again. Opened from a batch (its unit, period and UID) or from the menu (-1, "", empty:
    /// the current unit and period, every approved batch listed).
    /// </summary>
    public partial class F_OdtwPaczki : Form
    {
        private readonly short _JK;
        private readonly string _OkrSpr;
        private readonly Guid _UID;
        private readonly BindingSource bs = new BindingSource();
        private DataGridView dgMain;
        private Button btnOdtworz, btnExit;

        public F_OdtwPaczki(short JK, string OkrSpr, Guid UID)
        {
            // A negative unit falls back to the current context, so -1 means the unit in use.
            _JK = JK < 0 ? Convert.ToInt16(CommonInfo.CurrentIDContext) : JK;
            _OkrSpr = string.IsNullOrEmpty(OkrSpr) ? CommonInfo.CurrentStringContext : OkrSpr;
            _UID = UID;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgMain = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, Name = "dgMain" };
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            btnExit = new Button { Text = "Anuluj", Width = 110, Name = "btnExit", DialogResult = DialogResult.Cancel };
            btnOdtworz = new Button { Text = "Odtwórz paczkę", Width = 110, Name = "btnOdtworz" };
            btnOdtworz.Click += (s, e) => Odtworz();
            pnl.Controls.AddRange(new Control[] { btnExit, btnOdtworz });
            Controls.Add(dgMain);
            Controls.Add(pnl);
            Name = "F_OdtwPaczki";
            Text = "Odtwarzanie paczek - okres " + _OkrSpr;
            ClientSize = new System.Drawing.Size(560, 340);
            CancelButton = btnExit;
            dgMain.DataSource = bs;
            Load += (s, e) => LoadData();
        }

        private void LoadData()
        {
            var dt = new DataTable();
            // With Guid.Empty as UID the @UID=@Pusty test is true and every approved batch of the
            // period is listed; otherwise only the batch with that UID is.
            using (var cmd = new SqlCommand("SELECT UID, NrPaczki, OkrSpr, DataZatw, Opis, Uzytkownik FROM fktPaczki WHERE JK=@JK AND OkrSpr=@OkrSpr AND DataZatw IS NOT NULL AND (@UID=@Pusty OR UID=@UID) ORDER BY NrPaczki", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@OkrSpr", _OkrSpr ?? string.Empty);
                cmd.Parameters.AddWithValue("@UID", _UID);
                cmd.Parameters.AddWithValue("@Pusty", Guid.Empty);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            bs.DataSource = dt;
            // UID stays in the table, only hidden, because Odtworz reads it from the selected row.
            if (dgMain.Columns.Contains("UID")) dgMain.Columns["UID"].Visible = false;
        }

        private void Odtworz()
        {
            // Nothing happens when no row is selected.
            if (!(bs.Current is DataRowView drv)) return;
            // A locked period keeps its batches as they are.
            object blok = CommonInfo.ReturnSingleValueFromSQL("SELECT CASE WHEN DataBlokady IS NULL THEN 'N' ELSE 'T' END FROM fksOkresySpraw WHERE Symbol='" + ((string)drv["OkrSpr"]).Replace("'", "''") + "'");
            if (Convert.ToString(blok) == "T")
            {
                sellaVex.MsgBox.Show("Okres jest zamknięty - paczki nie można odtworzyć", "Uwaga");
                return;
            }
            if (!sellaVex.MsgBox.YesNo("Czy odtworzyć paczkę nr " + drv["NrPaczki"] + "?", "Uwaga")) return;
            // Clearing DataZatw is what makes the batch editable again; the row is found by UID
            // alone, and the date and user of the change are stamped.
            using (var cmd = new SqlCommand("UPDATE fktPaczki SET DataZatw=NULL, Aktualizacja=@Data, Uzytkownik=@Uz WHERE UID=@UID", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@Data", DateTime.Now);
                cmd.Parameters.AddWithValue("@Uz", CommonInfo.LoginName ?? string.Empty);
                cmd.Parameters.AddWithValue("@UID", (Guid)drv["UID"]);
                cmd.ExecuteNonQuery();
            }
            // Setting DialogResult closes the form when shown as a dialog and reports OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }
    }
}
