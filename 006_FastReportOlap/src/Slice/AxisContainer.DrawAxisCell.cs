/*
 * Walks one axis of an OLAP slice recursively and emits a header cell for each visible node,
 * measure and total it reaches. For every cell it chooses a set of PropertyOfCellAxis flags and
 * passes them to DrawAxisCellWMInternalLevelLong or DrawAxisCellWMInternalCellLong. DrawAxisCell
 * calls itself one level deeper for each child that is drawn through, so a subtree's cells are
 * emitted before the parent cell that heads them. Resume state shared across the recursion
 * (startDrawIndexesInLevel, startDrawMeasureIndex, startDrawAdditionalTotalIndex) lets a pass skip
 * cells until it reaches a stored position, and that position is cleared once it is reached.
 * Drawing stops at the next check after terminateDrawFlag is set.
 */
using System;
using FastReport;
using FastReport.Utils;
using FastReport.Olap.Core;
using FastReport.Olap.Types;
using FastReport.Olap.Helpers;

namespace FastReport.Olap.Slice
{
    public partial class AxisContainer : ItemsContainer
    {
        #region Inner Class

        private partial class AxisTravers
        {
            /// <summary>
            /// Method of difference drawing by AxisTreeNodeType.
            /// </summary>
            /// <param name="sortTreeNode">Started SortTreeNode.</param>
            /// <param name="levelIndex">Started level index.</param>
            /// <param name="parentMeasureIndex">Measure index parent column.</param>
            /// <param name="makeMeasuresTotal">Whether measure total cells are drawn.</param>
            private void DrawAxisCell(SortTreeNode sortTreeNode, int levelIndex, int parentMeasureIndex, bool makeMeasuresTotal = false)
            {
                // sdh starts from emptySliceDrawHeader and is passed by ref to every draw call;
                // each branch assigns CellProperties afresh before drawing a new node or measure.
                SliceDrawHeader sdh = this.emptySliceDrawHeader;
                // True whenever the measures level lies anywhere below levelIndex, not only
                // directly below: measuresLevel 3 gives true at levels 0, 1 and 2. It picks the
                // default draw call and cut-off offset for children, and whether a collapsed child
                // hands off to measure-total mode.
                bool nextLevelIsMeasuresLevel = this.measuresLevel > levelIndex;


                // Measure-total mode, entered through the recursive call with makeMeasuresTotal
                // true: instead of walking children, one leaf measure cell is drawn per qualifying
                // measure, all for sortTreeNode.Index at this level.
                if (makeMeasuresTotal)
                {
                    for (int j = 0; j < this.measuresCountOrOne; j++)
                    {
                        // A measure qualifies when its field is visible and the lowest bit of
                        // PropTotalSelf is clear. The bit is read for the first node of axis level
                        // 0, through its source node's IndexInProp, so the test depends only on j
                        // and not on sortTreeNode.
                        if (this.axisContainer.slice.MeasuresContainer.MeasureFields.GetMeasureFieldByIndex(j).Visible && (this.axisSourceTree.sourceTreeLevels[0].PropTotalSelf[j][this.axisTree.AxisTreeLevels[0].Nodes[0].SourceTreeNodes[this.axisTree.AxisTreeLevels[0].Nodes[0].Index].IndexInProp] & 1) == 0)
                        {
                            // Resume on measures: while startDrawMeasureIndex holds an index,
                            // earlier measures are skipped; reaching it clears it to -1 so later
                            // measures draw normally. With a stored 2 and three measures, 0 and 1
                            // are skipped and 2 is drawn.
                            if (this.startDrawMeasureIndex != -1)
                            {
                                if (this.startDrawMeasureIndex != j)
                                {
                                    continue;
                                }
                                else
                                {
                                    this.startDrawMeasureIndex = -1;
                                }
                            }
                            // Clears the resume slots of every deeper level, array entries
                            // levelIndex+1 through levelsCount, so the array needs levelsCount+1
                            // entries; a stale stored position cannot then hold back cells below
                            // this one.
                            for (int k = levelIndex; k < this.levelsCount; k++)
                            {
                                this.startDrawIndexesInLevel[k + 1] = -1;
                            }

                            // Measure-total cells are leaves: Simple, LastLevel and MeasureCell,
                            // with no expand or collapse flag.
                            sdh.CellProperties = PropertyOfCellAxis.Simple | PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.MeasureCell;

                            // Additional-total index -1 selects the plain cell; levelIndex is
                            // passed both as the level and as the final argument.
                            this.DrawAxisCellWMInternalLevelLong(levelIndex, sortTreeNode.Index, j, -1, levelIndex, ref sdh);

                            // Ends the measure loop once terminateDrawFlag is set.
                            if (this.terminateDrawFlag)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // This level is the measures level: each visible measure becomes a header cell
                    // for the first child (Nodes[0]), and the subtree below that child is drawn
                    // once per measure.
                    if (measuresLevel == levelIndex)
                    {
                        int h;
                        // A stored measure index becomes the loop's start and is cleared, so only
                        // the first pass through this level honours it: a stored 1 makes j run 1,
                        // 2, … and later calls start at 0.
                        if (this.startDrawMeasureIndex == -1)
                        {
                            h = 0;
                        }
                        else
                        {
                            h = this.startDrawMeasureIndex;
                            this.startDrawMeasureIndex = -1;
                        }

                        for (int j = h; j < this.measuresCountOrOne; j++)
                        {
                            // Skips a measure whose field is hidden or whose cell for Nodes[0] at
                            // this level, read with measure j, lacks the Visible bit.
                            if (this.axisContainer.slice.MeasuresContainer.MeasureFields.GetMeasureFieldByIndex(j).Visible && (this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[0].Index, levelIndex, j) & (byte)PropertiesOfCell.Visible) != 0)
                            {
                                // A -2 in this level's resume slot is cleared here together with
                                // every deeper slot, before the child-index check below.
                                if (this.startDrawIndexesInLevel[levelIndex + 1] == -2)
                                {
                                    for (int k = levelIndex; k < this.levelsCount; k++)
                                    {
                                        this.startDrawIndexesInLevel[k + 1] = -1;
                                    }
                                }
                                // Any other stored value is a child index: measures are skipped
                                // until Nodes[0].Index equals it, and then the slot is cleared.
                                // Nodes[0] is the same for every j, so a mismatch skips every
                                // measure in this call.
                                if (this.startDrawIndexesInLevel[levelIndex + 1] != -1)
                                {
                                    if (this.startDrawIndexesInLevel[levelIndex + 1] != sortTreeNode.Nodes[0].Index)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        this.startDrawIndexesInLevel[levelIndex + 1] = -1;
                                    }
                                }


                                // MeasureCell is the starting value; the branches below replace
                                // the whole value rather than adding flags to it.
                                sdh.CellProperties = PropertyOfCellAxis.MeasureCell;


                                // drawNext controls recursion into Nodes[0]; i picks the draw call
                                // made after it, 1 for the level call and 2 for the cell call; g
                                // is the second argument of the cell call and stays 1 in this
                                // branch.
                                bool drawNext = true;

                                int i = 1;
                                int g = 1;

                                // Both carry the current measure j: parentMeasureIndexNode goes to
                                // this cell's draw call, nextPMIN to the child level, where
                                // fromMIW and toMIW narrow to that one measure.
                                int parentMeasureIndexNode = j;//this value may be 0
                                int nextPMIN = j;


                                // Not the last level: the cell's Collapsed bit chooses between
                                // Expanded (recurse, then the cell call) and LastLevel|Collapsed
                                // (no recursion, level call with i still 1).
                                if (levelIndex < levelsCount - 1)
                                {
                                    i = 1;

                                    if ((this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[0].Index, levelIndex, j) & (byte)PropertiesOfCell.Collapsed) == 0)
                                    {
                                        sdh.CellProperties = PropertyOfCellAxis.Expanded | PropertyOfCellAxis.MeasureCell;

                                        i = 2;
                                    }
                                    else
                                    {
                                        drawNext = false;

                                        sdh.CellProperties = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.MeasureCell;
                                    }
                                }
                                else
                                {
                                    // Last level: there is nothing to recurse into, so the cell is
                                    // a simple leaf drawn with the level call.
                                    drawNext = false;

                                    sdh.CellProperties = PropertyOfCellAxis.Simple | PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.MeasureCell;
                                }


                                // The subtree is drawn before this cell itself, so deeper cells
                                // are emitted first.
                                if (drawNext)
                                {
                                    DrawAxisCell(sortTreeNode.Nodes[0], levelIndex + 1, nextPMIN, false);
                                }
                                else
                                {
                                    // No recursion: resume slots from index levelIndex+2 upward
                                    // are cleared so a stale position cannot hold back a later
                                    // node; this level's own slot is left as it is.
                                    for (int k = levelIndex + 1; k < this.levelsCount; k++)
                                    {
                                        this.startDrawIndexesInLevel[k + 1] = -1;
                                    }
                                }

                                // Both calls pass sortTreeNode.Index rather than Nodes[0].Index,
                                // together with measure j.
                                switch (i)
                                {
                                    case 1:
                                        {
                                            DrawAxisCellWMInternalLevelLong(levelIndex, sortTreeNode.Index, parentMeasureIndexNode, -1, levelIndex, ref sdh);
                                        }
                                        break;
                                    case 2:
                                        {
                                            DrawAxisCellWMInternalCellLong(sortTreeNode.Index, g, parentMeasureIndexNode, levelIndex, ref sdh);
                                        }
                                        break;
                                }

                                // Ends the measure loop after the current cell once termination is
                                // flagged.
                                if (this.terminateDrawFlag)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        int fromMIW; //mostly 0
                        int toMIW; //mostly this.measuresCountOrOne - 1  //one - if !this.axisContainer.hasMeasuresField
                        // Range of measures whose totals are drawn at this level. Without a
                        // measures field, or above the measures level, it is every measure; below
                        // it, only the measure inherited from the parent. With three measures and
                        // measuresLevel 1, levelIndex 0 gives 0..2, and levelIndex 2 with
                        // parentMeasureIndex 1 gives 1..1.
                        if (!this.axisContainer.hasMeasuresField || levelIndex < this.measuresLevel)
                        {
                            fromMIW = 0;
                            toMIW = measuresCountOrOne - 1;
                        }
                        else
                        {
                            fromMIW = parentMeasureIndex;
                            toMIW = parentMeasureIndex;
                        }

                        // tmpi keeps the inherited measure for every child lookup and for the
                        // recursive calls; the two total loops use mi instead.
                        int tmpi = parentMeasureIndex; // => parentMeasureIndex as index


                        // Totals placed before the children: a measure in range counts only if its
                        // field is visible, its total position for this level is Before, and this
                        // node's total cell has the Visible bit.
                        for (int mi = fromMIW; mi <= toMIW; mi++)
                        {
                            if (this.axisContainer.measureVisibles[mi] && this.axisContainer.totalPositionOfLevel[mi, levelIndex] == TotalPosition.Before && (this.axisContainer.GetCellPropertiesByNodeTotalSelf(sortTreeNode.Index, sortTreeNode.Level, mi) & (byte)PropertiesOfCell.Visible) != 0)
                            {
                                // A -2 slot is released only when no measure resume is pending or
                                // the pending measure is mi; releasing clears
                                // startDrawMeasureIndex and this and every deeper slot.
                                if (this.startDrawIndexesInLevel[levelIndex + 1] == -2)
                                {
                                    if (this.startDrawMeasureIndex == -1 || this.startDrawMeasureIndex == mi)
                                    {
                                        this.startDrawMeasureIndex = -1;

                                        for (int k = levelIndex; k < this.levelsCount; k++)
                                        {
                                            this.startDrawIndexesInLevel[k + 1] = -1;
                                        }
                                    }
                                }
                                // Totals draw only while this level's slot is -1; a stored child
                                // index, or a -2 that was not released above, skips them, and a
                                // stored child index is matched later in the child loop.
                                if (this.startDrawIndexesInLevel[levelIndex + 1] == -1)
                                {
                                    // At level 0 the total is the grand total and takes its expand
                                    // state from the total cell's Collapsed bit; at deeper levels
                                    // totals are LastLevel|StartTotal cells.
                                    if (levelIndex == 0)
                                    {
                                        if ((this.axisContainer.GetCellPropertiesByNodeTotalSelf(sortTreeNode.Index, sortTreeNode.Level, mi) & (byte)PropertiesOfCell.Collapsed) != 0)
                                        {
                                            sdh.CellProperties = PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed;
                                        }
                                        else
                                        {
                                            sdh.CellProperties = PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Expanded;
                                        }
                                    }
                                    else
                                    {
                                        sdh.CellProperties = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.StartTotal;
                                    }


                                    //Correction of date for last group
                                    if (this.axisTree.AxisTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.SubGroup && (this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Index, levelIndex - 1, tmpi) & (byte)PropertiesOfCell.Expended) == 0)
                                    {
                                        // Skips this total when the next axis level is a SubGroup
                                        // and the node's cell one level up (levelIndex-1, measure
                                        // tmpi) lacks the Expended bit.
                                        continue;
                                    }


                                    // ati -1 is the plain total and 0..n-1 are the additional
                                    // total functions of the node's level. Only ati at or above
                                    // startDrawAdditionalTotalIndex draw: with two functions and a
                                    // stored 0, the plain total is skipped and totals 0 and 1
                                    // draw.
                                    for (int ati = -1; ati < this.axisContainer.GetCountAdditionalTotalFunctionsInLevel(sortTreeNode.Level); ati++)
                                    {
                                        if (this.startDrawAdditionalTotalIndex <= ati)
                                        {
                                            // Uses sortTreeNode.Level as the level argument and
                                            // levelIndex as the last one.
                                            DrawAxisCellWMInternalLevelLong(sortTreeNode.Level, sortTreeNode.Index, mi, ati, levelIndex, ref sdh);


                                            // This break ends only the ati loop; the measure loop
                                            // then goes on to the next mi.
                                            if (this.terminateDrawFlag)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    // -2 is below every ati, which starts at -1, so later totals
                                    // draw all of their functions.
                                    this.startDrawAdditionalTotalIndex = -2;
                                }
                            }
                        }


                        #region Not Collapsed

                        // Children are drawn only when existNonCollapsedTotal is set; otherwise
                        // this call produces totals alone.
                        if (this.axisContainer.existNonCollapsedTotal)
                        {
                            // A descending sort on the child level's axis field makes the loop
                            // walk the children back to front.
                            bool normalDirection = this.axisContainer.AxisFields.GetAxisFieldByIndex(sortTreeNode.Level + 1).SortDirection == SortDirection.Ascending;

                            // Child count is the inclusive span IndFirst..IndLast of the axis-tree
                            // node at the child level that has sortTreeNode's index; IndFirst 4
                            // and IndLast 7 give 4 children.
                            int axisTreeNodeCount = this.axisTree.AxisTreeLevels[sortTreeNode.Level + 1].Nodes[sortTreeNode.Index].IndLast - this.axisTree.AxisTreeLevels[sortTreeNode.Level + 1].Nodes[sortTreeNode.Index].IndFirst + 1;
                            for (int j = 0; j < axisTreeNodeCount; j++)
                            {
                                int i2 = j;
                                // Reversed order maps j to count-1-j: with 4 children, j=0 reads
                                // Nodes[3] and j=3 reads Nodes[0].
                                if (!normalDirection)
                                {
                                    i2 = axisTreeNodeCount - j - 1;
                                }

                                // Hidden children are skipped; visibility is read at
                                // sortTreeNode.Level+1 with the inherited measure tmpi.
                                if ((this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[i2].Index, sortTreeNode.Level + 1, tmpi) & (byte)PropertiesOfCell.Visible) != 0)
                                {
                                    // Resume on children: nodes are skipped until the stored index
                                    // matches, then the slot is cleared so the remaining children
                                    // draw.
                                    if (this.startDrawIndexesInLevel[levelIndex + 1] != -1)
                                    {
                                        if (this.startDrawIndexesInLevel[levelIndex + 1] != sortTreeNode.Nodes[i2].Index)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            this.startDrawIndexesInLevel[levelIndex + 1] = -1;
                                        }
                                    }


                                    // sdh is reused for every child, so its flags are reset before
                                    // each child is classified.
                                    sdh.CellProperties = 0;


                                    // drawNext recurses normally, nextDrawNext recurses in
                                    // measure-total mode, and with neither set the deeper resume
                                    // slots are cleared instead.
                                    bool drawNext = true;
                                    bool nextDrawNext = false;

                                    int i;
                                    int m;
                                    // Defaults when measures lie deeper: cell call (i 2) and m 3;
                                    // otherwise level call (i 1) and m 2. m sets the cut-off depth
                                    // tested as levelIndex == levelsCount - m: with levelsCount 4
                                    // it holds at levelIndex 2 when m is 2 and at levelIndex 1
                                    // when m is 3.
                                    if (nextLevelIsMeasuresLevel)
                                    {
                                        i = 2;
                                        m = 3;
                                    }
                                    else
                                    {
                                        i = 1;
                                        m = 2;
                                    }

                                    // j2 is the second argument of the cell call. It becomes 2
                                    // only under a HasGroup level followed by a SubGroup level,
                                    // for a node that is neither at the cut-off depth nor
                                    // collapsed and, for group values, has no Expended bit.
                                    int j2 = 1;

                                    // Branches that switch to the cell call without deeper
                                    // measures set this to -1; the recursive call still receives
                                    // tmpi.
                                    int parentMeasureIndexNode = tmpi;//this value may be 0

                                    // Set to 1 for an EmptyValue child of a SubGroup level, which
                                    // is recursed into but gets no cell of its own.
                                    int isEmptyRow = 0;

                                    // Not the last level: the flags depend on the child level's
                                    // type (HasGroup, SubGroup or plain), on the child's node type
                                    // and on its Collapsed and Expended bits.
                                    if (levelIndex < levelsCount - 1)
                                    {
                                        // HasGroup child level; when the level after it is a
                                        // SubGroup, the grouped case with its own Expended state
                                        // applies.
                                        if (this.axisTree.AxisTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.HasGroup)
                                        {
                                            if (this.axisTree.AxisTreeLevels[levelIndex + 2].AxisLevelType == AxisLevelType.SubGroup)
                                            {
                                                // The node type is read from the source tree node
                                                // selected by the axis node's own Index.
                                                if (this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].SourceTreeNodes[this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].Index].NodeType == AxisTreeNodeType.GroupValue)
                                                {
                                                    // Group without the Expended bit: the cut-off depth
                                                    // and the Collapsed bit choose between a leaf, an
                                                    // expanded cell and a collapsed GCollapsed cell.
                                                    if ((this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[i2].Index, levelIndex, tmpi) & (byte)PropertiesOfCell.Expended) == 0)
                                                    {
                                                        // At the cut-off depth there is no normal recursion:
                                                        // with measures deeper the child hands off to
                                                        // measure-total mode, otherwise it becomes a
                                                        // LastLevel leaf.
                                                        if (levelIndex == levelsCount - m)
                                                        {
                                                            drawNext = false;

                                                            if (nextLevelIsMeasuresLevel)
                                                            {
                                                                sdh.CellProperties = PropertyOfCellAxis.GCollapsed;

                                                                nextDrawNext = nextLevelIsMeasuresLevel;
                                                            }
                                                            else
                                                            {
                                                                sdh.CellProperties = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.GCollapsed;
                                                            }

                                                        }
                                                        else if ((this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[i2].Index, levelIndex, tmpi) & (byte)PropertiesOfCell.Collapsed) == 0)
                                                        {
                                                            // Non-collapsed group header: recursion goes on and
                                                            // the cell call receives j2 of 2.
                                                            j2 = 2;

                                                            if (nextLevelIsMeasuresLevel)
                                                            {
                                                                if (this.measuresLevel == levelIndex + 2 && this.levelsCount == measuresLevel + 1) // Simple(DefaultLayout) Grid(TableLayout)
                                                                {
                                                                    sdh.CellProperties = PropertyOfCellAxis.GCollapsed;
                                                                }
                                                                else
                                                                {
                                                                    sdh.CellProperties = PropertyOfCellAxis.Expanded | PropertyOfCellAxis.GCollapsed;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // No deeper measures: drawn with the cell call and
                                                                // measure -1.
                                                                sdh.CellProperties = PropertyOfCellAxis.Expanded | PropertyOfCellAxis.GCollapsed;

                                                                i = 2;

                                                                parentMeasureIndexNode = -1;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Collapsed group: no normal recursion; with
                                                            // measures deeper the subtree is replaced by one
                                                            // measure-total pass.
                                                            drawNext = false;

                                                            if (nextLevelIsMeasuresLevel)
                                                            {
                                                                nextDrawNext = nextLevelIsMeasuresLevel;

                                                                if (this.measuresLevel == levelIndex + 2 && this.levelsCount == measuresLevel + 1) // Simple(DefaultLayout) Grid(TableLayout)
                                                                {
                                                                    sdh.CellProperties = PropertyOfCellAxis.GCollapsed;
                                                                }
                                                                else
                                                                {
                                                                    sdh.CellProperties = PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.GCollapsed;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                sdh.CellProperties = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.GCollapsed;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Expanded group: GExpanded, and recursion
                                                        // continues; without deeper measures the cell call
                                                        // gets measure -1.
                                                        sdh.CellProperties = PropertyOfCellAxis.GExpanded;

                                                        if (!nextLevelIsMeasuresLevel)
                                                        {
                                                            i = 2;

                                                            parentMeasureIndexNode = -1;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Non-group value under a HasGroup/SubGroup pair:
                                                    // the same cut-off and Collapsed rules apply, with
                                                    // GSingle in place of GCollapsed.
                                                    if (levelIndex == levelsCount - m)
                                                    {
                                                        drawNext = false;

                                                        if (nextLevelIsMeasuresLevel)
                                                        {
                                                            nextDrawNext = nextLevelIsMeasuresLevel;

                                                            sdh.CellProperties = PropertyOfCellAxis.GSingle;
                                                        }
                                                        else
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.GSingle;
                                                        }
                                                    }
                                                    else if ((this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[i2].Index, levelIndex, tmpi) & (byte)PropertiesOfCell.Collapsed) == 0)
                                                    {
                                                        j2 = 2;

                                                        if (nextLevelIsMeasuresLevel)
                                                        {
                                                            if (this.measuresLevel == levelIndex + 2 && this.levelsCount == measuresLevel + 1) // Simple(DefaultLayout) Grid(TableLayout)
                                                            {
                                                                sdh.CellProperties = PropertyOfCellAxis.GSingle;
                                                            }
                                                            else
                                                            {
                                                                sdh.CellProperties = PropertyOfCellAxis.Expanded | PropertyOfCellAxis.GSingle;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.Expanded | PropertyOfCellAxis.GSingle;

                                                            i = 2;

                                                            parentMeasureIndexNode = -1;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        drawNext = false;

                                                        if (nextLevelIsMeasuresLevel)
                                                        {
                                                            nextDrawNext = nextLevelIsMeasuresLevel;

                                                            if (this.measuresLevel == levelIndex + 2 && this.levelsCount == measuresLevel + 1) // Simple(DefaultLayout) Grid(TableLayout)
                                                            {
                                                                sdh.CellProperties = PropertyOfCellAxis.GSingle;
                                                            }
                                                            else
                                                            {
                                                                sdh.CellProperties = PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.GSingle;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.GSingle;
                                                        }
                                                    }

                                                    // OtherValue nodes get the Other flag added on top
                                                    // of the flags chosen above.
                                                    if (this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].SourceTreeNodes[this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].Index].NodeType == AxisTreeNodeType.OtherValue)
                                                    {
                                                        sdh.CellProperties |= PropertyOfCellAxis.Other;
                                                    }
                                                }
                                            }
                                            else if (this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].SourceTreeNodes[this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].Index].NodeType == AxisTreeNodeType.GroupValue)
                                            {
                                                // HasGroup level with no SubGroup after it: a group
                                                // value's GCollapsed flags depend only on its
                                                // Collapsed bit; no cut-off depth is tested here.
                                                if ((this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[i2].Index, levelIndex, tmpi) & (byte)PropertiesOfCell.Collapsed) == 0)
                                                {
                                                    if (nextLevelIsMeasuresLevel)
                                                    {
                                                        // The compact case here is the measures level
                                                        // directly below and last, for example levelIndex 1,
                                                        // measuresLevel 2 and levelsCount 3; then no
                                                        // Expanded flag is added.
                                                        if (this.measuresLevel == levelIndex + 1 && this.levelsCount == measuresLevel + 1) // Simple(DefaultLayout) Grid(TableLayout)
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.GCollapsed;
                                                        }
                                                        else
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.Expanded | PropertyOfCellAxis.GCollapsed;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        sdh.CellProperties = PropertyOfCellAxis.Expanded | PropertyOfCellAxis.GCollapsed;

                                                        i = 2;

                                                        parentMeasureIndexNode = -1;
                                                    }
                                                }
                                                else
                                                {
                                                    // Collapsed group value: no normal recursion; with
                                                    // measures deeper a measure-total pass replaces it.
                                                    drawNext = false;

                                                    if (nextLevelIsMeasuresLevel)
                                                    {
                                                        nextDrawNext = nextLevelIsMeasuresLevel;

                                                        if (this.measuresLevel == levelIndex + 1 && this.levelsCount == measuresLevel + 1) // Simple(DefaultLayout) Grid(TableLayout)
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.GCollapsed;
                                                        }
                                                        else
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.GCollapsed;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        sdh.CellProperties = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.GCollapsed;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Non-group value on a HasGroup level: mirrors the
                                                // group-value case with GSingle, plus Other for
                                                // OtherValue nodes.
                                                if ((this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[i2].Index, levelIndex, tmpi) & (byte)PropertiesOfCell.Collapsed) == 0)
                                                {
                                                    if (nextLevelIsMeasuresLevel)
                                                    {
                                                        if (this.measuresLevel == levelIndex + 1 && this.levelsCount == measuresLevel + 1) // Simple(DefaultLayout) Grid(TableLayout)
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.GSingle;
                                                        }
                                                        else
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.Expanded | PropertyOfCellAxis.GSingle;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        sdh.CellProperties = PropertyOfCellAxis.Expanded | PropertyOfCellAxis.GSingle;

                                                        i = 2;

                                                        parentMeasureIndexNode = -1;
                                                    }
                                                }
                                                else
                                                {
                                                    drawNext = false;

                                                    if (nextLevelIsMeasuresLevel)
                                                    {
                                                        nextDrawNext = nextLevelIsMeasuresLevel;

                                                        if (this.measuresLevel == levelIndex + 1 && this.levelsCount == measuresLevel + 1) // Simple(DefaultLayout) Grid(TableLayout)
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.GSingle;
                                                        }
                                                        else
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.GSingle;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        sdh.CellProperties = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.GSingle;
                                                    }
                                                }

                                                if (this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].SourceTreeNodes[this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].Index].NodeType == AxisTreeNodeType.OtherValue)
                                                {
                                                    sdh.CellProperties |= PropertyOfCellAxis.Other;
                                                }
                                            }
                                        }
                                        else if (this.axisTree.AxisTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.SubGroup)
                                        {
                                            // SubGroup child level: an EmptyValue child gets no
                                            // cell (i 0) but is still recursed into, and
                                            // isEmptyRow marks it for the count copy after the
                                            // recursion.
                                            if (this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].SourceTreeNodes[this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].Index].NodeType == AxisTreeNodeType.EmptyValue)
                                            {
                                                i = 0;
                                                isEmptyRow = 1;
                                            }
                                            else
                                            {
                                                // Other SubGroup values become Simple cells with the
                                                // usual Collapsed handling.
                                                if ((this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[i2].Index, levelIndex, tmpi) & (byte)PropertiesOfCell.Collapsed) == 0)
                                                {
                                                    if (nextLevelIsMeasuresLevel)
                                                    {
                                                        if (this.measuresLevel == levelIndex + 1 && this.levelsCount == measuresLevel + 1) // Simple(DefaultLayout) Grid(TableLayout)
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.Simple;
                                                        }
                                                        else
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.Simple | PropertyOfCellAxis.Expanded;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        sdh.CellProperties = PropertyOfCellAxis.Simple | PropertyOfCellAxis.Expanded;

                                                        i = 2;

                                                        parentMeasureIndexNode = -1;
                                                    }
                                                }
                                                else
                                                {
                                                    drawNext = false;

                                                    if (nextLevelIsMeasuresLevel)
                                                    {
                                                        nextDrawNext = nextLevelIsMeasuresLevel;

                                                        if (this.measuresLevel == levelIndex + 1 && this.levelsCount == measuresLevel + 1) // Simple(DefaultLayout) Grid(TableLayout)
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.Simple;
                                                        }
                                                        else
                                                        {
                                                            sdh.CellProperties = PropertyOfCellAxis.Simple | PropertyOfCellAxis.Collapsed;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        sdh.CellProperties = PropertyOfCellAxis.Simple | PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed;
                                                    }
                                                }

