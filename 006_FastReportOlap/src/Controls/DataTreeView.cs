using FastReport.Olap.Slice;
using FastReport.Olap.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace FastReport.Olap.Controls
{
  /// <summary>
  /// Represents the tree view control that allows to browse the slice structure.
  /// </summary>
    [ToolboxItem(false)]
    public class DataTreeView : TreeView
    {
        #region Fields
        private string selectedItem;
        private bool showFields;
        private bool showMeasures;
        private bool showDimensions;
        private bool showNone;
        private bool showEnabledOnly;
        private bool showFunctions;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the selected item name.
        /// </summary>
        /// <remarks>
        /// <para>For a field, measure or dimension the selected item name is the node text; for a function it is
        /// the function name with its argument placeholders. The property returns an empty string if no such item is selected.</para>
        /// <para>Setting this property causes to select the specified node (if exist).</para>
        /// </remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedItem
        {
            get
            {
                // The getter rebuilds the cached field from the current node on every read, so a
                // value stored by the setter is replaced here.
                selectedItem = "";
                TreeNode node = SelectedNode;
                if (node != null)
                {
                    // Category nodes such as "Measures" and the "None" node fall through these
                    // checks and report an empty string.
                    if (node.Tag is MeasureField || node.Tag is AxisField || node.Tag is SliceField)
                        selectedItem = node.Text;
                    else if (node.Tag is MethodInfo)
                    {
                        MethodInfo method = node.Tag as MethodInfo;
                        ParameterInfo[] parameters = method.GetParameters();
                        // The placeholder holds one comma per argument after the first, so three
                        // parameters give "Name(,,)", while one or zero parameters both give
                        // "Name()".
                        selectedItem = method.Name + "(" + (parameters.Length > 1 ? "".PadRight(parameters.Length - 1, ',') : "") + ")";
                    }
                }
                return selectedItem;
            }
            set
            {
                selectedItem = value;
                SetSelectedItem(Nodes, "");
            }
        }

        /// <summary>
        /// Gets the type of the selected item.
        /// </summary>
        public DataTreeSelectedItemType SelectedItemType
        {
            get
            {
                TreeNode node = SelectedNode;
                if (node != null)
                {
                    // The order of these checks decides which kind is reported if a tag matches
                    // more than one of these types.
                    if (node.Tag is SliceField)
                        return DataTreeSelectedItemType.Field;
                    else if (node.Tag is MeasureField)
                        return DataTreeSelectedItemType.Measure;
                    else if (node.Tag is AxisField)
                        return DataTreeSelectedItemType.Dimension;
                    else if (node.Tag is MethodInfo)
                        return DataTreeSelectedItemType.Function;
                }

                return DataTreeSelectedItemType.None;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating that tree must show slice fields.
        /// </summary>
        public bool ShowFields
        {
            get { return showFields; }
            set { showFields = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating that tree must show slice measures.
        /// </summary>
        public bool ShowMeasures
        {
            get { return showMeasures; }
            set { showMeasures = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating that tree must show slice dimensions.
        /// </summary>
        public bool ShowDimensions
        {
            get { return showDimensions; }
            set { showDimensions = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating that tree must show "None" node.
        /// </summary>
        public bool ShowNone
        {
            get { return showNone; }
            set { showNone = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating that tree must show only enabled items. 
        /// </summary>
        public bool ShowEnabledOnly
        {
            get { return showEnabledOnly; }
            set { showEnabledOnly = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating that tree must show functions.
        /// </summary>
        public bool ShowFunctions
        {
            get { return showFunctions; }
            set { showFunctions = value; }
        }

        /// <summary>
        /// Gets or sets the list of names of expanded nodes.
        /// </summary>
        /// <remarks>
        /// This property is useful when your application has to restore the expanded state of the tree on the startup.
        /// </remarks>
        public List<string> ExpandedNodes
        {
            // Entries are TreeNode.FullPath values built from node texts joined by PathSeparator,
            // so nodes with the same text under the same parent produce the same entry.
            get
            {
                List<string> list = new List<string>();
                GetExpandedNodes(Nodes, list);
                return list;
            }
            set
            {
                // This only expands matching nodes and never collapses others, so the tree must
                // already be built by CreateNodes before this is set.
                EnumNodes(Nodes, value);
            }
        }
        #endregion

        #region Private Methods
        private void GetExpandedNodes(TreeNodeCollection nodes, List<string> list)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.IsExpanded)
                    list.Add(node.FullPath);
                // Descendants are visited even when the parent is collapsed, because TreeView
                // keeps a child's expanded state while its parent is collapsed.
                GetExpandedNodes(node.Nodes, list);
            }
        }

        /// <summary>
        /// List.Contains is a linear search, so the cost is the node count times the list length.
        /// </summary>
        private void EnumNodes(TreeNodeCollection nodes, List<string> list)
        {
            foreach (TreeNode node in nodes)
            {
                if (list.Contains(node.FullPath))
                    node.Expand();
                // Children are visited after the parent, so a nested path is expanded after its
                // parent has been expanded.
                EnumNodes(node.Nodes, list);
            }
        }

        private void SetSelectedItem(TreeNodeCollection nodes, string prefix)
        {
            foreach (TreeNode node in nodes)
            {
                string val = "";
                if (node.Tag is MeasureField || node.Tag is AxisField || node.Tag is SliceField)
                    val = node.Text;
                if (val != "" && val == selectedItem)
                {
                    SelectedNode = node;
                    return;
                }
                else
                    SetSelectedItem(node.Nodes, val == "" ? prefix : val + ".");
            }
        }
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Creates a data tree.
        /// </summary>
        public void CreateNodes(Slice.Slice slice)
        {
            // Rebuilding clears all nodes, which drops the selection and expanded state, so
            // callers that need them must save ExpandedNodes before this call.
            Nodes.Clear();

            if (ShowNone)
            {
                TreeNode noneNode = Nodes.Add(Res.Get("Misc,None"));
                // The selected image is set to the same index so the icon does not change when the
                // node is selected.
                noneNode.ImageIndex = 29;
                noneNode.SelectedImageIndex = noneNode.ImageIndex;
            }
            
            // Branches are added in a fixed order: None, Fields, Measures, Dimensions, Functions.
            if (ShowFields || ShowMeasures || ShowDimensions)
            {
                if (ShowFields)
                {
                    TreeNode fields = Nodes.Add(Res.Get("Strings,SFields"));
                    fields.ImageIndex = 12;
                    fields.SelectedImageIndex = fields.ImageIndex;
                    // The three flags after ShowEnabledOnly pick which kind of item this branch
                    // lists, and only one of them is set for each branch.
                    DataTreeHelper.CreateDataTree(slice, fields.Nodes, ShowEnabledOnly, true, false, false);
                }

                if (ShowMeasures)
                {
                    TreeNode measures = Nodes.Add(Res.Get("Strings,SMeasures"));
                    measures.ImageIndex = 26;
                    measures.SelectedImageIndex = measures.ImageIndex;
                    DataTreeHelper.CreateDataTree(slice, measures.Nodes, ShowEnabledOnly, false, true, false);
                }

                if (ShowDimensions)
                {
                    TreeNode dimensions = Nodes.Add(Res.Get("Strings,SDimensions"));
                    dimensions.ImageIndex = 27;
                    dimensions.SelectedImageIndex = dimensions.ImageIndex;
                    DataTreeHelper.CreateDataTree(slice, dimensions.Nodes, ShowEnabledOnly, false, false, true);
                }

                // The Functions branch sits inside the outer check, so it appears only when
                // fields, measures or dimensions are also shown.
                if (ShowFunctions)
                {
                    TreeNode functions = Nodes.Add(Res.Get("Strings,SFunctions"));
                    functions.ImageIndex = 28;
                    functions.SelectedImageIndex = functions.ImageIndex;
                    DataTreeHelper.CreateFunctionsTree(slice, functions.Nodes);
                }
            }
        }
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="DataTreeView"/> class with default settings.
        /// </summary>
        public DataTreeView()
        {
            // The images come from the "grid" image list, and the ImageIndex values used in
            // CreateNodes index into it.
            ImageList = Res.GetImages("grid");
            selectedItem = "";
            // ShowNone, ShowEnabledOnly and ShowFunctions keep their default of false.
            ShowFields = false;
            ShowMeasures = true;
            ShowDimensions = true;
        }
  }
}
