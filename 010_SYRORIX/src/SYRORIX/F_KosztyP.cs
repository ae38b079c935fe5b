/*
 * Lists the rows of fktRozksiegowanie that belong to one parent record, whose Guid the constructor
 * receives, and lets the user add, edit and delete them. The constructor binds the grid and builds
 * the column-visibility menu; Shown fills the header labels from the parent record and runs the
 * first LoadData. Add and edit go through a modal F_KosztyP_Add dialog, delete goes through the
 * binding source and SaveData, and each of these paths ends in LoadData. LoadData replaces bs, dt
 * and da every time, so SaveData always writes through the adapter and table of the most recent
 * load. The Blokada flag passed in blocks add, edit and delete.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

using lanroVio;
using sellaVex;

namespace SYRORIX
{
    public partial class F_KosztyP : Form
    {
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Identifier of the parent record; it is the only filter in the grid query and the header
        /// query, and it never changes after construction.
        /// </summary>
        private readonly Guid _UIDp = Guid.Empty;
        /// <summary>
        /// UID of the row being edited; it is empty when adding, and after the dialog returns OK it
        /// holds the saved row so LoadData can select it.
        /// </summary>
        private Guid _UID = Guid.Empty;
        private string _Kontr = "";
        private string _Przedst = "";
        /// <summary>
        /// Starting value only; Shown replaces it with the JK of the parent record's account when
        /// that record is found.
        /// </summary>
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced on every LoadData together with dt, so it always matches the table the grid
        /// currently shows.
        /// </summary>
        private SqlDataAdapter da;
        private readonly bool _Blokada;
        private string columns2hide = string.Empty;

        public F_KosztyP(Guid UID,bool Blokada)
        {
            InitializeComponent();
            _UIDp = UID;
            _Blokada = Blokada;

            // bs is bound here only so the grid has a source before the first load; LoadData later
            // binds a new instance.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);

            dgcIDKontrahenta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIDDystrybutora.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // A single 10-point font object is built once and shared by every header cell below.
            dgcJK.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10f, FontStyle.Regular);
            dgcIDKontrahenta.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcKontrahent.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcKoszt.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcKosztN.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcIDAkwizytora.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcAkwizytor.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcRegion.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcIDDystrybutora.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcDystrybutor.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcNrZlecenia.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcAktualizacja.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            
            frmSettings = new FormSettingStore(this.Name);
            // This must run after frmSettings is created, because it reads the saved list of
            // hidden columns.
            DataGridColumnSelector();
        }

        #region Methods

        private void AddEdit(bool addNew)
        {
            // The method returns early when this rights check returns true; Shown disables the
            // add, edit and delete buttons under the same condition.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;

            if (!_Blokada)
            {
                _UID = Guid.Empty;

                if (!addNew)
                {
                    if (!(bs.Current is DataRowView drv))
                        return;
                    _UID = (Guid)drv["UID"];
                }

                bool _JK_Vis = true;
                bool _K_Vis = true;
                bool _A_Vis = true;
                bool _D_Vis = true;
                bool _N_Vis = true;
                bool _U_Vis = true;
                
                // The indexes follow the order in which the designer adds the columns: 1 and 2 are
                // the contractor ID and name, 6 and 7 are the representative ID and name, 8 is
                // region, 9 and 10 are the distributor ID and name, and 11 is the order number. A
                // pair clears its flag only when both of its columns are hidden, and reordering
                // the columns changes which flags are computed.
                if (!dgMain.Columns[0].Visible) _JK_Vis = false;                                        // jk
                if (!dgMain.Columns[1].Visible && !dgMain.Columns[2].Visible) _K_Vis = false;           // kontrahent
                if (!dgMain.Columns[6].Visible && !dgMain.Columns[7].Visible) _A_Vis = false;           // akwizytor
                if (!dgMain.Columns[8].Visible) _D_Vis = false;                                         // region
                if (!dgMain.Columns[9].Visible && !dgMain.Columns[10].Visible) _N_Vis = false;          // nr zlecenia
                if (!dgMain.Columns[11].Visible) _U_Vis = false;
                
                using (F_KosztyP_Add frm = new F_KosztyP_Add(_UID, _UIDp, _JK, _JK_Vis, _K_Vis, _A_Vis, _D_Vis, _N_Vis, _U_Vis) )
                {
                    frm.Napis1 = lblKonto.Text + "   " + lblKwota.Text;
                    frm.Napis2 = lblTresc.Text;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _UID = frm.CurrUID;
                        // Reloading with the UID the dialog reports puts the cursor on the row
                        // just added or edited.
                        LoadData(_UID);
                    }
                }
            }
        }

        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;

            if (!_Blokada && bs.Current != null && MsgBox.YesNo("Czy na pewno chcesz usunąć pozycje kosztu  ?", "Uwaga!!!"))
            {
                var selectedID = Guid.Empty;

                // Before the current row is removed, the row above it is chosen for reselection;
                // for example, with three rows and position 2, the UID at index 1 is kept. At
                // position 0, or with only one row, the ID stays empty and LoadData selects
                // nothing.
                if (bs.Count > 1 && bs.Position > 0)
                    selectedID = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
                
                // This only marks the DataRow as deleted in dt; the database delete happens in
                // SaveData through da.DeleteCommand.
                bs.RemoveCurrent();
                SaveData(selectedID);
            }
        }

        private void RefreshIt()
        {
            Guid selectedID = Guid.Empty;
            // The current row's UID is kept so the same row is reselected after the reload.
            if (bs.Current != null)
                selectedID = (Guid)((DataRowView)bs.Current)["UID"];
            LoadData(selectedID);
        }

        private void PrintIt()
        {
            if (bs.Current == null)
                return;
        }
        #endregion

        #region Data

        public void LoadData(Guid UIDp)
        {
            // A fresh BindingSource loses the grid's sort, so the sorted column and direction are
            // saved here and applied again after rebinding.
            var sortedColumn = dgMain.SortedColumn;                      // zapamiętaj sortowanie
            System.Windows.Forms.SortOrder sortedOrder = dgMain.SortOrder;
            dgMain.Visible = false;

            var frmProgress = new F_ProgressForm
            {
                InfoMsg = "Ładuję dane..",
                HideProgressBar = true
            };
            frmProgress.Show();
            // The progress form is pumped once so it paints before the query blocks the UI thread.
            Application.DoEvents();

            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // The query filters on the field _UIDp, not on the UIDp argument, which is used
                // only to reselect a row. KosztN indents the cost name by two spaces per Poziom
                // level, so a name at level 2 gets four leading spaces. A missing first or last
                // name becomes an empty string, so Akwizytor is never null.
                var cmd = new SqlCommand(@"SELECT r.*, 
                KosztN=Space(2*IsNull(s.Poziom,0))+s.Nazwa,
                Kontrahent=k.Nazwa_Firmy, Dystrybutor=d.Nazwa_Firmy,
                Akwizytor=IsNull(a.Imie,'')+' '+IsNull(a.Nazwisko,'')
                FROM fktRozksiegowanie r
                LEFT OUTER JOIN fksRozksiegowanie s ON r.Koszt=s.Koszt
                LEFT OUTER JOIN tblKlienci k ON r.IDKontrahenta=k.IDOdbiorcy
                LEFT OUTER JOIN tblKlienci d ON r.IDDystrybutora=d.IDOdbiorcy
                LEFT OUTER JOIN tslAkwizytorzy a ON r.IDAkwizytora=a.IDAkwizytora
                WHERE r.UID_fktDowodyKsSzcz = @UIDp
                ORDER BY  r.Aktualizacja", CommonInfo.Conn);
                cmd.Parameters.Add(new SqlParameter("@UIDp", SqlDbType.UniqueIdentifier) { Value = _UIDp });

                // AddWithKey also loads primary-key information into dt.
                da = new SqlDataAdapter(cmd) {MissingSchemaAction = MissingSchemaAction.AddWithKey};

                // Only a delete command is attached. The grid is read-only, and this form changes
                // rows only through RemoveCurrent.
                var cmdDelete = new SqlCommand("DELETE FROM fktRozksiegowanie WHERE UID=@UID", CommonInfo.Conn);

                string par = "UID";
                cmdDelete.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                cmdDelete.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                // The @UID parameter takes its value from the UID column of each deleted row when
                // da.Update runs.
                cmdDelete.Parameters["@" + par].SourceColumn = par;
                da.DeleteCommand = cmdDelete;

                da.Fill(dt);
                
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // If the query fails, bs stays empty and the grid is bound to an empty list.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            frmProgress.Close();
            Enabled = true;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;

            if (sortedColumn != null)
                dgMain.Sort(sortedColumn, sortedOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);    // ponowne aktywne sortowanie

            // Find returns -1 when the UID is not in the new data, and the position is then left
            // where binding put it.
            if (UIDp != Guid.Empty)
            {
                var idx = bs.Find("UID", UIDp);
                if (idx >= 0) bs.Position = idx;
            }
            
            if(dgMain.Rows.Count > 0)
                dgMain.Focus();
        }

        public void SaveData(Guid UIDp)
        {
            // Validate checks the focused control first; if it fails, nothing is written, but the
            // data is still reloaded.
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    // Any error is only shown. The reload that follows rebuilds dt from the
                    // database, so a deletion that failed reappears.
                    da.Update(dt);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            LoadData(UIDp);
        }
        #endregion

        #region Buttons events

        private void DataGridColumnSelector()
        {
            // The stored value is a list of column names, each ending in ";". Adding ";" in front
            // of it lets the first entry match too. For example, "dgcJK;dgcRegion;" becomes
            // ";dgcJK;dgcRegion;", which contains ";dgcJK;".
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);
            string[] cols = ["dgcJK", "dgcIDKontrahenta", "dgcKontrahent", "dgcKoszt", "dgcKosztN", "dgcKwota", "dgcIDAkwizytora", "dgcAkwizytor", 
                              "dgcREgion", "dgcIDDystrybutora", "dgcDystrybutor", "dgcNrZlecenia", "dgcAktualizacja", "dgcUzytkownik"];

            for(int i = 0; i < cols.Length; i++)
            {
                var tsmItm = new ToolStripMenuItem
                {
                    Name = "dgmitm" + cols[i],
                    Tag = cols[i],
                    Text = dgMain.Columns[cols[i]].HeaderText,
                    CheckOnClick = true
                };
                
                if ((";" + columns2hide).Contains(";" + cols[i] + ";"))
                {
                    tsmItm.Checked = false;
                    dgMain.Columns[cols[i]].Visible = false;
                }
                else
                {
                    tsmItm.Checked = true;
                    dgMain.Columns[cols[i]].Visible = true;
                }
                tsmItm.Click += tsmItm_Click;
                btnGridSetting.DropDownItems.Add(tsmItm);
            }
        }

        private void tsmItm_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled Checked before Click fires, so the column takes the
            // new state.
            dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;  // Set column visibility same as Menu Item.

            var columns = new System.Text.StringBuilder();          
                // The list is rebuilt from every menu item rather than edited in place, so it
                // always ends up as the names of the unchecked items, each followed by ";".
                foreach (ToolStripMenuItem tsmi in btnGridSetting.DropDownItems)
                    {
                        if (!tsmi.Checked) columns.Append(((string)tsmi.Tag) + ";");
                    }

            columns2hide = columns.ToString();
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
        }

        private void btnAdd_Click(object sender, EventArgs e)  => AddEdit(true);
        private void btnEdit_Click(object sender, EventArgs e)  => AddEdit(false);
        private void btnDelete_Click(object sender, EventArgs e)  => DeleteIt();
        private void btnPrint_Click(object sender, EventArgs e) => PrintIt();
        private void btnExportToCSV_Click(object sender, EventArgs e) => CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        private void btnExit_Click(object sender, EventArgs e) => Close();
        private void btnRefresh_Click(object sender, EventArgs e) => RefreshIt();
        private void dgMain_DoubleClick(object sender, EventArgs e) => AddEdit(false);


        #endregion
        #region Accelerators
        private enum PanParamSize : int
        {
            min = 32,
            max = 72
        }

        private void F_KosztyP_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The column and form settings are saved on every close, and the caller always receives
        /// OK.
        /// </summary>
        private void F_KosztyP_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            DialogResult = DialogResult.OK;
        }

        private void F_KosztyP_Shown(object sender, EventArgs e)
        {
            // Settings are applied in Shown, after the form has its final handle and layout.
            frmSettings.ApplySettings(this);

            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            // The parent record's amount, account and text fill the header; if no row is found,
            // the labels keep their designer text and _JK keeps its starting value.
            DataTable d = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT ds.Tresc,ds.Kwota,k.Konto,k.Nazwa,k.JK FROM fktDowodyKsSzcz ds 
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID 
                WHERE ds.UID='{0}'", _UIDp), false, null);
            if(d.Rows.Count > 0)
            {
                lblKwota.Text = "kwota: " + ((decimal)d.Rows[0]["Kwota"]).ToString("N2");
                lblKonto.Text = "konto: " + (string)d.Rows[0]["Konto"];
                lblTresc.Text = "treść dekretu: " + Convert.ToString(d.Rows[0]["Tresc"]);
                // The cast requires that JK comes back as a 16-bit integer; this value is passed
                // on to the add and edit dialog.
                _JK = (short)d.Rows[0]["JK"];
            }

            // The first load passes an empty ID, so no particular row is selected.
            LoadData(Guid.Empty);
        }

        private void F_KosztyP_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so keys reach this handler before the grid gets them.
            e.Handled = false;
            var key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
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
                // Any key found in the accelerator table is marked handled, including Filter,
                // which has no action here.
                e.Handled = true;
            }
            else
            {
                // Enter is swallowed so the grid does not move to the next row; Escape closes the
                // form.
                if (e.KeyCode == Keys.Enter)
                    e.Handled = true;
                else if (e.KeyCode == Keys.Escape)
                {
                    Close();
                    e.Handled = true;
                }
            }

        }

        private void F_KosztyP_Activated(object sender, EventArgs e)
        {

        }

        #endregion

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking a header does not open the
            // edit dialog.
            if (e.RowIndex >= 0)
                AddEdit(false);
        }

        private void dgMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

    }
}
