/*
 * Builds a compact tree of the axis nodes that survive filtering, one slot per depth, from the
 * axis source tree, and numbers it into flat cell arrays. Slot 0 holds the root and slot i the
 * nodes of depth i. Each AxisTreeNode points to its source node, to its parent entry one slot up,
 * and to a contiguous range of children one slot down. The constructor or InitLevels sizes the
 * slots. FillTree then walks the source tree depth first, writes each kept record's leaf position
 * into the container's coordinate array and links the nodes. FillIndexes numbers the nodes in
 * preorder, and ResetLevelsType inserts, removes or moves a measures slot that mirrors its parent
 * slot one to one.
 */
using FastReport.Olap.Types;

namespace FastReport.Olap.Slice
{
  /// <summary>
  /// A node is located by an index into a shared sibling array, and SelfNode resolves it on demand.
  /// IndParent indexes the previous slot's Nodes, and IndFirst..IndLast is an inclusive range into
  /// the next slot's Nodes; both are -1 when the node has no children.
  /// </summary>
  internal struct AxisTreeNode
  {
    internal SourceTreeNode[] SourceTreeNodes;
    internal int Index;
    internal int IndParent;
    internal int IndFirst;
    internal int IndLast;

    internal SourceTreeNode SelfNode { get { return this.SourceTreeNodes[this.Index]; } }
  }

  internal class AxisTreeLevel
  {
    internal AxisTreeNode[] Nodes;
    internal AxisLevelType AxisLevelType;
    internal AxisTreeLevelPositionType LevelPositionType;
    internal bool GroupSubLevelVisible;
    internal bool HasGroups;

    internal int Count;
    /// <summary>
    /// Nodes may be longer than Count, because SetCountInLevel keeps a larger array; only the first
    /// Count entries are meaningful.
    /// </summary>
    internal int Capacity;
    /// <summary>
    /// A running total: FillIndexes sets it to this slot's Count plus the previous slot's total, so
    /// counts 1, 2, 3 give totals 1, 3, 6.
    /// </summary>
    internal int CountWithTotals;

    /// <summary>
    /// The constructor sets slot i to i - 1, so slot 0 gets -1.
    /// </summary>
    internal int RegionFieldIndex = -1;
    internal bool Visible = true;
    /// <summary>
    /// For entry i of this slot, the cell number FillIndexes gave it; in slot 0 only the root is
    /// set, at cell 0.
    /// </summary>
    internal int[] IndexInLastLevel;
  }

  internal class AxisTree
  {
    internal int levelsCount;
    private int measuresCount;

    private AxisContainer axisContainer;
    private AxisSourceTree axisSourceTree;

    internal int measuresLevel;
    internal AxisTreeLevel[] AxisTreeLevels;
    /// <summary>
    /// One root cell plus the Count of every slot from 1 to levelsCount.
    /// </summary>
    internal int cellsCount;
    /// <summary>
    /// Per cell, in preorder: levelOf holds the node's slot minus one (-1 for the root),
    /// indexInLevel its entry in that slot's Nodes, and indexOfParent the cell of its parent.
    /// </summary>
    internal int[] levelOf;
    internal int[] indexInLevel;
    internal int[] indexOfParent;

