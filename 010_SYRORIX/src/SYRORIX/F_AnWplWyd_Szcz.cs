/*
 * Shows the documents behind one line of the payments-in/out analysis by calling fkn_AnWplWyd in a
 * detail mode and binding its result to a read-only grid. The constructor and Ustaw share one
 * path. Ustaw stores the mode, date, year, currency and unit in fields, writes the header and
 * reloads, so an open window can be pointed at another line without being rebuilt. Przelew uses
 * the stored unit and the selected row's ID to open a transfer order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// The documents behind one line of the payments-in/out analysis (fkn_AnWplWyd in detail mode r: 1
    /// opening balance, 2 one day, 3 after the fiscal year) for the date DataR; the header repeats the
    /// analysis' filters. One window is kept and refreshed through Ustaw. A document can be turned into
    /// a transfer order (F_AnWplWyd_PrzelewAdd).
    /// </summary>
    public partial class F_AnWplWyd_Szcz : Form
    {
        private byte _Tryb;
        private DateTime _DataR;
        private string _RokObr, _IDWaluty;
        private short _JK;
        private readonly BindingSource bs = new BindingSource();
        private Label lblOpis;
        private DataGridView dgMain;
        private Button btnPrzelew, btnExit;

        public F_AnWplWyd_Szcz(byte Tryb, DateTime DataR, string RokObr, string IDWaluty, short JK, string JKn, string Pozycje, string Konto, string Kontr)
        {
            InitializeComponent();
            Ustaw(Tryb, DataR, RokObr, IDWaluty, JK, JKn, Pozycje, Konto, Kontr);
        }

        private void InitializeComponent()
        {
            lblOpis = new Label { Dock = DockStyle.Top, Height = 70, Padding = new Padding(6), Name = "lblOpis" };
            dgMain = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, Name = "dgMain" };
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            btnExit = new Button { Text = "Zamknij okno", Width = 110, Name = "btnExit" };
            btnPrzelew = new Button { Text = "Przelew", Width = 110, Name = "btnPrzelew" };
            btnExit.Click += (s, e) => Close();
            btnPrzelew.Click += (s, e) => Przelew();
            pnl.Controls.AddRange(new Control[] { btnExit, btnPrzelew });
            Controls.Add(dgMain);
            Controls.Add(lblOpis);
            Controls.Add(pnl);
            Name = "F_AnWplWyd_Szcz";
            Text = "Analiza wpływów i wydatków - szczegóły";
            ClientSize = new System.Drawing.Size(760, 420);
            dgMain.DataSource = bs;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        public void Ustaw(byte Tryb, DateTime DataR, string RokObr, string IDWaluty, short JK, string JKn, string Pozycje, string Konto, string Kontr)
        {
            _Tryb = Tryb; _DataR = DataR; _RokObr = RokObr; _IDWaluty = IDWaluty; _JK = JK;
            // Mode 1 shows the opening balance instead of a date; an empty Konto or Kontr leaves
            // its line out.
            lblOpis.Text = $"Jednostka: {JKn}\r\nData: {(Tryb == 1 ? "bilans otwarcia" : DataR.ToString("dd-MM-yyyy"))}   Pozycje: {Pozycje}"
                + (Konto.Length > 0 ? "\r\nKonto: " + Konto : string.Empty) + (Kontr.Length > 0 ? "\r\nKontrahent: " + Kontr : string.Empty);
            LoadData();
        }

        private void LoadData()
        {
            var dt = new DataTable();
            try
            {
                // The two zeros are fixed arguments of the procedure; only unit, year, mode, date
                // and currency vary between calls.
                using var cmd = new SqlCommand("exec fkn_AnWplWyd @JK,@RokObr,0,0,@Tryb,@DataR,@IDWaluty", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? string.Empty);
                cmd.Parameters.AddWithValue("@Tryb", _Tryb);
                // The date goes as a yyyyMMdd string, which SQL Server reads the same whatever the
                // session's language settings.
                cmd.Parameters.AddWithValue("@DataR", _DataR.ToString("yyyyMMdd"));
                cmd.Parameters.AddWithValue("@IDWaluty", (object)_IDWaluty ?? string.Empty);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            catch (SqlException ex)
            {
                // After an error the grid is bound to the empty table, so rows from an earlier
                // Ustaw are cleared.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            bs.DataSource = dt;
        }

        private void Przelew()
        {
            // Nothing happens unless a row is selected, the result has an ID column and that ID is
            // not null.
            if (!(bs.Current is DataRowView drv) || !drv.Row.Table.Columns.Contains("ID") || drv["ID"] == DBNull.Value) return;
            using var f = new F_AnWplWyd_PrzelewAdd(_JK, Convert.ToInt32(drv["ID"]), F_AnWplWyd_PrzelewAdd.TypPrzelewu.standard, false);
            f.ShowDialog();
        }

        /// <summary>
        /// The title of a transfer for a document: its KSeF number where asked for and held, else its
        /// invoice number; DBNull where neither is held.
        /// </summary>
        public static object NumerDoPrzelewu(DataRow row, bool uzyjNrKSeF)
        {
            // With uzyjNrKSeF true and NrKSeF " ABC " the result is "ABC". A blank NrKSeF or a
            // false flag falls through to Faktura.
            if (uzyjNrKSeF && row.Table.Columns.Contains("NrKSeF") && row["NrKSeF"] is string ksef && ksef.Trim().Length > 0)
                return ksef.Trim();
            if (row.Table.Columns.Contains("Faktura") && row["Faktura"] is string fa && fa.Trim().Length > 0)
                return fa.Trim();
            return DBNull.Value;
        }
    }
}
