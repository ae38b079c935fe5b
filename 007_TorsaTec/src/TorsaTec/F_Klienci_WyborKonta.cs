/*
 * A modal grid for picking one of a customer's bank accounts from a table supplied by the caller.
 * Columns appear in a fixed order, and only those present in the table are shown. A double-click,
 * Enter or the button confirms the current row and closes with OK, after which GetRowID gives that
 * row.
 */
using System.Data;

namespace TorsaTec
{
    /// <summary>
    /// Wybór jednego z rachunków bankowych kontrahenta (wiersze podane przez wywołującego: Konto, SWIFT, Nazwa, ...).
    /// </summary>
    public class F_Klienci_WyborKonta : Form
    {
        private readonly BindingSource bs = new BindingSource();
        private readonly DataGridView dgMain = new DataGridView();

        public F_Klienci_WyborKonta(DataTable konta, string nazwaKlienta)
        {
            Text = "Wybór rachunku: " + nazwaKlienta;
            Size = new Size(640, 300);
            StartPosition = FormStartPosition.CenterParent;
            // Closing without confirming reports Cancel.
            DialogResult = DialogResult.Cancel;

            dgMain.Dock = DockStyle.Fill;
            dgMain.ReadOnly = true;
            dgMain.AllowUserToAddRows = false;
            dgMain.MultiSelect = false;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.AutoGenerateColumns = false;
            // Missing columns are skipped, so a table without Domyslny shows three columns.
            foreach (var (nazwa, naglowek, szer) in new[] { ("Konto", "Numer rachunku", 230), ("Nazwa", "Bank", 180), ("SWIFT", "SWIFT", 90), ("Domyslny", "Domyślny", 70) })
                if (konta.Columns.Contains(nazwa))
                    dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nazwa, HeaderText = naglowek, Width = szer });
            bs.DataSource = konta;
            dgMain.DataSource = bs;
            // A row index of -1 means the header, so a double-click there does nothing.
            dgMain.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Wybierz(); };
            dgMain.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Wybierz(); } };

            var btnOK = new Button { Text = "Wybierz", Dock = DockStyle.Bottom };
            btnOK.Click += (s, e) => Wybierz();
            Controls.Add(dgMain);
            Controls.Add(btnOK);
        }

        private void Wybierz()
        {
            // With an empty table nothing is current, and the dialog stays open.
            if (bs.Current == null) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Wybrany wiersz rachunku</summary>
        public DataRowView GetRowID => bs.Current as DataRowView;
    }
}
