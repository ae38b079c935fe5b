/*
 * Builds the description of each axis header cell in the tree layout of an axis and passes it to a
 * drawing callback. Three helpers fill one SliceDrawHeader that the caller passes by ref, setting
 * its rectangle, node coordinates, flags, alignment, value index and caption. Two of them move a
 * shared cellsPos cursor on by one cell. TraverseAxis_Grid checks the start position, stores the
 * callback and works out the start index on every level. It then clears terminateDrawFlag, picks
 * the start measure and checks whether any grand total is expanded before drawing begins. Each
 * helper ORs the callback's result into terminateDrawFlag, so once it is set it stays set for the
 * rest of the traversal.
 */
using FastReport.Olap.Types;

namespace FastReport.Olap.Slice
{
    public partial class AxisContainer : ItemsContainer
    {
        private partial class AxisTravers
        {
            /// <summary>
            /// Describes a cell one column wide that runs from levelIndex down to the last visible
            /// level, then calls the callback. Flags are only ORed into CellProperties, so the
            /// caller must already have set LastLevel, GrandTotal or StartTotal.
            /// </summary>
            private void DrawAxisCellInternalLevelLongTree(int levelIndex, int nodeLevelInternal, int nodeIndexInternal, int measureIndex, int additionalTotalIndex, ref int cellsPos, ref SliceDrawHeader sliceDrawHeader)
            {
                sliceDrawHeader.TreeRect.Level = levelIndex;
                sliceDrawHeader.TreeRect.Cell = cellsPos;
                // With visibleLevelCount 4 and levelIndex 1, the cell covers 3 levels, from 1
                // through 3.
                sliceDrawHeader.TreeRect.SizeLevel = visibleLevelCount - levelIndex;
                sliceDrawHeader.TreeRect.SizeCell = 1;
                // Tree levels are stored one slot up, so internal level -1 sits at index 0. Cell
                // is the node's IndexInLastLevel entry, and it later keys the caption lookup and
                // levelOf.
                sliceDrawHeader.Cell = axisTree.AxisTreeLevels[nodeLevelInternal + 1].IndexInLastLevel[nodeIndexInternal];
                sliceDrawHeader.Level = levelIndex;
                sliceDrawHeader.MeasureIndex = measureIndex;
                sliceDrawHeader.TotalIndex = additionalTotalIndex;
                sliceDrawHeader.NodeLevel = nodeLevelInternal;
                sliceDrawHeader.NodeIndex = nodeIndexInternal;
                sliceDrawHeader.Alignment = axisContainer.alignment;

                // Cells that are not on the last level only get TreeCellWithMeasure. Sort markers
                // can appear only on last-level cells.
                if ((sliceDrawHeader.CellProperties & PropertyOfCellAxis.LastLevel) == 0)
                    sliceDrawHeader.CellProperties |= PropertyOfCellAxis.TreeCellWithMeasure;
                else
                    switch (axisSortType)
                    {
                        case AxisSortType.ByAxisValue:
                        {
                            break;
                        }
                        // The Sort marker goes on the one cell whose measure, node level, node
                        // index and additional total all match the stored selection.
                        case AxisSortType.BySelected:
                        {
                            if (sliceDrawHeader.MeasureIndex == axisContainer.selectedMeasureIndex &&
                                sliceDrawHeader.NodeLevel == axisContainer.selectedLevelIndex &&
                                sliceDrawHeader.NodeIndex == axisContainer.selectedIndexInLevel &&
                                sliceDrawHeader.TotalIndex == axisContainer.selectedAdditionalTotalIndex)
                                sliceDrawHeader.CellProperties |= PropertyOfCellAxis.Sort;
                            break;
                        }
                        case AxisSortType.ByTotalValue:
                        {
                            // If the measures sit on a level other than 0, grand-total cells of
                            // the selected measure are marked. Otherwise the selected measure's
                            // cells at node level 0 are marked.
                            if (measuresLevel != 0)
                            {
                                if ((sliceDrawHeader.CellProperties & PropertyOfCellAxis.GrandTotal) != 0 && sliceDrawHeader.MeasureIndex == axisContainer.selectedMeasureIndex)
                                    sliceDrawHeader.CellProperties |= PropertyOfCellAxis.Sort;
                            }
                            else if (sliceDrawHeader.MeasureIndex == axisContainer.selectedMeasureIndex && sliceDrawHeader.NodeLevel == 0)
                                sliceDrawHeader.CellProperties |= PropertyOfCellAxis.Sort;
                            break;
                        }
                    }

                if (nodeLevelInternal >= 0)
                    sliceDrawHeader.Alignment = axisContainer.AxisFields.GetAxisFieldByIndex(nodeLevelInternal).Alignment;
                else
                    sliceDrawHeader.Alignment = axisContainer.Alignment;

                // Total cells have no source node, so they get -2. Other cells take the Id of the
                // source tree node that the node's own Index selects.
                if ((sliceDrawHeader.CellProperties & (PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal)) == 0)
                    sliceDrawHeader.ValueIndex = axisTree.AxisTreeLevels[nodeLevelInternal + 1].Nodes[nodeIndexInternal].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelInternal + 1].Nodes[nodeIndexInternal].Index].Id;
                else
                    sliceDrawHeader.ValueIndex = -2;

