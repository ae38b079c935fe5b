/*
 * Shows the rows of fksObiektyEwidencyjne as a tree built from their OE codes, where a code that
 * starts with another code becomes its child. A BindingSource over the loaded DataTable holds the
 * current row, and it is kept in step with the tree through the UID stored in each node's Tag.
 * LoadData is the single rebuild path: form load, refresh, the add/edit dialog and deletion all
 * end by calling it. The form works in two modes. As an MDI child it restores and saves its window
 * settings. Without an MDI parent it is a picker: the Choose button and Enter close it with OK,
 * and CurrOE exposes the chosen code.
 */
using Microsoft.Data.SqlClient;

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using sellaVex;

using lanroVio;

namespace SYRORIX {
    public partial class F_OE : Form {
        /// <summary>
        /// Keyed by the form's Name; settings are applied and saved only when the form has an MDI
        /// parent.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced on every LoadData, so handlers must read it through the field rather than keep
        /// a reference.
        /// </summary>
        System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Built in LoadData with a delete command; SaveData uses it to push removed rows to the
        /// database.
        /// </summary>
        SqlDataAdapter da;
        System.Data.DataTable dt = new System.Data.DataTable();
        private string _rokObr = string.Empty;

        public F_OE() {
            InitializeComponent();
            this.frmSettings = new FormSettingStore(this.Name);
            // At 32 the row holding lblSearch and tbSearch (y 32–35) is cut off; SearchIt switches
            // between 60 to show it and 32 to hide it.
            panTopInfo.Height = 32;
        }

