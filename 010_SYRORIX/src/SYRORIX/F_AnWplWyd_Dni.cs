/*
 * Shows a per-day grid of the Wn and Ma amounts, each with its VAT register and paid VAT variants,
 * for one reporting period picked in cbOkres, and opens a detail form for the chosen day. The
 * constructor stores the filter values and styles the grid. The Shown handler, or Ustaw when the
 * form is reused, fills the header labels and runs Slowniki, which loads the period list for year
 * _RokObr. LoadData then runs the stored procedure for the selected period and rebinds grid and
 * navigator. Changing the period reloads the data, and Dalej passes the selected row's date to
 * F_AnWplWyd_Szcz.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Serialization;
using Microsoft.Data.SqlClient;
using FastReport;

using lanroVio;

namespace SYRORIX
{
    public partial class F_AnWplWyd_Dni : Form
    {
        /// <summary>
        /// An empty string argument keeps the field's default: the shared context values for
        /// _RokObr and _OkrSpr, or empty text for the others. A null argument is not equal to
        /// string.Empty, so it replaces the default with null. _JK is always overwritten.
        /// </summary>
        public F_AnWplWyd_Dni(
            string RokObr,
            string OkrSpr,
            string IDWaluty,
            short JK,
            string JKn,
            string Pozycje,
            string Konto,
            string Kontr
            )
        {
            this.InitializeComponent();
            _JK = JK;
            if (RokObr != string.Empty)
            {
                _RokObr = RokObr;
            }
            if (OkrSpr != string.Empty)
            {
                _OkrSpr = OkrSpr;
            }
            if (IDWaluty != string.Empty)
            {
                _IDWaluty = IDWaluty;
            }
            if (JKn != string.Empty)
            {
                _JKn = JKn;
            }
            if (Pozycje != string.Empty)
            {
                _Pozycje = Pozycje;
            }
            if (Konto != string.Empty)
            {
                _Konto = Konto;
            }
            if (Kontr != string.Empty)
            {
                _Kontr = Kontr;
            }

            dgMain.DataSource = bs;
            // With autogeneration off, only the designer columns appear, and each one is filled
            // through its DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            this.dgcWsk.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcOkres.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcWnVat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcWnVatSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcMaVat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcMaVatSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One size-10 header font is shared by six columns; dgcWn and dgcMa keep the grid's
            // own header font.
            this.dgcWsk.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            this.dgcOkres.HeaderCell.Style.Font = this.dgcWsk.HeaderCell.Style.Font;
            this.dgcWnVat.HeaderCell.Style.Font = this.dgcWsk.HeaderCell.Style.Font;
            this.dgcWnVatSP.HeaderCell.Style.Font = this.dgcWsk.HeaderCell.Style.Font;
            this.dgcMaVat.HeaderCell.Style.Font = this.dgcWsk.HeaderCell.Style.Font;
            this.dgcMaVatSP.HeaderCell.Style.Font = this.dgcWsk.HeaderCell.Style.Font;

            // Settings are keyed by the form name; they are applied in the Shown handler and saved
            // when the form closes.
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Re-targets a form that is already open. Because empty arguments are skipped, they keep
        /// the values from the previous call rather than the defaults. The labels, period list and
        /// data are then refreshed, in the same order as in the Shown handler.
        /// </summary>
        public void Ustaw(
            string RokObr,
            string OkrSpr,
            string IDWaluty,
            short JK,
            string JKn,
            string Pozycje,
            string Konto,
            string Kontr
            )
        {
            _JK = JK;
            if (RokObr != string.Empty)
            {
                _RokObr = RokObr;
            }
            if (OkrSpr != string.Empty)
            {
                _OkrSpr = OkrSpr;
            }
            if (IDWaluty != string.Empty)
            {
                _IDWaluty = IDWaluty;
            }
            if (JKn != string.Empty)
            {
                _JKn = JKn;
            }
            if (Pozycje != string.Empty)
            {
                _Pozycje = Pozycje;
            }
            if (Konto != string.Empty)
            {
                _Konto = Konto;
            }
            if (Kontr != string.Empty)
            {
                _Kontr = Kontr;
            }

            lblJK.Text = _JKn;
            lblPozycje.Text = _Pozycje;
            lblKonto.Text = _Konto;
            lblKontr.Text = _Kontr;

            Slowniki();

            LoadData();
        }

        /// <summary>
        /// Reads the DataOd/DataDo range of period _RokObr from tblOkresySpraw, with single quotes
        /// doubled for the SQL literal. If no row is found, the range keeps its previous values,
        /// which start as today's date. It then lists the fksOkresySpraw periods whose DataOd falls
        /// inside that range, ordered by DataDo.
        /// </summary>
        private void Slowniki()
        {
            dtOkres = new DataTable();

            DataTable dtR = CommonInfo.OpenSQLDataTable(
                string.Format(
                    "SELECT * FROM tblOkresySpraw WHERE Symbol='{0}'",
                    (_RokObr ?? string.Empty).Replace("'", "''")
                    ),
                false
                );
            if (dtR.Rows.Count > 0)
            {
                _DataOd = (DateTime)dtR.Rows[0]["DataOd"];
                _DataDo = (DateTime)dtR.Rows[0]["DataDo"];
            }

            dtOkres = CommonInfo.OpenSQLDataTable(
                string.Format(
                    "SELECT * FROM fksOkresySpraw WHERE DataOd BETWEEN  '{0:yyyyMMdd}' AND '{1:yyyyMMdd}' ORDER BY DataDo",
                    _DataOd,
                    _DataDo
                    ),
                false
                );

            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            // Binding the combo can raise SelectedIndexChanged, and with it LoadData, before the
            // caller's own LoadData call runs.
            cbOkres.DataSource = dtOkres;

            // If _OkrSpr is not among the listed symbols, no period matches it, and LoadData then
            // depends on whatever index the combo holds.
            cbOkres.SelectedValue = _OkrSpr;
        }

        /// <summary>
        /// Each call creates a new BindingSource and DataTable and rebinds both the grid and the
        /// navigator to them. With no period selected, the grid is bound to an empty source and no
        /// query runs.
        /// </summary>
        private void LoadData()
        {
            bs = new BindingSource();
            bs.CurrentChanged
                += new System.EventHandler(this.bs_CurrentChanged);
            dt = new DataTable();

            if (cbOkres.SelectedIndex < 0)
            {
                dgMain.DataSource = bs;
                bindingNavi.BindingSource = bs;
                return;
            }

            try
            {
                // SelectedIndex is used as a row index into dtOkres, which holds only because the
                // combo is bound to that table in the same order.
                DateTime dataOd = (DateTime)dtOkres.Rows[cbOkres.SelectedIndex]["DataOd"];

                // Only the year, the period's start date as yyyyMMdd text and the currency are
                // parameters; the other arguments are fixed in the command text.
                SqlCommand cmd = new SqlCommand(
                    "exec fkn_AnWplWyd 1,@RokObr,0,0,5,@DataOd,@IDWaluty",
                    CommonInfo.Conn
                    );
                cmd.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? string.Empty);
                cmd.Parameters.AddWithValue("@DataOd", dataOd.ToString("yyyyMMdd"));
                cmd.Parameters.AddWithValue("@IDWaluty", (object)_IDWaluty ?? string.Empty);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads primary-key information from the result schema into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException sq)
            {
                // After an SQL error, bs has no data source, so the grid and navigator show no
                // rows.
                MessageBox.Show(sq.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Nothing is exported when the bound list is empty.
            if (bs.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Although the handlers are named after another form, the designer wires them to this
        /// form's events.
        /// </summary>
        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);

            lblJK.Text = _JKn;
            lblPozycje.Text = _Pozycje;
            lblKonto.Text = _Konto;
            lblKontr.Text = _Kontr;

            Slowniki();

            LoadData();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls do. Every key found in accelHash
        /// is marked handled, but only Exit acts; the other cases do nothing.
        /// </summary>
        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        break;
                    case Accelerators.Edit:
                        break;
                    case Accelerators.Save:
                        break;
                    case Accelerators.Cancel:
                        break;
                    case Accelerators.Delete:
                        break;
                    case Accelerators.Print:
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }

        private void dgMain_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {

            Dalej();
        }

        /// <summary>
        /// Enter opens the details for the selected day, and Escape closes the form.
        /// </summary>
        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                Dalej();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Szczegoly tylko jednego zapisu
        /// </summary>
        private void Dalej()
        {
            // Only one row is passed on, so with several selected, the last entry in SelectedRows
            // is kept. For example, with three rows selected, SelectedRows[2] is kept and the
            // other two are deselected.
            if (dgMain.SelectedRows.Count > 1)
            {
                int poz = dgMain.SelectedRows[dgMain.SelectedRows.Count - 1].Index;
                dgMain.ClearSelection();
                dgMain.Rows[poz].Selected = true;
            }

            if (dgMain.SelectedRows.Count > 0)
            {
                // The day is read from the bound row's DataR column; the cast requires a non-null
                // date.
                DateTime dataR = (DateTime)((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["DataR"];

                // An open detail form is reused through Ustaw instead of opening a second one;
                // both paths pass mode 2 and the same filter values.
                Form f = CommonInfo.FindFormOpen("F_AnWplWyd_Szcz");
                if (f == null)
                {
                    f = new F_AnWplWyd_Szcz(2, dataR, _RokObr, _IDWaluty, _JK, _JKn, _Pozycje, _Konto, _Kontr);
                    f.MdiParent = this.MdiParent;
                    f.Show();
                }
                else
                {
                    F_AnWplWyd_Szcz fASzcz = (F_AnWplWyd_Szcz)f;
                    fASzcz.Ustaw(
                        2,
                        dataR,
                        _RokObr,
                        _IDWaluty,
                        _JK,
                        _JKn,
                        _Pozycje,
                        _Konto,
                        _Kontr
                    );
                }
                f.BringToFront();
            }
        }

        private void btnDalej_Click(object sender, EventArgs e)
        {
            Dalej();
        }

        /// <summary>
        /// Each time a Ma or Wn data cell is painted, its background colour is set. RowIndex &gt;=
        /// 0 leaves the header cells unchanged.
        /// </summary>
        private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == dgcMa.Index && e.RowIndex >= 0)
            {
                dgMain[e.ColumnIndex, e.RowIndex].Style.BackColor = ColorTranslator.FromHtml("#E1F7D5");
            }
            if (e.ColumnIndex == dgcWn.Index && e.RowIndex >= 0)
            {
                dgMain[e.ColumnIndex, e.RowIndex].Style.BackColor = ColorTranslator.FromHtml("#CEF0FF");
            }
        }
    }
}