                // The caption is looked up by level and by Cell, with both trailing arguments
                // passed as -1.
                sliceDrawHeader.Text = axisContainer.GetCaptionByAbsIndex(levelIndex, sliceDrawHeader.Cell, -1, -1);

                // For an additional total, the localized name of that level's aggregate function
                // is added after a space.
                if (additionalTotalIndex >= 0)
                    sliceDrawHeader.Text = sliceDrawHeader.Text + " " + FastReport.Olap.Utils.Res.Get(Constants.aggregateStr[(int)axisContainer.GetAdditionalTotalFunctionInLevel(axisTree.levelOf[sliceDrawHeader.Cell], additionalTotalIndex)]);

                // This moves the shared cursor past this one-cell column, so the next sibling
                // starts at the following cell.
                cellsPos = sliceDrawHeader.TreeRect.Cell + sliceDrawHeader.TreeRect.SizeCell;

                var flag = drawHandler(axisContainer, sliceDrawHeader);
                // The flag is sticky: a later false from the callback cannot clear an earlier
                // true.
                terminateDrawFlag = terminateDrawFlag || flag;
            }

            /// <summary>
            /// Describes a parent cell that spans the cellsSize cells already drawn before
            /// cellsPos. It therefore does not move cellsPos and sets no sort marker.
            /// </summary>
            private void DrawAxisCellInternalCellLongTree(int levelIndex, int nodeLevelInternal, int nodeIndexInternal, int measureIndex, int cellsSize, ref int cellsPos, ref SliceDrawHeader sliceDrawHeader)
            {
                sliceDrawHeader.TreeRect.Level = levelIndex;
                // If cellsPos is 7 after three children were drawn and cellsSize is 3, the cell
                // starts at 4 and covers 4 through 6.
                sliceDrawHeader.TreeRect.Cell = cellsPos - cellsSize;
                // This is one level less than the leaf variant, which leaves the last visible
                // level to the cells below it.
                sliceDrawHeader.TreeRect.SizeLevel = visibleLevelCount - levelIndex - 1;
                sliceDrawHeader.TreeRect.SizeCell = cellsSize;
                sliceDrawHeader.Cell = axisTree.AxisTreeLevels[nodeLevelInternal + 1].IndexInLastLevel[nodeIndexInternal];
                sliceDrawHeader.Level = levelIndex;
                sliceDrawHeader.NodeLevel = nodeLevelInternal;
                sliceDrawHeader.NodeIndex = nodeIndexInternal;
                sliceDrawHeader.Alignment = axisContainer.Alignment;

                if ((sliceDrawHeader.CellProperties & PropertyOfCellAxis.LastLevel) == 0)
                    sliceDrawHeader.CellProperties |= PropertyOfCellAxis.TreeCellWithMeasure;


                // As in the leaf variant, alignment and ValueIndex are looked up by nodeLevelInternal,
                // not levelIndex.
                if (nodeLevelInternal >= 0)
                    sliceDrawHeader.Alignment = axisContainer.AxisFields.GetAxisFieldByIndex(nodeLevelInternal).Alignment;
                else
                    sliceDrawHeader.Alignment = axisContainer.Alignment;

                if ((sliceDrawHeader.CellProperties & (PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal)) == 0)
                    sliceDrawHeader.ValueIndex = axisTree.AxisTreeLevels[nodeLevelInternal + 1].Nodes[nodeIndexInternal].SourceTreeNodes[axisTree.AxisTreeLevels[nodeLevelInternal + 1].Nodes[nodeIndexInternal].Index].Id;
                else
                    sliceDrawHeader.ValueIndex = -2;

                // A spanning tree cell never stands for an additional total, so TotalIndex is
                // fixed at -1.
                sliceDrawHeader.TotalIndex = -1;
                sliceDrawHeader.MeasureIndex = measureIndex;
                sliceDrawHeader.Text = axisContainer.GetCaptionByAbsIndex(levelIndex, sliceDrawHeader.Cell, -1, -1);

                var flag = drawHandler(axisContainer, sliceDrawHeader);

                terminateDrawFlag = terminateDrawFlag || flag;
            }

