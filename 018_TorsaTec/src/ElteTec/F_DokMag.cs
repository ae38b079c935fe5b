/*
 * Lists warehouse document types for one warehouse, split into incoming (Rodzaj 1) and outgoing
 * (Rodzaj 2) and filtered by the withdrawn flag, optionally with a per-type document count for the
 * current year and a flag for whether accounting algorithms exist. The constructor restores the
 * saved type choice and the context warehouse, Load fills the warehouse list, and Shown maximizes
 * the window and runs the first LoadData. Nearly every control change calls LoadData(-1), which
 * replaces bs and dt and rebinds the grid and navigator. ShowDocs, FilterIt and the context menu
 * all work on bs.Current, so they rely on LoadData having run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Data.SqlClient;
using lanroVio;

namespace ElteTec
{
    public partial class F_DokMag : Form
    {
        /// <summary>
        /// Per-form settings store keyed by the form Name; holds the TypDok choice and the default
        /// filter field.
        /// </summary>
        FormSettingStore frmSettings;
        /// <summary>
        /// Warehouse number used in SQL text and window titles; stays -1 if the context value
        /// cannot be read, and changes afterwards only in cbMagazyn_SelectedIndexChanged.
        /// </summary>
        short iMagazyn = -1;
        System.Data.DataTable tslMagazyn;

        /// <summary>
        /// Created only in LoadData and replaced on each reload, so it is null until LoadData first
        /// runs.
        /// </summary>
        private BindingSource bs;
        private SqlDataAdapter da;
        private System.Data.DataTable dt;

        public F_DokMag()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);

            tslMagazyn = new System.Data.DataTable();
            dt = new System.Data.DataTable();

            try
            {
                // Any failure of this read or cast is swallowed and iMagazyn keeps -1.
                iMagazyn = (short)CommonInfo.CurrentIDContext;
            }
            catch { }

            // Moving from no selection to index 0 raises cbAktywne_SelectedIndexChanged, so
            // LoadData already runs here, before the warehouse list is loaded.
            cbAktywne.SelectedIndex = 0;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.AutoGenerateColumns = false;

            // Setting TypDok defaults to "P"; when it holds "R", unchecking raises
            // rbPrzychodowe_CheckedChanged, which saves the value back and reloads.
            rbPrzychodowe.Checked = frmSettings.GetSettingValue(this, "TypDok", "P") == "P";
            rbRozchodowe.Checked = !rbPrzychodowe.Checked;

            // Plain users cannot change the active filter, so they stay on index 0 and see only
            // rows with Wycofany=0.
            lblAktywne.Enabled = !(CommonInfo.LoginType == TypesOfLogin.User);
            cbAktywne.Enabled = lblAktywne.Enabled;
        }

        #region Metody
        /// <summary>
        /// Fills the warehouse combo; for User logins the list is cut to warehouses granted to this
        /// login and module with Dostep=1, and quotes are doubled because the values go straight
        /// into the SQL text.
        /// </summary>
        private void OpenDictionaries()
        {
            string sCom = "select Nr_Mag, Nazwa, JK from tslMagazyn";
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                sCom += String.Format(@" WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1) ORDER BY Nazwa",
                                                        (CommonInfo.LoginName ?? String.Empty).Replace("'", "''"),
                                                        (CommonInfo.ModuleName ?? String.Empty).Replace("'", "''"));
            }
            else
            {
                sCom += " ORDER BY Nazwa";
            }

            // If the query fails, the combo stays unbound and no warehouse is selected.
            if (CommonInfo.OpenSQLDataTable(sCom, out tslMagazyn))
            {
                cbMagazyn.ValueMember = "Nr_Mag";
                cbMagazyn.DisplayMember = "Nazwa";
                // Columns shown in the combo drop-down: the name first, then the number.
                cbMagazyn.DisplayMemberColList = new string[] { "Nazwa", "Nr_Mag" };
                cbMagazyn.DataSource = tslMagazyn;
                cbMagazyn.SelectedValue = iMagazyn;
            }
        }

        /// <summary>
        /// Opens the document list for the current type, but only for codes of 100 and above; with
        /// no current row the code stays -1 and nothing opens.
        /// </summary>
        private void ShowDocs()
        {
            short iKodDok = -1;
            if (bs.Current != null)
                iKodDok = (short)(((DataRowView)bs.Current)["KodDok"]);

            if (iKodDok >= 100)
            {
                int iCount = 0;
                // Counts open list windows among the MDI siblings (or this form's own children
                // when there is no parent) by name; example: three open gives 3 < 4 and a fourth
                // opens, four open gives the warning.
                foreach (Form f in MdiParent != null ? MdiParent.MdiChildren : MdiChildren)
                {
                    if (f.Name.Contains("F_DokMagLista"))
                        iCount++;
                }

                if (iCount < 4)
                {
                    F_DokMagLista frm = new F_DokMagLista((short)cbMagazyn.SelectedValue, iKodDok);
                    // A new Guid in each name keeps every list window distinct while still
                    // containing the prefix the count above looks for.
                    frm.Name = String.Format("{0}_{1}", "F_DokMagLista", Guid.NewGuid().ToString());
                    frm.Text = String.Format("{0} - magazyn: {1} kod: {2}", frm.Text, iMagazyn, iKodDok);
                    frm.MdiParent = MdiParent;
                    frm.Show();
                }
                else
                    MessageBox.Show("Możesz otworzyć maksymalnie 4 okna dokumentów", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Builds a filter over KodDok, Symbol and Nazwa, starting from the stored default field
        /// (Nazwa if none), shows it modally and applies the result as the BindingSource filter.
        /// </summary>
        private void FilterIt()
        {
            string fDefFilter = "Nazwa";

            lanroVio.F_FilterBuilderForm fltBld = new lanroVio.F_FilterBuilderForm((FilterDefinition[])FilterDefinition.Builder()
                .AddNumber("KodDok", "Kod")
                .AddString("Symbol", "Symbol")
                .AddString("Nazwa", "Nazwa"));
            fDefFilter = frmSettings.GetSettingValue("DefFilterFld", fDefFilter);
            fltBld.DefaultField = fDefFilter;
            fltBld.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            fltBld.ShowDialog();

            // The chosen default field is stored only when it differs from the stored one. An
            // unchanged default writes nothing.
            if (!fDefFilter.Equals(fltBld.DefaultField, StringComparison.CurrentCultureIgnoreCase))
                frmSettings.SetSettingValue("DefFilterFld", fltBld.DefaultField);

            bs.Filter = fltBld.GetFiter();
        }

        /// <summary>
        /// KodDok is the code to reselect after the reload; -1 leaves the position where the new
        /// BindingSource puts it.
        /// </summary>
        private void LoadData(Int16 KodDok)
        {
            // Columns are rebuilt on every load because the column set depends on chbLiczbaDok.
            dgMain.Columns.Clear();

            var col = new DataGridViewTextBoxColumn();
            col.Name = "dgcKodDok";
            col.HeaderText = "Kod";
            col.DataPropertyName = "KodDok";
            col.Width = 50;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgMain.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "dgcSymbol";
            col.HeaderText = "Symbol";
            col.DataPropertyName = "Symbol";
            col.Width = 70;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgMain.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "dgcNazwa";
            col.HeaderText = "Nazwa";
            col.DataPropertyName = "Nazwa";
            col.Width = 120;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgMain.Columns.Add(col);

            // These two columns bind to IleDok and MaAlg, which the query returns only when the
            // same checkbox is checked.
            if (chbLiczbaDok.Checked)
            {
                col = new DataGridViewTextBoxColumn();
                col.Name = "dgcIleDok";
                col.HeaderText = "Liczba dok.";
                col.DataPropertyName = "IleDok";
                col.Width = 60;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgMain.Columns.Add(col);

                FastReport.DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn chbcol = new FastReport.DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
                chbcol.Name = "dgcMaAlg";
                chbcol.HeaderText = "Alg. w FK";
                chbcol.DataPropertyName = "MaAlg";
                chbcol.Width = 60;
                chbcol.CheckBoxImageChecked = imgList.Images["GreenMark"];
                chbcol.CheckBoxImageUnChecked = imgList.Images["Minus"];
                chbcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                chbcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgMain.Columns.Add(chbcol);
            }

            // Maps the radio choice to KD.Rodzaj: 1 for incoming, 2 for outgoing.
            Int32 dType = rbPrzychodowe.Checked ? 1 : 2;

            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // JK comes from the selected warehouse row; a DBNull or missing selection gives
                // -1.
                short jk = -1;
                if (cbMagazyn.SelectedItem != null)
                    jk = ((DataRowView)cbMagazyn.SelectedItem)["JK"] == DBNull.Value ? (short)-1 : (short)((DataRowView)cbMagazyn.SelectedItem)["JK"];

                // MaAlg turns a count into 0/1; for example LiczAlg 3 gives 1, while no matching
                // rows leave it NULL and ISNULL gives 0.
                var sIleDok = ", TAB1.IleDok, CASE WHEN ISNULL(TAB2.LiczAlg,0) = 0 THEN 0 ELSE 1 END AS MaAlg ";
                // TAB1 counts documents per code for the year passed as @RokObr; TAB2 counts
                // algorithm rows of Typ 4 for this warehouse and JK.
                var sJoin = String.Format(@"LEFT JOIN (
                                    select KodDok, COUNT(*) AS IleDok from tblDokMag WHERE RokObr=@RokObr and Nr_Mag = {0} 
                                    GROUP BY KodDok
                                    ) TAB1 ON TAB1.KodDok = KD.KodDok
                                    LEFT JOIN (
                                    select COUNT(*) AS LiczAlg, KodDok from fktTransObrot_alg 
                                    where JK={1} AND Typ=4 AND KodDok IS NOT NULL AND NrMag={0}
                                    GROUP BY KodDok 
                                    ) TAB2 ON TAB2.KodDok = KD.KodDok", iMagazyn, jk);

                // Placeholders: {0} warehouse, {1} kind, {2} withdrawn flag, {3} extra columns,
                // {4} joins; {3} and {4} are empty unless the counts are requested.
                string sCom = "select KD.KodDok, KD.Symbol, KD.Nazwa {3} from tslKodyDok KD {4} WHERE KD.Nr_Mag={0} AND KD.Rodzaj={1} AND KD.Wycofany={2} ORDER BY KD.KodDok";

                // Combo index 0 selects Wycofany=0 and index 1 selects Wycofany=1.
                SqlCommand sql_command = new SqlCommand(String.Format(sCom, iMagazyn, dType, (cbAktywne.SelectedIndex == 0) ? 0 : 1,
                    chbLiczbaDok.Checked ? sIleDok : String.Empty, chbLiczbaDok.Checked ? sJoin : String.Empty), CommonInfo.Conn);
                sql_command.Parameters.AddWithValue("@RokObr", String.Format("{0}", CommonInfo.CurrentStringContext));

                da = new SqlDataAdapter(sql_command);
                // AddWithKey also loads key information from the query into the schema of dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            

            if (KodDok != -1)
            {
                // Find returns -1 when the code is no longer listed, and the position is then left
                // unchanged.
                int pos = bs.Find("KodDok", KodDok);

                if (pos >= 0)
                    bs.Position = pos;
            }

            dgMain.Focus();
        }
        #endregion

        private void F_DokMag_Load(object sender, EventArgs e)
        {
            OpenDictionaries(); 
        }

        private void rbPrzychodowe_CheckedChanged(object sender, EventArgs e)
        {
            frmSettings.SetSettingValue(this, "TypDok", rbPrzychodowe.Checked ? "P" : "R");

            LoadData(-1);
        }

        private void btnKodyDok_Click(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        private void cbAktywne_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        private void cbMagazyn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a change made by the user while the combo has focus switches warehouse and
            // reloads; setting SelectedValue in OpenDictionaries does neither.
            if (cbMagazyn.Focused)
            {
                iMagazyn = (short)cbMagazyn.SelectedValue;

                LoadData(-1);
            }
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the grid; any key found in the accelerator
        /// table is marked handled even when no case below matches it.
        /// </summary>
        private void F_DokMag_KeyDown(object sender, KeyEventArgs e)
        {
            AcceleratorKey hotKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(hotKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Refresh:
                        LoadData(-1);
                        break;
                }

                e.Handled = true;
                return;
            }

            // Escape and Enter are checked only for keys not in the accelerator table.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                ShowDocs();
                e.Handled = true;
            }
        }

        private void F_DokMag_Shown(object sender, EventArgs e)
        {
            // Maximizing comes before the first load from here; it is the only load in Load/Shown,
            // since Load only fills the warehouse list.
            WindowState = FormWindowState.Maximized;
            LoadData(-1);
        }

        private void F_DokMag_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowDocs();
        }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells have index -1 and are skipped; selecting the clicked cell moves
            // bs.Current to that row before the menu acts on it.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                var cl = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgMain.CurrentCell = cl;
                Point p = dgMain.PointToClient(System.Windows.Forms.Cursor.Position);
                cmsMenu.Show(dgMain, p);
            }
        }

        private void cmsMenu_PokazAlgorytmy_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
                return;

            var dr = bs.Current as DataRowView;

            // An already open algorithms window is closed first, so one at a time shows the chosen
            // type.
            var form = CommonInfo.FindFormOpen<TorsaTec.F_Transmisja_Algorytmy>();
            if (form != null)
                form.Close();

            // The window gets the combo's warehouse and the code from the current row.
            TorsaTec.F_Transmisja_Algorytmy FrmAlg = new TorsaTec.F_Transmisja_Algorytmy((short)cbMagazyn.SelectedValue, Convert.ToInt16(dr["KodDok"]))
            {
                MdiParent = MdiParent
            };
            FrmAlg.Show();
        }

        private void chbLiczbaDok_CheckedChanged(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // In incoming mode every painted row gets the LightCyan back color that the incoming
            // radio button also uses.
            if (rbPrzychodowe.Checked)
                dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightCyan;
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbMagazyn_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling keeps focus on the combo until a list item is chosen, and the error icon
            // marks it; cbMagazyn_Validated clears the icon.
            e.Cancel = cbMagazyn.SelectedItem == null;

            if (e.Cancel)
                errorProv.SetError(cbMagazyn, "nie wybrano prawidłowo magazynu");

        }

        private void cbMagazyn_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbMagazyn, String.Empty);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData(-1);
        }

    }

}
