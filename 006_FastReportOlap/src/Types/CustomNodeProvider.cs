using System;

namespace FastReport.Olap.Types
{
    /// <summary>
    /// Provides methods and properties for navigating treelike data structure nodes.
    /// </summary>
    /// <remarks>The interface represents a base class to create adapters for treelike data structures.
    /// All node identities are an integral number or string, indexing of nodes may be hierarchical or absolute.
    /// </remarks>
    public abstract class CustomNodeProvider
    {
        /// <summary>
        /// Raised without arguments; subclasses raise it through DoDataChanged.
        /// </summary>
        public event EventHandler DataChanged;

        /// <summary>
        /// Raised when a user activates a node.
        /// </summary>
        public event NodeEventHandler DefaultActionHandler;

        /// <summary>
        /// Raised when a node is expanded or collapsed.
        /// </summary>
        public event NodeEventHandler ExpandChanged;

        /// <summary>
        /// Raised when the node check state is changed.
        /// </summary>
        public event NodeEventHandler StateChanged;

        /// <summary>
        /// Raised when a user double-clicks a node.
        /// </summary>
        public event NodeEventHandler NodeDblClick;

        /// <summary>
        /// Raised when the node type is queried.
        /// </summary>
        public event NodeKindEventHandler NodeKindNeeded;

        /// <summary>
        /// Raised after the dropdown closes.
        /// </summary>
        public event AfterCloseUpEventHandler AfterCloseUp;

        /// <summary>
        /// Returns first node from the data structure.
        /// </summary>
        /// <returns></returns>
        public abstract object GetFirstNode();

        /// <summary>
        /// Returns next sibling node.
        /// </summary>
        /// <param name="Node">Node ID</param>
        /// <returns></returns>
        public abstract object GetNextSibling(object Node);

        /// <summary>
        /// Returns prev sibling node.
        /// </summary>
        /// <param name="Node">Node ID</param>
        /// <returns></returns>
        public abstract object GetPrevSibling(object Node);

        /// <summary>
        /// Returns first child node of the node.
        /// </summary>
        /// <param name="Node"></param>
        /// <returns></returns>
        public abstract object GetFirstChild(object Node);

        /// <summary>
        /// Returns parent node of the node.
        /// </summary>
        /// <param name="Node"></param>
        /// <returns></returns>
        public abstract object GetParent(object Node);

        /// <summary>
        /// Returns node by the visible hierarchical index.
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public abstract object GetVisibleByIndex(int Index);

        /// <summary>
        /// Returns node by the absolute index.
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public abstract object GetNodeByIndex(int Index);

        /// <summary>
        /// Returns node visible hierarchical index or -1 if the node is not visible.
        /// </summary>
        /// <param name="Node">Node ID</param>
        /// <returns></returns>
        public abstract int GetVisibleIndex(object Node);

        /// <summary>
        /// Returns flag that indicates wheather the node is expanded.
        /// Actual for multi-level providers.
        /// </summary>
        /// <param name="Node">Node ID</param>
        /// <returns></returns>
        public abstract bool GetNodeExpanded(object Node);

        /// <summary>
        /// Returns the node level in the hierachical structure.
        /// Actual for multi-level providers.
        /// </summary>
        /// <param name="Node">Node ID</param>
        /// <returns></returns>
        public abstract int GetNodeLevel(object Node);

        /// <summary>
        /// Returns the number of visible nodes.
        /// Actual for multi-level providers.
        /// </summary>
        /// <returns></returns>
        public abstract int GetVisibleNodeCount();

        /// <summary>
        /// Returns flag that indicates whether the visible nodes form a single tree-like structure.
        /// Actual for multi-level providers
        /// </summary>
        /// <returns></returns>
        public abstract bool IsTreeLike();

        /// <summary>
        /// Returns node text.
        /// </summary>
        /// <param name="Node">Node ID</param>
        /// <returns></returns>
        public abstract string GetNodeText(object Node);

        /// <summary>
        /// Expands/collapses node.
        /// </summary>
        /// <param name="Node">Node ID</param>
        /// <param name="Value">Flag that specifies whether the node should be expanded.</param>
        public abstract void SetNodeExpanded(object Node, bool Value);

        /// <summary>
        /// Returns the node checkbox state.
        /// </summary>
        /// <param name="Node">Node ID</param>
        /// <returns></returns>
        public abstract CheckState GetNodeState(object Node);

        /// <summary>
        /// Sets the node checkbox state.
        /// </summary>
        /// <param name="Node">Node ID</param>
        /// <param name="State"></param>
        public abstract void SetNodeState(object Node, CheckState State);

        /// <summary>
        /// Sets states of checkboxes of all nodes.
        /// </summary>
        /// <param name="State"></param>
        public abstract void SetAllNodeState(CheckState State);

