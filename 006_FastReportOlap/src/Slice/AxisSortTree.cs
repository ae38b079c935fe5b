/*
 * Builds a tree of SortTreeNode entries that mirrors the node ranges of axisContainer.axisTree,
 * then reorders each node's children in place. FillSortTree creates the tree under rootNode,
 * starting from a single node at level -1 whose children are the axis's top-level nodes. SortTree
 * then picks one comparer and sorts the sibling arrays from the top down. The comparer either
 * keeps the axis tree's index order or orders by a measure value from the data matrix, using the
 * opposite container's selected measure and, in the selected mode, its selected cell.
 * InsertMeasuresInTree and RemoveMeasuresFromTree walk the tree with explicit stacks instead of
 * recursion, adding or removing one wrapper level and shifting the Level of the nodes under it.
 * rootNode is the state these methods share, so the tree has to be filled before it is sorted or
 * reshaped.
 */
using System;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
    internal class AxisSortTree
    {
        /// <summary>
        /// SortTree creates this at its start and sets it to null at its end, so SortTreeNode can
        /// only run from inside SortTree.
        /// </summary>
        private QuickSortNotRecursed quickSortNotRecursed;

        /// <summary>
        /// The comparer chosen by SortTree, passed to every Sort call in one sorting pass.
        /// </summary>
        private SortTreeNodeCompare internalCompare;

        /// <summary>
        /// Shared starting value for rootNode. Its Nodes is null, which SortTree treats as an
        /// unfilled tree and skips.
        /// </summary>
        static private SortTreeNode emptyNode = new SortTreeNode() { Level = 0, Nodes = null, Index = 0 };

        internal AxisContainer axisContainer;

        /// <summary>
        /// Top of the tree. Once filled, Nodes[0] is a level -1 node with index 0 whose children
        /// are the top axis level.
        /// </summary>
        internal SortTreeNode rootNode;
       
        /// <summary>
        /// Orders nodes by Index, their position in the axis tree, so sorting with this comparer
        /// restores the axis's own order.
        /// </summary>
        private int axisValuesCompare(SortTreeNode node1, SortTreeNode node2)
        {
            // All three comparers make this check: a measures-level node has no value of its own
            // to order by, so every pair there counts as equal.
            if (node1.Level == this.axisContainer.MeasuresLevel)
                return 0;

            // Example: indexes 7 and 3 give 1, so the node with index 3 goes first.
            if (node1.Index > node2.Index)
                return 1;
            else if (node1.Index < node2.Index)
                return -1;
            else
                return 0;
        }
        
        /// <summary>
        /// Orders nodes by a measure value read against level -1, index 0 of the opposite axis,
        /// using the measure selected in the opposite container. Missing values sort first, and
        /// equal values fall back to Index, so any two different nodes get a fixed order.
        /// </summary>
        private int totalValuesCompare(SortTreeNode node1, SortTreeNode node2)
        {
            if (node1.Level == this.axisContainer.MeasuresLevel)
                return 0;

            Variant measureValue1, measureValue2;

            // The argument order of GetMeasureValue depends on which axis this is. For the base
            // container the node fills the first level and index slots; otherwise it fills the
            // second ones.
            if (this.axisContainer == this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer)
            {
                int measureIndex = this.axisContainer.slice.MeasuresContainer.DataMatrix.secondContainer.selectedMeasureIndex;
                // A negative selected measure index is treated as the first measure.
                if (measureIndex < 0)
                    measureIndex = 0;
                measureValue1 = this.axisContainer.slice.MeasuresContainer.GetMeasureValue(node1.Level, -1, node1.Index, 0, measureIndex);
                measureValue2 = this.axisContainer.slice.MeasuresContainer.GetMeasureValue(node2.Level, -1, node2.Index, 0, measureIndex);
            }
            else
            {
                int measureIndex = this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer.selectedMeasureIndex;
                if (measureIndex < 0)
                    measureIndex = 0;
                measureValue1 = this.axisContainer.slice.MeasuresContainer.GetMeasureValue(-1, node1.Level, 0, node1.Index, measureIndex);
                measureValue2 = this.axisContainer.slice.MeasuresContainer.GetMeasureValue(-1, node2.Level, 0, node2.Index, measureIndex);
            }

            // Example: values null and 5 give -1, and values 5 and 5 with indexes 2 and 4 also
            // give -1. Two nulls are ordered by index as well.
            if (measureValue1 == null && measureValue2 != null)
                return -1;
            else if (measureValue2 == null && measureValue1 != null)
                return 1;
            else if (measureValue1 == null)
                return node1.Index.CompareTo(node2.Index);
            else if (measureValue1 > measureValue2)
                return 1;
            else if (measureValue1 < measureValue2)
                return -1;
            else if (node1.Index == node2.Index)
                return 0;
            else if (node1.Index > node2.Index)
                return 1;
            else
                return -1;
        }

        /// <summary>
        /// Works like totalValuesCompare, but the opposite axis slots get the selected level and
        /// index held by the opposite container, so nodes are ordered by the values in the selected
        /// row or column.
        /// </summary>
        private int selectedValuesCompare(SortTreeNode node1, SortTreeNode node2)
        {
            if (node1.Level == this.axisContainer.MeasuresLevel)
                return 0;

            Variant measureValue1, measureValue2;

            if (this.axisContainer == this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer)
            {
                int measureIndex = this.axisContainer.slice.MeasuresContainer.DataMatrix.secondContainer.selectedMeasureIndex;
                if (measureIndex < 0)
                    measureIndex = 0;
                // An additional total index of -1 reads the plain cell. Any other value reads that
                // additional total through GetSecondAdditionalTotalMeasureValue.
                if (this.axisContainer.slice.MeasuresContainer.DataMatrix.secondContainer.selectedAdditionalTotalIndex == -1)
                {
                    measureValue1 = this.axisContainer.slice.MeasuresContainer.GetMeasureValue(node1.Level, this.axisContainer.slice.MeasuresContainer.DataMatrix.secondContainer.selectedLevelIndex, node1.Index, this.axisContainer.slice.MeasuresContainer.DataMatrix.secondContainer.selectedIndexInLevel, measureIndex);
                    measureValue2 = this.axisContainer.slice.MeasuresContainer.GetMeasureValue(node2.Level, this.axisContainer.slice.MeasuresContainer.DataMatrix.secondContainer.selectedLevelIndex, node2.Index, this.axisContainer.slice.MeasuresContainer.DataMatrix.secondContainer.selectedIndexInLevel, measureIndex);
                }
                else
                {
                    measureValue1 = this.axisContainer.slice.MeasuresContainer.GetSecondAdditionalTotalMeasureValue(node1.Level, this.axisContainer.slice.MeasuresContainer.DataMatrix.secondContainer.selectedLevelIndex, node1.Index, this.axisContainer.slice.MeasuresContainer.DataMatrix.secondContainer.selectedIndexInLevel, measureIndex, this.axisContainer.slice.MeasuresContainer.DataMatrix.secondContainer.selectedAdditionalTotalIndex);
                    measureValue2 = this.axisContainer.slice.MeasuresContainer.GetSecondAdditionalTotalMeasureValue(node2.Level, this.axisContainer.slice.MeasuresContainer.DataMatrix.secondContainer.selectedLevelIndex, node2.Index, this.axisContainer.slice.MeasuresContainer.DataMatrix.secondContainer.selectedIndexInLevel, measureIndex, this.axisContainer.slice.MeasuresContainer.DataMatrix.secondContainer.selectedAdditionalTotalIndex);
                }
            }
            else
            {
                int measureIndex = this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer.selectedMeasureIndex;
                if (measureIndex < 0)
                    measureIndex = 0;
                // Makes the same choice as above, with the selection taken from the base container
                // and the node placed in the second slots.
                if (this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer.selectedAdditionalTotalIndex == -1)
                {
                    measureValue1 = this.axisContainer.slice.MeasuresContainer.GetMeasureValue(this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer.selectedLevelIndex, node1.Level, this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer.selectedIndexInLevel, node1.Index, measureIndex);
                    measureValue2 = this.axisContainer.slice.MeasuresContainer.GetMeasureValue(this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer.selectedLevelIndex, node2.Level, this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer.selectedIndexInLevel, node2.Index, measureIndex);
                }
                else
                {
                    measureValue1 = this.axisContainer.slice.MeasuresContainer.GetSecondAdditionalTotalMeasureValue(this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer.selectedLevelIndex, node1.Level, this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer.selectedIndexInLevel, node1.Index, measureIndex, this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer.selectedAdditionalTotalIndex);
                    measureValue2 = this.axisContainer.slice.MeasuresContainer.GetSecondAdditionalTotalMeasureValue(this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer.selectedLevelIndex, node2.Level, this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer.selectedIndexInLevel, node2.Index, measureIndex, this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer.selectedAdditionalTotalIndex);
                }
            }

            if (measureValue1 == null && measureValue2 != null)
                return -1;
            else if (measureValue2 == null && measureValue1 != null)
                return 1;
            else if (measureValue1 == null)
                return node1.Index.CompareTo(node2.Index);
            else if (measureValue1 > measureValue2)
                return 1;
            else if (measureValue1 < measureValue2)
                return -1;
            else if (node1.Index == node2.Index)
                return 0;
            else if (node1.Index > node2.Index)
                return 1;
            else
                return -1;
        }

        /// <summary>
        /// Until FillSortTree runs, rootNode.Nodes is null. SortTree then returns at once, and the
        /// measures methods cannot be used.
        /// </summary>
        internal AxisSortTree(AxisContainer axisContainer)
        {
            this.axisContainer = axisContainer;

            this.rootNode = emptyNode;
        }

        /// <summary>
        /// Drops the whole tree by putting back the shared empty node.
        /// </summary>
        internal void ClearTree()
        {
            this.rootNode = emptyNode;
        }

        /// <summary>
        /// Picks a comparer and sorts every filled sibling array. The value-based orders apply only
        /// when all of these hold: the sort type asks for them, the slice has measures, the data
        /// matrix is not cleared, and the opposite container reports a selection for that sort type
        /// through CheckSelected. Otherwise the axis index order is used.
        /// </summary>
        internal void SortTree()
        {
            if (this.rootNode.Nodes == null)
                return;

            // creating delegate for sorting
            internalCompare = new SortTreeNodeCompare(axisValuesCompare);
            // A new sorter is made for each call and dropped again once the pass is over.
            quickSortNotRecursed = new QuickSortNotRecursed();

            if ((this.axisContainer.axisSortType == AxisSortType.ByTotalValue || this.axisContainer.axisSortType == AxisSortType.BySelected) &&
                this.axisContainer.slice.MeasuresContainer != null && this.axisContainer.slice.MeasuresContainer.MeasuresCount > 0 && !this.axisContainer.slice.MeasuresContainer.DataMatrix.isCleared)
            {
                if (this.axisContainer.axisSortType == AxisSortType.ByTotalValue)
                {
                    this.internalCompare = new SortTreeNodeCompare(totalValuesCompare);
                }
                else
                {
                    this.internalCompare = new SortTreeNodeCompare(selectedValuesCompare);
                }

                // CheckSelected is asked on the opposite container, the one whose selection the
                // comparers read. If it returns false, the index order is kept.
                if (this.axisContainer == this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer)
                {
                    if (!this.axisContainer.slice.MeasuresContainer.DataMatrix.secondContainer.CheckSelected(this.axisContainer.axisSortType))
                        this.internalCompare = new SortTreeNodeCompare(this.axisValuesCompare);
                }
                else
                {
                    if (!this.axisContainer.slice.MeasuresContainer.DataMatrix.baseContainer.CheckSelected(this.axisContainer.axisSortType))
                        this.internalCompare = new SortTreeNodeCompare(this.axisValuesCompare);
                }
            }
            else
            {
                this.internalCompare = new SortTreeNodeCompare(this.axisValuesCompare);
            }

            // Starts at the level -1 node, so the first array sorted is the top axis level.
            SortTreeNode(this.rootNode.Nodes, 0);

            quickSortNotRecursed = null;
        }

        /// <summary>
        /// Sorts the children of nodes[index] and then recurses into each of them. The child range
        /// comes from the axis tree entry at that node's Level + 1 and Index: IndFirst through
        /// IndLast.
        /// </summary>
        private void SortTreeNode(SortTreeNode[] nodes, int index)
        {
            // An IndLast of -1 marks a node without children, which ends this branch.
            if (this.axisContainer.axisTree.AxisTreeLevels[nodes[index].Level + 1].Nodes[nodes[index].Index].IndLast == -1)
                return;

            // Example: IndFirst 4 and IndLast 7 give 4 children, sorted over positions 0 to 3.
            int arraySortLen = this.axisContainer.axisTree.AxisTreeLevels[nodes[index].Level + 1].Nodes[nodes[index].Index].IndLast - this.axisContainer.axisTree.AxisTreeLevels[nodes[index].Level + 1].Nodes[nodes[index].Index].IndFirst + 1;

            // Sorting swaps entries inside the child array, but each child keeps its Index. The
            // recursive calls below therefore still find the right axis tree entry after the
            // reorder.
            if (arraySortLen > 1)
                this.quickSortNotRecursed.Sort(nodes[index].Nodes, 0, arraySortLen - 1, this.internalCompare);

            for (int i = 0; i < arraySortLen; i++)
            {
                // Recursion stops once the children are on level LevelsCount - 1, the deepest
                // level FillNodes creates.
                if (nodes[index].Level < this.axisContainer.LevelsCount - 2)
                    SortTreeNode(nodes[index].Nodes, i);
            }
        }

        /// <summary>
        /// Rebuilds the tree from the axis tree. rootNode gets one child at level -1, index 0, and
        /// FillNodes expands it level by level.
        /// </summary>
        internal void FillSortTree()
        {
            this.ClearTree();

            this.rootNode.Nodes = new SortTreeNode[1];
            this.rootNode.Nodes[0] = new SortTreeNode();
            this.rootNode.Nodes[0].Level = -1;
            this.rootNode.Nodes[0].Index = 0;
            this.rootNode.Nodes[0].Nodes = null;
            this.FillNodes(this.rootNode.Nodes, 0);
        }

        /// <summary>
        /// Gives nodes[index] one child per entry in its axis tree range, with Index counting up
        /// from IndFirst and Level one deeper. It then fills those children the same way.
        /// </summary>
        internal void FillNodes(SortTreeNode[] nodes, int index)
        {
            // An IndFirst of -1 leaves Nodes null, marking a node without children.
            if (this.axisContainer.axisTree.AxisTreeLevels[nodes[index].Level + 1].Nodes[nodes[index].Index].IndFirst == -1)
                return;

            // Example: IndFirst 2 and IndLast 4 give three children, with indexes 2, 3 and 4.
            int arraySortLen = this.axisContainer.axisTree.AxisTreeLevels[nodes[index].Level + 1].Nodes[nodes[index].Index].IndLast - this.axisContainer.axisTree.AxisTreeLevels[nodes[index].Level + 1].Nodes[nodes[index].Index].IndFirst + 1;

            nodes[index].Nodes = new SortTreeNode[arraySortLen];

            for (int i = 0; i < arraySortLen; i++)
            {
                nodes[index].Nodes[i] = new SortTreeNode();
                nodes[index].Nodes[i].Index = this.axisContainer.axisTree.AxisTreeLevels[nodes[index].Level + 1].Nodes[nodes[index].Index].IndFirst + i;
                nodes[index].Nodes[i].Level = nodes[index].Level + 1;
                // Children on level LevelsCount - 1 are not expanded, so their Nodes stay null.
                if (nodes[index].Level < this.axisContainer.LevelsCount - 2)
                    FillNodes(nodes[index].Nodes, i);
            }
        }

        /// <summary>
        /// Adds one level at measuresLevel using a depth-first walk driven by prevStep. Down moves
        /// to child 0, Next moves to the following sibling, and Up moves back to the parent. Walk
        /// depth 0 is the level -1 node, so depth d holds nodes of Level d - 1.
        /// </summary>
        internal void InsertMeasuresInTree(int measuresLevel)
        {
            int origLevelsCount = this.axisContainer.LevelsCount;

            // Per-depth stacks. indexes holds the position inside the parent, parentNodes the node
            // whose Nodes array is being walked, and currentNodes the node at that position. The
            // walk goes no deeper than depth origLevelsCount, hence the extra slot.
            int[] indexes = new int[origLevelsCount + 1];
            SortTreeNode[] currentNodes = new SortTreeNode[origLevelsCount + 1];
            SortTreeNode[] parentNodes = new SortTreeNode[origLevelsCount + 1];
            TraverseStep prevStep = TraverseStep.Down;
            currentNodes[0] = rootNode.Nodes[0];
            parentNodes[0] = this.rootNode;
            indexes[0] = 0;//The meaning doesn't matter
            int currentLevel = 0;
            while (true)
            {
                // A node's work is done when it is first reached, by Down or Next. Up only moves
                // on.
                if (prevStep == TraverseStep.Down || prevStep == TraverseStep.Next)
                {
                    // At depth measuresLevel, the node's children are moved under one new node
                    // with Level measuresLevel and the same Index as the node. Example: with
                    // measuresLevel 1, a level 0 node gets a single level 1 child that holds its
                    // former level 1 children.
                    if (currentLevel == measuresLevel)
                    {
                        SortTreeNode[] nodes = new SortTreeNode[1];
                        nodes[0].Level = measuresLevel;
                        nodes[0].Index = currentNodes[currentLevel].Index;
                        nodes[0].Nodes = currentNodes[currentLevel].Nodes;
                        // The new array is stored both in the parent's array entry and in
                        // currentNodes, so the descent below reads the new wrapper.
                        parentNodes[currentLevel].Nodes[indexes[currentLevel]].Nodes = nodes;
                        currentNodes[currentLevel].Nodes = nodes;
                    }
                    else if (currentLevel > measuresLevel + 1)
                    {
                        // Nodes two or more depths below the insert point now sit one level
                        // deeper. The wrapper itself, one depth below, already has the right
                        // Level. The write goes to the parent's array entry.
                        parentNodes[currentLevel].Nodes[indexes[currentLevel]].Level = parentNodes[currentLevel].Nodes[indexes[currentLevel]].Level + 1;
                    }
                    // At the deepest depth there is no descent. The walk moves to the next
                    // sibling, or up once the last one is done.
                    if (currentLevel == origLevelsCount)
                    {
                        if (indexes[currentLevel] == parentNodes[currentLevel].Nodes.Length - 1)
                        {
                            prevStep = TraverseStep.Up;
                            currentLevel = currentLevel - 1;
                            continue;
                        }
                        else
                        {
                            prevStep = TraverseStep.Next;
                            indexes[currentLevel] = indexes[currentLevel] + 1;
                            currentNodes[currentLevel] = parentNodes[currentLevel].Nodes[indexes[currentLevel]];
                            continue;
                        }
                    }
                    else
                    {
                        // Descending reads child 0 without a check. Every node above the deepest
                        // walked depth therefore needs a non-empty Nodes array.
                        prevStep = TraverseStep.Down;
                        currentLevel = currentLevel + 1;
                        indexes[currentLevel] = 0;
                        parentNodes[currentLevel] = currentNodes[currentLevel - 1];
                        currentNodes[currentLevel] = parentNodes[currentLevel].Nodes[indexes[currentLevel]];
                        continue;
                    }
                }

                else
                {
                    // Moving up from depth 0 leaves the tree. rootNode.Nodes holds one node, so
                    // this is where the walk ends.
                    if (currentLevel == -1)
                    {
                        break;
                    }
                    if (indexes[currentLevel] == parentNodes[currentLevel].Nodes.Length - 1)
                    {
                        prevStep = TraverseStep.Up;
                        currentLevel = currentLevel - 1;
                        continue;
                    }
                    else
                    {
                        prevStep = TraverseStep.Next;
                        indexes[currentLevel] = indexes[currentLevel] + 1;
                        currentNodes[currentLevel] = parentNodes[currentLevel].Nodes[indexes[currentLevel]];
                        continue;
                    }
                }
            }//while (true)
        }

        /// <summary>
        /// Removes the wrapper level that InsertMeasuresInTree added, using the same stack walk
        /// down to depth levelsCount.
        /// </summary>
        internal void RemoveMeasuresFromTree(int saveMeasuresLevel, int levelsCount)
        {
            int[] indexes = new int[levelsCount + 2];
            SortTreeNode[] currentNodes = new SortTreeNode[levelsCount + 2];
            SortTreeNode[] parentNodes = new SortTreeNode[levelsCount + 2];
            TraverseStep prevStep = TraverseStep.Down;
            currentNodes[0] = rootNode.Nodes[0];
            parentNodes[0] = this.rootNode;
            indexes[0] = 0;//The meaning doesn't matter
            int currentLevel = 0;
            while (true)
            {
                if (prevStep == TraverseStep.Down || prevStep == TraverseStep.Next)
                {
                    // The node at depth saveMeasuresLevel takes over the children of its first
                    // child, dropping that child. Only Nodes[0] is read, matching the single
                    // wrapper InsertMeasuresInTree creates.
                    if (currentLevel == saveMeasuresLevel)
                    {
                        parentNodes[currentLevel].Nodes[indexes[currentLevel]].Nodes = currentNodes[currentLevel].Nodes[0].Nodes;
                        currentNodes[currentLevel].Nodes = currentNodes[currentLevel].Nodes[0].Nodes;
                    }
                    else if (currentLevel > saveMeasuresLevel)
                    {
                        // Every node below the removed level moves up one level. Right after the
                        // splice, the node reached at depth saveMeasuresLevel + 1 is a former
                        // grandchild, and the decrement brings its Level to saveMeasuresLevel.
                        parentNodes[currentLevel].Nodes[indexes[currentLevel]].Level = parentNodes[currentLevel].Nodes[indexes[currentLevel]].Level - 1;
                    }
                    if (currentLevel == levelsCount)
                    {
                        if (indexes[currentLevel] == parentNodes[currentLevel].Nodes.Length - 1)
                        {
                            prevStep = TraverseStep.Up;
                            currentLevel = currentLevel - 1;
                            continue;
                        }
                        else
                        {
                            prevStep = TraverseStep.Next;
                            indexes[currentLevel] = indexes[currentLevel] + 1;
                            currentNodes[currentLevel] = parentNodes[currentLevel].Nodes[indexes[currentLevel]];
                            continue;
                        }
                    }
                    else
                    {
                        prevStep = TraverseStep.Down;
                        currentLevel = currentLevel + 1;
                        indexes[currentLevel] = 0;
                        parentNodes[currentLevel] = currentNodes[currentLevel - 1];
                        currentNodes[currentLevel] = parentNodes[currentLevel].Nodes[indexes[currentLevel]];
                        continue;
                    }
                }
                else
                {
                    if (currentLevel == -1)
                    {
                        break;
                    }
                    if (indexes[currentLevel] == parentNodes[currentLevel].Nodes.Length - 1)
                    {
                        prevStep = TraverseStep.Up;
                        currentLevel = currentLevel - 1;
                        continue;
                    }
                    else
                    {
                        prevStep = TraverseStep.Next;
                        indexes[currentLevel] = indexes[currentLevel] + 1;
                        currentNodes[currentLevel] = parentNodes[currentLevel].Nodes[indexes[currentLevel]];
                        continue;
                    }
                }
            }//while (true)
        }

    }
}
