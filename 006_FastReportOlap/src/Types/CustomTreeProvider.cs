/*
 * Implements the node-provider contract on top of a Tree of Node objects, keeping each node's
 * expanded and check state as bit flags in Node.Tag. Navigation methods cast the opaque node
 * object to Node and follow its links, so every node passed in must belong to this provider's
 * Tree. Index and count queries walk the tree depth-first, with the inherited Traverse or with
 * TraverseVisible, passing a handler closure that counts up or down. Setters change flags only
 * when the value differs, then call the inherited change notifier.
 */
using System;
using System.Windows.Forms;

namespace FastReport.Olap.Types
{
  /// <summary>
  /// Abstract node provider based on tree.
  /// </summary>
  /// <remarks>
  /// This class is an improved version of the <see cref="CustomNodeProvider"/> that
  /// uses the <see cref="Tree"/> object as the internal storage.
  /// </remarks>
  public abstract class CustomTreeProvider : CustomNodeProvider
  {
    #region Private Fields

    /// <summary>
    /// Flags combined in Node.Tag: 1 for expanded, 2 for checked, 4 for grayed, so expand and check
    /// state can change independently.
    /// </summary>
    private enum NodeState { Epanded = 0x00000001, Checked = 0x00000002, Grayed = 0x00000004 };
    #endregion Private Fields

    #region Protected Fields

    /// <summary>
    /// Provider's internal storage object.
    /// </summary>
    protected Tree Tree;

    #endregion Protected Fields

    #region Getters

    /// <inheritdoc/>
    public override object GetFirstNode()
    {
      // With no Tree there are no nodes; otherwise the first shown node is the root's first child,
      // because the root itself is never returned.
      if (Tree == null)
        return null;
      else
        return Tree.First;
    }

    /// <inheritdoc/>
    public override object GetFirstChild(object Node)
    {
      return ((Node)Node).FirstChild;
    }

    /// <inheritdoc/>
    public override object GetNextSibling(object Node)
    {
      return ((Node)Node).NextSibling;
    }

    /// <inheritdoc/>
    public override object GetParent(object Node)
    {
      return ((Node)Node).Parent;
    }

    /// <inheritdoc/>
    public override object GetPrevSibling(object Node)
    {
      return ((Node)Node).PrevSibling;
    }

    /// <inheritdoc/>
    public override bool GetNodeExpanded(object Node)
    {
      return (((Node)Node).Tag & (int)NodeState.Epanded) > 0;
    }

    /// <inheritdoc/>
    public override void SetNodeExpanded(object Node, bool Value)
    {
      // Masking out only the expand bit keeps the check bits, e.g. Tag 3 (expanded and checked)
      // collapsed becomes 2.
      if (GetNodeExpanded(Node) != Value)
      {
        ((Node)Node).Tag = (((Node)Node).Tag & ~(int)NodeState.Epanded) | ((Value) ? (int)NodeState.Epanded : 0);
        DoExpandChanged(Node);
      }
    }

    /// <inheritdoc/>
    public override int GetNodeLevel(object Node)
    {
      int result = 0;
      // Counts steps up to the hidden root, so top-level nodes are level 0 and their children
      // level 1; the node must be attached to Tree.
      while ((((Node)Node).Parent != Tree.Root))
      {
        Node = ((Node)Node).Parent;
        result++;
      }
      return result;
    }

    /// <inheritdoc/>
    public override CheckState GetNodeState(object Node)
    {
      int NodeTag = ((Node)Node).Tag;
      // Grayed is tested first, so it wins when both the grayed and checked bits are set.
      if ((NodeTag & (int)NodeState.Grayed) > 0)
        return CheckState.Intermediate;
      else if ((NodeTag & (int)NodeState.Checked) > 0)
        return CheckState.Checked;
      else
        return CheckState.Unchecked;
    }

    /// <inheritdoc/>
    public override object TraverseVisible(object Start, ProviderTraverseHandler Handler)
    {
      // Preorder walk: visit Start, descend into its children only when it is expanded, then
      // continue with its next sibling; returns the first accepted node, or null when none is.
      if (Start == null)
        return null;
      if (Handler(Start))
        return Start;

      object Result = null;

      if (GetNodeExpanded(Start))
        Result = TraverseVisible(GetFirstChild(Start), Handler);

      if (Result == null)
        Result = TraverseVisible(GetNextSibling(Start), Handler);

      return Result;
    }

