/*
 * Shows the DataTable of found products in a read-only grid and lets the user pick one row. The
 * grid is bound through a BindingSource, so CurrentRow follows the grid's current row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PelsaVik
{
    /// <summary>Picks one of the products a search found: the found rows in a grid, OK takes the current one.</summary>
    public class F_WyborIndeksu : Form
    {
        private readonly DataGridView dgMain = new DataGridView();
        /// <summary>
        /// When the table has no rows, bs.Current is null, so CurrentRow is null too.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();

        public F_WyborIndeksu(DataTable dt)
        {
            Text = "Wybierz indeks";
            Name = "F_WyborIndeksu";
            Size = new System.Drawing.Size(700, 400);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            bs.DataSource = dt;
            dgMain.Dock = DockStyle.Fill;
            dgMain.ReadOnly = true;
            dgMain.AllowUserToAddRows = false;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.DataSource = bs;
            // A double-click on a data row closes the dialog with OK. Header clicks have RowIndex
            // -1 and are ignored.
            dgMain.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DialogResult = DialogResult.OK; };
            Button btnOK = new Button { Text = "Wybierz", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button btnExit = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel panBottom = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            panBottom.Controls.Add(btnOK);
            panBottom.Controls.Add(btnExit);
            // The grid is added before the panel, so the panel takes the bottom strip and the grid
            // fills the rest.
            Controls.Add(dgMain);
            Controls.Add(panBottom);
            // Enter picks the current row, and Escape closes with Cancel.
            AcceptButton = btnOK;
            CancelButton = btnExit;
        }

        /// <summary>The chosen row (the grid's current one).</summary>
        public DataRowView CurrentRow => bs.Current as DataRowView;
    }
}