    internal AxisTree(AxisContainer axisContainer)
    {
      this.levelsCount = axisContainer.axisSourceTree.levelsCount;
      this.measuresLevel = axisContainer.axisSourceTree.measuresLevel;
      this.measuresCount = axisContainer.axisSourceTree.measuresCount;
      this.axisContainer = axisContainer;
      this.axisSourceTree = axisContainer.axisSourceTree;
      // One slot more than levelsCount, because slot 0 holds the root.
      this.AxisTreeLevels = new AxisTreeLevel[this.levelsCount + 1];

      for (int i = 0; i <= this.levelsCount; i++)
      {
        this.AxisTreeLevels[i] = new AxisTreeLevel();
        this.AxisTreeLevels[i].RegionFieldIndex = i - 1;
        this.AxisTreeLevels[i].LevelPositionType = this.axisSourceTree.sourceTreeLevels[i].LevelPositionType;
        this.AxisTreeLevels[i].AxisLevelType = this.axisSourceTree.sourceTreeLevels[i].AxisLevelType;
        this.AxisTreeLevels[i].GroupSubLevelVisible = this.axisSourceTree.sourceTreeLevels[i].GroupSubLevelVisible;
        this.AxisTreeLevels[i].Visible = true;
        // Only real field slots read HasGroups from their axis field; slot 0, sub-group slots and
        // measures slots keep false.
        if (i > 0 && this.AxisTreeLevels[i].AxisLevelType != AxisLevelType.SubGroup && this.AxisTreeLevels[i].AxisLevelType != AxisLevelType.Measures)
        {
          this.AxisTreeLevels[i].HasGroups = axisContainer.AxisFields.GetAxisFieldByIndex(this.AxisTreeLevels[i].RegionFieldIndex).HasGroups;
        }
        this.SetCountInLevel(i, this.axisSourceTree.sourceTreeLevels[i].GoodNodeCount);
        this.AxisTreeLevels[i].CountWithTotals = AxisTreeLevels[i].Count;
        if (i == 0)
        {
          this.AxisTreeLevels[i].IndexInLastLevel = new int[this.AxisTreeLevels[i].Count];
          if (this.AxisTreeLevels[i].Count > 0)
            this.AxisTreeLevels[i].IndexInLastLevel[0] = 0;
        }
      }
    }

    /// <summary>
    /// Re-sizes every slot to the source tree's current GoodNodeCount and reuses Nodes arrays that
    /// are large enough; FillTree fills Nodes up to these counts.
    /// </summary>
    internal void InitLevels()
    {
      for (int i = 0; i <= this.levelsCount; i++)
      {
        this.SetCountInLevel(i, this.axisSourceTree.sourceTreeLevels[i].GoodNodeCount);
        this.AxisTreeLevels[i].CountWithTotals = AxisTreeLevels[i].Count;
        if (i == 0)
        {
          this.AxisTreeLevels[i].IndexInLastLevel = new int[this.AxisTreeLevels[i].Count];
          if (this.AxisTreeLevels[i].Count > 0)
            this.AxisTreeLevels[i].IndexInLastLevel[0] = 0;
        }
      }
    }

