/*
 * Shows a hierarchy of cost symbols from fksRozksiegowanie as a tree, where each symbol hangs
 * under the longest shorter symbol that is its prefix, and lets the user add, edit, delete, search
 * and pick entries. LoadData is the central step: it refills the shared DataTable and
 * BindingSource, rebuilds the tree and reselects a node. Most other actions end by calling it
 * again. The tree and the binding navigator are kept in step through the Koszt value, which is
 * both the node Name/Tag and the row key looked up with bs.Find. Without an MDI parent the form
 * works as a picker closed through ChooseIt; inside one it restores and saves its layout.
 */
#nullable disable
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_KosztyPB : Form
    {
        /// <summary>
        /// Stores the window layout under the form's Name; used only when the form runs inside an
        /// MDI parent.
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced on every LoadData, so handlers must read the field rather than keep their own
        /// reference.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Kept after loading so SaveData can push deletions through the DeleteCommand built in
        /// LoadData.
        /// </summary>
        private SqlDataAdapter da;
        private string _rokObr = string.Empty;
        /// <summary>
        /// Mirrors chAktualne, which starts checked, so the first load already hides rows with
        /// Aktualny = 0.
        /// </summary>
        private Boolean TylkoAktualne = true;
        public F_KosztyPB()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            // The search row of the top panel sits at y = 32, so a height of 32 hides it until
            // SearchIt opens it.
            panTopInfo.Height = 32;
        }

        public void LoadData(string UID)
        {
            tvMain.BeginUpdate();
            tvMain.Nodes.Clear();
            // Fresh objects replace the old ones, so any position held in the previous binding
            // source is dropped. Made after the clear: Mono's Clear selects another node, whose
            // AfterSelect looks it up in bs.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // IsNull(…,1) counts a NULL Aktualny as current, the same way the tree treats any
                // value other than false.
                var strSQL = "select * from fksRozksiegowanie " + (TylkoAktualne ? "WHERE IsNull(Aktualny,1)=1 " : "") + "ORDER BY Koszt";
                var cmd = new SqlCommand(strSQL, CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the table's key information into dt's schema, not just its
                // columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Deleting one symbol affects all symbols starting with it: rows still referenced
                // in fktRozksiegowanie are marked Aktualny = 0 and kept, and the others are
                // deleted. Example: deleting "40" removes "401" and "4011" unless they are
                // referenced.
                var dcCMD = new SqlCommand(@"UPDATE fksRozksiegowanie SET Aktualny = CASE WHEN b1.Koszt Is Null THEN 1 ELSE 0 END
                FROM  fksRozksiegowanie b LEFT OUTER JOIN
                (SELECT DISTINCT Koszt FROM fktRozksiegowanie) b1 ON b.Koszt=b1.Koszt
                WHERE (Substring(b.Koszt,1,len(@Koszt)) = @Koszt) And (Aktualny = 1)

                DELETE  FROM fksRozksiegowanie WHERE (Substring(Koszt, 1, len(@Koszt)) = @Koszt) And (Aktualny = 1)"
                                          , CommonInfo.Conn);
                var cParam = "Koszt";
                dcCMD.Parameters.Add(new SqlParameter("@" + cParam, SqlDbType.NVarChar));
                dcCMD.Parameters["@" + cParam].SourceVersion = DataRowVersion.Current;
                dcCMD.Parameters["@" + cParam].SourceColumn = cParam;
                da.DeleteCommand = dcCMD;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // Rebound after the try block, so on an SQL error the navigator shows the new empty
            // source instead of stale rows.
            bindingNavi.BindingSource = bs;

            tvMain.PathSeparator = "-";
            PopulateTreeView(tvMain);
            tvMain.EndUpdate();
            if (tvMain.Nodes.Count > 0)
            {
                if (UID != string.Empty)
                {
                    // If the UID is no longer in the tree (for example, it was filtered out),
                    // FindNodeByUid returns null and nothing is selected.
                    tvMain.SelectedNode = FindNodeByUid(UID);
                }
                else
                {
                    tvMain.SelectedNode = tvMain.Nodes[0];
                }
                // Reads bs.Current, which the AfterSelect handler has just moved to the selected
                // node's row.
                OpisKonta();
            }

        }
        /// <summary>
        /// Relies on the ORDER BY Koszt in LoadData: a prefix sorts before every code that extends
        /// it, so a parent node exists before its children are placed.
        /// </summary>
        private void PopulateTreeView(TreeView treeView)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Koszt serves as both the node key used by Nodes.Find and the Tag used for
                // lookups.
                var Name = (string)dt.Rows[i]["Koszt"];
                var ss = Name;
                int start = ss.Length - 1;
                while (start > 0)
                {

                    // Tries ever shorter prefixes. Example for "4011": "401", then "40", then "4".
                    // If none is a node, start ends at 0 and the code becomes a root.
                    ss = ss.Substring(0, start);
                    // Find compares node Names, which here are full Koszt codes, and searches the
                    // whole tree.
                    var T = treeView.Nodes.Find(ss, true);
                    if (T.Length > 0)
                    {
                        // -2 marks "parent found" and ends the loop. 0 is left only when every
                        // prefix failed, which triggers the root insert below.
                        start = -2;
                        var ParentNode = T[0];
                        TreeNode Node = new TreeNode();
                        Node.Name = Name;
                        Node.Text = Name + " " + (string)dt.Rows[i]["Nazwa"];
                        Node.Tag = (string)dt.Rows[i]["Koszt"];
                        // A DBNull Aktualny is not false, so only an explicit false gets the
                        // suffix.
                        if (dt.Rows[i]["Aktualny"] is false)
                            Node.Text = Node.Text + "  (nieaktualny)";
                        ParentNode.Nodes.Add(Node);
                    }
                    else
                    {
                        start = ss.Length - 1;
                    }
                }
                // A one-character code starts at 0 and goes straight to the root. An empty code
                // starts at -1 and gets no node at all.
                if (start == 0)
                {
                    TreeNode Node = new TreeNode();
                    Node.Name = Name;
                    Node.Text = Name + " " + (string)dt.Rows[i]["Nazwa"];
                    Node.Tag = (string)dt.Rows[i]["Koszt"];
                    if (dt.Rows[i]["Aktualny"] is false)
                        Node.Text = Node.Text + "  (nieaktualny)";
                    treeView.Nodes.Add(Node);
                }
            }
        }

        /// <summary>
        /// Searches each root and then its subtree depth-first, returning the first node whose Tag
        /// equals uid, or null.
        /// </summary>
        private TreeNode FindNodeByUid(string uid)
        {
            TreeNode? matchingNode = null;
            foreach (TreeNode node in tvMain.Nodes)
            {
                // Equals on the string Tag is an exact, case-sensitive match.
                matchingNode = node.Tag?.Equals(uid) == true
                ? node
                : FromUid(uid, node);
                if (matchingNode != null)
                    break;

            }
            return matchingNode;
        }
        /// <summary>
        /// Visits a node before its children, so the shallowest match on the first branch wins.
        /// </summary>
        private static TreeNode FromUid(string itemId, TreeNode rootNode)
        {
            foreach (TreeNode node in rootNode.Nodes)
            {
                if (node.Tag?.Equals(itemId) == true)
                {
                    return node;
                }
                TreeNode childNode = FromUid(itemId, node);
                if (childNode != null)
                {
                    return childNode;
                }
            }
            return null;
        }
        /// <summary>
        /// Same traversal as FindNodeByUid but matches a case-insensitive substring of the node
        /// text, which holds code, name and any "(nieaktualny)" suffix. An empty search text
        /// matches the first root.
        /// </summary>
        private TreeNode FindNodeByText(string itemText)
        {
            TreeNode? matchingNode = null;
            foreach (TreeNode node in tvMain.Nodes)
            {
                matchingNode = node.Text.Contains(itemText, StringComparison.CurrentCultureIgnoreCase)
                ? node
                : FromText(itemText, node);
                if (matchingNode != null)
                    break;

            }
            return matchingNode;
        }
        private static TreeNode FromText(string itemText, TreeNode rootNode)
        {
            foreach (TreeNode node in rootNode.Nodes)
            {
                if (node.Text.Contains(itemText, StringComparison.CurrentCultureIgnoreCase))
                {
                    return node;
                }
                TreeNode childNode = FromText(itemText, node);
                if (childNode != null)
                {
                    return childNode;
                }
            }
            return null;
        }
      

        /// <summary>
        /// Edit needs a selected node. Add passes the selected node, if any, as a template to
        /// clone. After OK the tree is rebuilt and the dialog's current UID is reselected.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            var UID = string.Empty;
            var UIDClone = string.Empty;
            var koszt = string.Empty;
           
            if (!addNew)
            {
                if (tvMain.SelectedNode == null)
                    return;
                UID = (string)tvMain.SelectedNode.Tag;
            }
            else
            {
                if (tvMain.SelectedNode != null)
                    UIDClone = (string)tvMain.SelectedNode.Tag;

            }
            using (var fp = new F_KosztyPB_Add(this, UID))
            {
                fp.SetUID4Clone = UIDClone;
                var result = fp.ShowDialog();
                if (result == DialogResult.OK)
                    LoadData(fp.CurrUID);
            }
        }

        private void DeleteIt()
        {

            if (tvMain.SelectedNode == null)
                return;
            var UID = (string)tvMain.SelectedNode.Tag;
            // Moves the binding source to the row of the selected node before deleting it.
            var position = bs.Find("Koszt", UID);
            if (position >= 0)
            {
                bs.Position = position;
            }
            if (bs.Current != null)
            {
                var Kosz = (string)(bs.Current as DataRowView)["Koszt"];
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć ten symbol:  " + Kosz + "   i wszystkie jego pochodne"
                , "Uwaga!!!"))
                {
                    // Only marks the row deleted in dt. SaveData then runs the prefix-wide
                    // DeleteCommand against the database.
                    bs.RemoveCurrent();
                    SaveData();
                }
            }

        }
        private void ChooseIt()
        {
            // OK tells the calling code that a cost was picked; the selection itself remains
            // readable in tvMain.
            if (tvMain.SelectedNode == null)
                this.DialogResult = DialogResult.Cancel;
            else
                this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void RefreshIt()
        {
            LoadData(tvMain.SelectedNode != null ? (string)tvMain.SelectedNode.Tag : string.Empty);
        }
        /// <summary>
        /// Called after btnSearch.Checked has already changed, whether by a click (CheckOnClick) or
        /// by the keyboard handler flipping it.
        /// </summary>
        private void SearchIt()
        {
            if (btnSearch.Checked)
            {
                panTopInfo.Height = 60;
                tbSearch.Text = string.Empty;
                tbSearch.Focus();
            }
            else
            {
                panTopInfo.Height = 32;
                tvMain.Focus();
            }
        }
        /// <summary>
        /// Reloads even when validation or the update fails, and always selects the first root,
        /// because no UID is passed.
        /// </summary>
        private void SaveData()
        {
            if (this.Validate())
            {

                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }

            LoadData(string.Empty);
        }
    #region "Interface Events"
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            if (this.MdiParent != null)
                this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }
        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractTreeViewToCSV(tvMain);
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchIt();
        }
        private void F_KosztyPB_Load(object sender, EventArgs e)
        {
            LoadData(string.Empty);
        }

        private void F_KosztyPB_Shown(object sender, EventArgs e)
        {
            // No MDI parent means the form was opened as a modal picker: the Choose button and the
            // Enter key become active.
            if (this.MdiParent == null)
            {
                btnChoose.Visible = true;
                Text = "Wybierz koszt";
            }
            else
            {
                btnChoose.Visible = false;
                frmSettings.ApplySettings(this);
            }
        }


        /// <summary>
        /// Saves only in MDI mode, matching the fact that settings are applied only in that mode in
        /// Shown.
        /// </summary>
        private void F_KosztyPB_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.MdiParent != null)
            {
                frmSettings.SaveSettings(this);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control.
        /// </summary>
        private void F_KosztyPB_KeyDown(object sender, KeyEventArgs e)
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
                        AddEdit(true);
                        break;
                    case Accelerators.Filter:
                    case Accelerators.Search:
                        // Flipped here because CheckOnClick only toggles the button on mouse
                        // clicks.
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
            }
            else
            {
                // Enter picks the node only in picker mode; in MDI mode the key is left to the
                // focused control.
                if ((e.KeyCode == Keys.Enter) && (btnChoose.Visible))
                {
                    ChooseIt();
                    e.Handled = true;
                }
            }
        }
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Closes the search row first, then selects the first matching node, or none if
                // nothing matches.
                btnSearch.Checked = false;
                SearchIt();
                if (tvMain.Nodes.Count > 0)
                {
                    tvMain.SelectedNode = FindNodeByText(tbSearch.Text);
                }
                tvMain.Focus();

            }
        }
        #endregion
       

        /// <summary>
        /// Runs when the navigator position changes: follows bs.Current back to its tree node and
        /// updates the footer.
        /// </summary>
        private void UstawUID_d()
        {
            DataRowView drView = bs.Current as DataRowView;
            if (drView == null)
                return;
            tvMain.SelectedNode = FindNodeByUid((string)drView["Koszt"]);
            this.OpisKonta();
        }
        private void OpisKonta()
        {
            DataRowView drView = bs.Current as DataRowView;
            if (drView == null)
                return;
            lblNazwa.Text = (string)drView["Koszt"] + "  " + (string)drView["Nazwa"];
            // Cleared first so a current row does not keep the text left by a previous non-current
            // one.
            lblRoz.Text = ""; 
            if (drView["Aktualny"] is false)
                lblRoz.Text = "nieaktualny";

        }

        /// <summary>
        /// Syncs the navigator to the node picked in the tree. If the code is not in bs, the
        /// position stays unchanged.
        /// </summary>
        private void tvMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvMain.SelectedNode == null)
                return;
            var UID = (string)tvMain.SelectedNode.Tag;
            if (UID != string.Empty)
            {
                var position = bs.Find("Koszt", UID);
                if (position >= 0)
                    bs.Position = position;
            }
            this.OpisKonta();

        }

        private void bindingNaviPosition_TextChanged(object sender, EventArgs e)
        {
            UstawUID_d();
        }

        private void bindingNaviPosition_Leave(object sender, EventArgs e)
        {
            UstawUID_d();
        }

        private void Dzwin_Click(object sender, EventArgs e)
        {
            var UID = string.Empty;
            if (tvMain.SelectedNode != null)
                UID = (string)tvMain.SelectedNode.Tag;
            else
                UID = string.Empty;
            // Collapsing can leave the selection on a hidden node, so the selection is restored by
            // UID afterwards.
            tvMain.CollapseAll();
            if (UID != string.Empty)
            {
                var position = bs.Find("Koszt", UID);
                if (position >= 0)
                {
                    bs.Position = position;
                    tvMain.SelectedNode = FindNodeByUid(UID);
                }
            }
            this.OpisKonta();
        }

        private void Drozwin_Click(object sender, EventArgs e)
        {
            var UID = string.Empty;
            if (tvMain.SelectedNode != null)
                UID = (string)tvMain.SelectedNode.Tag;
            else
                UID = string.Empty;
            // Re-selects the same node by UID after expanding so the footer and the navigator stay
            // on it.
            tvMain.ExpandAll();
            if (UID != string.Empty)
            {
                var position = bs.Find("Koszt", UID);
                if (position >= 0)
                {
                    bs.Position = position;
                    tvMain.SelectedNode = FindNodeByUid(UID);
                }
            }
            this.OpisKonta();
        }

        private void tvMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu is not attached to the tree, so it is shown by hand at the cursor
                // converted to tree coordinates.
                Point pt = tvMain.PointToClient(Cursor.Position);
                menuMain.Show(tvMain, pt);
            }
        }

        private void chAktualne_Click(object sender, EventArgs e)
        {
            // Reloads only on a real change. RefreshIt keeps the selected code, which is lost if
            // the filter hides it.
            if (chAktualne.Checked != TylkoAktualne)
            {
                TylkoAktualne = chAktualne.Checked;
                RefreshIt();
            }
        }
    }
}
