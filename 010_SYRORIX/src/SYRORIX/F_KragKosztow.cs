/*
 * Shows three linked read-only grids filled from the stored procedure fk_KragKosztow, using the
 * same @JK and @okrSpraw arguments but different mode flags: dgMain gets mode 0,0, dgDowody gets
 * mode 0,1 for the current dgMain row, and dgDekrety gets mode 0,2 for the current dgDowody row.
 * Loading cascades through the binding sources: LoadData fires bs_CurrentChanged, which runs
 * LoadData_Dowody, which fires bsDowody_CurrentChanged, which runs LoadData_Dekrety. Each load
 * builds a new BindingSource and DataTable, restores the grid's previous sort and reattaches its
 * change handler. The two toggle buttons, chbMorePaczki and btnMoreDekrety, are kept opposite to
 * each other, and ResizePanels splits the window height according to them. The Shown event applies
 * saved settings and then performs the first load.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using SortOrder = System.Windows.Forms.SortOrder;


namespace SYRORIX
{
    public partial class F_KragKosztow : Form
    {
        private enum PanParamSize
        {
            min = 32,
            max = 72
        }
        lanroVio.FormSettingStore frmSettings;

        /// <summary>
        /// One adapter, binding source and table per grid; each Load method swaps in new instances,
        /// so any code holding an earlier bs, bsDowody or bsDekrety reference sees stale data.
        /// </summary>
        SqlDataAdapter da = null;
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();

        SqlDataAdapter daDowody = null;
        BindingSource bsDowody = new BindingSource();
        DataTable dtDowody = new DataTable();

        SqlDataAdapter daDekrety = null;
        BindingSource bsDekrety = new BindingSource();
        DataTable dtDekrety = new DataTable();
        Guid _UIDp = Guid.Empty;
        Guid _UID = Guid.Empty;
        private bool _Blokada = false;
        private readonly short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// Captured at construction; a null value is sent as an empty string in each query.
        /// </summary>
        private readonly string _okrSpraw = lanroVio.CommonInfo.CurrentStringContext;

        string columns2hide = string.Empty;

        /// <summary>
        /// Runs the designer setup first, because every line after it uses the controls that
        /// InitializeComponent creates.
        /// </summary>
        public F_KragKosztow()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            CommonInfo.DataGridDoubleBuffered(dgDowody, true);
            CommonInfo.DataGridDoubleBuffered(dgDekrety, true);
            // With auto-generation off, only the designer columns appear, and they are bound
            // through their DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            dgDowody.AutoGenerateColumns = false;
            dgDekrety.AutoGenerateColumns = false;
            dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdeWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdeMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // dgDekrety starts collapsed to its header strip until ResizePanels runs from Shown.
            panDekrety.Height = panDekretyTop.Height;
        }
        /// <summary>
        /// Remembers the UID of the current dgMain row so LoadData can return to it after the
        /// reload; Guid.Empty means no row is selected and no repositioning happens.
        /// </summary>
        private void RefreshIt()
        {
            Guid UID = Guid.Empty;
            if (bs.Current != null) { UID = (Guid)((DataRowView)(bs.Current))["UID"]; }
            LoadData(UID);
        }
        private void PrintIt()
        {
            if (bs.Current != null)
            {
            }
        }
        
        /// <summary>
        /// UIDp is matched against the "UID" column of the new table. If it is not found, the
        /// position stays on the first row.
        /// </summary>
        public void LoadData(Guid UIDp)
        {
            // The handler is detached so that swapping bs and setting Position do not start the
            // child loads several times against a half-built source. It is reattached at the end.
            bs.CurrentChanged -= new System.EventHandler(this.bs_CurrentChanged);

            // The sort is captured before rebinding because a new DataSource drops it; it is
            // reapplied once the grid is visible again.
            DataGridViewColumn c = dgMain.SortedColumn;
            SortOrder so = dgMain.SortOrder;
            dgMain.Visible = false;
            F_ProgressForm pForm = new F_ProgressForm();
            // DoEvents lets the progress form paint before the blocking Fill call.
            pForm.InfoMsg = "Ładuję dane.."; pForm.HideProgressBar = true; pForm.Show(); Application.DoEvents();

            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("exec [fk_KragKosztow] @JK, @okrSpraw, 0,0", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@okrSpraw", _okrSpraw ?? string.Empty);
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            pForm.Close();
            this.Enabled = true;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;
            if (c != null) { dgMain.Sort(c, so == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending); }
            if (UIDp != Guid.Empty)
            {
                int i = bs.Find("UID", UIDp);
                if (i >= 0) { bs.Position = i; }
            }
            // Focus is moved to dgMain only when it has rows.
            if (dgMain.Rows.Count > 0) dgMain.Focus();

            bs.CurrentChanged += new System.EventHandler(this.bs_CurrentChanged);
            // Called by hand once, because reattaching the handler does not raise it; this loads
            // dgDowody and dgDekrety for the final position.
            bs_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Updates the dgDowody caption with the current dgMain row's NrPaczki (the caption gets no
        /// number when dgMain has no row) and then reloads dgDowody.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            lblDowody.Text = "Dowody paczki: ";
            if (bs.Current != null) { lblDowody.Text += Convert.ToString(((DataRowView)(bs.Current))["NrPaczki"]); }
            LoadData_Dowody();
        }

        /// <summary>
        /// The key comes from the "UIDp" column of the current dgMain row, not from "UID".
        /// Guid.Empty is sent, as a string, when dgMain has no current row.
        /// </summary>
        public void LoadData_Dowody()
        {            
            bsDowody.CurrentChanged -= new System.EventHandler(this.bsDowody_CurrentChanged);
            Guid UIDp = Guid.Empty;
            if (bs.Current != null) { UIDp = (Guid)((DataRowView)(bs.Current))["UIDp"]; }

            DataGridViewColumn c = dgDowody.SortedColumn;
            SortOrder so = dgDowody.SortOrder;            

            bsDowody = new BindingSource();
            dtDowody = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("exec [fk_KragKosztow] @JK, @okrSpraw, 0,1, @UIDp", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@okrSpraw", _okrSpraw ?? string.Empty);
                cmd.Parameters.AddWithValue("@UIDp", UIDp.ToString());
                daDowody = new SqlDataAdapter(cmd);
                daDowody.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                daDowody.Fill(dtDowody);
                bsDowody.DataSource = dtDowody;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgDowody.DataSource = bsDowody;

            if (c != null) { dgDowody.Sort(c, so == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending); }

            // Same detach, rebind and reattach pattern as LoadData; the closing manual call
            // refreshes dgDekrety for the new first row.
            bsDowody.CurrentChanged += new System.EventHandler(this.bsDowody_CurrentChanged);
            bsDowody_CurrentChanged(null, EventArgs.Empty);
        }
        /// <summary>
        /// Sets the dgDekrety caption from NrDow, which stays blank when dgDowody is empty, and
        /// then reloads dgDekrety.
        /// </summary>
        private void bsDowody_CurrentChanged(object sender, EventArgs e)
        {
            lblDekrety.Text = "Dekrety dowodu: ";
            if (bsDowody.Current != null) { lblDekrety.Text += Convert.ToString(((DataRowView)(bsDowody.Current))["NrDow"]); }
            LoadData_Dekrety();
        }

        /// <summary>
        /// Last level of the cascade, so there is no CurrentChanged handler to detach. It keys on
        /// the "UIDd" column of the current dgDowody row, or on Guid.Empty when there is none.
        /// </summary>
        public void LoadData_Dekrety()
        {
            Guid UIDd = Guid.Empty;
            if (bsDowody.Current != null) { UIDd = (Guid)((DataRowView)(bsDowody.Current))["UIDd"]; }

            DataGridViewColumn c = dgDekrety.SortedColumn;
            SortOrder so = dgDekrety.SortOrder;

            bsDekrety = new BindingSource();
            dtDekrety = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("exec [fk_KragKosztow] @JK, @okrSpraw, 0,2, @UIDd", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@okrSpraw", _okrSpraw ?? string.Empty);
                cmd.Parameters.AddWithValue("@UIDd", UIDd.ToString());
                daDekrety = new SqlDataAdapter(cmd);
                daDekrety.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                daDekrety.Fill(dtDekrety);
                bsDekrety.DataSource = dtDekrety;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgDekrety.DataSource = bsDekrety;

            if (c != null) { dgDekrety.Sort(c, so == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending); }
        }

        /// <summary>
        /// Checked shows "mniej..." with image 1 of imgList; unchecked shows "więcej..." with image
        /// 0. SetMorePaczkiNames below follows the same rule.
        /// </summary>
        public void SetMoreDekretyNames()
        {
            if (btnMoreDekrety.Checked)
            {
                btnMoreDekrety.Text = "mniej...";
                btnMoreDekrety.Image = imgList.Images[1];
            }
            else
            {
                btnMoreDekrety.Text = "więcej...";
                btnMoreDekrety.Image = imgList.Images[0];
            }
        }

        public void SetMorePaczkiNames()
        {
            if (chbMorePaczki.Checked)
            {
                chbMorePaczki.Text = "mniej...";
                chbMorePaczki.Image = imgList.Images[1];
            }
            else
            {
                chbMorePaczki.Text = "więcej...";
                chbMorePaczki.Image = imgList.Images[0];
            }
        }

        /// <summary>
        /// When chbMorePaczki is checked, panPaczki takes half of the height left after one header
        /// strip and the navigator, panDowody fills the rest, and panDekrety shrinks to a header
        /// docked at the bottom. When it is unchecked, panPaczki shrinks to a header, panDowody
        /// takes the half and panDekrety fills the rest. Example with Height 760, header 35 and
        /// navigator 25: (760 − 35 − 25) / 2 = 350, using integer division.
        /// </summary>
        public void ResizePanels()
        {
            if (chbMorePaczki.Checked)
            {
                panPaczki.Height = (this.Height - panDowodyTop.Height - bindingNavi.Height) / 2;
                panDowody.Dock = DockStyle.Fill;
                panDekrety.Height = panPaczkiTop.Height;
                panDekrety.Dock = DockStyle.Bottom;
            }
            else
            {
                panPaczki.Height = panDowodyTop.Height;
                panDowody.Dock = DockStyle.Top;
                panDowody.Height = (this.Height - panDowodyTop.Height - bindingNavi.Height) / 2;
                panDekrety.Dock = DockStyle.Fill;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        /// <summary>
        /// Exports whichever grid has focus; when neither dgMain nor dgDowody is focused, dgDekrety
        /// is exported.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            if (dgMain.Focused)
                CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
            else if (dgDowody.Focused)
                CommonInfo.ExtractDatagridToCSV(dgDowody, null, false, true, false, false);
            else
                CommonInfo.ExtractDatagridToCSV(dgDekrety, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }


        private void F_KragKosztow_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the window settings and then reports OK to any caller that waits on the dialog
        /// result.
        /// </summary>
        private void F_KragKosztow_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Settings are applied before the first load and before ResizePanels, so the restored form
        /// size decides the panel heights.
        /// </summary>
        private void F_KragKosztow_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            LoadData(Guid.Empty);
            SetMorePaczkiNames();
            SetMoreDekretyNames();
            ResizePanels();
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused grid. Mapped accelerators
        /// are consumed, Return is swallowed so it does not reach the grid, and Escape closes the
        /// form.
        /// </summary>
        private void F_KragKosztow_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        private void F_KragKosztow_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recalculates the split only once a drag resize has finished.
        /// </summary>
        private void F_KragKosztow_ResizeEnd(object sender, EventArgs e)
        {
            ResizePanels();
        }

        /// <summary>
        /// Entering dgDowody while the dgMain half is expanded switches the expansion to dgDekrety.
        /// Because these checkboxes are not focused, their CheckedChanged handlers only update
        /// labels, so the resize is done here. The navigator then follows dgDowody.
        /// </summary>
        private void dgDowody_Enter(object sender, EventArgs e)
        {
            if (chbMorePaczki.Checked)
            {
                chbMorePaczki.Checked = false;
                btnMoreDekrety.Checked = true;
                ResizePanels();
            }
            bindingNavi.BindingSource = bsDowody;
        }

        private void panPaczkiTop_Enter(object sender, EventArgs e)
        {
            ResizePanels();
        }

        /// <summary>
        /// The Focused test separates a click from a programmatic change. Only a click mirrors the
        /// other toggle and resizes, and the other toggle's handler then finds itself unfocused,
        /// which stops the two handlers from calling each other in a loop.
        /// </summary>
        private void chbMorePaczki_CheckedChanged(object sender, EventArgs e)
        {
            SetMorePaczkiNames();
            if (chbMorePaczki.Focused)
            {
                btnMoreDekrety.Checked = !chbMorePaczki.Checked;
                ResizePanels();
            }
        }

        private void btnMoreDekrety_CheckedChanged(object sender, EventArgs e)
        {
            SetMoreDekretyNames();
            if (btnMoreDekrety.Focused)
            {
                chbMorePaczki.Checked = !btnMoreDekrety.Checked;
                ResizePanels();
            }
        }

        private void chbMorePaczki_Click(object sender, EventArgs e)
        {

        }

        private void btnMoreDekrety_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reuses an open form found under the name "F_KragKosztowKonta". Otherwise it creates one
        /// as a child of this form's MDI parent, and in both cases it brings that form to the
        /// front.
        /// </summary>
        private void btnAlg_Click(object sender, EventArgs e)
        {
            Form f = CommonInfo.FindFormOpen("F_KragKosztowKonta");
            if (f == null)
            {
                f = new F_KragKosztowKonta();
                f.MdiParent = this.MdiParent;
                f.Show();
            }
            f.BringToFront();
        }

        /// <summary>
        /// The navigator is rebound to whichever grid receives focus; dgDekrety_Enter below does
        /// the same for bsDekrety.
        /// </summary>
        private void dgMain_Enter(object sender, EventArgs e)
        {
            bindingNavi.BindingSource = bs;
        }

        private void dgDekrety_Enter(object sender, EventArgs e)
        {
            bindingNavi.BindingSource = bsDekrety;
        }


    }
}