                                                if (this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].SourceTreeNodes[this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].Index].NodeType == AxisTreeNodeType.OtherValue)
                                                {
                                                    sdh.CellProperties |= PropertyOfCellAxis.Other;
                                                }
                                            }
                                        }
                                        else if ((this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[i2].Index, levelIndex, tmpi) & (byte)PropertiesOfCell.Collapsed) == 0)
                                        {
                                            // Plain child level, not collapsed. With measures
                                            // deeper, the flags are Simple, plus Expanded outside
                                            // the compact case. Without them, only Expanded is
                                            // set, drawn with the cell call and measure -1.
                                            if (nextLevelIsMeasuresLevel)
                                            {
                                                if (this.measuresLevel == levelIndex + 1 && this.levelsCount == measuresLevel + 1) // Simple(DefaultLayout) Grid(TableLayout)
                                                {
                                                    sdh.CellProperties = PropertyOfCellAxis.Simple;
                                                }
                                                else
                                                {
                                                    sdh.CellProperties = PropertyOfCellAxis.Simple | PropertyOfCellAxis.Expanded;
                                                }
                                            }
                                            else
                                            {
                                                sdh.CellProperties = PropertyOfCellAxis.Expanded;

                                                i = 2;

                                                parentMeasureIndexNode = -1;
                                            }

                                            if (this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].SourceTreeNodes[this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].Index].NodeType == AxisTreeNodeType.OtherValue)
                                            {
                                                sdh.CellProperties |= PropertyOfCellAxis.Other;
                                            }
                                        }
                                        else
                                        {
                                            // Plain child level, collapsed: no normal recursion;
                                            // with measures deeper a measure-total pass follows.
                                            drawNext = false;

                                            if (nextLevelIsMeasuresLevel)
                                            {
                                                nextDrawNext = nextLevelIsMeasuresLevel;

                                                if (this.measuresLevel == levelIndex + 1 && this.levelsCount == measuresLevel + 1) // Simple(DefaultLayout) Grid(TableLayout)
                                                {
                                                    sdh.CellProperties = PropertyOfCellAxis.Simple;
                                                }
                                                else
                                                {
                                                    sdh.CellProperties = PropertyOfCellAxis.Simple | PropertyOfCellAxis.Collapsed;
                                                }
                                            }
                                            else
                                            {
                                                sdh.CellProperties = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed;
                                            }

                                            if (this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].SourceTreeNodes[this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].Index].NodeType == AxisTreeNodeType.OtherValue)
                                            {
                                                sdh.CellProperties |= PropertyOfCellAxis.Other;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Last level: children are leaves and nothing is recursed
                                        // into; the flags come from the level type and the node
                                        // type only.
                                        drawNext = false;

                                        if (this.axisTree.AxisTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.HasGroup)
                                        {
                                            if (this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].SourceTreeNodes[this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].Index].NodeType == AxisTreeNodeType.GroupValue)
                                            {
                                                sdh.CellProperties = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.GCollapsed;
                                            }
                                            else
                                            {
                                                sdh.CellProperties = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.GSingle;

                                                if (this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].SourceTreeNodes[this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].Index].NodeType == AxisTreeNodeType.OtherValue)
                                                {
                                                    sdh.CellProperties |= PropertyOfCellAxis.Other;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            sdh.CellProperties = PropertyOfCellAxis.Simple | PropertyOfCellAxis.LastLevel;

                                            if (this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].SourceTreeNodes[this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[i2].Index].Index].NodeType == AxisTreeNodeType.OtherValue)
                                            {
                                                sdh.CellProperties |= PropertyOfCellAxis.Other;
                                            }
                                        }
                                    }

                                    // Recursion passes tmpi, not parentMeasureIndexNode, so a -1
                                    // chosen for this cell does not reach the children.
                                    if (drawNext)
                                    {
                                        DrawAxisCell(sortTreeNode.Nodes[i2], levelIndex + 1, tmpi, false);
                                    }
                                    else if (nextDrawNext)
                                    {
                                        // Measure-total mode at the child level, for a collapsed
                                        // child whose measures level lies deeper.
                                        DrawAxisCell(sortTreeNode.Nodes[i2], levelIndex + 1, tmpi, true);
                                    }
                                    else
                                    {
                                        // No recursion: resume slots from index levelIndex+2
                                        // upward are cleared, and this level's slot is kept.
                                        for (int k = levelIndex + 1; k < this.levelsCount; k++)
                                        {
                                            this.startDrawIndexesInLevel[k + 1] = -1;
                                        }
                                    }

                                    if (isEmptyRow == 1)
                                    {
                                        // An empty row takes its cell count from the level below,
                                        // copied after the recursive call returns; if the child
                                        // level holds 5, this level is set to 5.
                                        this.arrayCellsCount[levelIndex] = this.arrayCellsCount[levelIndex + 1];
                                    }


                                    // This cell is drawn after its subtree, using the child's own
                                    // index. An i of 0 (empty row) matches neither case, so
                                    // nothing is drawn.
                                    switch (i)
                                    {
                                        case 1:
                                            {
                                                DrawAxisCellWMInternalLevelLong(levelIndex, sortTreeNode.Nodes[i2].Index, parentMeasureIndexNode, -1, levelIndex, ref sdh);
                                            }
                                            break;
                                        case 2:
                                            {
                                                DrawAxisCellWMInternalCellLong(sortTreeNode.Nodes[i2].Index, j2, parentMeasureIndexNode, levelIndex, ref sdh);
                                            }
                                            break;
                                    }

                                    // Termination returns from the whole call, so the After totals
                                    // below are skipped.
                                    if (this.terminateDrawFlag)
                                    {
                                        return;
                                    }
                                }
                            }
                        }

                        #endregion

                        // Totals placed after the children, under the same rules as the Before
                        // loop but with TotalPosition.After.
                        for (int mi = fromMIW; mi <= toMIW; mi++)
                        {
                            if (this.axisContainer.measureVisibles[mi] && this.axisContainer.totalPositionOfLevel[mi, levelIndex] == TotalPosition.After && (this.axisContainer.GetCellPropertiesByNodeTotalSelf(sortTreeNode.Index, sortTreeNode.Level, mi) & (byte)PropertiesOfCell.Visible) != 0)
                            {
                                // Same -2 release as for the Before totals: only when no measure
                                // resume is pending or it names mi.
                                if (this.startDrawIndexesInLevel[levelIndex + 1] == -2)
                                {
                                    if (this.startDrawMeasureIndex == -1 || this.startDrawMeasureIndex == mi)
                                    {
                                        this.startDrawMeasureIndex = -1;

                                        for (int k = levelIndex; k < this.levelsCount; k++)
                                        {
                                            this.startDrawIndexesInLevel[k + 1] = -1;
                                        }
                                    }
                                }
                                // Drawn only while this level's resume slot is -1.
                                if (this.startDrawIndexesInLevel[levelIndex + 1] == -1)
                                {
                                    // Grand total at level 0, with expand state from the total
                                    // cell's Collapsed bit; deeper levels use
                                    // LastLevel|StartTotal.
                                    if (levelIndex == 0)
                                    {
                                        if ((this.axisContainer.GetCellPropertiesByNodeTotalSelf(sortTreeNode.Index, sortTreeNode.Level, mi) & (byte)PropertiesOfCell.Collapsed) != 0)
                                        {
                                            sdh.CellProperties = PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed;
                                        }
                                        else
                                        {
                                            sdh.CellProperties = PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Expanded;
                                        }
                                    }
                                    else
                                    {
                                        sdh.CellProperties = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.StartTotal;
                                    }


                                    if (this.axisTree.AxisTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.SubGroup && (this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Index, levelIndex - 1, tmpi) & (byte)PropertiesOfCell.Expended) == 0)
                                    {
                                        // Same SubGroup and Expended skip as for the Before
                                        // totals.
                                        continue;
                                    }

                                    // Plain total first (ati -1), then each additional function,
                                    // starting no earlier than startDrawAdditionalTotalIndex.
                                    for (int ati = -1; ati < this.axisContainer.GetCountAdditionalTotalFunctionsInLevel(sortTreeNode.Level); ati++)
                                    {
                                        if (this.startDrawAdditionalTotalIndex <= ati)
                                        {
                                            DrawAxisCellWMInternalLevelLong(sortTreeNode.Level, sortTreeNode.Index, mi, ati, levelIndex, ref sdh);

                                            // Ends only the ati loop; the measure loop continues.
                                            if (this.terminateDrawFlag)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    // Reset so that later totals draw every additional function.
                                    this.startDrawAdditionalTotalIndex = -2;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
