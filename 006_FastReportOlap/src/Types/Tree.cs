namespace FastReport.Olap.Types
{
  /// <summary>
  /// Represents a node of tree.
  /// </summary>
  public class Node
  {
    /// <summary>
    /// Reference to the parent node.
    /// </summary>
    public Node Parent;
    /// <summary>
    /// Reference to the first child node.
    /// </summary>
    public Node FirstChild;
    /// <summary>
    /// Reference to the last child node.
    /// </summary>
    public Node LastChild;
    /// <summary>
    /// Reference to the next node in siblings.
    /// </summary>
    public Node NextSibling;
    /// <summary>
    /// Reference to the previous node in siblings.
    /// </summary>
    public Node PrevSibling;
    /// <summary>
    /// Any data item associated with node. NOT used internally.
    /// </summary>
    public object Data;
    /// <summary>
    /// Any data tag associated with node. Used and modified internally by <see cref="CustomTreeProvider"/> object.
    /// </summary>
    public int Tag;
  }

  /// <summary>
  /// Represents a tree-like structure of nodes.
  /// </summary>
  public class Tree
  {
    #region Private Fields

    private Node root;
    #endregion Private Fields

    #region Public Methods

    /// <summary>
    /// Creates the new Tree object.
    /// </summary>
    public Tree()
    {
      // The root is never exposed as a data node; top-level nodes are its children and First is
      // root.FirstChild.
      root = new Node();
    }

    /// <summary>
    /// Adds the child node to parent.
    /// </summary>
    /// <param name="Parent">Parent node.</param>
    /// <returns>Reference to the new node.</returns>
    public Node AddChild(Node Parent)
    {
      Node New = new Node();
      New.Parent = Parent;
      // A null parent adds a top-level node under the hidden root.
      if (New.Parent == null)
        New.Parent = root;

      if (New.Parent.LastChild != null)
      {
        New.Parent.LastChild.NextSibling = New;
        New.PrevSibling = New.Parent.LastChild;
        New.Parent.LastChild = New;
      }
      else
      { 
        New.Parent.FirstChild = New;
        New.Parent.LastChild = New;
      }

      return New;
    }

    /// <summary>
    /// Inserts a node near the given reference node.
    /// </summary>
    /// <param name="N">Reference node.</param>
    /// <param name="Before">true, if inserted node should be previous to reference.</param>
    /// <returns>Returns a new node.</returns>
    public Node Insert(Node N, bool Before)
    {
      // A null reference node appends a top-level node.
      if (N == null)
        return AddChild(root);

      Node New = new Node();
      New.Parent = N.Parent;

      if (Before)
      {
        New.NextSibling = N;
        New.PrevSibling = N.PrevSibling;
        N.PrevSibling = New;
        // With no previous sibling the new node becomes the parent's first child, so FirstChild
        // stays consistent.
        if (New.PrevSibling == null)
          New.Parent.FirstChild = New;
        else
          New.PrevSibling.NextSibling = New;
      }
      else
      { 
        New.PrevSibling = N;
        New.NextSibling = N.NextSibling;
        N.NextSibling = New;
        // Likewise, inserting after the last child updates the parent's LastChild.
        if (New.NextSibling == null)
          New.Parent.LastChild = New;
        else
          New.NextSibling.PrevSibling = New;
      }

      return New;
    }


    /// <summary>
    /// Traverses a tree starting from the given node.
    /// </summary>
    /// <param name="Start">Start node.</param>
    /// <param name="Handler">Traversal handler.</param>
    /// <returns>The first node that match handler rule.</returns>
    public Node Traverse(Node Start, TraverseHandler Handler)
    {
      if (Start == null)
        return null;
      if (Handler(Start))
        return Start;
      Node Result = Traverse(Start.FirstChild, Handler);
      if (Result != null)
        return Result;
      return Traverse(Start.NextSibling, Handler);
    }

    /// <summary>
    /// Traverses a tree in reverse order starting from the given node.
    /// </summary>
    /// <param name="Stop">Start node.</param>
    /// <param name="Handler">Traversal handler.</param>
    /// <returns>The first node that match handler rule.</returns>
    public Node BackTraverse(Node Stop, TraverseHandler Handler)
    {
      if (Stop == null)
        return null;
      // Post-order is used here because Clear cuts links while it walks: children and later
      // siblings are visited before a node's own links are nulled.
      Node Result = BackTraverse(Stop.FirstChild, Handler);
      if (Result != null)
        return Result;
      Result = BackTraverse(Stop.NextSibling, Handler);
      if (Result != null)
        return Result;
      if (Handler(Stop))
        return Stop;
      return null;
    }

    /// <summary>
    /// Clears the tree from root node to leafs.
    /// </summary>
    public void Clear()
    {
      TraverseHandler del = delegate (Node N)
      {
        N.Data = null;
        N.FirstChild = null;
        N.LastChild = null;
        N.NextSibling = null;
        N.PrevSibling = null;
        N.Parent = null;
        return false;
      };
      // The walk starts at Root, so the root loses its children too and the tree ends up empty,
      // with Root as the only node.
      BackTraverse(Root, del);
    }

    /// <summary>
    /// Finds node by data.
    /// </summary>
    /// <param name="Data">Value to search.</param>
    /// <returns>The first node whose data is the given value.</returns>
    public Node FindByData(object Data)
    {
      TraverseHandler handler = delegate (Node N)
      {
        // Reference equality for objects; boxed values never match unless they are the same
        // instance.
        return N.Data == Data;
      };
      return Traverse(First, handler);
    }
    #endregion Public Methods

    #region Public Properties

    /// <summary>
    /// Gets the root node of tree.
    /// </summary>
    public Node Root
    {
      get { return root; }
    }

    /// <summary>
    /// Gets the first node of tree.
    /// </summary>
    public Node First
    {
      get { return root.FirstChild; }
    }
    #endregion Public Properties
  }
}
