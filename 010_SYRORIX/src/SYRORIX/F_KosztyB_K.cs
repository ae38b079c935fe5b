/*
 * Shows the building cost symbols (KosztB rows of fksRozksiegowanieB) as a tree in which each row
 * hangs under the longest shorter prefix of its key that already has a node. LoadData replaces the
 * DataTable, the BindingSource and the tree in one pass. The tree selection, the navigator
 * position and the detail labels are kept in step through bs.Find, UstawUID_d and OpisKonta.
 * Adding and editing go through a modal dialog and then reload the data; deleting removes the
 * current row and sends it through the adapter's custom DeleteCommand before reloading. The "only
 * current" checkbox switches the SELECT filter.
 */
using FRPrintingForm;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace SYRORIX {
    public partial class F_KosztyB_K : Form {
        /// <summary>
        /// Settings store keyed by the form's Name; it is written back in FormClosed only when the
        /// form is an MDI child.
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// bs and dt are replaced by new instances on every LoadData, so nothing may keep
        /// references to the old ones.
        /// </summary>
        BindingSource bs = new();
        DataTable dt = new();
        /// <summary>
        /// Built in LoadData and used by SaveData, so LoadData must run before any save.
        /// </summary>
        SqlDataAdapter da;
        string _rokObr = string.Empty;
        /// <summary>
        /// Mirrors chAktualne, whose designer default is checked; it decides whether LoadData
        /// filters out rows whose Aktualny is 0.
        /// </summary>
        bool TylkoAktualne = true;

        public F_KosztyB_K() {
            InitializeComponent();
            frmSettings = new(Name);
            // Collapses the top panel so the search row (label at y=35) is hidden until SearchIt
            // opens it.
            panTopInfo.Height = 32;
        }

        /// <summary>
        /// Reloads the rows and rebuilds the tree, then selects the node whose Tag equals UID, or
        /// the first root when UID is empty; an unknown UID leaves no node selected.
        /// </summary>
        public void LoadData(string UID) {
            bs = new();
            dt = new();
            tvMain.BeginUpdate();
            tvMain.Nodes.Clear();
            try {
                // With the filter on, a NULL Aktualny counts as current. ORDER BY KosztB normally
                // puts a prefix ahead of its longer keys, which PopulateTreeView needs so that a
                // parent exists before its children arrive.
                SqlCommand cmd = new($"SELECT * FROM fksRozksiegowanieB {(TylkoAktualne ? "WHERE IsNull(Aktualny,1)=1" : "")} ORDER BY KosztB", CommonInfo.Conn);
                da = new(cmd);
                // AddWithKey also loads the table's key information from the schema along with the
                // columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // For every row whose key starts with the deleted key, Aktualny becomes 0 if that
                // key appears in fktRozksiegowanieB and 1 otherwise. Rows still flagged 1 are then
                // deleted, so referenced symbols survive as not current.
                SqlCommand deleteCommand = new("UPDATE fksRozksiegowanieB SET Aktualny = CASE WHEN b1.KosztB Is Null THEN 1 ELSE 0 END" +
                                "\r\n                FROM  fksRozksiegowanieB b LEFT OUTER JOIN" +
                                "\r\n                (SELECT DISTINCT KosztB FROM fktRozksiegowanieB) b1 ON b.KosztB=b1.KosztB" +
                                "\r\n                WHERE (Substring(b.KosztB,1,len(@KosztB)) = @KosztB)" +
                                "\r\n                    " +
                                "\r\n                DELETE  FROM fksRozksiegowanieB WHERE (Substring(KosztB, 1, len(@KosztB)) = @KosztB) AND (Aktualny=1)", CommonInfo.Conn);

                string keyName = "KosztB";
                // The single @KosztB parameter is filled from the deleted row's KosztB column.
                deleteCommand.Parameters.Add(new SqlParameter("@" + keyName, SqlDbType.NVarChar));
                deleteCommand.Parameters["@" + keyName].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + keyName].SourceColumn = keyName;
                da.DeleteCommand = deleteCommand;

                _ = da.Fill(dt);
                bs.DataSource = dt;
            } catch (SqlException sqlexc) {
                // On failure dt stays the fresh empty table, so the tree is built empty instead of
                // keeping stale nodes.
                CommonInfo.SQLErrorHandlerMsg(sqlexc);
            }
            bindingNavi.BindingSource = bs;
            tvMain.PathSeparator = "-";
            PopulateTreeView(tvMain);
            tvMain.EndUpdate();

            // select first node
            if (tvMain.Nodes.Count > 0) {
                if (UID != string.Empty) {
                    // Setting SelectedNode raises AfterSelect, which moves bs to the matching row
                    // before OpisKonta runs.
                    tvMain.SelectedNode = FindNodeByUID(UID);
                } else {
                    tvMain.SelectedNode = tvMain.Nodes[0];
                }

                OpisKonta();
            }
        }

        /// <summary>
        /// Only one print form is kept open: any existing F_PrintFR is closed before a new one
        /// opens as a sibling MDI child.
        /// </summary>
        private void PrintIt() {
            if (bs.Current == null) {
                return;
            }

            CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            F_PrintFR frm = new(F_PrintFR.zest.fk_KosztyB_K);
            frm.Text += "    Ewidencja kosztów na bydynkach - Wykaz kosztów ";
            frm.ReportFriendlyName = "KosztyB_K";
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Trims the key one character at a time and searches the whole tree by node Name. For key
        /// "123" it tries "12", then "1"; the first hit takes the new node as a child. If neither
        /// exists, j reaches 0 and the node becomes a root. A one-character key skips the loop and
        /// becomes a root. An empty key starts with j=-1, so it is never added.
        /// </summary>
        private void PopulateTreeView(TreeView treeView) {
            for (int i = 0; i < dt.Rows.Count; i++) {
                string key = (string)dt.Rows[i]["KosztB"];
                string keyBase = key;

                int j = keyBase.Length - 1;
                while (j > 0) {
                    keyBase = keyBase.Substring(0, j);
                    TreeNode[] node = treeView.Nodes.Find(keyBase, true);
                    if (node.Length != 0) {
                        // -2 ends the loop and also keeps the root branch below from running.
                        j = -2;
                        TreeNode child = new() {
                            Name = key,
                            Text = key + " " + (string)dt.Rows[i]["Nazwa"],
                            Tag = key
                        };

                        // A NULL in Aktualny counts as current, matching the load filter.
                        if (dt.Rows[i]["Aktualny"] is false) {
                            child.Text += "  (nieaktualny)";
                        }
                        // With duplicate names, Find returns several nodes and the first one found
                        // becomes the parent.
                        node[0].Nodes.Add(child);
                    } else {
                        // Same as j-1, because keyBase now has length j.
                        j = keyBase.Length - 1;
                    }
                }

                if (j == 0) {
                    treeView.Nodes.Add(new TreeNode() {
                        Name = key,
                        Text = key + " " + (string)dt.Rows[i]["Nazwa"],
                        Tag = key
                    });
                    if (dt.Rows[i]["Aktualny"] is false) {
                        treeView.Nodes[treeView.Nodes.Count - 1].Text += "  (nieaktualny)";
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search by Tag over the roots in order; returns the first exact match, or
        /// null.
        /// </summary>
        private TreeNode FindNodeByUID(string UID) {
            TreeNode nodeFind = null;
            foreach (TreeNode nod in tvMain.Nodes) {
                if (((string)nod.Tag).Equals(UID)) {
                    nodeFind = nod;
                } else {
                    nodeFind = FromUID(UID, nod);
                }
                if (nodeFind != null) {
                    break;
                }
            }
            return nodeFind;
        }

        private static TreeNode FromUID(string itemId, TreeNode rootNode) {
            foreach (TreeNode node in rootNode.Nodes) {
                if (((string)node.Tag).Equals(itemId)) {
                    return node;
                }

                TreeNode returnNode = FromUID(itemId, node);
                if (returnNode != null) {
                    return returnNode;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches against the displayed text, which combines key, name and any "(nieaktualny)"
        /// suffix, case-insensitively in the current culture; the first hit in depth-first order
        /// wins, and null clears the selection.
        /// </summary>
        private TreeNode FindNodeByText(string itemText) {
            TreeNode nodeFind = null;
            foreach (TreeNode nod in tvMain.Nodes) {
                if (nod.Text.Contains(itemText, StringComparison.CurrentCultureIgnoreCase)) {
                    nodeFind = nod;
                } else {
                    nodeFind = FromText(itemText, nod);
                }
                if (nodeFind != null) {
                    break;
                }
            }
            return nodeFind;
        }

        private static TreeNode FromText(string itemText, TreeNode rootNode) {
            foreach (TreeNode node in rootNode.Nodes) {
                if (node.Text.Contains(itemText, StringComparison.CurrentCultureIgnoreCase)) {
                    return node;
                }

                TreeNode returnNode = FromText(itemText, node);
                if (returnNode != null) {
                    return returnNode;
                }
            }
            return null;
        }

        /// <summary>
        /// An empty UID opens the dialog in add mode. After OK the tree is reloaded and re-selects
        /// the dialog's CurrKoszt.
        /// </summary>
        private void AddEdit(bool addNew) {
            string UID = string.Empty;

            if (!addNew) {
                if (tvMain.SelectedNode == null) {
                    return;
                }

                UID = (string)tvMain.SelectedNode.Tag;
            }

            using F_KosztyB_K_Add frmChild = new(UID);
            DialogResult res = frmChild.ShowDialog();
            if (res == DialogResult.OK) {
                LoadData(frmChild.CurrKoszt);
            }
        }

        private void DeleteIt() {
            if (tvMain.SelectedNode == null) {
                return;
            }

            int indx;
            string UID = (string)tvMain.SelectedNode.Tag;
            // bs.Current can lag behind the tree, so the row is located from the selected node
            // before it is removed.
            indx = bs.Find("KosztB", UID);
            if (indx >= 0) {
                bs.Position = indx;
            }

            if (bs.Current != null) {
                string str = (string)(bs.Current as DataRowView)["KosztB"];
                if (MsgBox.YesNo("Czy na pewno chcesz usunąć ten symbol:  " + str + "   i wszystkie jego pochodne", "Uwaga!!!")) {
                    // RemoveCurrent only marks the row deleted; SaveData's da.Update runs the
                    // prefix-based DeleteCommand.
                    bs.RemoveCurrent();
                    SaveData();
                }
            }
        }

        private void ChooseIt() {
            // A chooser caller reads OK only when a node is selected; closing with no selection
            // reports Cancel.
            DialogResult = tvMain.SelectedNode == null ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Keeps the current selection across the reload when that key still passes the filter.
        /// </summary>
        private void RefreshIt() { LoadData(tvMain.SelectedNode != null ? (string)tvMain.SelectedNode.Tag : string.Empty); }

        private void SearchIt() {
            if (btnSearch.Checked) {
                // 60 reveals the search row and 32 hides it again; the height is the only thing
                // that shows or hides the search box.
                panTopInfo.Height = 60;
                tbSearch.Text = string.Empty;
                _ = tbSearch.Focus();
            } else {
                panTopInfo.Height = 32;
                _ = tvMain.Focus();
            }
        }

        private void SaveData() {
            // Validate() is Form's validation of the focused control. The reload after this block
            // runs even when validation or the update fails, and selects the first node.
            if (Validate()) {
                try {
                    bs.EndEdit();
                    _ = da.Update(dt);
                } catch (SqlException sqlexc) {
                    CommonInfo.SQLErrorHandlerMsg(sqlexc);
                }
            }
            LoadData(string.Empty);
        }

        #region EVENTS
        private void btnDelete_Click(object sender, EventArgs e) { DeleteIt(); }

        private void btnAdd_Click(object sender, EventArgs e) { AddEdit(true); }

        private void btnEdit_Click(object sender, EventArgs e) { AddEdit(false); }

        private void btnChoose_Click(object sender, EventArgs e) { ChooseIt(); }

        private void btnExit_Click(object sender, EventArgs e) {
            if (MdiParent != null) {
                DialogResult = DialogResult.Cancel;
            }

            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e) { RefreshIt(); }

        private void tbExportCSV_Click(object sender, EventArgs e) {
            CommonInfo.ExtractTreeViewToCSV(tvMain);
        }

        private void btnSearch_Click(object sender, EventArgs e) {
            SearchIt();
        }

        private void F_KosztyB_K_Load(object sender, EventArgs e) {
            LoadData(string.Empty);
        }

        private void F_KosztyB_K_Shown(object sender, EventArgs e) { }

        private void F_KosztyB_K_FormClosed(object sender, FormClosedEventArgs e) {
            if (MdiParent != null) {
                frmSettings.SaveSettings(this);
            }
        }

        private void F_KosztyB_K_KeyDown(object sender, KeyEventArgs e) {
            // KeyPreview is set on the form, so these keys arrive here before the focused control.
            // Any mapped accelerator is consumed, even one with no case below.
            e.Handled = false;
            AcceleratorKey accKey = new(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accKey)) {
                switch ((Accelerators)Parametry.accelHash[e.KeyData]) {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Insert:
                        AddEdit(true);
                        break;

                    case Accelerators.Search:
                        btnSearch.Checked = !btnSearch.Checked;
                        SearchIt();
                        break;

                    case Accelerators.Edit:
                        AddEdit(false);
                        break;

                    case Accelerators.Print:
                        PrintIt();
                        break;

                    case Accelerators.Refresh:
                        RefreshIt();
                        break;

                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            } else {
                // Enter chooses only in chooser mode, where btnChoose has been made visible.
                if (e.KeyCode == Keys.Enter && btnChoose.Visible) {
                    ChooseIt();
                    e.Handled = true;
                }
            }
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                // Unchecking the toggle first lets SearchIt close the panel before the tree search
                // runs.
                btnSearch.Checked = false;
                SearchIt();
                if (tvMain.Nodes.Count > 0) {
                    tvMain.SelectedNode = FindNodeByText(tbSearch.Text);
                }

                tvMain.Focus();
            }
        }

        /// <summary>
        /// Follows navigator moves: selects the node for bs's current row. That raises AfterSelect,
        /// which finds the same row, so the two stay settled.
        /// </summary>
        private void UstawUID_d() {
            DataRowView dwv = bs.Current as DataRowView;
            if (dwv == null) {
                return;
            }
            tvMain.SelectedNode = FindNodeByUID((string)dwv["KosztB"]);
            OpisKonta();
        }

        /// <summary>
        /// Builds the detail line from the current row. For example, Vat NULL, Typ 1 and Typ1 2
        /// give "stawka VAT:,   rozks. na: rejon,   wg parametrów: pow.mieszkalna". Typ or Typ1
        /// values outside the cases add no text.
        /// </summary>
        private void OpisKonta() {
            DataRowView dwv = bs.Current as DataRowView;
            if (dwv == null) {
                return;
            }
            lblNazwa.Text = (string)dwv["KosztB"] + "  " + (string)dwv["Nazwa"];
            lblOpis.Text = "stawka VAT:";

            if (dwv["Vat"] != DBNull.Value) {
                lblOpis.Text += (string)dwv["Vat"];
            }
            lblOpis.Text += ",   rozks. na: ";
            if (dwv["Typ"] != DBNull.Value) {
                switch ((Byte)dwv["Typ"]) {
                    case 0:
                        lblOpis.Text += "budynek";
                        break;
                    case 1:
                        lblOpis.Text += "rejon";
                        break;
                    case 2:
                        lblOpis.Text += "typ własności"; break;
                    case 3:
                        lblOpis.Text += "grupe budynków"; break;
                }

                // The split parameter appears only for Typ above 0; Typ 0 ends after "budynek".
                if ((Byte)dwv["Typ"] > 0) {
                    lblOpis.Text += ",   wg parametrów: ";
                    if (dwv["Typ1"] != DBNull.Value) {
                        switch ((Byte)dwv["Typ1"]) {
                            case 0: lblOpis.Text += "ilość osób"; break;
                            case 1: lblOpis.Text += "pow.użytkowa"; break;
                            case 2: lblOpis.Text += "pow.mieszkalna"; break;
                            case 3: lblOpis.Text += "pow.ogrzewcza"; break;
                            case 4: lblOpis.Text += "pow.użytkowa gminy"; break;
                        }
                    }
                }
            }

            // Cleared first so a previous row's flag does not remain; NULL counts as current here
            // too.
            lblRoz.Text = "";
            if (dwv["Aktualny"] is false) {
                lblRoz.Text = "nieaktualny";
            }
        }

        private void tvMain_AfterSelect(object sender, TreeViewEventArgs e) {
            int indx;
            if (tvMain.SelectedNode == null) {
                return;
            }

            string UID = (string)tvMain.SelectedNode.Tag;

            // Empty tags and keys missing from bs leave the position unchanged, so the labels
            // describe the last matched row.
            if (UID != string.Empty) {
                indx = bs.Find("KosztB", UID);
                if (indx >= 0) {
                    bs.Position = indx;
                }
            }

            OpisKonta();
        }

        private void bindingNaviPosition_TextChanged(object sender, EventArgs e) {
            UstawUID_d();
        }

        private void bindingNaviPosition_Leave(object sender, EventArgs e) {
            UstawUID_d();
        }

        private void Dzwin_Click(object sender, EventArgs e) {
            int indx;
            string UID = string.Empty;
            // The key is read before CollapseAll so the same entry can be selected again
            // afterwards.
            if (tvMain.SelectedNode != null) {
                UID = (string)tvMain.SelectedNode.Tag;
            }

            tvMain.CollapseAll();

            if (UID != string.Empty) {
                indx = bs.Find("KosztB", UID);
                if (indx >= 0) {
                    bs.Position = indx;
                    tvMain.SelectedNode = FindNodeByUID(UID);
                }
            }

            OpisKonta();
        }

        private void Drozwin_Click(object sender, EventArgs e) {
            int indx;
            string UID = string.Empty;
            if (tvMain.SelectedNode != null) {
                UID = (string)tvMain.SelectedNode.Tag;
            }

            tvMain.ExpandAll();
            if (UID != string.Empty) {
                indx = bs.Find("KosztB", UID);
                if (indx >= 0) {
                    bs.Position = indx;
                    tvMain.SelectedNode = FindNodeByUID(UID);
                }
            }

            OpisKonta();
        }

        private void tvMain_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                // The menu is placed at the cursor converted to tree coordinates, not at
                // e.Location.
                System.Drawing.Point p = tvMain.PointToClient(Cursor.Position);
                menuMain.Show(tvMain, p);
            }
        }

        private void chAktualne_Click(object sender, EventArgs e) {
            // Reloads only on a real change, keeping the selection when that key is still listed.
            if (chAktualne.Checked != TylkoAktualne) {
                TylkoAktualne = chAktualne.Checked;
                RefreshIt();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            PrintIt();
        }
        #endregion

    }
}