    internal void FillTree()
    {
      // With no field levels or no records, only the root entry is set, with no children.
      if (this.levelsCount == 0 || this.axisSourceTree.fullRecordCount == 0 || this.axisSourceTree.goodRecordsCount == 0)
      {
        this.AxisTreeLevels[0].Nodes[0].SourceTreeNodes = this.axisSourceTree.rootNode.treeNodes;
        this.AxisTreeLevels[0].Nodes[0].Index = 0;
        this.AxisTreeLevels[0].Nodes[0].IndParent = -1;
        this.AxisTreeLevels[0].Nodes[0].IndFirst = -1;
        this.AxisTreeLevels[0].Nodes[0].IndLast = -1;
        this.FillIndexes();
        return;
      }

      // Per-depth walk state: nodeIndex is the current node's position among its siblings, curNode
      // and parentNode are that node and its parent, setsIndex is the last written entry at that
      // depth (-1 before any), and nodeCount counts the surviving children or records under the
      // current node.
      int[] nodeIndex = new int[this.levelsCount + 1];
      int[] nodeCount = new int[this.levelsCount + 1];
      SourceTreeNode[] curNode = new SourceTreeNode[this.levelsCount + 1];
      SourceTreeNode[] parentNode = new SourceTreeNode[this.levelsCount + 1];
      int[] setsIndex = new int[this.levelsCount + 1];
      int index;
      TraverseStep step;

      for (int i = 0; i <= this.levelsCount; i++)
      {
        nodeCount[i] = 0;
        setsIndex[i] = -1;
      }

      // The walk starts at rootNode.treeNodes[0], stored in slot 0 with rootNode as its parent.
      step = TraverseStep.Down;
      curNode[0] = this.axisSourceTree.rootNode.treeNodes[0];
      parentNode[0] = this.axisSourceTree.rootNode;
      nodeIndex[0] = 0;
      index = 0;
      while (true)
      {
        // Down and Next arrive at a new node; any other step returns to a node whose children are
        // done.
        if ((step == TraverseStep.Down) || (step == TraverseStep.Next))
        {
          nodeCount[index] = 0;
          if (index == this.levelsCount)
          {
            // When every record passes, all of a leaf's records are kept. Otherwise each record is
            // mapped through the filter and the top-N check and kept only when that yields an
            // index above -1, which then stands in for the record index.
            if (axisSourceTree.fullRecordCount == axisSourceTree.goodRecordsCount)
            {
              for (int i = 0; i < curNode[index].Count; i++)
              {
                // The coordinate is the entry this leaf is about to take: with three leaves
                // already written (setsIndex 2), its records get 3.
                this.axisContainer.coordinate[this.axisSourceTree.sourceOrderIndexes[curNode[index].indexes[i]]] = setsIndex[this.levelsCount] + 1;
              }
              nodeCount[index] = nodeCount[index] + curNode[index].Count;
            }
            else
            {
              for (int i = 0; i < curNode[index].Count; i++)
              {
                if (axisContainer.slice.TopNs.GetGoodTopNRec(axisContainer.slice.FilterManager.GetAllowedIndex(curNode[index].indexes[i])) > -1)
                {
                  axisContainer.coordinate[axisSourceTree.sourceOrderIndexes[axisContainer.slice.TopNs.GetGoodTopNRec(axisContainer.slice.FilterManager.GetAllowedIndex(curNode[index].indexes[i]))]] = setsIndex[this.levelsCount] + 1;
                  nodeCount[index]++;
                }
              }
            }
            // A leaf with kept records counts as one surviving child of its parent; inner nodes
            // report to their parent later, in the Up branch.
            if (nodeCount[index] > 0)
            {
              nodeCount[index - 1] = nodeCount[index - 1] + 1;
            }
          }
          // The next write goes to entry setsIndex + 1, so a full slot ends the whole walk instead
          // of indexing past Count.
          if (setsIndex[index] == AxisTreeLevels[index].Count - 1)
          {
            break;
          }
          // Inner nodes are written on the way down, before their children are known, and are
          // taken back in the Up branch if none survive; leaves are written only when they kept
          // records.
          if (!((index == this.levelsCount) && (nodeCount[index] <= 0)))
          {
            setsIndex[index] = setsIndex[index] + 1;
            // Together with Index, this makes SelfNode equal to curNode for the new entry.
            AxisTreeLevels[index].Nodes[setsIndex[index]].SourceTreeNodes = parentNode[index].treeNodes;
            AxisTreeLevels[index].Nodes[setsIndex[index]].Index = nodeIndex[index];
            if (index == 0)
            {
              AxisTreeLevels[index].Nodes[setsIndex[index]].IndParent = -1;
            }
            else
            {
              // Entries are written in depth-first order, so the parent is the newest entry one
              // slot up. The parent's child range starts at its first child and grows with each
              // later one.
              AxisTreeLevels[index].Nodes[setsIndex[index]].IndParent = setsIndex[index - 1];
              if (AxisTreeLevels[index - 1].Nodes[AxisTreeLevels[index].Nodes[(setsIndex[index])].IndParent].IndFirst == -1)
              {
                AxisTreeLevels[index - 1].Nodes[AxisTreeLevels[index].Nodes[(setsIndex[index])].IndParent].IndFirst = setsIndex[index];
              }

              AxisTreeLevels[index - 1].Nodes[AxisTreeLevels[index].Nodes[(setsIndex[index])].IndParent].IndLast = setsIndex[index];
            }

            AxisTreeLevels[index].Nodes[setsIndex[index]].IndFirst = -1;
            AxisTreeLevels[index].Nodes[setsIndex[index]].IndLast = -1;
          }
          if (index == this.levelsCount)
          {
            // curNode[index - 1] is this leaf's parent, so after its last child the walk goes up;
            // otherwise it moves to the next sibling.
            if (nodeIndex[index] == curNode[index - 1].Count - 1)
            {
              step = TraverseStep.Up;
              index--;
            }
            else
            {
              step = TraverseStep.Next;
              nodeIndex[index] = nodeIndex[index] + 1;
              curNode[index] = parentNode[index].treeNodes[nodeIndex[index]];
            }
          }
          else
          {
            step = TraverseStep.Down;
            index++;
            nodeIndex[index] = 0;
            parentNode[index] = curNode[index - 1];
            curNode[index] = parentNode[index].treeNodes[nodeIndex[index]];
          }
        }
        else
        {
          // No child survived, so the entry written on the way down is taken back. If it was its
          // parent's first child, the parent is left with no children; otherwise the parent's
          // range shrinks by one. setsIndex then steps back so the next node reuses the entry.
          if (nodeCount[index] == 0)
          {
            if (index != 0)
            {
              if (AxisTreeLevels[index - 1].Nodes[AxisTreeLevels[index].Nodes[(setsIndex[index])].IndParent].IndFirst == setsIndex[index])
              {
                AxisTreeLevels[index - 1].Nodes[AxisTreeLevels[index].Nodes[(setsIndex[index])].IndParent].IndFirst = -1;
                AxisTreeLevels[index - 1].Nodes[AxisTreeLevels[index].Nodes[(setsIndex[index])].IndParent].IndLast = -1;
              }
              else
              {
                AxisTreeLevels[index - 1].Nodes[AxisTreeLevels[index].Nodes[(setsIndex[index])].IndParent].IndLast = setsIndex[index] - 1;
              }
            }
            setsIndex[index] = setsIndex[index] - 1;
          }
          else
          {
            // A node with survivors counts as one surviving child of its parent.
            if (index != 0)
            {
              nodeCount[index - 1] = nodeCount[index - 1] + 1;
            }
          }
          // Back at depth 0 the whole tree has been walked.
          if (index == 0)
          {
            break;
          }
          if (nodeIndex[index] == curNode[index - 1].Count - 1)
          {
            step = TraverseStep.Up;
            index--;
          }
          else
          {
            step = TraverseStep.Next;
            nodeIndex[index] = nodeIndex[index] + 1;
            curNode[index] = parentNode[index].treeNodes[nodeIndex[index]];
          }
        }
      }
      this.FillIndexes();
    }