        /// <summary>
        /// Inverses the node checkbox state.
        /// </summary>
        public abstract void InverseNodeState();

        /// <summary>
        /// Marks the node as the only one checked.
        /// </summary>
        /// <param name="Node">Node ID</param>
        public abstract void SetSingleCheck(object Node);

        /// <summary>
        /// Returns flag that indicates whether nodes can be drag-dropped.
        /// </summary>
        public virtual bool AllowDrag
        {
            // Drag is disabled unless a subclass overrides this together with GetDragItem.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns object to be dragged for the node.
        /// </summary>
        /// <param name="Node">Node ID</param>
        /// <returns></returns>
        public virtual object GetDragItem(object Node)
        {
            return null;
        }

        /// <summary>
        /// Handlers edit e.NodeKind in place; with no handler the value stays as passed in.
        /// </summary>
        internal void OnGetNodeKind(NodeKindEventArgs e)
        {
            if (NodeKindNeeded != null)
            {
                NodeKindNeeded(this, e);
            }
        }

        /// <summary>
        /// Defaults to Simple when no handler changes the kind.
        /// </summary>
        public virtual NodeKind GetNodeKind(object Node)
        {
            NodeKindEventArgs e = new NodeKindEventArgs(Node, NodeKind.Simple);
            OnGetNodeKind(e);
            return e.NodeKind;
        }

        public virtual void DoBeforePopup()
        {
        }

        /// <summary>
        /// The event arguments are created only when there is at least one handler.
        /// </summary>
        public virtual void DoAfterCloseUp(bool Cancel)
        {
            if (AfterCloseUp != null)
            {
                AfterCloseUpEventArgs e = new AfterCloseUpEventArgs(Cancel);
                AfterCloseUp(this, e);
            }
        }

        protected void DoDataChanged()
        {
            if (DataChanged != null)
                DataChanged(this, new EventArgs());
        }

        protected void DoExpandChanged(object Node)
        {
            if (ExpandChanged != null)
            {
                NodeEventArgs e = new NodeEventArgs(Node);
                ExpandChanged(this, e);
            }
        }

        protected void DoStateChanged(object Node)
        {
            if (StateChanged != null)
            {
                NodeEventArgs e = new NodeEventArgs(Node);
                StateChanged(this, e);
            }
        }

        /// <summary>
        /// Performs actions after double-click on the node.
        /// </summary>
        /// <param name="Node">Node ID</param>
        public virtual void PerformNodeDblClick(object Node)
        {
            if (NodeDblClick != null)
                NodeDblClick(this, new NodeEventArgs(Node));
        }

        /// <summary>
        /// Performs actions after user activation of the node.
        /// </summary>
        /// <param name="Node">Node ID</param>
        public virtual void PerformDefaultNodeAction(object Node)
        {
            if (DefaultActionHandler != null)
            {
                NodeEventArgs e = new NodeEventArgs(Node);
                DefaultActionHandler(this, e);
            }
        }

        /// <summary>
        /// Passes all siblings and childs of the provided node through the callback function.
        /// </summary>
        /// <param name="Start">Node ID</param>
        /// <param name="Handler"></param>
        /// <returns>The end node where the pass was aborted.</returns>
        public virtual object Traverse(object Start, ProviderTraverseHandler Handler)
        {
            // The end of a child or sibling chain comes back as null, which ends that branch.
            if (Start == null)
                return null;
            // Returning true from the handler stops the pass and returns that node.
            if (Handler(Start) == true)
                return Start;
            else
            {
                // Depth-first: children come before the next sibling. Each sibling adds a level of
                // recursion, so very long lists can overflow the stack.
                object Result = Traverse(GetFirstChild(Start), Handler);
                if (Result == null)
                    Result = Traverse(GetNextSibling(Start), Handler);
                return Result;
            }
        }

        /// <summary>
        /// Passes all siblings and childs of the node that are expanded through the callback function.
        /// </summary>
        /// <param name="Start"></param>
        /// <param name="Handler"></param>
        /// <returns>The end node where the pass was aborted.</returns>
        public virtual object TraverseVisible(object Start, ProviderTraverseHandler Handler)
        {
            return Traverse(Start, Handler);
        }

        /// <summary>
        /// Searches node by the text of the node.
        /// </summary>
        /// <param name="StartNodeText">Part of node text</param>
        /// <returns></returns>
        public object SearchNode(string StartNodeText)
        {
            StartNodeText = StartNodeText.ToLower();
            ProviderTraverseHandler Handler = delegate (object Node)
            {
                return GetNodeText(Node).ToLower().StartsWith(StartNodeText);
            };
            // Search always starts at the first node and returns the first match in depth-first
            // order.
            return Traverse(this.GetFirstNode(), Handler);
        }
    }
}