    /// <inheritdoc/>
    public override object GetNodeByIndex(int Index)
    {
      ProviderTraverseHandler handler = delegate (object Node)
      {
        if (Index == 0)
          return true;
        else
        {
          Index--;
          return false;
        }
      };
      return Traverse(GetFirstNode(), handler);
    }

    /// <inheritdoc/>
    public override object GetVisibleByIndex(int Index)
    {
      // The closure decrements the captured Index for each rejected node, so Index 2 skips two
      // visible nodes and returns the third; an index past the end yields null.
      ProviderTraverseHandler handler = delegate (object Node)
      {
        if (Index == 0)
          return true;
        else
        {
          Index--;
          return false;
        }
      };
      return TraverseVisible(GetFirstNode(), handler);
    }

    /// <inheritdoc/>
    public override int GetVisibleIndex(object Node)
    {
      if (Node == null)
        return -1;

      // If Node is not reached (hidden or absent), the walk ends without a match and -1 is
      // returned.
      int result = 0;
      ProviderTraverseHandler handler = delegate (object TraverseNode)
      {
        if (TraverseNode == Node)
          return true;
        result++;
        return false;
      };

      if (TraverseVisible(GetFirstNode(), handler) == null)
        return -1;

      return result;
    }

    /// <inheritdoc/>
    public override int GetVisibleNodeCount()
    {
      int result = 0;
      if (Tree != null)
      {
        ProviderTraverseHandler handler = delegate (object TraverseNode)
        {
          // Returning false keeps the walk going, so every visible node is counted once.
          result++;
          return false;
        };
        TraverseVisible(GetFirstNode(), handler);
      }
      return result;
    }

    /// <inheritdoc/>
    public override bool IsTreeLike()
    {
      return true;
    }
    #endregion Getters

    #region Setters

    /// <inheritdoc/>
    public override void SetNodeState(object Node, CheckState State)
    {
      if (GetNodeState(Node) != State)
      {
        // Intermediate maps to the grayed bit, Checked to the checked bit, Unchecked to neither;
        // both check bits are cleared before OR-ing, so only one remains set.
        int NodeTag = 0;
        if (State == CheckState.Intermediate)
          NodeTag = (int)NodeState.Grayed;
        else if (State == CheckState.Checked)
          NodeTag = (int)NodeState.Checked;
        ((Node)Node).Tag &= ~((int)NodeState.Grayed | (int)NodeState.Checked);
        ((Node)Node).Tag |= NodeTag;
        DoStateChanged(Node);
      }
    }

    /// <inheritdoc/>
    public override void SetSingleCheck(object Node)
    {
      // The node equal to Node is checked and every other visited node is unchecked; SetNodeState
      // notifies only for nodes whose state really changes.
      ProviderTraverseHandler handler = delegate (object TraverseNode)
      {
        if (Node == TraverseNode)
          SetNodeState(TraverseNode, CheckState.Checked);
        else
          SetNodeState(TraverseNode, CheckState.Unchecked);
        return false;
      };
      Traverse(GetFirstNode(), handler);
    }

    /// <summary>
    /// Sets the expanded state of the all nodes.
    /// </summary>
    /// <param name="Value">true, to expand all nodes.</param>
    public void SetAllNodeExpanded(bool Value)
    {
      ProviderTraverseHandler handler = delegate (object Node)
      {
        SetNodeExpanded(Node, Value);
        return false;
      };
      Traverse(GetFirstNode(), handler);
    }

    /// <inheritdoc/>
    public override void SetAllNodeState(CheckState State)
    {
      ProviderTraverseHandler handler = delegate (object Node)
      {
        SetNodeState(Node, State);
        return false;
      };
      Traverse(GetFirstNode(), handler);
    }

    /// <inheritdoc/>
    public override void InverseNodeState()
    {
      ProviderTraverseHandler handler = delegate (object Node)
      {
        // Intermediate is left as it is; only Checked and Unchecked swap.
        CheckState NewState = GetNodeState(Node);
        if (NewState == CheckState.Checked)
          NewState = CheckState.Unchecked;
        else if (NewState == CheckState.Unchecked)
          NewState = CheckState.Checked;
        SetNodeState(Node, NewState);
        return false;
      };
      Traverse(GetFirstNode(), handler);
    }

    #endregion Setters
  }
}
