/*
 * Shows a tree of assortment categories loaded from the database and lets the user add, edit,
 * delete, search, export and pick one. LoadData fills a DataTable through a SqlDataAdapter and
 * builds the TreeView from it: rows with no ParentID become root nodes, and PopulateTreeView hangs
 * the child rows under them recursively. Every node's Tag holds the row's Asortyment id, which
 * links tree selections back to BindingSource rows through bs.Find. Edits happen in a separate
 * dialog, and deletes go through the adapter; both are followed by a full reload. With no MDI
 * parent the form acts as a picker: a Choose button, Enter and double-click close it with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using sellaVex;

namespace TorsaTec
{
    public class F_Asortyment : System.Windows.Forms.Form
    {
        #region "  beginDesign  "
        /// <summary>
        /// Created by every LoadData call and used later by SaveData, so SaveData only works after
        /// at least one load.
        /// </summary>
        SqlDataAdapter da;
        #endregion   // endDesign
        /// <summary>
        /// LoadData replaces bs and dt with new instances on each reload. References to the old
        /// objects held elsewhere therefore go stale.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Exists only while LoadData runs; PopulateTreeView writes to it, so it must be called
        /// only from inside LoadData.
        /// </summary>
        F_ProgressForm frmProgress;
        private System.ComponentModel.IContainer components;
        private readonly FormSettingStore frmSettings;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sep4;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep5;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh;
        private Panel panTopInfo;
        private Label lblWindowsInfo;
        private TreeView tvMain;
        private ImageList imgList;
        private ToolStripButton btnSearch;
        private Label lblSearch;
        private gnCommonControls.gnTextBoxCtrl tbSearch;
        private ToolStripButton btnChoose;


        



        /// <summary>
        /// Returns the selected node's id from its Tag, or -1 when no node is selected.
        /// </summary>
        public int CurrAsortyment
        {
            get
            {
                if (tvMain.SelectedNode != null)
                    return Convert.ToInt32(tvMain.SelectedNode.Tag);
                else
                    return -1;
            }
        }

        /// <summary>
        /// Finds the DataTable row for the selected node's id and returns its AsortName, or an
        /// empty string when nothing is selected, the id is not found or the value is null.
        /// </summary>
        public string CurrAsortName
        {
            get
            {
                if (tvMain.SelectedNode != null)
                {
                    int tmp = Convert.ToInt32(tvMain.SelectedNode.Tag);
                    int pos = bs.Find("Asortyment", tmp);
                    if (pos >= 0)
                    {
                        // Moving Position here changes bs.Current, which RefreshIt later reads.
                        bs.Position = pos;
                        var curr = bs.Current as DataRowView;
                        return curr["AsortName"] as string ?? string.Empty;
                    }
                    else
                        return string.Empty;
                }
                else
                    return string.Empty;
            }
        }


        

        public F_Asortyment()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The search label and box sit at y = 32 inside the panel, so a height of 32 hides the
            // search row and the 60 used by SearchIt shows it.
            panTopInfo.Height = 32;        
            // Uses the form Name that InitializeComponent has just set, so this line has to follow
            // it.
            frmSettings = new FormSettingStore(Name);
        }

        /// <summary>
        /// Wczytanie danych a takżę utworzenie nadrzędności drzewa asortymentów
        /// </summary>
        public void LoadData(int ID)
        {
            // Fresh objects drop all rows and the old adapter state from the previous load before
            // the query runs again.
            bs = new BindingSource();
            dt = new DataTable();

            // BeginUpdate stops the tree from repainting for each added node until EndUpdate runs.
            tvMain.BeginUpdate();
            tvMain.Nodes.Clear();
            frmProgress = new F_ProgressForm();
            frmProgress.InfoMsg = "Ładuję dane";
            frmProgress.StepMsg = "Otwieram tabelę asortymentów";
            frmProgress.Show();
            // DoEvents lets the progress window paint before the blocking query starts.
            System.Windows.Forms.Application.DoEvents();
            
            #region "  beginQuery  "
                        try
            {
                SqlCommand cmd = new SqlCommand("select * FROM [dbo].[Fn_Asortyment]() ORDER BY AsortName", CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings primary-key information into dt along with the columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                
                // Only a DeleteCommand is set up; new and changed rows are saved by the edit
                // dialog, not by this adapter.
                SqlCommand cmdD = new SqlCommand("DELETE FROM tslAsortyment WHERE Asortyment=@Asortyment", CommonInfo.Conn);
                cmdD.Parameters.Add(new SqlParameter("@Asortyment", SqlDbType.Int,8, "Asortyment"));
                da.DeleteCommand = cmdD;
                cmdD.Parameters[0].SourceVersion = DataRowVersion.Current;
                
                
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException exc)
            {
                // If the query fails, dt stays empty and the tree is built with no nodes.
                CommonInfo.SQLErrorHandlerMsg(exc);
            }
            #endregion     // endQuery

            #region "  beginDesign  "
            bindingNavi.BindingSource = bs;
            #endregion   // endDesign

            frmProgress.StepMsg = "Buduję drzewo asortymentów";
            System.Windows.Forms.Application.DoEvents();
            
            // Only top-level rows start a branch. For example, a row with Asortyment 5 and a null
            // ParentID becomes root node "tvn_as5", and a row 7 whose ParentID is 5 is then added
            // under it by PopulateTreeView.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["ParentID"] == DBNull.Value)
                {
                    TreeNode node = new TreeNode();
                    node.Name = "tvn_as" + ((int)dt.Rows[i]["Asortyment"]).ToString();
                    node.Text = dt.Rows[i]["Nazwa"] as string ?? string.Empty;
                    node.Tag = (int)dt.Rows[i]["Asortyment"];
                    tvMain.Nodes.Add(node);
                    PopulateTreeView((int)dt.Rows[i]["Asortyment"], node);
                }
            }
            tvMain.ExpandAll();
            tvMain.EndUpdate();
            frmProgress.Close();
            frmProgress = null;

            // FindNodeByID returns null when the id is not in the tree, which clears the
            // selection.
            if (tvMain.Nodes.Count > 0 && ID != -1) tvMain.SelectedNode = FindNodeByID(ID);
        }

        /// <summary>
        /// Rekursywne budowanie struktury asortymentowej
        /// </summary>
        private void PopulateTreeView(int parentId, TreeNode parentNode)
        {
            // Starts empty so that a node with no children ends the recursion.
            DataTable view = new DataTable();
            try
            {
                // CopyToDataTable throws when Select returns no rows; the catch below keeps the
                // empty table, so that node becomes a leaf.
                view = dt.Select("ParentID = " + parentId).CopyToDataTable();
            }
            catch { };

            for (int i = 0; i < view.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Name = "tvn_as" + ((int)view.Rows[i]["Asortyment"]).ToString();
                node.Text = view.Rows[i]["Nazwa"] as string ?? string.Empty;
                node.Tag = (int)view.Rows[i]["Asortyment"];
                parentNode.Nodes.Add(node);
                frmProgress.StepMsg = "Ładuję.. " + node.Text;
                PopulateTreeView(Convert.ToInt32(view.Rows[i]["Asortyment"]), node);

            }
        }

        /// <summary>
        /// Searches the roots and their subtrees depth-first in tree order and returns the first
        /// node whose Tag equals ID, or null.
        /// </summary>
        private TreeNode FindNodeByID(int ID)
        {
            TreeNode tNode = null;
            foreach (TreeNode node in tvMain.Nodes)
            {
                if (((int)node.Tag).Equals(ID)) return node;
                tNode = FromID(ID, node);
                if (tNode != null) break;
            }
            return tNode;
        }

        /// <summary>
        /// Same walk as FindNodeByID, but matches the first node whose text starts with itemText,
        /// ignoring case under the current culture. An empty itemText matches the first root.
        /// </summary>
        private TreeNode FindNodeByText(string itemText)
        {
            TreeNode tNode = null;
            foreach (TreeNode node in tvMain.Nodes)
            {
                if (node.Text.StartsWith(itemText, StringComparison.CurrentCultureIgnoreCase)) return node;
                tNode = FromText(itemText, node);
                if (tNode != null) break;
            }
            return tNode;
        }

        /// <summary>
        /// Recursive helper that checks each child and then that child's subtree before moving on
        /// to the next sibling.
        /// </summary>
        private static TreeNode FromID(int itemId, TreeNode rootNode)
        {
            foreach (TreeNode tn in rootNode.Nodes)
            {
                if (((int)tn.Tag).Equals(itemId)) return tn;
                TreeNode tmp = FromID(itemId, tn);
                if (tmp != null)
                    return tmp;
            }
            return null;
        }

        private static TreeNode FromText(string itemText, TreeNode rootNode)
        {
            foreach (TreeNode tn in rootNode.Nodes)
            {
                if (tn.Text.StartsWith(itemText, StringComparison.CurrentCultureIgnoreCase)) return tn;
                TreeNode tmp = FromText(itemText, tn);
                if (tmp != null)
                    return tmp;
            }
            return null;
        }
        
        /// <summary>
        /// dodaj / edytuj pozycje asortymentu
        /// </summary>
        /// <param name="addNew"></param>
        private void AddEdit(bool addNew)
        {
            // A currID of -1 tells the dialog to create a new item. A parentId of -1 means no
            // parent, which makes the item top level.
            int currID = -1;
            int parentId = -1;
            string path = string.Empty;

            if (!addNew)
            {
                if (tvMain.SelectedNode == null) return;

                currID = Convert.ToInt32(tvMain.SelectedNode.Tag);
                path = tvMain.SelectedNode.FullPath;
                int pos = bs.Find("Asortyment", currID);
                if (pos >= 0)
                {
                    bs.Position = pos;
                    // For an edit, the parent comes from the data row, not from the tree, and a
                    // null ParentID becomes -1.
                    parentId = ((DataRowView)bs.Current)["parentID"] == DBNull.Value ? -1 : Convert.ToInt32(((DataRowView)bs.Current)["parentID"]);
                }
            }
            else
            {
                if (tvMain.SelectedNode != null)
                {
                    // A new item is placed under the selected node, or at top level when nothing
                    // is selected.
                    parentId = Convert.ToInt32(tvMain.SelectedNode.Tag);
                    path = tvMain.SelectedNode.FullPath;
                }
            }


            using (F_Asortyment_Add frmEdit = new F_Asortyment_Add(currID, parentId, path))
            {
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    // Reloads and selects the id that the dialog reports, so the saved item is
                    // highlighted in the rebuilt tree.
                    LoadData(frmEdit.CurrAsortyment);
                };
            }
        }

        /// <summary>
        /// Usuwanie pozycji
        /// </summary>
        private void DeleteIt()
        {
            if (tvMain.SelectedNode == null) return;
                int currID = Convert.ToInt32(tvMain.SelectedNode.Tag);
                int pos = bs.Find("Asortyment", currID);
                // The row has to be made current before RemoveCurrent so that the intended record
                // is removed.
                if (pos >= 0) bs.Position = pos;


            if (bs.Current != null && MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent marks the row as deleted in dt; SaveData then sends the deletion
                // through the adapter's DeleteCommand.
                bs.RemoveCurrent();
                SaveData();
            };
        }

        /// <summary>
        /// Wybiera rekord
        /// </summary>
        private void ChooseIt()
        {
            // Setting DialogResult lets the caller of ShowDialog tell whether a node was picked;
            // the caller reads CurrAsortyment or CurrAsortName afterwards.
            if (tvMain.SelectedNode == null) DialogResult = DialogResult.Cancel;
            else DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// wirtualne odświerzenie formy
        /// </summary>
        private void RefreshIt()
        {
            // Reselects the id of bs.Current, which is the row last positioned by CurrAsortName,
            // AddEdit, DeleteIt or the navigator. This is not necessarily the node selected in the
            // tree.
            LoadData(bs.Current == null ? -1 : Convert.ToInt32(((DataRowView)bs.Current)["Asortyment"]));
        }

        /// <summary>
        /// Szukaj po tekście
        /// </summary>
        private void SearchIt()
        {
            // btnSearch uses CheckOnClick, so by the time this runs its Checked state already
            // shows whether the search row should open or close.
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
        /// Zapisuje dane do bazy danych
        /// </summary>

#region "  beginQuery  "
        private void SaveData()
        {
            // Validate runs validation on the focused control; if it fails, nothing is written,
            // but the data is still reloaded below.
            if (Validate())
            {
            #region "  beginUpdate  "
            try
            {
                bs.EndEdit();
                // Sends pending deletions to the database through the adapter's DeleteCommand.
                da.Update(dt);
            }
            catch (SqlException exc)
            {
                CommonInfo.SQLErrorHandlerMsg(exc);
            }
            #endregion // endUpdate
            }
            // Always reloads from the database with no selection, whether the update succeeded or
            // not.
            LoadData(-1);
        }
        #endregion     // endQuery

        #region "  beginUI  "
        #region "  beginButton  "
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
            // As an MDI child the form reports Cancel before closing.
            if (MdiParent != null) DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the tree as shown, not the DataTable.
            CommonInfo.ExtractTreeViewToCSV(tvMain);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchIt();
        }
        #endregion // endButton
        #region "  beginControl  "
        private void F_Asortyment_Load(object sender, EventArgs e)
        {
            // Runs before the first LoadData. If the number of rows with a null ParentID differs
            // from the number with an empty AsortRecPath, it recomputes every ParentID from
            // AsortRecPath. It takes the last 9 characters and keeps their first 8 as hex digits,
            // then converts the first 4 bytes to an int. Paths shorter than 9 characters get a
            // NULL parent.
            CommonInfo.ExecuteNonQuerySQL(@"IF ((SELECT COUNT(*) FROM tslAsortyment WHERE ParentID IS NULL) <> (SELECT COUNT(*) FROM tslAsortyment WHERE LEN(AsortRecPath)=0))
                                            BEGIN
	                                            UPDATE Tab1 SET  ParentID = Tab2.Parentid
	                                            FROM
	                                            tslAsortyment AS Tab1
	                                            INNER JOIN
	                                            (select Asortyment, CASE WHEN LEN(AsortRecPath)<9 THEN NULL ELSE CONVERT(Int, substring([sys].[fn_cdc_hexstrtobin]('0x'+LEFT(RIGHT(AsortRecPath, 9),8)), 1,4)) END 
	                                            AS Parentid from tslAsortyment
	                                            ) Tab2 ON Tab2.Asortyment = Tab1.Asortyment
                                            END");
        }

        private void F_Asortyment_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Window settings are saved only in MDI mode, matching ApplySettings in the Shown
            // handler.
            if (MdiParent != null) frmSettings.SaveSettings(this);
        }

        private void F_Asortyment_Shown(object sender, EventArgs e)
        {
            // The Choose button, Enter and double-click selection are active only when the form is
            // not an MDI child, which is picker mode.
            btnChoose.Visible = (MdiParent == null);       
            if (MdiParent != null) frmSettings.ApplySettings(this);
            else Text = "Wybierz asortyment";
            
            // Loading in Shown, not Load, lets the window appear before the progress form and the
            // query run.
            LoadData(-1);
        }

        private void F_Asortyment_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this handler sees keys before the focused control does.
            e.Handled = false;
            AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Insert:
                        AddEdit(true);
                        break;

                    case Accelerators.Filter:
                    case Accelerators.Search:
                        // Toggles the button by code because a key press does not check it the way
                        // a click does.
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
                // Marks any key that matches an accelerator as handled, even one with no case
                // below.
                e.Handled = true;
                return;
            }
            // Enter in the search box is left to tbSearch_KeyDown, so it runs a search and does
            // not close the picker.
            if ((e.KeyCode == Keys.Enter) && btnChoose.Visible && !tbSearch.Focused)
            {
                ChooseIt();
                e.Handled = true;
            }
        }
        #endregion // endControl  
        #region "  beginChoose  "
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Closes the search row before jumping to the first node whose text starts with
                // the typed text.
                btnSearch.Checked = false;
                SearchIt();
                if (tvMain.Nodes.Count > 0) tvMain.SelectedNode = FindNodeByText(tbSearch.Text);
                tvMain.Focus();
            }
        }

        private void tvMain_DoubleClick(object sender, EventArgs e)
        {
            // Double-click picks only in picker mode; otherwise it just does the tree's default
            // expand or collapse.
            if (btnChoose.Visible) ChooseIt();
        }
        #endregion // endChoose
        #endregion


        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components, such as the image list and navigator, only
            // during an explicit Dispose and not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Asortyment));
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.tbSearch = new gnCommonControls.gnTextBoxCtrl();
            this.lblSearch = new System.Windows.Forms.Label();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            this.tvMain = new System.Windows.Forms.TreeView();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTopInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnSearch,
            this.btnExportToCSV,
            this.sep5,
            this.btnChoose,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 67);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(569, 25);
            this.bindingNavi.TabIndex = 15;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(89, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSearch
            // 
            this.btnSearch.CheckOnClick = true;
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 22);
            this.btnSearch.Text = "Szukaj";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnChoose
            // 
            this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
            this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(69, 22);
            this.btnChoose.Text = "Wybierz";
            this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.tbSearch);
            this.panTopInfo.Controls.Add(this.lblSearch);
            this.panTopInfo.Controls.Add(this.lblWindowsInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(569, 67);
            this.panTopInfo.TabIndex = 16;
            // 
            // tbSearch
            // 
            this.tbSearch.AllowProcessEnterKey = true;
            this.tbSearch.AutoSelectText = false;
            this.tbSearch.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSearch.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSearch.Location = new System.Drawing.Point(121, 32);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(203, 21);
            this.tbSearch.TabIndex = 17;
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSearch.Location = new System.Drawing.Point(4, 35);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(111, 15);
            this.lblSearch.TabIndex = 16;
            this.lblSearch.Text = "Wyszukaj nazwę";
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(3, 5);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(210, 20);
            this.lblWindowsInfo.TabIndex = 15;
            this.lblWindowsInfo.Text = "Struktura asortymentowa";
            // 
            // tvMain
            // 
            this.tvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMain.HideSelection = false;
            this.tvMain.ImageIndex = 0;
            this.tvMain.ImageList = this.imgList;
            this.tvMain.Location = new System.Drawing.Point(0, 92);
            this.tvMain.Name = "tvMain";
            this.tvMain.SelectedImageIndex = 1;
            this.tvMain.Size = new System.Drawing.Size(569, 404);
            this.tvMain.TabIndex = 17;
            this.tvMain.DoubleClick += new System.EventHandler(this.tvMain_DoubleClick);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "folder.png");
            this.imgList.Images.SetKeyName(1, "folder_go.png");
            // 
            // F_Asortyment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 496);
            this.Controls.Add(this.tvMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(585, 535);
            this.Name = "F_Asortyment";
            this.Text = "Asortyment";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Asortyment_FormClosed);
            this.Load += new System.EventHandler(this.F_Asortyment_Load);
            this.Shown += new System.EventHandler(this.F_Asortyment_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Asortyment_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
