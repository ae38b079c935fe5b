using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Deleting the archive: the approved batches of a closed (locked) period of the unit, with their
    /// vouchers and entries, are removed. Open periods and unapproved batches are never touched.
    /// </summary>
    public partial class F_KasowanieArch : Form
    {
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private ComboBox cbOkres;
        private Button btnKasuj, btnExit;

        public F_KasowanieArch()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var lbl = new Label { Text = "Okres zamknięty:", AutoSize = true, Location = new System.Drawing.Point(12, 16) };
            cbOkres = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(130, 12), Width = 150, Name = "cbOkres" };
            btnKasuj = new Button { Text = "Kasuj archiwum", Width = 120, Location = new System.Drawing.Point(12, 52), Name = "btnKasuj" };
            btnExit = new Button { Text = "Zamknij okno", Width = 120, Location = new System.Drawing.Point(160, 52), Name = "btnExit", DialogResult = DialogResult.Cancel };
            btnKasuj.Click += (s, e) => Kasuj();
            Controls.AddRange(new Control[] { lbl, cbOkres, btnKasuj, btnExit });
            Name = "F_KasowanieArch";
            Text = "Kasowanie archiwum";
            ClientSize = new System.Drawing.Size(300, 95);
            CancelButton = btnExit;
            Load += (s, e) =>
            {
                cbOkres.DataSource = CommonInfo.OpenSQLDataTable("SELECT Symbol FROM fksOkresySpraw WHERE DataBlokady IS NOT NULL ORDER BY Symbol");
                cbOkres.DisplayMember = cbOkres.ValueMember = "Symbol";
            };
        }

        private void Kasuj()
        {
            if (!(cbOkres.SelectedValue is string okres)) return;
            if (!sellaVex.MsgBox.YesNo("Czy usunąć zatwierdzone paczki okresu " + okres + " wraz z dowodami?", "Uwaga")) return;
            const string where = "SELECT UID FROM fktPaczki WHERE JK=@JK AND OkrSpr=@OkrSpr AND DataZatw IS NOT NULL";
            string[] sql =
            {
                "DELETE FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs IN (SELECT UID FROM fktDowodyKs WHERE UID_fktPaczki IN (" + where + "))",
                "DELETE FROM fktDowodyKs WHERE UID_fktPaczki IN (" + where + ")",
                "DELETE FROM fktPaczki WHERE UID IN (" + where + ")"
            };
            int ile = 0;
            foreach (string s in sql)
            {
                using var cmd = new SqlCommand(s, CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@OkrSpr", okres);
                ile = cmd.ExecuteNonQuery();
            }
            sellaVex.MsgBox.Show("Usunięto paczek: " + ile, "Informacja");
        }
    }
}