    /// <summary>
    /// Numbers the nodes into cells in preorder: cell 0 is the root, and each node is followed
    /// directly by its descendants. Two depth-1 entries owning depth-2 ranges 0..1 and 2..2 give
    /// six cells: root, d1#0, d2#0, d2#1, d1#1, d2#2, with levelOf -1, 0, 1, 1, 0, 1.
    /// </summary>
    private void FillIndexes()
    {
      this.cellsCount = 1;
      for (int i = 1; i <= this.levelsCount; i++)
      {
        this.cellsCount += this.AxisTreeLevels[i].Count;
      }
      this.levelOf = new int[this.cellsCount];
      this.indexInLevel = new int[this.cellsCount];
      this.indexOfParent = new int[this.cellsCount];
      for (int i = 1; i <= this.levelsCount; i++)
      {
        // Slots from 1 on get fresh IndexInLastLevel arrays here, so their earlier contents are
        // discarded.
        this.AxisTreeLevels[i].CountWithTotals = this.AxisTreeLevels[i].Count + this.AxisTreeLevels[i - 1].CountWithTotals;
        this.AxisTreeLevels[i].IndexInLastLevel = new int[this.AxisTreeLevels[i].Count];
      }

      if (this.cellsCount <= 0)
        return;

      int cellIndex = 0;
      levelOf[cellIndex] = -1;
      this.indexInLevel[cellIndex] = 0;
      this.indexOfParent[cellIndex] = -1;
      this.AxisTreeLevels[0].IndexInLastLevel[0] = cellIndex;
      cellIndex++;
      if (this.levelsCount > 0)
        FillIndexes(0, 0, ref cellIndex);

      // Parents are resolved only after all cells are numbered. A cell's node sits in slot levelOf
      // + 1, its IndParent indexes slot levelOf, and that slot's IndexInLastLevel gives the
      // parent's cell.
      for (cellIndex = 1; cellIndex < this.cellsCount; cellIndex++)
      {
        this.indexOfParent[cellIndex] =
          this.AxisTreeLevels[this.levelOf[cellIndex]].IndexInLastLevel[this.AxisTreeLevels[this.levelOf[cellIndex] + 1].Nodes[this.indexInLevel[cellIndex]].IndParent];
      }
    }

    /// <summary>
    /// Gives cells to the children of entry index in slot levelIndexPlusOne; those children live
    /// one slot down. Each child is recursed into right after it gets its cell, and recursion stops
    /// before the last slot, whose entries have no children.
    /// </summary>
    private void FillIndexes(int levelIndexPlusOne, int index, ref int cellIndex)
    {
      if (this.AxisTreeLevels[levelIndexPlusOne].Nodes[index].IndFirst == -1)
        return;
      for (int i = this.AxisTreeLevels[levelIndexPlusOne].Nodes[index].IndFirst; i <= this.AxisTreeLevels[levelIndexPlusOne].Nodes[index].IndLast; i++)
      {
        this.levelOf[cellIndex] = levelIndexPlusOne;
        this.indexInLevel[cellIndex] = i;
        this.AxisTreeLevels[levelIndexPlusOne + 1].IndexInLastLevel[i] = cellIndex;
        cellIndex++;
        if (levelIndexPlusOne < this.levelsCount - 1)
        {
          FillIndexes(levelIndexPlusOne + 1, i, ref cellIndex);
        }
      }
    }