        /// <summary>
        /// Rebuilds the table, navigator and tree, then selects the node whose Tag equals UID, or
        /// the first root node when UID is Guid.Empty.
        /// </summary>
        public void LoadData(System.Guid UID) {
            tvMain.BeginUpdate();
            tvMain.Nodes.Clear();
            // Fresh binding source and table on every load, so the rows and position from the
            // previous load are not carried over. Made after the clear: Mono's Clear selects
            // another node, whose AfterSelect looks it up in bs.
            bs = new BindingSource();
            dt = new System.Data.DataTable();
            try {
                // The ORDER BY OE is required: PopulateTreeView attaches each row to an earlier
                // row, so parents must come before their children.
                SqlCommand sc = new SqlCommand("select * from fksObiektyEwidencyjne ORDER BY OE", CommonInfo.Conn);

                da = new SqlDataAdapter(sc);
                // Adds the table's primary key to dt's schema along with its columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Prefix match, so deleting code "10" also deletes "101" and "1012", removing the
                // whole subtree in one statement.
                SqlCommand dc = new SqlCommand("DELETE  FROM fksObiektyEwidencyjne WHERE (Substring(OE, 1, len(@OE)) = @OE)", CommonInfo.Conn);
                string pname = "OE";
                dc.Parameters.Add(new SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                dc.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                // Binds @OE to the OE column, so each removed row supplies its own code when the
                // command runs.
                dc.Parameters["@" + pname].SourceColumn = pname;

                // Only a delete command is set; rows are added and edited through F_OE_Add, and
                // SaveData is reached here only from DeleteIt.
                da.DeleteCommand = dc;

                da.Fill(dt);
                bs.DataSource = dt;

            } catch (SqlException sex) {
                // After the message, loading goes on with whatever dt holds, which can give an
                // empty tree.
                CommonInfo.SQLErrorHandlerMsg(sex);
            }
            // Must be rebound because bs was replaced above.
            bindingNavi.BindingSource = bs;
            // Sets the text TreeNode.FullPath puts between node texts.
            tvMain.PathSeparator = "-";
            PopulateTreeView(tvMain);
            tvMain.EndUpdate();

            // Guarded because OpisKonta reads bs.Current, which needs at least one row.
            if (tvMain.Nodes.Count > 0) {
                if (UID != System.Guid.Empty)
                    tvMain.SelectedNode = FindNodeByUID(UID);
                else
                    tvMain.SelectedNode = tvMain.Nodes[0];
                // The SelectedNode assignment has already moved bs through AfterSelect, so the
                // labels describe the selected node.
                OpisKonta();
            }
        }

        /// <summary>
        /// Code of the current row, or an empty string when no row is current or OE is null.
        /// </summary>
        public string CurrOE {
            get {
                if (bs.Current != null)
                    return (bs.Current as DataRowView)["OE"] as string ?? string.Empty;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Populates a provided TreeView control with data based on an internal data table,
        /// supporting hierarchical views and selective node display according to data attributes.
        /// </summary>
        /// <remarks>
        /// This method builds the TreeView control's node structure by iterating over the
        /// underlying <c>DataTable</c> rows, creating nodes with optional display text
        /// derived from attribute values and applying hierarchical alignment. The nodes are
        /// configured with specific properties, including Tag metadata, to allow further
        /// interaction or processing when selected or accessed. The "Aktualny" column in
        /// the data table, if present, determines whether nodes related to inactive data
        /// are marked accordingly.
        /// </remarks>
        /// <param name="treeView">
        /// The TreeView instance to populate. The nodes in this TreeView will be cleared
        /// and replaced with the hierarchical data from the internal data source.
        /// </param>
        private void PopulateTreeView(TreeView treeView) {
            treeView.BeginUpdate();
            try {
                treeView.Nodes.Clear();
                // Holds the chain from a root to the last node added; its top is the deepest
                // possible parent for the next code.
                Stack<(string code, TreeNode node)> lastNodes = new Stack<(string code, TreeNode node)>();

                foreach (DataRow dr in dt.Rows) {
                    string code = Convert.ToString(dr["OE"])?.Trim();
                    // Rows without a code never appear in the tree.
                    if (string.IsNullOrEmpty(code)) continue;

                    string name = Convert.ToString(dr["Nazwa"]) ?? string.Empty;
                    TreeNode node = new TreeNode {
                        Name = code,
                        Text = string.IsNullOrWhiteSpace(name) ? code : code + " " + name,
                        Tag = dr.IsNull("UID") ? null : dr["UID"]
                    };

                    if (dt.Columns.Contains("Aktualny") && !dr.IsNull("Aktualny") && !Convert.ToBoolean(dr["Aktualny"])) {
                        // Jeśli nie jest aktualny, to dodaj odpowiednie oznaczenie
                        node.Text += "  (nieaktualny)";
                    }
                    // Cofaj stos, gdy bieżący kod nie jest dzieckiem poprzednich.
                    while (lastNodes.Count > 0 && !IsParent(lastNodes.Peek().code, code))
                        lastNodes.Pop();

                    if (lastNodes.Count > 0)
                        lastNodes.Peek().node.Nodes.Add(node);
                    else
                        treeView.Nodes.Add(node);

                    // Pushed after adding, so following rows can become its children.
                    lastNodes.Push((code, node));
                }
            } finally {
                // EndUpdate runs even if a row throws, so the tree does not stay frozen.
                treeView.EndUpdate();
            }
        }

        /// <summary>
        /// True only for a strict, case-insensitive prefix: "1" is a parent of "15" but not of "1".
        /// A repeated code therefore becomes a sibling, not a child.
        /// </summary>
        private bool IsParent(string candidate, string path) {
            return candidate.Length < path.Length && path.StartsWith(candidate, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Depth-first, in display order: each root is checked, then its subtree through FromUID.
        /// Returns the first match, or null when there is none.
        /// </summary>
        TreeNode FindNodeByUID(Guid UID) {
            TreeNode foundNode = null;
            foreach (TreeNode node in tvMain.Nodes) {
                if (((Guid)node.Tag).Equals(UID)) {
                    foundNode = node;
                    break;
                } else {
                    foundNode = FromUID(UID, node);
                    if (foundNode != null) break;
                }
            }
            return foundNode;
        }
        /// <summary>
        /// Recursive pre-order search below rootNode; returns null when no descendant matches.
        /// </summary>
        private static TreeNode FromUID(Guid itemId, TreeNode rootNode) {
            foreach (TreeNode node in rootNode.Nodes) {
                if (((Guid)node.Tag).Equals(itemId)) {
                    return node;
                }
                var foundNode = FromUID(itemId, node);
                if (foundNode != null) {
                    return foundNode;
                }
            }

            return null;
        }

        /// <summary>
        /// Substring match on the displayed text (code, name and any "(nieaktualny)" mark),
        /// ignoring case by the current culture, first hit in display order. An empty search text
        /// matches the first root node.
        /// </summary>
        private TreeNode FindNodeByText(string itemText) {
            TreeNode foundNode = null;
            foreach (TreeNode node in tvMain.Nodes) {
                if (node.Text.Contains(itemText, StringComparison.CurrentCultureIgnoreCase)) {
                    foundNode = node;
                    break;
                } else {
                    foundNode = FromText(itemText, node);
                    if (foundNode != null) break;
                }
            }
            return foundNode;
        }
        /// <summary>
        /// Same recursive pre-order walk as FromUID, matching on node text.
        /// </summary>
        private static TreeNode FromText(string itemText, TreeNode rootNode) {
            foreach (TreeNode node in rootNode.Nodes) {
                if (node.Text.Contains(itemText, StringComparison.CurrentCultureIgnoreCase)) {
                    return node;
                }
                var foundNode = FromText(itemText, node);
                if (foundNode != null) {
                    return foundNode;
                }
            }

            return null;
        }
        /// <summary>
        /// Edit needs a selected node and passes its UID to the dialog; add passes Guid.Empty and
        /// hands over the selected UID, if any, through SetUID4Clone. On OK the tree is reloaded
        /// and the dialog's CurrUID is selected.
        /// </summary>
        private void AddEdit(bool addNew) {
            Guid UID = System.Guid.Empty;
            Guid UID4Clone = System.Guid.Empty;
            if (!addNew) {
                if (tvMain.SelectedNode == null)
                    return;
                UID = (Guid)tvMain.SelectedNode.Tag;
            } else {
                if (tvMain.SelectedNode != null) {
                    UID4Clone = (Guid)tvMain.SelectedNode.Tag;
                }
            }
            using (F_OE_Add f = new F_OE_Add(UID)) {
                f.SetUID4Clone = UID4Clone;
                if (f.ShowDialog() == DialogResult.OK)
                    LoadData(f.CurrUID);
            }
        }

        private void DeleteIt() {
            if (tvMain.SelectedNode == null)
                return;
            // Moves bs onto the selected node's row first; Position changes only when the UID is
            // found.
            System.Guid UID = (Guid)tvMain.SelectedNode.Tag;
            int i = bs.Find("UID", UID);
            if (i >= 0)
                bs.Position = i;
            if (bs.Current != null) {
                string OE = (string)(bs.Current as DataRowView)["OE"];
                // Doubling apostrophes keeps the code a valid SQL literal inside the query below.
                string OEsql = OE.Replace("'", "''");

                // Counts postings in fktDowodyKsSzcz for the code and every code it prefixes,
                // matching the subtree the delete command would remove.
                int ZapisowWKsiegach = (int)CommonInfo.ReturnSingleValueFromSQL(
                    $@"SELECT COUNT(*) FROM fksObiektyEwidencyjne p INNER JOIN fktDowodyKsSzcz  d ON p.OE = d.OE 
                WHERE (Substring(p.OE, 1, len('{OEsql}')) = '{OEsql}')");

                if (ZapisowWKsiegach > 0) {
                    MessageBox.Show("Nie można usunąć OE: " + OE + "   - są księgowania", "Uwaga",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (MsgBox.YesNo("Czy na pewno chcesz usunąć OE:  " + OE + "   i wszystkie jego pochodne", "Uwaga!!!")) {
                    // Only marks the row deleted; SaveData sends it, and the prefix delete removes
                    // the descendants in the database.
                    bs.RemoveCurrent();
                    SaveData();
                }
            }
        }
        /// <summary>
        /// OK only when a node is selected, otherwise Cancel; the form closes either way.
        /// </summary>
        private void ChooseIt() {
            if (tvMain.SelectedNode == null)
                DialogResult = DialogResult.Cancel;
            else
                DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Reloads and keeps the current selection by UID, or selects the first node when nothing
        /// is selected.
        /// </summary>
        private void RefreshIt() {
            LoadData(tvMain.SelectedNode != null ? (Guid)tvMain.SelectedNode.Tag : System.Guid.Empty);
        }
        /// <summary>
        /// Driven by btnSearch's Checked state, so callers toggle Checked before calling.
        /// </summary>
        private void SearchIt() {
            if (btnSearch.Checked) {
                this.panTopInfo.Height = 60;
                this.tbSearch.Text = string.Empty;
                this.tbSearch.Focus();
            } else {
                this.panTopInfo.Height = 32;
                this.tvMain.Focus();
            }
        }
        private void SaveData() {
            // Form.Validate checks the focused control. The reload below runs whether or not
            // validation or the update succeeded, and it then selects the first node.
            if (Validate()) {
                try {
                    bs.EndEdit();
                    da.Update(dt);
                } catch (SqlException sex) {
                    CommonInfo.SQLErrorHandlerMsg(sex);
                }
            }
            LoadData(System.Guid.Empty);
        }

        private void btnDelete_Click(object sender, System.EventArgs e) {
            DeleteIt();
        }

        private void btnAdd_Click(object sender, System.EventArgs e) {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, System.EventArgs e) {
            AddEdit(false);
        }

        private void btnChoose_Click(object sender, System.EventArgs e) {
            ChooseIt();
        }

        private void btnExit_Click(object sender, System.EventArgs e) {
            if (MdiParent != null) DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btnRefresh_Click(object sender, System.EventArgs e) {
            RefreshIt();
        }

        private void tbExportCSV_Click(object sender, System.EventArgs e) {
            // Exports from the tree, so it writes what the nodes show, not the table columns.
            CommonInfo.ExtractTreeViewToCSV(tvMain);

        }

        private void btnSearch_Click(object sender, System.EventArgs e) {
            SearchIt();
        }

        private void F_JK_PlanKont_Load(object sender, System.EventArgs e) {
            LoadData(System.Guid.Empty);
        }

        private void F_JK_PlanKont_Shown(object sender, System.EventArgs e) {
            // Without an MDI parent the form is a picker: Choose is visible and the title changes.
            // Saved settings are applied only in MDI mode.
            btnChoose.Visible = MdiParent == null;
            if (MdiParent != null)
                this.frmSettings.ApplySettings(this);
            else
                this.Text = "Wybierz OE";
        }

        private void F_JK_PlanKont_FormClosed(object sender, FormClosedEventArgs e) {
            // Mirrors Shown: window settings are stored only in MDI mode.
            if (MdiParent != null)
                this.frmSettings.SaveSettings(this);
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Mapped
        /// accelerator keys are consumed; Enter chooses only in picker mode.
        /// </summary>
        private void F_JK_PlanKont_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = false;
            AcceleratorKey ack = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ack)) {
                switch ((Accelerators)Parametry.accelHash[e.KeyData]) {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Search:
                    case Accelerators.Filter:
                        // The key flips the toolbar toggle so the button state and the search row
                        // stay in step.
                        btnSearch.Checked = !btnSearch.Checked;
                        SearchIt();
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;

                }
                e.Handled = true;
            } else if (e.KeyCode == Keys.Enter) {

                if (btnChoose.Visible) {
                    ChooseIt();
                    e.Handled = true;
                }

            }
        }

        /// <summary>
        /// Enter hides the search row, then selects the first node whose text contains the typed
        /// text.
        /// </summary>
        private void tbSearch_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                btnSearch.Checked = false;
                SearchIt();
                if (tvMain.Nodes.Count > 0) {
                    tvMain.SelectedNode = FindNodeByText(tbSearch.Text);
                }
                tvMain.Focus();
            }
        }

        /// <summary>
        /// Moves the tree to the current bs row after navigator input; TextChanged fires on every
        /// keystroke in the position box.
        /// </summary>
        private void UstawUID_d() {
            DataRowView drv = bs.Current as DataRowView;
            tvMain.SelectedNode = FindNodeByUID((Guid)drv["UID"]);
            OpisKonta();
        }

        /// <summary>
        /// Fills the bottom panel from the current bs row, and shows "nieaktualny" when Aktualny is
        /// false.
        /// </summary>
        private void OpisKonta() {
            DataRowView drv = bs.Current as DataRowView;
            lblNazwa.Text = (string)drv["OE"] + "  " + (string)drv["Nazwa"];

            lblRoz.Text = "";

            if (!((bool)drv["Aktualny"])) lblRoz.Text = "nieaktualny";
        }

        /// <summary>
        /// Syncs bs to the selected node; a Guid.Empty tag leaves the position unchanged.
        /// </summary>
        private void tvMain_AfterSelect(object sender, TreeViewEventArgs e) {
            if (tvMain.SelectedNode == null)
                return;
            Guid UID = (Guid)tvMain.SelectedNode.Tag;
            if (UID != System.Guid.Empty) {
                int i = bs.Find("UID", UID);
                if (i >= 0)
                    bs.Position = i;
            }
            OpisKonta();
        }

        private void bindingNaviPosition_TextChanged(object sender, EventArgs e) {
            UstawUID_d();
        }

        private void bindingNaviPosition_Leave(object sender, EventArgs e) {
            UstawUID_d();
        }

        /// <summary>
        /// Collapsing can change the selection, so the previous node is found again by UID and
        /// reselected.
        /// </summary>
        private void Dzwin_Click(object sender, EventArgs e) {
            System.Guid UID = System.Guid.Empty;
            if (tvMain.SelectedNode != null)
                UID = (Guid)tvMain.SelectedNode.Tag;
            tvMain.CollapseAll();

            if (UID != System.Guid.Empty) {
                int i = bs.Find("UID", UID);
                if (i >= 0) {
                    bs.Position = i;
                    tvMain.SelectedNode = FindNodeByUID(UID);
                }
            }
            OpisKonta();
        }

        /// <summary>
        /// Same reselection as Dzwin_Click, after expanding all nodes.
        /// </summary>
        private void Drozwin_Click(object sender, EventArgs e) {
            System.Guid UID = System.Guid.Empty;
            if (tvMain.SelectedNode != null)
                UID = (Guid)tvMain.SelectedNode.Tag;
            tvMain.ExpandAll();
            if (UID != System.Guid.Empty) {
                int i = bs.Find("UID", UID);
                if (i >= 0) {
                    bs.Position = i;
                    tvMain.SelectedNode = FindNodeByUID(UID);
                }
            }
            OpisKonta();

        }

        private void tvMain_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                // Opens the context menu at the cursor, converted to tree coordinates.
                Point p = tvMain.PointToClient(System.Windows.Forms.Cursor.Position);
                menuMain.Show(tvMain, p);
            }
        }
    }
}
