using System.Data;
using System.Windows.Forms;

namespace ElteTec
{
    /// <summary>
    /// Choice of one row of a table the caller hands in (orders: which document code to realise); its "Nazwa" column is
    /// shown when it has one. GetRow is the chosen row. No form came with the sources.
    /// </summary>
    public class F_WybierzZTabeli : Form
    {
        private readonly DataGridView dgMain;
        private readonly BindingSource bs = new BindingSource();

        public F_WybierzZTabeli(DataTable dt)
        {
            Text = "Wybierz";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 260);
            KeyPreview = true;
            dgMain = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            var pan = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var btnExit = new Button { Text = "&Anuluj", DialogResult = DialogResult.Cancel };
            var btnOK = new Button { Text = "&Wybierz", DialogResult = DialogResult.OK };
            pan.Controls.Add(btnExit);
            pan.Controls.Add(btnOK);
            Controls.Add(dgMain);
            Controls.Add(pan);
            AcceptButton = btnOK;
            CancelButton = btnExit;

            bs.DataSource = dt;
            dgMain.DataSource = bs;
            dgMain.DataBindingComplete += (s, e) =>
            {
                if (dt.Columns.Contains("Nazwa"))
                    foreach (DataGridViewColumn col in dgMain.Columns)
                        col.Visible = col.DataPropertyName == "Nazwa";
            };
            dgMain.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DialogResult = DialogResult.OK; };
        }

        /// <summary>The chosen row (null when the table is empty).</summary>
        public DataRow GetRow => (bs.Current as DataRowView)?.Row;
    }
}
