/*
 * Shows a read-only grid of the rows passed in as a DataTable, with quantity on the invoice,
 * quantity on the issue document and their difference, and lets the user filter it and close the
 * form. The constructor wraps the table in a BindingSource that the grid and the navigator share.
 * Filtering sets that source's Filter. Enter calls WybierzDostawe, which returns OK only when a
 * row is current. Escape, the exit button and the Exit accelerator return Cancel. Accelerators
 * from Parametry.accelHash are checked before Escape and Enter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;


namespace ElteTec
{
    public partial class F_NiezgodnePozWZFa : Form
    {
        private readonly BindingSource bs = new();
        private DataTable dt = new();
        public F_NiezgodnePozWZFa(DataTable dt)
        {
            InitializeComponent();
            dgMain.DataSource = dt;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcIloscNaDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIloscNaF.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRoznica.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Grid and navigator share this one BindingSource, so a filter set on bs narrows the
            // grid and updates the navigator's count and position together.
            bs = new BindingSource();
            bs.DataSource = dt;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        private void FilterIt()
        {
            using F_FilterBuilderForm fbForm = new(FilterDefinition.Builder()
                .AddString("Indeks", "Indeks")
                .AddString("Nazwa", "Nazwa"));
            fbForm.DefaultField = "Nazwa";
            fbForm.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            // The dialog is modal, so the filter is read only after the user closes the builder
            // form.
            fbForm.ShowDialog();
            // The string returned by the builder becomes bs.Filter, which the BindingSource
            // applies to the table's view, leaving only matching rows in the grid.
            bs.Filter = fbForm.GetFiter();
        }
       
        private void WybierzDostawe()
        {
            // There is no current row when the table is empty or the filter hides every row; the
            // caller then gets Cancel instead of OK.
            if (bs.Current == null)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            this.Close();
        }
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            WybierzDostawe();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {

        }

        private void F_NiezgodnePozWZFa_Load(object sender, EventArgs e)
        {

        }

        private void F_NiezgodnePozWZFa_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new(e.KeyData);
            // An accelerator match wins, and the key is marked handled even when it maps to
            // neither Exit nor Filter. So Escape or Enter bound to an accelerator never reaches
            // the checks below.
            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accelerators atemp = (Accelerators)(Parametry.accelHash[e.KeyData]);
                switch (atemp)
                {
                    case Accelerators.Exit:
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                }
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
                e.Handled = true;
                return;
            }
            // Enter is the keyboard route to WybierzDostawe, because the designer leaves btnChoose
            // invisible.
            if (e.KeyCode == Keys.Enter)
            {
                WybierzDostawe();
                e.Handled = true;
                return;
            }
        }
    }

}
