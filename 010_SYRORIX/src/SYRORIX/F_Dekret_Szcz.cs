/*
 * On Load it finds the voucher that owns entry _UIDSzcz, with its package. It writes a two-line
 * summary into the top label. It then fills the read-only grid with every line of that voucher
 * ordered by lp, with the amount split into Wn and Ma columns by side.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>Details of the voucher an account entry belongs to: its batch, number, dates and all its entries.</summary>
    public partial class F_Dekret_Szcz : Form
    {
        /// <summary>
        /// Identifies one entry; it is used only to find its voucher.
        /// </summary>
        private readonly Guid _UIDSzcz;
        private Label lblDowod;
        private DataGridView dgMain;

        public F_Dekret_Szcz(Guid UIDSzcz)
        {
            _UIDSzcz = UIDSzcz;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblDowod = new Label { Dock = DockStyle.Top, Height = 40, Padding = new Padding(6), Name = "lblDowod" };
            dgMain = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Name = "dgMain" };
            Controls.Add(dgMain);
            Controls.Add(lblDowod);
            Name = "F_Dekret_Szcz";
            Text = "Dowód księgowy";
            ClientSize = new System.Drawing.Size(640, 360);
            Load += (s, e) => LoadData();
        }

        private void LoadData()
        {
            var dow = new DataTable();
            // Both joins are inner, so an unknown entry, or a voucher with no package, returns no
            // row and the form stays blank.
            using (var c = new SqlCommand(@"SELECT d.UID, d.NrDow, d.Typ, d.DataDow, d.DataKs, p.NrPaczki, p.OkrSpr FROM fktDowodyKs d
                INNER JOIN fktPaczki p ON p.UID=d.UID_fktPaczki INNER JOIN fktDowodyKsSzcz s ON s.UID_fktDowodyKs=d.UID WHERE s.UID=@UID", CommonInfo.Conn))
            {
                c.Parameters.AddWithValue("@UID", _UIDSzcz);
                new SqlDataAdapter(c).Fill(dow);
            }
            if (dow.Rows.Count == 0) return;
            DataRow d = dow.Rows[0];
            // Dates are shown as day-month-year. Null fields print as empty text.
            lblDowod.Text = $"Dowód {d["NrDow"]} ({d["Typ"]}), data {d["DataDow"]:dd-MM-yyyy}, księgowania {d["DataKs"]:dd-MM-yyyy}\r\nPaczka {d["NrPaczki"]}, okres {d["OkrSpr"]}";
            var poz = new DataTable();
            // Strona 1 fills Wn and 0 fills Ma. Any other value leaves both columns null.
            using (var c = new SqlCommand("SELECT lp, Konto, CASE WHEN Strona=1 THEN Kwota END AS Wn, CASE WHEN Strona=0 THEN Kwota END AS Ma, Tresc, OE FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs=@Dow ORDER BY lp", CommonInfo.Conn))
            {
                c.Parameters.AddWithValue("@Dow", (Guid)d["UID"]);
                new SqlDataAdapter(c).Fill(poz);
            }
            dgMain.DataSource = poz;
        }
    }
}
