/*
 * Lists the periods of the current fiscal year and lets the user set or clear the lock date of the
 * selected one. LoadData refills a BindingSource behind the grid with the periods whose symbol
 * starts with the year. Ustaw reads the current row, rejects a change to the state the period is
 * already in, asks for confirmation, writes DataBlokady and then calls LoadData with the same
 * symbol so that row stays selected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Closing of the accounts for a period of the fiscal year: a closed period gets its lock date
    /// (fksOkresySpraw.DataBlokady), which the batches, vouchers and the journal read as "locked";
    /// opening clears it again.
    /// </summary>
    public partial class F_ZamKont : Form
    {
        /// <summary>
        /// The year is read once, when the form is built; every query here matches period symbols
        /// against it as a prefix.
        /// </summary>
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly BindingSource bs = new BindingSource();
        private DataGridView dgMain;
        private Button btnZamknij, btnOtworz, btnExit;

        public F_ZamKont()
        {
            InitializeComponent();
            dgMain.DataSource = bs;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        private void InitializeComponent()
        {
            dgMain = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, Name = "dgMain" };
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            btnExit = new Button { Text = "Zamknij okno", Width = 110, Name = "btnExit" };
            btnOtworz = new Button { Text = "Otwórz okres", Width = 110, Name = "btnOtworz" };
            btnZamknij = new Button { Text = "Zamknij okres", Width = 110, Name = "btnZamknij" };
            btnExit.Click += (s, e) => Close();
            btnZamknij.Click += (s, e) => Ustaw(true);
            btnOtworz.Click += (s, e) => Ustaw(false);
            pnl.Controls.AddRange(new Control[] { btnExit, btnOtworz, btnZamknij });
            Controls.Add(dgMain);
            Controls.Add(pnl);
            Name = "F_ZamKont";
            Text = "Zamknięcie kont - rok " + _RokObr;
            ClientSize = new System.Drawing.Size(560, 360);
            Load += (s, e) => LoadData(null);
        }

        private void LoadData(string symbol)
        {
            using (var cmd = new SqlCommand("SELECT Symbol, DataOd, DataDo, DataBlokady FROM fksOkresySpraw WHERE Symbol LIKE @Rok ORDER BY Symbol", CommonInfo.Conn))
            {
                // Prefix match: for year "2024" every symbol starting with "2024" is listed, while
                // a null year becomes "%" and lists all periods.
                cmd.Parameters.AddWithValue("@Rok", (_RokObr ?? string.Empty) + "%");
                var dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                bs.DataSource = dt;
            }
            // On the first load no symbol is given and the first row stays current; after an
            // update the table is new, so the edited period is found by symbol and made current
            // again.
            if (symbol != null)
            {
                int i = bs.Find("Symbol", symbol);
                if (i >= 0) bs.Position = i;
            }
        }

        /// <summary>Sets (closing) or clears (opening) the lock date of the current period.</summary>
        private void Ustaw(bool zamknij)
        {
            if (!(bs.Current is DataRowView drv)) return;
            string symbol = (string)drv["Symbol"];
            // A period counts as closed when DataBlokady is not null, so closing a closed period
            // or opening an open one stops here with a message.
            if (zamknij == (drv["DataBlokady"] != DBNull.Value))
            {
                sellaVex.MsgBox.Show(zamknij ? "Okres jest już zamknięty" : "Okres nie jest zamknięty", "Uwaga");
                return;
            }
            if (!sellaVex.MsgBox.YesNo((zamknij ? "Czy zamknąć okres " : "Czy otworzyć okres ") + symbol + "?", "Uwaga")) return;
            using (var cmd = new SqlCommand("UPDATE fksOkresySpraw SET DataBlokady=@Data WHERE Symbol=@Symbol", CommonInfo.Conn))
            {
                // Closing stores the current local time; opening stores NULL.
                cmd.Parameters.AddWithValue("@Data", zamknij ? (object)DateTime.Now : DBNull.Value);
                cmd.Parameters.AddWithValue("@Symbol", symbol);
                cmd.ExecuteNonQuery();
            }
            LoadData(symbol);
        }
    }
}