    /// <summary>
    /// Capacity drops to 0 as well, so the next SetCountInLevel with a positive count allocates a
    /// new array.
    /// </summary>
    internal void Clear()
    {
      this.levelOf = null;
      this.indexInLevel = null;
      this.indexOfParent = null;
      this.cellsCount = 0;
      for (int i = 0; i <= this.levelsCount; i++)
      {
        this.AxisTreeLevels[i].Nodes = null;
        this.AxisTreeLevels[i].IndexInLastLevel = null;
        this.AxisTreeLevels[i].Count = 0;
        this.AxisTreeLevels[i].Capacity = 0;
        this.AxisTreeLevels[i].CountWithTotals = 0;
      }
    }

    /// <summary>
    /// Reallocates Nodes only when the new count exceeds Capacity, and the old entries are then
    /// lost; a smaller count keeps the array. With Capacity 10, a count of 4 keeps the array and 12
    /// replaces it with one of 12.
    /// </summary>
    private void SetCountInLevel(int levelIndexPlusOne, int value)
    {
      if (this.AxisTreeLevels[levelIndexPlusOne].Count != value)
      {
        if (value > this.AxisTreeLevels[levelIndexPlusOne].Capacity)
        {
          this.AxisTreeLevels[levelIndexPlusOne].Nodes = new AxisTreeNode[value];
          this.AxisTreeLevels[levelIndexPlusOne].Capacity = value;
        }
        this.AxisTreeLevels[levelIndexPlusOne].Count = value;
      }
    }