            /// <summary>
            /// Describes a single measure-caption cell, one level by one cell. withParent chooses
            /// between TreeMeasureCell and MeasureCell.
            /// </summary>
            private void DrawAxisCellInternalMeasureTree(int levelIndex, int nodeLevelInternal, int nodeIndexInternal, int measureIndex, int additionalTotalIndex, ref int cellsPos, ref SliceDrawHeader sliceDrawHeader, bool withParent = true)
            {
                sliceDrawHeader.TreeRect.Level = levelIndex;
                sliceDrawHeader.TreeRect.Cell = cellsPos;
                sliceDrawHeader.TreeRect.SizeLevel = 1;
                sliceDrawHeader.TreeRect.SizeCell = 1;
                sliceDrawHeader.Cell = axisTree.AxisTreeLevels[nodeLevelInternal + 1].IndexInLastLevel[nodeIndexInternal];
                sliceDrawHeader.Level = levelIndex;
                sliceDrawHeader.MeasureIndex = measureIndex;
                sliceDrawHeader.TotalIndex = additionalTotalIndex;
                sliceDrawHeader.NodeLevel = nodeLevelInternal;
                sliceDrawHeader.NodeIndex = nodeIndexInternal;
                sliceDrawHeader.Alignment = axisContainer.alignment;
                if (withParent)
                    sliceDrawHeader.CellProperties |= PropertyOfCellAxis.TreeMeasureCell;
                else
                    sliceDrawHeader.CellProperties |= PropertyOfCellAxis.MeasureCell;

                // Only last-level measure cells can get the Sort marker, using the same rules as
                // the leaf variant.
                if ((sliceDrawHeader.CellProperties & PropertyOfCellAxis.LastLevel) != 0)
                    switch (axisSortType)
                    {
                        case AxisSortType.ByAxisValue:
                        {
                            break;
                        }
                        case AxisSortType.BySelected:
                        {
                            if (sliceDrawHeader.MeasureIndex == axisContainer.selectedMeasureIndex && sliceDrawHeader.NodeLevel == axisContainer.selectedLevelIndex && sliceDrawHeader.NodeIndex == axisContainer.selectedIndexInLevel && sliceDrawHeader.TotalIndex == axisContainer.selectedAdditionalTotalIndex)
                                sliceDrawHeader.CellProperties |= PropertyOfCellAxis.Sort;
                            break;
                        }
                        case AxisSortType.ByTotalValue:
                        {
                            if (measuresLevel != 0)
                            {
                                if ((sliceDrawHeader.CellProperties & PropertyOfCellAxis.GrandTotal) != 0 && sliceDrawHeader.MeasureIndex == axisContainer.selectedMeasureIndex)

                                    sliceDrawHeader.CellProperties |= PropertyOfCellAxis.Sort;
                            }
                            else if (sliceDrawHeader.MeasureIndex == axisContainer.selectedMeasureIndex && sliceDrawHeader.NodeLevel == 0)
                                sliceDrawHeader.CellProperties |= PropertyOfCellAxis.Sort;
                            break;
                        }
                    }

                // The text is the measure's caption, not the node caption.
                sliceDrawHeader.Text = axisContainer.slice.MeasuresContainer.GetMeasureField(measureIndex).Caption;

                // Measure cells carry no axis value, so they always get -2.
                sliceDrawHeader.ValueIndex = -2;

                if (additionalTotalIndex >= 0)
                    sliceDrawHeader.Text = sliceDrawHeader.Text + " " + FastReport.Olap.Utils.Res.Get(Constants.aggregateStr[(int)axisContainer.GetAdditionalTotalFunctionInLevel(axisTree.levelOf[sliceDrawHeader.Cell], additionalTotalIndex)]);

                // This moves the shared cursor by one cell, as the leaf variant does.
                cellsPos = sliceDrawHeader.TreeRect.Cell + sliceDrawHeader.TreeRect.SizeCell;

                var flag = drawHandler(axisContainer, sliceDrawHeader);
                terminateDrawFlag = terminateDrawFlag || flag;
            }

