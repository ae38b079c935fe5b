/*
 * Fills a SliceDrawHeader for one axis header cell of the long layout and hands it to drawHandler.
 * The true result of drawHandler is ORed into terminateDrawFlag, so a single stop request
 * persists. Both methods read the next free cell position of a level from arrayCellsCount and
 * write back the position after the cell they draw, so successive calls lay cells out along each
 * level in order. DrawAxisCellWMInternalCellLong draws a cell spanning sizeByLevels levels and as
 * many cells as lie between two level counters. DrawAxisCellWMInternalLevelLong draws a
 * one-cell-wide header reaching to the last visible level, may mark it as the sort cell, and
 * resets the counters of deeper levels.
 */
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
    public partial class AxisContainer : ItemsContainer
    {
        private partial class AxisTravers
        {
            private void DrawAxisCellWMInternalCellLong(int nodeIndexInternal,
                int sizeByLevels, int measureIndex, int levelIndex,
                ref SliceDrawHeader sliceDrawHeader)
            {
                //fill locals
                sliceDrawHeader.TreeRect.Level = levelIndex;
                sliceDrawHeader.TreeRect.Cell = this.arrayCellsCount[levelIndex];
                sliceDrawHeader.TreeRect.SizeLevel = sizeByLevels;

                // The width is how far the counter sizeByLevels levels below has advanced past
                // this level's counter; e.g. arrayCellsCount[2] = 5 and arrayCellsCount[4] = 9
                // with sizeByLevels 2 give Cell 5 and SizeCell 4, and level 2's counter becomes 9
                // afterwards.
                sliceDrawHeader.TreeRect.SizeCell = this.arrayCellsCount[levelIndex + sizeByLevels]
                    - this.arrayCellsCount[levelIndex];

                // Tree levels are indexed one above axis levels, so a levelIndex of -1, which the
                // alignment branch below allows, reads the first tree level.
                sliceDrawHeader.Cell = this.axisTree.AxisTreeLevels[levelIndex + 1].IndexInLastLevel[nodeIndexInternal];
                sliceDrawHeader.Level = levelIndex;
                sliceDrawHeader.NodeLevel = levelIndex;
                sliceDrawHeader.NodeIndex = nodeIndexInternal;
                sliceDrawHeader.Alignment = this.axisContainer.Alignment;
                sliceDrawHeader.TotalIndex = -1;

                //common for all header types
                if (levelIndex == this.measuresLevel)
                {
                    //measure level
                    if (this.axisContainer.hasMeasuresField)
                        sliceDrawHeader.MeasureIndex = measureIndex;
                    else sliceDrawHeader.MeasureIndex = -1;

                    // The caption comes from the measure at measureIndex even when
                    // hasMeasuresField is false and MeasureIndex is stored as -1; ValueIndex -2
                    // marks that no axis value belongs to the cell.
                    sliceDrawHeader.Text = this.axisContainer.slice.MeasuresContainer.MeasureFields.GetMeasureFieldByIndex(measureIndex).Caption;
                    sliceDrawHeader.ValueIndex = -2;
                    sliceDrawHeader.Alignment = this.axisContainer.slice.MeasuresContainer.Alignment;
                }
                else
                {
                    if (levelIndex >= 0)
                        sliceDrawHeader.Alignment = axisContainer.AxisFields.GetAxisFieldByIndex(levelIndex).Alignment;
                    else sliceDrawHeader.Alignment = axisContainer.Alignment;
                    // Ordinary nodes point ValueIndex at the Id of the source node selected by the
                    // node's own Index; grand and start totals have no single source value and get
                    // -2.
                    if ((sliceDrawHeader.CellProperties & (PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal)) == 0)
                        sliceDrawHeader.ValueIndex = this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[nodeIndexInternal].SourceTreeNodes[this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[nodeIndexInternal].Index].Id;
                    else sliceDrawHeader.ValueIndex = -2;

                    if (this.axisContainer.hasMeasuresField)
                        sliceDrawHeader.MeasureIndex = measureIndex;
                    else sliceDrawHeader.MeasureIndex = -1;

                    sliceDrawHeader.Text = this.axisContainer.GetCaptionByAbsIndex(levelIndex, sliceDrawHeader.Cell, -1, -1);
                }

                // calculate next cell
                this.arrayCellsCount[levelIndex] = sliceDrawHeader.TreeRect.Cell + sliceDrawHeader.TreeRect.SizeCell;

                // A true result from drawHandler asks the traversal to stop; because the flag is
                // ORed, a later false cannot clear it.
                bool terminate = this.drawHandler(axisContainer, sliceDrawHeader);
                this.terminateDrawFlag |= terminate;
            }

            private void DrawAxisCellWMInternalLevelLong(int nodeLevelInternal, int nodeIndexInternal,
                int measureIndex, int additionalTotalIndex, int levelIndex,
                ref SliceDrawHeader sliceDrawHeader)
            {
                //fill locals
                sliceDrawHeader.TreeRect.Level = levelIndex;
                sliceDrawHeader.TreeRect.Cell = this.arrayCellsCount[levelIndex];
                // Level headers reach down to the last visible level and are one cell wide; e.g.
                // visibleLevelCount 4 and levelIndex 1 give SizeLevel 3.
                sliceDrawHeader.TreeRect.SizeLevel = this.visibleLevelCount - levelIndex;
                sliceDrawHeader.TreeRect.SizeCell = 1;

                // Here the node's own level nodeLevelInternal, not levelIndex, chooses the tree
                // level, so the drawn row and the node's level may differ.
                sliceDrawHeader.Cell = this.axisTree.AxisTreeLevels[nodeLevelInternal + 1].IndexInLastLevel[nodeIndexInternal];
                sliceDrawHeader.Level = levelIndex;
                if (this.axisContainer.hasMeasuresField)
                    sliceDrawHeader.MeasureIndex = measureIndex;
                else sliceDrawHeader.MeasureIndex = -1;
                sliceDrawHeader.TotalIndex = additionalTotalIndex;
                sliceDrawHeader.NodeLevel = nodeLevelInternal;
                sliceDrawHeader.NodeIndex = nodeIndexInternal;
                sliceDrawHeader.Alignment = this.axisContainer.alignment;


                // Only last-level cells can receive the Sort flag, and only when they match the
                // current sort mode; flags already in CellProperties are kept.
                if ((sliceDrawHeader.CellProperties & PropertyOfCellAxis.LastLevel) != 0)
                {
                    switch (this.axisSortType)
                    {
                        case AxisSortType.ByAxisValue: break;

                        case AxisSortType.ByTotalValue:
                            // With measures on the first level, the sort cell is the selected
                            // measure's cell at node level 0; otherwise it must be a grand total
                            // of the selected measure.
                            if (this.measuresLevel == 0)
                            {
                                if ((sliceDrawHeader.MeasureIndex != this.axisContainer.selectedMeasureIndex)
                                    || (sliceDrawHeader.NodeLevel != 0))
                                    break;
                                sliceDrawHeader.CellProperties |= PropertyOfCellAxis.Sort;
                            }
                            else
                            {
                                if (((sliceDrawHeader.CellProperties & PropertyOfCellAxis.GrandTotal) == 0)
                                    || (sliceDrawHeader.MeasureIndex != this.axisContainer.selectedMeasureIndex))
                                    break;

                                sliceDrawHeader.CellProperties |= PropertyOfCellAxis.Sort;
                            }
                            break;

                        case AxisSortType.BySelected:
                            // BySelected marks only the cell whose measure, node level, node index
                            // and additional total index all equal the stored selection.
                            if ((sliceDrawHeader.MeasureIndex != this.axisContainer.selectedMeasureIndex) ||
                                (sliceDrawHeader.NodeLevel != this.axisContainer.selectedLevelIndex) ||
                                (sliceDrawHeader.NodeIndex != this.axisContainer.selectedIndexInLevel) ||
                                (sliceDrawHeader.TotalIndex != this.axisContainer.selectedAdditionalTotalIndex))
                                break;

                            sliceDrawHeader.CellProperties |= PropertyOfCellAxis.Sort;
                            break;

                        default:
                            break;

                    }
                };

                //common for all header types
                if ((measureIndex != -1) && (levelIndex <= this.measuresLevel))
                {
                    //measure level
                    sliceDrawHeader.Text = this.axisContainer.slice.MeasuresContainer.MeasureFields.GetMeasureFieldByIndex(measureIndex).Caption;
                    // Measure captions are used when a measure is given and the row lies at or
                    // above the measures level; -2 again means no axis value.
                    sliceDrawHeader.ValueIndex = -2;
                    sliceDrawHeader.Alignment = this.axisContainer.slice.MeasuresContainer.MeasuresField.Alignment;

                }
                else
                {
                    if (nodeLevelInternal >= 0)
                        sliceDrawHeader.Alignment = this.axisContainer.AxisFields.GetAxisFieldByIndex(nodeLevelInternal).Alignment;
                    else sliceDrawHeader.Alignment = axisContainer.Alignment;
                    if ((sliceDrawHeader.CellProperties & (PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal)) == 0)
                        sliceDrawHeader.ValueIndex = this.axisTree.AxisTreeLevels[nodeLevelInternal + 1].Nodes[nodeIndexInternal].SourceTreeNodes[this.axisTree.AxisTreeLevels[nodeLevelInternal + 1].Nodes[nodeIndexInternal].Index].Id;
                    else sliceDrawHeader.ValueIndex = -2;
                    sliceDrawHeader.Text = this.axisContainer.GetCaptionByAbsIndex(levelIndex, sliceDrawHeader.Cell, -1, -1);
                }
                if (additionalTotalIndex >= 0)
                {
                    // An additional total caption gets a space and the localized name of that
                    // total's aggregate function, looked up for the level that levelOf records for
                    // the cell.
                    sliceDrawHeader.Text += " " + Res.Get(Constants.aggregateStr[(int)this.axisContainer.GetAdditionalTotalFunctionInLevel(this.axisTree.levelOf[sliceDrawHeader.Cell],
                        additionalTotalIndex)]);
                }
                // calculate next cell
                this.arrayCellsCount[levelIndex] = sliceDrawHeader.TreeRect.Cell + sliceDrawHeader.TreeRect.SizeCell;
                bool terminate = this.drawHandler(this.axisContainer, sliceDrawHeader);
                this.terminateDrawFlag |= terminate;

                // set cells level < that current level
                for (int internalLevelIndex = levelIndex + 1; internalLevelIndex < this.levelsCount; internalLevelIndex++)
                {
                    // Deeper levels restart at this level's new position so the next cell's
                    // children line up under it; e.g. a cell at 5 on level 1 sets levels 2 and up
                    // to 6.
                    this.arrayCellsCount[internalLevelIndex] = this.arrayCellsCount[levelIndex];
                };

                return;
            }
        }
    }
}