    /// <summary>
    /// Adapts the slots after the source tree changed its measures level or measures count. A
    /// measures slot appears, disappears or moves, or, at the same depth with a new count, only
    /// renumbering runs. An unchanged level and count return at once, which also skips the position
    /// type refresh.
    /// </summary>
    internal void ResetLevelsType(int measureIndex)
    {
      int oldLevelsCount = this.levelsCount;
      int oldMeasuresLevel = this.measuresLevel;
      int oldMeasuresCount = this.measuresCount;
      this.levelsCount = this.axisContainer.axisSourceTree.levelsCount;
      this.measuresLevel = this.axisContainer.axisSourceTree.measuresLevel;
      this.measuresCount = this.axisContainer.axisSourceTree.measuresCount;
      if (oldMeasuresLevel == this.measuresLevel && oldMeasuresCount == this.measuresCount)
        return;
      if (oldMeasuresLevel == -1)
      {
        System.Array.Resize(ref this.AxisTreeLevels, this.levelsCount + 1);
        // Slots from measuresLevel + 1 on move one place deeper; Array.Copy handles the overlap as
        // if through a buffer. For levels 3 to 4 with measuresLevel 1, slots 2 and 3 move to 3 and
        // 4, copy length 4 - 1 - 1 = 2.
        System.Array.Copy(this.AxisTreeLevels, this.measuresLevel + 1, this.AxisTreeLevels, this.measuresLevel + 2, this.levelsCount - 1 - this.measuresLevel);

        this.AxisTreeLevels[this.measuresLevel + 1] = new AxisTreeLevel();
        this.AxisTreeLevels[this.measuresLevel + 1].AxisLevelType = AxisLevelType.Measures;

        // The measures slot copies its parent slot's nodes, so measures entry i inherits parent
        // entry i's child range into the shifted slot below. The parent's range is then narrowed
        // to i..i. IndParent values one slot further down stay valid, because measures entry i
        // belongs to parent entry i.
        this.AxisTreeLevels[this.measuresLevel + 1].Capacity = this.AxisTreeLevels[this.measuresLevel].Capacity;
        this.AxisTreeLevels[this.measuresLevel + 1].Count = AxisTreeLevels[this.measuresLevel].Count;
        this.AxisTreeLevels[this.measuresLevel + 1].CountWithTotals = AxisTreeLevels[this.measuresLevel].CountWithTotals;
        this.AxisTreeLevels[this.measuresLevel + 1].IndexInLastLevel = new int[this.AxisTreeLevels[this.measuresLevel + 1].Capacity];
        System.Array.Copy(this.AxisTreeLevels[this.measuresLevel].IndexInLastLevel, this.AxisTreeLevels[this.measuresLevel + 1].IndexInLastLevel, this.AxisTreeLevels[this.measuresLevel + 1].Count);
        this.AxisTreeLevels[this.measuresLevel + 1].Nodes = new AxisTreeNode[this.AxisTreeLevels[this.measuresLevel + 1].Capacity];
        System.Array.Copy(this.AxisTreeLevels[this.measuresLevel].Nodes, this.AxisTreeLevels[this.measuresLevel + 1].Nodes, this.AxisTreeLevels[this.measuresLevel + 1].Capacity);
        for (int i = 0; i < this.AxisTreeLevels[this.measuresLevel + 1].Count; i++)
        {
          // Each measures entry refers to the first child of its parent's source node.
          this.AxisTreeLevels[this.measuresLevel + 1].Nodes[i].SourceTreeNodes = this.AxisTreeLevels[this.measuresLevel].Nodes[i].SelfNode.treeNodes;
          this.AxisTreeLevels[this.measuresLevel + 1].Nodes[i].Index = 0;
          this.AxisTreeLevels[this.measuresLevel].Nodes[i].IndFirst = i;
          this.AxisTreeLevels[this.measuresLevel].Nodes[i].IndLast = i;
          this.AxisTreeLevels[this.measuresLevel + 1].Nodes[i].IndParent = i;
        }

        if (measuresLevel == 0)
          AxisTreeLevels[measuresLevel].RegionFieldIndex = 0;
        else
          AxisTreeLevels[measuresLevel].RegionFieldIndex = AxisTreeLevels[measuresLevel - 1].RegionFieldIndex + 1;
        for (int i = measuresLevel + 1; i < levelsCount + 1; i++)
          AxisTreeLevels[i].RegionFieldIndex++;
        this.axisContainer.axisSortTree.InsertMeasuresInTree(this.measuresLevel);
        this.FillIndexes();
      }
      else if (this.measuresLevel == -1)
      {
        // Measures entry i belongs to parent entry i, so the parent takes back the child range the
        // measures entry held.
        for (int i = 0; i < this.AxisTreeLevels[oldMeasuresLevel + 1].Count; i++)
        {
          this.AxisTreeLevels[oldMeasuresLevel].Nodes[i].IndFirst = this.AxisTreeLevels[oldMeasuresLevel + 1].Nodes[i].IndFirst;
          this.AxisTreeLevels[oldMeasuresLevel].Nodes[i].IndLast = this.AxisTreeLevels[oldMeasuresLevel + 1].Nodes[i].IndLast;
        }
        // When the measures slot was the last one, nothing follows it to shift.
        if (oldMeasuresLevel != this.levelsCount)
        {
          System.Array.Copy(this.AxisTreeLevels, oldMeasuresLevel + 2, this.AxisTreeLevels, oldMeasuresLevel + 1, oldLevelsCount - 1 - oldMeasuresLevel);
        }
        System.Array.Resize(ref this.AxisTreeLevels, this.levelsCount + 1);
        for (int i = oldMeasuresLevel + 1; i < this.levelsCount + 1; i++)
          this.AxisTreeLevels[i].RegionFieldIndex--;
        this.axisContainer.axisSortTree.RemoveMeasuresFromTree(oldMeasuresLevel, this.levelsCount);
        this.FillIndexes();
      }
      else if (this.measuresLevel != oldMeasuresLevel)
      {
        // The old measures slot object is kept and reused at the new depth.
        AxisTreeLevel tmpLevel = this.AxisTreeLevels[oldMeasuresLevel + 1];
        if (this.measuresLevel > oldMeasuresLevel)
        {
          // Moving deeper: the slots in between shift up one place, and the parent at the old
          // depth takes back the measures entries' child ranges.
          for (int i = oldMeasuresLevel + 1; i <= this.measuresLevel; i++)
          {
            this.AxisTreeLevels[i] = this.AxisTreeLevels[i + 1];
            if (i != this.measuresLevel)
              this.AxisTreeLevels[i].RegionFieldIndex--;
          }
          for (int i = 0; i < tmpLevel.Count; i++)
          {
            this.AxisTreeLevels[oldMeasuresLevel].Nodes[i].IndFirst = tmpLevel.Nodes[i].IndFirst;
            this.AxisTreeLevels[oldMeasuresLevel].Nodes[i].IndLast = tmpLevel.Nodes[i].IndLast;
          }
        }
        else
        {
          // Moving shallower: the slots in between shift one place deeper, and the former parent,
          // now at oldMeasuresLevel + 1, takes back the ranges.
          for (int i = oldMeasuresLevel + 1; i > this.measuresLevel + 1; i--)
          {
            this.AxisTreeLevels[i] = this.AxisTreeLevels[i - 1];
            if (i != this.measuresLevel)
              this.AxisTreeLevels[i].RegionFieldIndex++;
          }
          for (int i = 0; i < tmpLevel.Count; i++)
          {
            this.AxisTreeLevels[oldMeasuresLevel + 1].Nodes[i].IndFirst = tmpLevel.Nodes[i].IndFirst;
            this.AxisTreeLevels[oldMeasuresLevel + 1].Nodes[i].IndLast = tmpLevel.Nodes[i].IndLast;
          }
        }

        if (measuresLevel == 0)
          AxisTreeLevels[measuresLevel].RegionFieldIndex = 0;
        else
          AxisTreeLevels[measuresLevel].RegionFieldIndex = AxisTreeLevels[measuresLevel - 1].RegionFieldIndex + 1;
        // The reused slot is rebuilt to mirror its new parent, the same way as in the insert case.
        this.AxisTreeLevels[this.measuresLevel + 1] = tmpLevel;
        this.AxisTreeLevels[this.measuresLevel + 1].Capacity = this.AxisTreeLevels[this.measuresLevel].Capacity;
        this.AxisTreeLevels[this.measuresLevel + 1].Count = this.AxisTreeLevels[this.measuresLevel].Count;
        this.AxisTreeLevels[this.measuresLevel + 1].CountWithTotals = this.AxisTreeLevels[this.measuresLevel].CountWithTotals;

        this.AxisTreeLevels[this.measuresLevel + 1].IndexInLastLevel = new int[this.AxisTreeLevels[this.measuresLevel + 1].Capacity];
        System.Array.Copy(this.AxisTreeLevels[this.measuresLevel].IndexInLastLevel, this.AxisTreeLevels[this.measuresLevel + 1].IndexInLastLevel, this.AxisTreeLevels[this.measuresLevel + 1].Count);
        this.AxisTreeLevels[this.measuresLevel + 1].Nodes = new AxisTreeNode[this.AxisTreeLevels[this.measuresLevel + 1].Capacity];
        System.Array.Copy(this.AxisTreeLevels[this.measuresLevel].Nodes, this.AxisTreeLevels[this.measuresLevel + 1].Nodes, this.AxisTreeLevels[this.measuresLevel + 1].Capacity);
        for (int i = 0; i < this.AxisTreeLevels[this.measuresLevel + 1].Count; i++)
        {
          this.AxisTreeLevels[this.measuresLevel + 1].Nodes[i].SourceTreeNodes = this.AxisTreeLevels[this.measuresLevel].Nodes[i].SelfNode.treeNodes;
          this.AxisTreeLevels[this.measuresLevel + 1].Nodes[i].Index = 0;
          this.AxisTreeLevels[this.measuresLevel].Nodes[i].IndFirst = i;
          this.AxisTreeLevels[this.measuresLevel].Nodes[i].IndLast = i;
          this.AxisTreeLevels[this.measuresLevel + 1].Nodes[i].IndParent = i;
        }
        this.axisContainer.axisSortTree.RemoveMeasuresFromTree(oldMeasuresLevel, this.levelsCount - 1);
        this.axisContainer.axisSortTree.InsertMeasuresInTree(this.measuresLevel);
        this.FillIndexes();
      }
      else
      {
        // At the same depth with a different measures count, only the cells are renumbered.
        this.FillIndexes();
      }
      // Slots 0 to levelsCount get their position type refreshed.
      for (int i = 0; i <= this.levelsCount; i++)
        AxisTreeLevels[i].LevelPositionType = this.axisSourceTree.sourceTreeLevels[i].LevelPositionType;
    }
  }
}