            /// <summary>
            /// Sets up the traversal state from startDrawCell, a position among the visible nodes,
            /// and then starts drawing. An out-of-range cell, an out-of-range level or a start
            /// level above the stop level makes it return without calling the callback.
            /// </summary>
            internal void TraverseAxis_Grid(int startDrawLevel, int stopDrawLevel, int startDrawCell, SliceAxisDrawCellHandler drawHandler)
            {
                if (startDrawCell < 0 || startDrawCell > axisContainer.visibleAxisNodes.count - 1)
                    return;

                if (startDrawLevel < 0 || startDrawLevel > axisContainer.levelsCount - 1)
                    return;

                if (stopDrawLevel < 0 || stopDrawLevel > axisContainer.levelsCount - 1)
                    return;

                if (startDrawLevel > stopDrawLevel)
                    return;

                // The handler is stored in a field because the helpers call it without taking it
                // as a parameter.
                this.drawHandler = drawHandler;

                // The start cell's index within its own level goes into slot level+1, which
                // matches the offset used for AxisTreeLevels.
                startDrawIndexesInLevel[axisTree.levelOf[visibleAxisNodes.indexes[startDrawCell]] + 1] = axisTree.indexInLevel[visibleAxisNodes.indexes[startDrawCell]];
                // Levels deeper than the start cell are set to -2. With levelsCount 4 and the cell
                // on level 2, only slot 4 is set.
                for (int i = levelsCount - 1; i > axisTree.levelOf[visibleAxisNodes.indexes[startDrawCell]]; i--)
                    startDrawIndexesInLevel[i + 1] = -2;

                // The loop walks upward through IndParent links, each slot taken from the parent
                // of the node in the slot below. For example, index 5 on level 2 gives slot 2 as
                // that node's parent on level 1.
                for (int i = axisTree.levelOf[visibleAxisNodes.indexes[startDrawCell]] - 1; i >= -1; i--)
                    startDrawIndexesInLevel[i + 1] = axisTree.AxisTreeLevels[i + 2].Nodes[startDrawIndexesInLevel[i + 2]].IndParent;
                // Slot 0 stands for internal level -1. The loop also wrote a value into it, and
                // that value is replaced with -1 here.
                startDrawIndexesInLevel[0] = -1;

                startDrawAdditionalTotalIndex = visibleAxisNodes.additionalTotalsIndexes[startDrawCell];
                terminateDrawFlag = false;

                // Without a measures field every visible cell uses measure 0.
                if (axisContainer.hasMeasuresField)
                    startDrawMeasureIndex = visibleAxisNodes.measureIndexes[startDrawCell];
                else
                    startDrawMeasureIndex = 0;

                // The scan stops at the first measure whose grand total at node (0, -1) is not
                // collapsed. hasNonCollapsedTotal is cleared before the scan and set to true here.
                hasNonCollapsedTotal = false;
                for (var i = 0; i < measuresCountOrOne; i++)
                {
                    if ((axisContainer.GetCellPropertiesByNodeTotalSelf(0, -1, i) & (byte)PropertiesOfCell.Collapsed) == 0)
                    {
                        hasNonCollapsedTotal = true;
                        break;
                    }
                }

                // Drawing starts at the first child of the root of the sort tree, with zero for
                // both integer arguments.
                DrawAxisCell(axisContainer.axisSortTree.rootNode.Nodes[0], 0, 0, false);
            }
        }
    }
}
