/*
 * Decides which cells of an OLAP axis are shown and keeps the per-cell property bytes in step with
 * that decision. FillVisibleFromNode walks the sorted node tree recursively from a parent node. It
 * appends (node, measure, additional-total) entries to visibleAxisNodes in display order and sets
 * or clears the Visible bit on each self and total cell; when notCheckOnly is false the same walk
 * only reports whether anything below would be visible and changes nothing. CollectWay records the
 * path from a node up toward the root, and the two GetCellIndexWithOffset methods use that path to
 * step across siblings and then descend again to the matching node. The property methods map a
 * node index and a level (root at -1, level L stored at index L + 1) to a byte in the source
 * tree's PropSelf, PropTotalSelf or PropAdditionalTotalSelf arrays, and read, set, add, remove or
 * invert bits in it.
 */
using System;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
    public partial class AxisContainer : ItemsContainer
    {
        /// <summary>
        /// Fills the visible cells of the axis.
        /// </summary>
        bool FillVisibleFromNode(SortTreeNode parentSortTreeNode, int parentMeasureIndex, bool notCheckOnly)
        {
            // res becomes true when at least one cell at or below the parent is visible; recursive
            // callers use it both to decide whether a folder is shown and, through the res |=
            // lines, to pass visibility upward.
            bool res = false;
            bool curr = false;
            // Axis tree level Level + 1 holds the nodes of sort level Level, so this is the
            // parent's own axis node; its IndFirst..IndLast range gives the child count and its
            // source node type drives the group checks below.
            AxisTreeNode childTreeNode = axisTree.AxisTreeLevels[parentSortTreeNode.Level + 1].Nodes[parentSortTreeNode.Index];
            // Sized by measuresCountOrOne, the top of the measure range used below, so indexing by
            // j stays in range; indexTotalCell keeps the visibleAxisNodes position of each total
            // appended before the children so it can be deleted later.
            int[] indexTotalCell = new int[measuresCountOrOne];
            bool[] addedTotalCell = new bool[measuresCountOrOne];
            bool folderVisible;
            int nextLevelIndex = parentSortTreeNode.Level + 1;
            // 1.Checking the subnodes
            if (measuresLevel == nextLevelIndex)
            {
                // The lowest level node is a measure node
                for (int j = 0; j < measuresCount; j++)
                {
                    // skip the hidden measures
                    if (!measureVisibles[j])
                        continue;
                    // In this branch each measure j is treated as its own child, yet every pass
                    // reads the same first child sort node and only the property column changes;
                    // the child is examined only when the measures come first or the root total
                    // for j carries no HideZeros bit.
                    folderVisible = false;
                    // 1.1 self cell visible and hide zero
                    if (nextLevelIndex == 0 || (axisSourceTree.sourceTreeLevels[0].PropTotalSelf[j][0] & (byte)AxisProperty.HideZeros) == 0)
                    { // if nextLevelIndex == 0 == measuresLevel - dull axis
                        // p holds the child's self bits for measure j and decides both hiding and
                        // whether zero-hiding applies.
                        byte p = GetCellPropertiesByNodeSelf(parentSortTreeNode.Nodes[0].Index, nextLevelIndex, j);
                        // child's hide zero (levelsCount - 2 = the last dimensions level)
                        if (nextLevelIndex == levelsCount - 1 || (GetCellPropertiesByNodeSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, 0) & (byte)AxisProperty.HideZeros) != 0 || (p & (byte)AxisProperty.HideZeros) != 0)
                        {
                            if ((p & (byte)AxisProperty.Hidden) == 0)
                            { // not hidden
                                if (nextLevelIndex == levelsCount - 1) // the last level nodes are the measure nodes and are visible
                                    folderVisible = true;
                                else // the folder is visible, if there is at least one visible descendant.
                                    folderVisible = FillVisibleFromNode(parentSortTreeNode.Nodes[0], j, false);
                                if (notCheckOnly)
                                {
                                    if (folderVisible)
                                    {
                                        // The entry uses the child's position in the last level,
                                        // measure j and -1, where -1 marks a plain cell rather
                                        // than an additional total function.
                                        visibleAxisNodes.Add(axisTree.AxisTreeLevels[nextLevelIndex + 1].IndexInLastLevel[parentSortTreeNode.Nodes[0].Index], j, -1);
                                    }
                                }
                            }
                        }
                        else if ((p & (byte)AxisProperty.Hidden) == 0) // not hidden
                            folderVisible = FillVisibleFromNode(parentSortTreeNode.Nodes[0], j, notCheckOnly);
                    }
                    // Check-only calls skip this block, so a probe never changes Visible bits or
                    // the level's Visible flag.
                    if (notCheckOnly)
                    {
                        if (folderVisible)
                        {
                            // This method only ever sets a level's Visible flag to true, as soon
                            // as any node of that level is visible.
                            axisTree.AxisTreeLevels[nextLevelIndex + 1].Visible = true;
                            AddCellPropertiesByNodeSelf(parentSortTreeNode.Nodes[0].Index, nextLevelIndex, j, (byte)AxisProperty.Visible);
                        }
                        else
                            RemoveCellPropertiesByNodeSelf(parentSortTreeNode.Nodes[0].Index, nextLevelIndex, j, (byte)AxisProperty.Visible);
                    }
                    res |= folderVisible;
                }
            }
            else
            {
                // The lowest level node is a common node
                int indMeFirst;
                int indMeLast;
                // If the axis has no measures field or the measures lie deeper than the next
                // level, every measure slot is handled here; otherwise an ancestor already fixed
                // the measure and only parentMeasureIndex is used. Example: measuresCountOrOne 3
                // with no measures field gives j = 0, 1, 2.
                if (!hasMeasuresField || nextLevelIndex < measuresLevel)
                {
                    // all measures
                    indMeFirst = 0;
                    indMeLast = measuresCountOrOne - 1;
                }
                else
                {
                    // only 1 measure
                    indMeFirst = parentMeasureIndex;
                    indMeLast = parentMeasureIndex;
                }
                // indMe stays the inherited measure and indexes self cells, while j indexes total
                // cells.
                int indMe = parentMeasureIndex;
                for (int j = indMeFirst; j <= indMeLast; j++)
                {
                    // a) addition of the total cell if child's one is absent 
                    addedTotalCell[j] = false;
                    // -1 means no total entry was appended for measure j in this call.
                    indexTotalCell[j] = -1;
                    // if added then - remember the position in visibleAxisNodes
                    if (!measureVisibles[j])
                        continue;
                    // With TotalPosition.None or Hide the parent's total entries are appended
                    // here, before any child, so they precede the children in visibleAxisNodes;
                    // After totals are appended only after the children loop.
                    if (totalPositionOfLevel[j, nextLevelIndex] == TotalPosition.None)
                    {
                        // A total is considered only when the parent's total cell for j is not
                        // Hidden and either the parent is the root or the root total for j has no
                        // HideZeros bit.
                        if ((GetCellPropertiesByNodeTotalSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, j) & (byte)AxisProperty.Hidden) == 0
                            && (parentSortTreeNode.Level == -1 // dull axis can't consider child properties
                                || (axisSourceTree.sourceTreeLevels[0].PropTotalSelf[j][0] & (byte)AxisProperty.HideZeros) == 0))
                        {
                            if (notCheckOnly)
                            {
                                // The child level is flagged visible as soon as a total is shown
                                // here, even if no child turns out visible.
                                axisTree.AxisTreeLevels[nextLevelIndex + 1].Visible = true;
                            }
                            // curr records that a total exists even when the group check below
                            // keeps it out of the list; it is merged into res later unless the
                            // single-value rule applies.
                            curr = true; // one of totals is visible in this node
                            // When the child level shows group sub-levels, the total is appended
                            // only for children whose source type is neither Default nor
                            // OtherValue, and a GroupValue child counts only when the parent is
                            // PartOfGroup.
                            if (!axisSourceTree.sourceTreeLevels[parentSortTreeNode.Level + 1].GroupSubLevelVisible
                                || (childTreeNode.SourceTreeNodes[childTreeNode.Index].NodeType != AxisTreeNodeType.Default
                                    && childTreeNode.SourceTreeNodes[childTreeNode.Index].NodeType != AxisTreeNodeType.OtherValue
                                    && (childTreeNode.SourceTreeNodes[childTreeNode.Index].NodeType != AxisTreeNodeType.GroupValue || (GetCellPropertiesByNodeSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, indMe) & (byte)AxisProperty.PartOfGroup) != 0))
                                )
                            {
                                addedTotalCell[j] = true;
                                if (notCheckOnly)
                                {
                                    visibleAxisNodes.Add(axisTree.AxisTreeLevels[parentSortTreeNode.Level + 1].IndexInLastLevel[parentSortTreeNode.Index], j, -1);
                                    // visibleAxisNodes.count - 1 is the position of the main entry
                                    // just appended; only this position is kept, not those of the
                                    // additional total entries.
                                    indexTotalCell[j] = visibleAxisNodes.count - 1;
                                    // The number of additional total functions comes from the
                                    // parent's level; with none, only the -1 entry is appended.
                                    for (int k = 0; k < GetCountAdditionalTotalFunctionsInLevel(parentSortTreeNode.Level); k++)
                                        visibleAxisNodes.Add(axisTree.AxisTreeLevels[parentSortTreeNode.Level + 1].IndexInLastLevel[parentSortTreeNode.Index], j, k);
                                }
                            }
                        }
                    }
                    else
                        if (totalPositionOfLevel[j, nextLevelIndex] == TotalPosition.Hide) // hidden totals
                    {
                        // With hidden totals an entry is still appended when the parent hides
                        // zeros, is not PartOfGroup and its total is not Hidden; the parent's self
                        // cell for indMe is then marked Visible as well.
                        if ((GetCellPropertiesByNodeSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, indMe) & (byte)AxisProperty.HideZeros) != 0
                            && (GetCellPropertiesByNodeSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, indMe) & (byte)AxisProperty.PartOfGroup) == 0
                            && (GetCellPropertiesByNodeTotalSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, j) & (byte)AxisProperty.Hidden) == 0
                            )
                        {
                            addedTotalCell[j] = true;
                            if (notCheckOnly)
                            {
                                visibleAxisNodes.Add(axisTree.AxisTreeLevels[parentSortTreeNode.Level + 1].IndexInLastLevel[parentSortTreeNode.Index], j, -1);
                                indexTotalCell[j] = visibleAxisNodes.count - 1;
                                AddCellPropertiesByNodeSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, indMe, (byte)AxisProperty.Visible);
                                for (int k = 0; k < GetCountAdditionalTotalFunctionsInLevel(parentSortTreeNode.Level); k++)
                                    visibleAxisNodes.Add(axisTree.AxisTreeLevels[parentSortTreeNode.Level + 1].IndexInLastLevel[parentSortTreeNode.Index], j, k);
                            }
                            curr = true; // one of totals is visible in this node
                        }
                    }
                }
                // Counts children found visible; exactly one visible child can trigger the
                // single-value rule below.
                int addedChildrenCount = 0;
                // When existNonCollapsedTotal is false no child is examined and the result rests
                // on the totals alone; otherwise children are walked only when the child node is
                // EmptyValue, the parent is PartOfGroup or the parent does not hide zeros.
                if (existNonCollapsedTotal)
                {
                    // 2.checking the subnodes if it's not total node
                    if (childTreeNode.SourceTreeNodes[childTreeNode.Index].NodeType == AxisTreeNodeType.EmptyValue ||
                        (GetCellPropertiesByNodeSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, indMe) & (byte)AxisProperty.PartOfGroup) != 0||
                        (GetCellPropertiesByNodeSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, indMe) & (byte)AxisProperty.HideZeros) == 0)
                    {
                        // The next level's field sort direction sets the visiting order, which is
                        // also the order in which entries are appended.
                        FastReport.Olap.Types.SortDirection direction = AxisFields.GetAxisFieldByIndex(nextLevelIndex).SortDirection; // the sorting direction
                        bool directionAsc = direction == FastReport.Olap.Types.SortDirection.Ascending;
                        int childrenCount = childTreeNode.IndLast - childTreeNode.IndFirst + 1;
                        for (int i = 0; i < childrenCount; i++)
                        {
                            folderVisible = false;
                            int childrenNumber;
                            // Ascending visits children 0..n-1; otherwise the order is reversed,
                            // e.g. childrenCount 3 gives 2, 1, 0.
                            if (directionAsc)
                                childrenNumber = i;
                            else
                                childrenNumber = childrenCount - i - 1;
                            // p is the child's self bits for the inherited measure. In the test
                            // below && binds tighter than ||, so the child becomes a single entry
                            // when it is on the last level, or when it is not EmptyValue, hides
                            // zeros and is not PartOfGroup; any other child is walked in full mode
                            // in the else branch.
                            byte p = GetCellPropertiesByNodeSelf(parentSortTreeNode.Nodes[childrenNumber].Index, nextLevelIndex, indMe);
                            
                            // if the value is on visible axis, then the folder is visible if there is the visible cell in this folder
                            if (nextLevelIndex == levelsCount - 1 // the last level nodes are the measure nodes and are visible
                                    || axisTree.AxisTreeLevels[nextLevelIndex + 1].Nodes[parentSortTreeNode.Nodes[childrenNumber].Index].SourceTreeNodes[axisTree.AxisTreeLevels[nextLevelIndex + 1].Nodes[parentSortTreeNode.Nodes[childrenNumber].Index].Index].NodeType != AxisTreeNodeType.EmptyValue
                                    && (p & (byte)AxisProperty.HideZeros) != 0
                                    && (p & (byte)AxisProperty.PartOfGroup) == 0)
                            {
                                // A Hidden child is not visible in either branch, and its subtree
                                // is not visited.
                                if ((p & (byte)AxisProperty.Hidden) == 0)
                                { // not hidden
                                    if (nextLevelIndex == levelsCount - 1) // the last level nodes are the measure nodes and are visible
                                        folderVisible = true;
                                    else
                                        folderVisible = FillVisibleFromNode(parentSortTreeNode.Nodes[childrenNumber], parentMeasureIndex, false);
                                    if (folderVisible)
                                    {
                                        addedChildrenCount++;
                                        // While measures still lie below, the child gets one total
                                        // entry per visible measure in range whose root total does
                                        // not hide zeros and whose own total is not Hidden;
                                        // otherwise one entry with the inherited measure is
                                        // appended.
                                        if (hasMeasuresField && nextLevelIndex < MeasuresLevel)
                                        {
                                            for (int j = indMeFirst; j <= indMeLast; j++)
                                            {
                                                bool addedTotal = false;
                                                if (measureVisibles[j] && (axisSourceTree.sourceTreeLevels[0].PropTotalSelf[j][0] & (byte)AxisProperty.HideZeros) == 0 // dull axis show only the parent value
                                                    && (GetCellPropertiesByNodeTotalSelf(parentSortTreeNode.Nodes[childrenNumber].Index, nextLevelIndex, j) & (byte)AxisProperty.Hidden) == 0)
                                                {
                                                    addedTotal = true;
                                                    if (notCheckOnly)
                                                        visibleAxisNodes.Add(axisTree.AxisTreeLevels[nextLevelIndex + 1].IndexInLastLevel[parentSortTreeNode.Nodes[childrenNumber].Index], j, -1);
                                                }
                                                // The child's total Visible bit for measure j is set
                                                // or cleared to match whether its entry was
                                                // appended.
                                                if (notCheckOnly)
                                                    if (addedTotal)
                                                        AddCellPropertiesByNodeTotalSelf(parentSortTreeNode.Nodes[childrenNumber].Index, nextLevelIndex, j, (byte)AxisProperty.Visible);
                                                    else
                                                        RemoveCellPropertiesByNodeTotalSelf(parentSortTreeNode.Nodes[childrenNumber].Index, nextLevelIndex, j, (byte)AxisProperty.Visible);
                                            }
                                        }
                                        else if (notCheckOnly)
                                            visibleAxisNodes.Add(axisTree.AxisTreeLevels[nextLevelIndex + 1].IndexInLastLevel[parentSortTreeNode.Nodes[childrenNumber].Index], parentMeasureIndex, -1);
                                    }
                                }
                            }
                            else
                                if ((p & (byte)AxisProperty.Hidden) == 0) // not hidden
                                {
                                    // Full-mode recursion appends the child's subtree itself, so
                                    // no entry for the child is added here.
                                    folderVisible = FillVisibleFromNode(parentSortTreeNode.Nodes[childrenNumber], parentMeasureIndex, notCheckOnly);
                                    if (folderVisible)
                                        addedChildrenCount++;
                                }
                            // aggregation
                            if (notCheckOnly)
                            {
                                // The child's self cell for indMe gets its Visible bit set or
                                // cleared to match the result, in full mode only.
                                if (folderVisible)
                                {
                                    axisTree.AxisTreeLevels[nextLevelIndex + 1].Visible = true;
                                    AddCellPropertiesByNodeSelf(parentSortTreeNode.Nodes[childrenNumber].Index, nextLevelIndex, indMe, (byte)AxisProperty.Visible);
                                }
                                else
                                    RemoveCellPropertiesByNodeSelf(parentSortTreeNode.Nodes[childrenNumber].Index, nextLevelIndex, indMe, (byte)AxisProperty.Visible);
                            }
                            res |= folderVisible;
                        }
                    }
                }
                // needShow starts true only under the single-value rule: the slice hides totals
                // for a single value, the axis is not a tree, exactly one child was visible and
                // the level has no additional total functions; in that case the totals appended
                // earlier are removed below.
                bool needShow = slice.HideTotalForSingleValue
                    && axisType != AxisType.Tree
                    && addedChildrenCount == 1
                    && GetCountAdditionalTotalFunctionsInLevel(parentSortTreeNode.Level) == 0;
                // b) update visibleAxisNodes
                if (!needShow)
                {
                    // Otherwise the totals count toward the result, and needShow becomes true when
                    // the parent's measure-0 self cell is Hidden (no measures field), or when no
                    // measure in range is visible with a non-Hidden total.
                    res |= curr;
                    if (!hasMeasuresField)
                        needShow = (GetCellPropertiesByNodeSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, 0) & (byte)AxisProperty.Hidden) != 0;
                    else
                        for (int j = indMeFirst; j <= indMeLast; j++)
                        {
                            // The loop stops at the first visible measure with a non-Hidden total,
                            // leaving needShow false; if none is found it stays true from the last
                            // pass.
                            needShow = true;
                            if (measureVisibles[j] && (GetCellPropertiesByNodeTotalSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, j) & (byte)AxisProperty.Hidden) == 0)
                            {
                                needShow = false;
                                break;
                            }
                        }
                }
                // Recorded total positions are removed from the highest j down, the reverse of the
                // order in which they were recorded.
                if (needShow) {
                    // delete hidden cells from visibleAxisNodes
                    for (int j = indMeLast; j >= indMeFirst; j--)
                    {
                        if (notCheckOnly && indexTotalCell[j] > -1)
                            visibleAxisNodes.Delete(indexTotalCell[j]);
                        // Resetting the flag makes the property pass below clear the total's
                        // Visible bit.
                        addedTotalCell[j] = false;
                    }
                }
                else
                {
                    // add total cell in parent.
                    for (int j = indMeFirst; j <= indMeLast; j++)
                    {
                        if (!measureVisibles[j])
                            continue;
                        // After-position totals are appended only now, behind the children, under
                        // the same Hidden, zero-hiding and group checks as the None case;
                        // addedTotalCell is reset first so its value depends only on this pass.
                        if (totalPositionOfLevel[j, nextLevelIndex] == TotalPosition.After)
                        {
                            // total cell only for children not visible (don't use addedTotalCell[j])
                            addedTotalCell[j] = false;
                            if ((GetCellPropertiesByNodeTotalSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, j) & (byte)AxisProperty.Hidden) == 0)
                            {
                                if (parentSortTreeNode.Level == -1 // dull axis can't consider child properties
                                    || (axisSourceTree.sourceTreeLevels[0].PropTotalSelf[j][0] & (byte)AxisProperty.HideZeros) == 0)
                                {
                                    if (notCheckOnly)
                                    {
                                        axisTree.AxisTreeLevels[nextLevelIndex + 1].Visible = true;
                                    }
                                    if (!axisSourceTree.sourceTreeLevels[parentSortTreeNode.Level + 1].GroupSubLevelVisible
                                        || (childTreeNode.SourceTreeNodes[childTreeNode.Index].NodeType != AxisTreeNodeType.Default
                                            && childTreeNode.SourceTreeNodes[childTreeNode.Index].NodeType != AxisTreeNodeType.OtherValue
                                            && (childTreeNode.SourceTreeNodes[childTreeNode.Index].NodeType != AxisTreeNodeType.GroupValue || (GetCellPropertiesByNodeSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, indMe) & (byte)AxisProperty.PartOfGroup) != 0))
                                        )
                                    {
                                        addedTotalCell[j] = true;
                                        if (notCheckOnly)
                                        {
                                            visibleAxisNodes.Add(axisTree.AxisTreeLevels[parentSortTreeNode.Level + 1].IndexInLastLevel[parentSortTreeNode.Index], j, -1);
                                            for (int k = 0; k < GetCountAdditionalTotalFunctionsInLevel(parentSortTreeNode.Level); k++)
                                                visibleAxisNodes.Add(axisTree.AxisTreeLevels[parentSortTreeNode.Level + 1].IndexInLastLevel[parentSortTreeNode.Index], j, k);
                                        }
                                        // An appended After total makes the parent count as
                                        // visible even when no child was.
                                        res = true;
                                    }
                                }
                            }
                        }
                    }
                }
                // update properties
                for (int j = indMeFirst; j <= indMeLast; j++)
                {
                    // Final pass in full mode: each measure's total cell gets its Visible bit from
                    // addedTotalCell; for the root (Level -1) the additional total cells get the
                    // same bit.
                    if (notCheckOnly)
                    {
                        if (addedTotalCell[j])
                        {
                            AddCellPropertiesByNodeTotalSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, j, (byte)AxisProperty.Visible);
                            if (parentSortTreeNode.Level == -1)
                            {
                                for (int k = 0; k < GetCountAdditionalTotalFunctionsInLevel(parentSortTreeNode.Level); k++)
                                    AddCellPropertiesByNodeAdditionalTotalSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, j, k, (byte)AxisProperty.Visible);
                            }
                        }
                        else
                        {
                            RemoveCellPropertiesByNodeTotalSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, j, (byte)AxisProperty.Visible);
                            if (parentSortTreeNode.Level == -1)
                            {
                                for (int k = 0; k < GetCountAdditionalTotalFunctionsInLevel(parentSortTreeNode.Level); k++)
                                    RemoveCellPropertiesByNodeAdditionalTotalSelf(parentSortTreeNode.Index, parentSortTreeNode.Level, j, k, (byte)AxisProperty.Visible);
                            }
                        }
                    }
                }
            }
            return res;
        }
        #region TreeWay
        /// <summary>
        /// Sequentially adds in wayArray two variables of type Variant: item equal to "items of all nodes", and its type,
        /// </summary>
        /// <param name="startLevelIndex">Index of the initial level.</param>
        /// <param name="targetLevelIndex">Target level (on which the calculation process stops).</param>
        /// <param name="startIndexInLevel">Start node index (index on the initial level).</param>
        /// <returns></returns>
        internal TreeWay CollectWay(int startLevelIndex, int targetLevelIndex, int startIndexInLevel)
        {
            // The path arrays are sized startLevelIndex + 1 and filled from startLevelIndex down
            // to targetLevelIndex; slots below the target keep whatever TreeWay sets up.
            TreeWay tw = new TreeWay(startLevelIndex + 1);
            int currIndexInLevel = startIndexInLevel;
            for (int i = startLevelIndex; i >= targetLevelIndex; i--)
            {
                // Axis level i + 1 holds the nodes of level i; SelfNode supplies the type and id
                // that identify the value independent of its position.
                SourceTreeNode stnSelf = axisTree.AxisTreeLevels[i + 1].Nodes[currIndexInLevel].SelfNode;
                tw.wayArrayType[i] = stnSelf.NodeType;
                // OtherValue nodes have no id, so -1 is stored; the offset methods produce the
                // same -1 when matching, so such nodes still compare equal.
                if (tw.wayArrayType[i] == AxisTreeNodeType.OtherValue)
                    tw.wayArray[i] = -1; // other node has no indices
                else
                    tw.wayArray[i] = stnSelf.Id;
                tw.wayArrayIndex[i] = currIndexInLevel; // store item's adress
                // Moves to the parent index. Example: start level 2 at index 7 with target 0
                // records level 2 index 7, then its parent at level 1, then that node's parent at
                // level 0.
                currIndexInLevel = axisTree.AxisTreeLevels[i + 1].Nodes[currIndexInLevel].IndParent;
            }
            return tw;
        }
        #endregion
        #region GetCellIndexWithOffset

        /// <summary>
        /// Returns an index of cell that is relatively specified cell with a offset
        /// </summary>
        internal int GetCellIndexWithOffset(int startLevelIndex, int offsetLevelIndex, int indexInLevel, int offset)
        {
            // checking
            if (startLevelIndex < offsetLevelIndex || startLevelIndex < 0 || offsetLevelIndex < 0 || startLevelIndex >= levelsCount || offsetLevelIndex >= levelsCount)
                return -1;
            // A zero offset, or an offset level that holds measures, returns the starting index
            // unchanged.
            if (offset == 0)
                return indexInLevel;
            if (axisTree.AxisTreeLevels[offsetLevelIndex].AxisLevelType == AxisLevelType.Measures)
                return indexInLevel;
            // The path from the start node up to level 0 is collected so the descent below can
            // follow it.
            TreeWay tw = CollectWay(startLevelIndex, 0, indexInLevel); // from 0 to startLevelIndex ("+ 1")
            // The descent starts at the root of the sorted tree, so offsets move through siblings
            // in sort order, not source order.
            SortTreeNode currOutSortTreeNode = axisSortTree.rootNode;
            // finding a node in offset
            for (int i = 0; i <= startLevelIndex; i++)
            {
                // Each level must yield a matching child, or the method returns -1.
                bool finded = false;
                // offset determines index in the next level
                if (i <= offsetLevelIndex)
                {
                    // first pass - trying to find the equal by index. By index is sufficient
                    for (int j = 0; j <= axisTree.AxisTreeLevels[i].Nodes[currOutSortTreeNode.Index].IndLast - axisTree.AxisTreeLevels[i].Nodes[currOutSortTreeNode.Index].IndFirst; j++)
                    {
                        // Down to the offset level the path is followed by axis node index; the
                        // sibling count comes from the axis node that matches the current sort
                        // node.
                        if (currOutSortTreeNode.Nodes[j].Index == tw.wayArrayIndex[i])
                        {
                            if (i == offsetLevelIndex)
                            {
                                // At the offset level the matched position j is shifted by offset
                                // and must stay within 0..count-1. Example: a match at j = 1 among
                                // 4 siblings goes to sibling 3 with offset +2 and returns -1 with
                                // offset -2.
                                if (offset + j < 0 || offset + j > axisTree.AxisTreeLevels[i].Nodes[currOutSortTreeNode.Index].IndLast - axisTree.AxisTreeLevels[i].Nodes[currOutSortTreeNode.Index].IndFirst)
                                    return -1;
                                currOutSortTreeNode = currOutSortTreeNode.Nodes[offset + j];
                            }
                            else
                                currOutSortTreeNode = currOutSortTreeNode.Nodes[j];
                            finded = true;
                            break;
                        }
                    }
                }
                else
                {
                    // we'll try to find the required node - by value and type
                    for (int j = 0; j <= axisTree.AxisTreeLevels[i].Nodes[currOutSortTreeNode.Index].IndLast - axisTree.AxisTreeLevels[i].Nodes[currOutSortTreeNode.Index].IndFirst; j++)
                    {
                        // Below the offset level the branch differs from the original path, so
                        // children are matched by node type and id instead of index.
                        SourceTreeNode stn = axisTree.AxisTreeLevels[i + 1].Nodes[currOutSortTreeNode.Nodes[j].Index].SelfNode;
                        int stnId;
                        if (stn.NodeType == AxisTreeNodeType.OtherValue)
                            stnId = -1;
                        else
                            stnId = stn.Id;
                        if (stn.NodeType == tw.wayArrayType[i] && stnId == tw.wayArray[i])
                        {
                            currOutSortTreeNode = currOutSortTreeNode.Nodes[j];
                            finded = true;
                            break;
                        }
                    }
                }
                if (!finded) // if the node is not found at this level - exiting with -1
                    return -1;
            }
            // returning the index
            return currOutSortTreeNode.Index;
        }
        #endregion
        #region Not Used
        /// <summary>
        /// (Not used. Not completed.)
        /// Returns the index of a cell obtained with a offset of the specified cell relative to given level.
        /// </summary>
        internal int GetCellIndexWithOffsetThrough(int levelIndex, int indexInLevel, int offset)
        {
            int res = -1;
            // checking
            if (levelIndex < 0 || levelIndex >= levelsCount)
                return res;
            if (offset == 0)
                return indexInLevel;
            new TreeWay(levelIndex + 1); // from 0 to startLevelIndex ("+ 1")
            return res;
        }

        #endregion
        #region GetCellIndexWithOffsetAndValue
        /// <summary>
        /// Like GetCellIndexWithOffset, but the sibling at offsetLevelIndex is chosen by its value
        /// instead of a relative step, and siblings are scanned in axis tree order rather than sort
        /// order. It returns -1 when the levels are out of range or nothing matches; an empty
        /// offsetValue or a measures offset level returns indexInLevel.
        /// </summary>
        internal int GetCellIndexWithOffsetAndValue(int startLevelIndex, int offsetLevelIndex, int indexInLevel, Variant offsetValue)
        {
            // checking
            if (startLevelIndex < offsetLevelIndex || startLevelIndex < 0 || offsetLevelIndex < 0 || startLevelIndex >= levelsCount || offsetLevelIndex >= levelsCount)
                return -1;
            if (UnAssigned.IsEmpty(offsetValue))
                return indexInLevel;
            if (axisTree.AxisTreeLevels[offsetLevelIndex].AxisLevelType == AxisLevelType.Measures)
                return indexInLevel;
            TreeWay tw = CollectWay(startLevelIndex, 0, indexInLevel); // from 0 to startLevelIndex ("+ 1")
            // The scan covers the IndFirst..IndLast children of the parent of the path node at the
            // offset level.
            int nodeIndex = -1;
            // findning
            for (int j = axisTree.AxisTreeLevels[offsetLevelIndex].Nodes[axisTree.AxisTreeLevels[offsetLevelIndex + 1].Nodes[tw.wayArrayIndex[offsetLevelIndex]].IndParent].IndFirst; j <= axisTree.AxisTreeLevels[offsetLevelIndex].Nodes[axisTree.AxisTreeLevels[offsetLevelIndex + 1].Nodes[tw.wayArrayIndex[offsetLevelIndex]].IndParent].IndLast; j++)
            {
                // The sibling's value from GetValueLI is compared as a string with offsetValue
                // converted to string; the first equal sibling wins.
                if (GetValueLI(offsetLevelIndex, j, -1, -1) == (string)offsetValue)
                {
                    nodeIndex = j;
                    break;
                }
            }
            if (nodeIndex == -1)
                return -1;
            else // we'll try to find the required node - by value and type.
            {
                bool finded = false;
                // From the chosen sibling the search descends one level at a time, taking the
                // child whose type and id match the collected path; a level without a match ends
                // with -1.
                for (int i = offsetLevelIndex + 1; i <= startLevelIndex; i++)
                {
                    finded = false;
                    for (int j = axisTree.AxisTreeLevels[i].Nodes[nodeIndex].IndFirst; j <= axisTree.AxisTreeLevels[i].Nodes[nodeIndex].IndLast; j++)
                    {
                        SourceTreeNode stn = axisTree.AxisTreeLevels[i + 1].Nodes[j].SelfNode;
                        int stnId;
                        if (stn.NodeType == AxisTreeNodeType.OtherValue)
                            stnId = -1;
                        else
                            stnId = stn.Id;
                        if (stn.NodeType == tw.wayArrayType[i] && stnId == tw.wayArray[i])
                        {
                            nodeIndex = j;
                            finded = true;
                            break;
                        }
                    }
                    if (!finded) // if the node is not found at this level - exiting with -1
                        return -1;
                }
            }
            return nodeIndex;
        }
        #endregion
        #region Properties methods
        #region Get && Clear
        /// <summary>
        /// Reads the self property byte at source level nodeLevelIndex + 1, column measureIndex,
        /// row IndexInProp of the source node the axis node selects through its Index; levels are
        /// shifted by one because the root is level -1.
        /// </summary>
        internal byte GetCellPropertiesByNodeSelf(int nodeIndex, int nodeLevelIndex, int measureIndex)
        {
            return axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropSelf[measureIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp];
        }
        /// <summary>
        /// Total properties normally sit in the node's own row; when the node's level is the
        /// measures level, the byte is read from the parent's row one level up in column 0, so
        /// every measure node under one parent shares one total byte.
        /// </summary>
        internal byte GetCellPropertiesByNodeTotalSelf(int nodeIndex, int nodeLevelIndex, int measureIndex)
        {
            if (axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].AxisLevelType != AxisLevelType.Measures)
                return axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropTotalSelf[measureIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp];
            else
                return axisSourceTree.sourceTreeLevels[nodeLevelIndex].PropTotalSelf[0][axisTree.AxisTreeLevels[nodeLevelIndex].Nodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].IndParent].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex].Nodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].IndParent].Index].IndexInProp];
        }
        /// <summary>
        /// Columns are laid out as measureIndex * n + additionalTotalIndex, where n is the level's
        /// count of additional total functions. Example: n = 3, measure 2, function 1 gives column
        /// 7.
        /// </summary>
        internal byte GetCellPropertiesByNodeAdditionalTotalSelf(int nodeIndex, int nodeLevelIndex, int measureIndex, int additionalTotalIndex)
        {
            return axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropAdditionalTotalSelf[measureIndex * GetCountAdditionalTotalFunctionsInLevel(nodeLevelIndex) + additionalTotalIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp];
        }
        #endregion
        #region Set
        /// <summary>
        /// Set overwrites the whole byte, replacing every flag at once, while the Add, Remove and
        /// Invert methods change only the given bits.
        /// </summary>
        internal void SetCellPropertiesByNodeSelf(int nodeIndex, int nodeLevelIndex, int measureIndex, byte value)
        {
            axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropSelf[measureIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp] = value;
        }
        /// <summary>
        /// Uses the same measures-level redirect as GetCellPropertiesByNodeTotalSelf, so writing
        /// through a measure node changes the byte shared on its parent.
        /// </summary>
        internal void SetCellPropertiesByNodeTotalSelf(int nodeIndex, int nodeLevelIndex, int measureIndex, byte value)
        {
            if (axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].AxisLevelType != AxisLevelType.Measures)
                axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropTotalSelf[measureIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp] = value;
            else
                axisSourceTree.sourceTreeLevels[nodeLevelIndex].PropTotalSelf[0][axisTree.AxisTreeLevels[nodeLevelIndex].Nodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].IndParent].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex].Nodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].IndParent].Index].IndexInProp] = value;
        }
        
        /// <summary>
        /// Uses the same column layout as GetCellPropertiesByNodeAdditionalTotalSelf.
        /// </summary>
        internal void SetCellPropertiesByNodeAdditionalTotalSelf(int nodeIndex, int nodeLevelIndex, int measureIndex, int additionalTotalIndex, byte value)
        {
            axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropAdditionalTotalSelf[measureIndex * GetCountAdditionalTotalFunctionsInLevel(nodeLevelIndex) + additionalTotalIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp] = value;
        }
        #endregion
        #region Add
        /// <summary>
        /// Add ORs the bits in; bits already set stay set and other bits are untouched.
        /// </summary>
        internal void AddCellPropertiesByNodeSelf(int nodeIndex, int nodeLevelIndex, int measureIndex, byte value)
        {
            axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropSelf[measureIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp] |= value;
        }
        internal void AddCellPropertiesByNodeTotalSelf(int nodeIndex, int nodeLevelIndex, int measureIndex, byte value)
        {
            if (axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].AxisLevelType != AxisLevelType.Measures)
                axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropTotalSelf[measureIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp] |= value;
            else
                axisSourceTree.sourceTreeLevels[nodeLevelIndex].PropTotalSelf[0][axisTree.AxisTreeLevels[nodeLevelIndex].Nodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].IndParent].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex].Nodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].IndParent].Index].IndexInProp] |= value;
        }
        
        internal void AddCellPropertiesByNodeAdditionalTotalSelf(int nodeIndex, int nodeLevelIndex, int measureIndex, int additionalTotalIndex, byte value)
        {
            axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropAdditionalTotalSelf[measureIndex * GetCountAdditionalTotalFunctionsInLevel(nodeLevelIndex) + additionalTotalIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp] |= value;
        }
        #endregion
        #region Remove
        /// <summary>
        /// Remove clears the given bits with AND NOT. Example: a stored 0101 with value 0001 leaves
        /// 0100.
        /// </summary>
        internal void RemoveCellPropertiesByNodeSelf(int nodeIndex, int nodeLevelIndex, int measureIndex, byte value)
        {
            axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropSelf[measureIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp] &= (byte)(~value);
        }
        /// <summary>
        /// Clearing through a measures-level node affects the parent's shared total byte.
        /// </summary>
        internal void RemoveCellPropertiesByNodeTotalSelf(int nodeIndex, int nodeLevelIndex, int measureIndex, byte value)
        {
            if (axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].AxisLevelType != AxisLevelType.Measures)
                axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropTotalSelf[measureIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp] &= (byte)(~value);
            else
                axisSourceTree.sourceTreeLevels[nodeLevelIndex].PropTotalSelf[0][axisTree.AxisTreeLevels[nodeLevelIndex].Nodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].IndParent].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex].Nodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].IndParent].Index].IndexInProp] &= (byte)(~value);
        }

        internal void RemoveCellPropertiesByNodeAdditionalTotalSelf(int nodeIndex, int nodeLevelIndex, int measureIndex, int additionalTotalIndex, byte value)
        {
            axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropAdditionalTotalSelf[measureIndex * GetCountAdditionalTotalFunctionsInLevel(nodeLevelIndex) + additionalTotalIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp] &= (byte)(~value);
        }
        #endregion
        #region Invert
        /// <summary>
        /// Invert flips the given bits with XOR, so applying it twice with the same value restores
        /// the byte.
        /// </summary>
        internal void InvertCellPropertiesByNodeSelf(int nodeIndex, int nodeLevelIndex, int measureIndex, byte value)
        {
            axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropSelf[measureIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp] ^= value;
        }
        internal void InvertCellPropertiesByNodeTotalSelf(int nodeIndex, int nodeLevelIndex, int measureIndex, byte value)
        {
            if (axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].AxisLevelType != AxisLevelType.Measures)
                axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropTotalSelf[measureIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp] ^= value;
            else
                axisSourceTree.sourceTreeLevels[nodeLevelIndex].PropTotalSelf[0][axisTree.AxisTreeLevels[nodeLevelIndex].Nodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].IndParent].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex].Nodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].IndParent].Index].IndexInProp] ^= value;
        }

        internal void InvertCellPropertiesByNodeAdditionalTotalSelf(int nodeIndex, int nodeLevelIndex, int measureIndex, int additionalTotalIndex, byte value)
        {
            axisSourceTree.sourceTreeLevels[nodeLevelIndex + 1].PropAdditionalTotalSelf[measureIndex * GetCountAdditionalTotalFunctionsInLevel(nodeLevelIndex) + additionalTotalIndex][axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelIndex + 1].Nodes[nodeIndex].Index].IndexInProp] ^= value;
        }
        #endregion
        #endregion
        #region Clear HideZeros
        /// <summary>
        /// Applies one mask to every source level from 0 through levelsCount inclusive, which is
        /// levelsCount + 1 levels, matching the +1 shift that places the root at index 0.
        /// </summary>
        internal void ClearHideZeros()
        {
            for (int i = 0; i <= levelsCount; i++)
                axisSourceTree.sourceTreeLevels[i].ClearPropertiesByMask(247);
        }
        #endregion
    }
}
