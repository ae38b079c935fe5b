namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Describes a node of the sorting tree.
  /// </summary>
  internal struct SortTreeNode
  {
    /// <summary>
    /// Null for a leaf or default node. Copies of a node share this child array.
    /// </summary>
    internal SortTreeNode[] Nodes;
    internal int Level;
    internal int Index;
  }

  /// <summary>
  /// Compares two nodes of the sorting tree.
  /// </summary>
  internal delegate int SortTreeNodeCompare(SortTreeNode node1, SortTreeNode node2);

  /// <summary>
  /// Defines the step of a tree traversal.
  /// </summary>
  internal enum TraverseStep
  {
    /// <summary>
    /// Down is 0 and so the value of an unset TraverseStep.
    /// </summary>
    Down,
    Up,
    Next
  }
}
