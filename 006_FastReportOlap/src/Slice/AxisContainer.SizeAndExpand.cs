/*
 * Tracks the stored cell sizes and the expanded or collapsed state of one axis of a slice, and
 * flags axis nodes whose measure values are all empty or zero. MakeHideZeros walks the data matrix
 * intersections between this axis and the other axis and adds flag 8 to matching nodes. Sizes live
 * in the per-level Widths/Heights and additional-total arrays of axisSourceTree, where a stored 0
 * falls back to the measure field size and then to the slice default, so GetCellSizeByNode and
 * SetCellSizeByNode must share that rule. Collapse state is bit 1 of the cell properties, mirrored
 * by each level's CollapsedNodeCount, which CheckVisibleLevelCollapsed turns into the axis field's
 * collapsed flags. Edits are bracketed by slice.StartChange and StopChange with a column, row or
 * expand alert.
 */
using System;
using System.Drawing;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;

namespace FastReport.Olap.Slice
{
    public partial class AxisContainer : ItemsContainer
    {
        /// <summary>
        /// Hide zeros.
        /// </summary>
        private void MakeHideZeros()
        {
            // Stays true while every value seen for the current node is empty or numeric zero; the
            // first other value ends the scan for that node.
            bool AllZs;
            // Number of stored cells to test for one base node at one second-axis level.
            int LevelsCount;
            Variant value;
            // Runs before the scan; the scan below only adds flag 8 and never removes it.
            ClearHideZeros();
            // Measure values exist per axis node only when the measures sit on the X or Y axis;
            // otherwise nothing is scanned and no node is flagged.
            if((slice.MeasuresContainer.ItemsContainer != slice.XAxisContainer) &&
               (slice.MeasuresContainer.ItemsContainer != slice.YAxisContainer))
                 return;
            // Processor values are indexed by base-container node first and second-axis cell
            // second, so the loop order depends on which side of the matrix this axis is.
            if(slice.MeasuresContainer.DataMatrix.baseContainer == this)
            {
                // Measures on this axis: each node is judged separately per measure, so a node can
                // be flagged for one measure and not for another.
                if(slice.MeasuresContainer.ItemsContainer == this)
                {
                    // a is the axis-tree level, from 0 (root) to countBaseLevels inclusive; the
                    // property calls take a - 1 as the level index, so the root is passed as -1.
                    for(int a = 0; a <= slice.MeasuresContainer.DataMatrix.countBaseLevels; a++)
                    {
                        // b is the node's position within tree level a and is the first index into
                        // the processor values.
                        for(int b = 0; b < slice.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[a].Count; b++)
                        {
                            for(int c = 0; c < slice.MeasuresContainer.DataMatrix.countMeasures; c++)
                            {
                                AllZs = true;
                                // Invisible measures skip the inner scan, leave AllZs true and are
                                // therefore flagged as well.
                                MeasureField MF = slice.MeasuresContainer.GetMeasureField(c);
                                if (MF.Visible)
                                    for (int d = 0; d <= slice.MeasuresContainer.DataMatrix.countSecondLevels; d++)
                                    {
                                        // A dense intersection (simple flag for this node, or a
                                        // measure that creates all cells) holds one value per node
                                        // of second-axis level d; otherwise only counts[b] values
                                        // were stored for node b.
                                        if (slice.MeasuresContainer.DataMatrix.LevelsIntersections[a, d].simpleFlags[b] || 
                                            MF.MeasureLevelsIntersections[a, d].CreateAllCells)
                                            LevelsCount = slice.MeasuresContainer.DataMatrix.secondContainer.axisTree.AxisTreeLevels[d].Count;
                                        else
                                            LevelsCount = slice.MeasuresContainer.DataMatrix.LevelsIntersections[a, d].counts[b];
                                        // For dense data e is a node position in second-axis level
                                        // d; for sparse data it is a slot among the counts[b]
                                        // stored values.
                                        for (int e = 0; e < LevelsCount; e++)
                                        {
                                            // Example: base node b = 2 on a dense intersection
                                            // whose second level has 4 nodes checks values[2][0]
                                            // to values[2][3] in order until one holds data.
                                            value = MF.MeasureLevelsIntersections[a, d].Processor.values[b][e];                                           
                                            if (!UnAssigned.IsEmpty(value))
                                            {
                                                // Only a present value that is either non-numeric,
                                                // whatever its content, or numeric and different
                                                // from zero counts as data.
                                                if ((!value.IsNumeric) || (value.IsNumeric && value != (object)0))
                                                {
                                                    AllZs = false;
                                                    break;
                                                }
                                            }                                      
                                        }
                                        // The inner break only leaves the cell loop; this one
                                        // leaves the second-level loop once data is found.
                                        if (!AllZs)
                                            break;
                                    }
                                if (AllZs)
                                {
                                    // When measuresLevel is at least the tree level a, the flag
                                    // goes into the total-self properties, otherwise into the self
                                    // properties; both receive level index a - 1.
                                    if (measuresLevel >= a)
                                        AddCellPropertiesByNodeTotalSelf(b, a - 1, c, 8);
                                    else
                                        AddCellPropertiesByNodeSelf(b, a - 1, c, 8);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Measures on the other axis: a node is flagged only when every visible
                    // measure is empty or zero at every cell across all second-axis levels, and
                    // the flag is stored once under measure 0.
                    for(int a = 0; a <= slice.MeasuresContainer.DataMatrix.countBaseLevels; a++)
                    {
                        for(int b = 0; b < slice.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[a].Count; b++)
                        {
                            AllZs = true;
                            for(int d = 0; d <= slice.MeasuresContainer.DataMatrix.countSecondLevels; d++)
                            {
                                // The measure loop is inside the level loop because one non-zero
                                // value of any measure is enough to clear the node.
                                for(int c = 0; c < slice.MeasuresContainer.DataMatrix.countMeasures; c++)
                                {
                                    MeasureField MF = slice.MeasuresContainer.GetMeasureField(c);
                                    if (MF.Visible)
                                    {
                                        // Same dense or sparse length rule as in the per-measure
                                        // scan.
                                        if (slice.MeasuresContainer.DataMatrix.LevelsIntersections[a, d].simpleFlags[b] || 
                                        MF.MeasureLevelsIntersections[a, d].CreateAllCells)
                                            LevelsCount = slice.MeasuresContainer.DataMatrix.secondContainer.axisTree.AxisTreeLevels[d].Count;
                                        else
                                            LevelsCount = slice.MeasuresContainer.DataMatrix.LevelsIntersections[a, d].counts[b];
                                        for (int e = 0; e < LevelsCount; e++)
                                        {
                                            value = MF.MeasureLevelsIntersections[a, d].Processor.values[b][e];
                                            if (!UnAssigned.IsEmpty(value))
                                            {
                                                if ((!value.IsNumeric) || (value.IsNumeric && value != (object)0))
                                                {
                                                    AllZs = false;
                                                    break;
                                                }
                                            }                                      
                                        }
                                        if (!AllZs)
                                            break;
                                    }
                                }
                                // Leaves the second-level loop after the measure loop has found
                                // data.
                                if (!AllZs)
                                    break;
                            }
                            if (AllZs)
                                AddCellPropertiesByNodeSelf(b, a - 1, 0, 8);
                        }
                    }
                }            
            }
            else
            {
                // This axis is the second container: its nodes appear in the cell dimension of the
                // base processor values, so each node has to be located per base node through the
                // intersection indexes.
                if(slice.MeasuresContainer.ItemsContainer == this)
                {
                    // a walks the flat node list of this axis; levelOf plus one gives the tree
                    // level c and indexInLevel the position e within that level.
                    for(int a = 0; a < slice.MeasuresContainer.DataMatrix.secondCount; a++)
                    {
                        for(int b = 0; b < slice.MeasuresContainer.DataMatrix.countMeasures; b++)
                        {
                            AllZs = true;
                            // c and e stay fixed for node a; the loops below only vary the base
                            // level, base node and, where applicable, measure.
                            int c = this.axisTree.levelOf[a] + 1, e = this.axisTree.indexInLevel[a];
                            MeasureField MF = slice.MeasuresContainer.GetMeasureField(b);
                            int ii;
                            if (MF.Visible)
                                for (int d = 0; d <= slice.MeasuresContainer.DataMatrix.countBaseLevels; d++)
                                {
                                    for (int f = 0; f < slice.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[d].Count; f++)
                                    {
                                        // For a dense intersection position e is the cell index
                                        // itself; for a sparse one indexes[f][e] gives the cell
                                        // index, and a position at or beyond counts[f] has no
                                        // stored cell, marked by ii = -1.
                                        if (slice.MeasuresContainer.DataMatrix.LevelsIntersections[d, c].simpleFlags[f] || 
                                            MF.MeasureLevelsIntersections[d, c].CreateAllCells)
                                            ii = e;
                                        else
                                            if (e < slice.MeasuresContainer.DataMatrix.LevelsIntersections[d, c].counts[f])
                                                ii = slice.MeasuresContainer.DataMatrix.LevelsIntersections[d, c].indexes[f][e];
                                            else
                                                ii = -1;
                                        // A missing cell becomes a null string value and then
                                        // passes the same emptiness and zero test as stored
                                        // values.
                                        if (ii < 0)
                                            value = (Variant)(string)null;
                                        else
                                            value = MF.MeasureLevelsIntersections[d, c].Processor.values[f][ii];
                                          
                                        if (!UnAssigned.IsEmpty(value))
                                        {
                                            if ((!value.IsNumeric) || (value.IsNumeric && value != (object)0))
                                            {
                                                AllZs = false;
                                                break;
                                            }
                                        }                                      
                                    }
                                    if (!AllZs)
                                        break;
                                }
                            // Same placement rule as in the base-container case, compared against
                            // the node's tree level c and passing level index c - 1.
                            if (AllZs)
                            {
                                if (measuresLevel >= c)
                                    AddCellPropertiesByNodeTotalSelf(e, c - 1, b, 8);
                                else
                                    AddCellPropertiesByNodeSelf(e, c - 1, b, 8);
                            }
                        }
                    }
                }
                else
                {
                    // Measures on the other axis and this axis is the second container: one flag
                    // per node under measure 0, cleared by any visible measure holding data for
                    // any base node.
                    for(int a = 0; a < slice.MeasuresContainer.DataMatrix.secondCount; a++)
                    {
                        AllZs = true;
                        int c = this.axisTree.levelOf[a] + 1, e = this.axisTree.indexInLevel[a];
                        for(int d = 0; d <= slice.MeasuresContainer.DataMatrix.countBaseLevels; d++)
                        {
                            for(int f = 0; f < slice.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[d].Count; f++)
                            {
                                // Base node f and every visible measure b are tried for the fixed
                                // cell position e.
                                for (int b = 0;  b < slice.MeasuresContainer.DataMatrix.countMeasures; b++)
                                {
                                    MeasureField MF = slice.MeasuresContainer.GetMeasureField(b);
                                    if (MF.Visible)
                                    {
                                        int ii;
                                        if (slice.MeasuresContainer.DataMatrix.LevelsIntersections[d, c].simpleFlags[f] || 
                                        MF.MeasureLevelsIntersections[d, c].CreateAllCells)
                                            ii = e;
                                        else
                                            if (e < slice.MeasuresContainer.DataMatrix.LevelsIntersections[d, c].counts[f])
                                                ii = slice.MeasuresContainer.DataMatrix.LevelsIntersections[d, c].indexes[f][e];
                                            else
                                                ii = -1;
                                        if (ii < 0)
                                            value = (Variant)(string)null;
                                        else
                                            value = MF.MeasureLevelsIntersections[d, c].Processor.values[f][ii];
                                          
                                        if (!UnAssigned.IsEmpty(value))
                                        {
                                            if ((!value.IsNumeric) || (value.IsNumeric && value != (object)0))
                                            {
                                                AllZs = false;
                                                break;
                                            }
                                        }                                      
                                    }
                                }
                                // These breaks unwind the base-node and base-level loops in turn
                                // once the measure loop has found data.
                                if (!AllZs)
                                    break;
                            }
                            if (!AllZs)
                                break;
                        }
                        if (AllZs)
                            AddCellPropertiesByNodeSelf(e, c - 1, 0, 8);
                    }
                }            
            }
        }
        /// <summary>
        /// Get default size of cell by node width, height or additional-totals.
        /// </summary>
        /// <param name="levelIndex">Index of level.</param>
        /// <param name="indexInProp">Index of node.</param>
        /// <param name="measureIndex">Index of measure field in order of fields.</param>
        /// <param name="additionalTotalIndex">Index of additional-total.</param>
        /// <returns>Size of cell.</returns>
        internal int GetCellSizeByNode(int levelIndex, int indexInProp, int measureIndex, int additionalTotalIndex)
        {
            // A negative measure index is treated as measure 0.
            if (measureIndex < 0)
                measureIndex = 0;
            int result = 0;
            // The X axis stores column widths and the Y axis row heights; both are indexed by
            // levelIndex + 1 because tree level 0 is the root, addressed with levelIndex -1.
            if (this == slice.XAxisContainer)
            {
                // Additional totals keep one row per measure and function: with 3 functions on the
                // level, measure 2 and total 1 read row 2 * 3 + 1 = 7.
                if (additionalTotalIndex < 0)
                    result = axisSourceTree.sourceTreeLevels[levelIndex + 1].Widths[measureIndex][indexInProp];
                else
                    result = axisSourceTree.sourceTreeLevels[levelIndex + 1].AdditionalTotalWidths[measureIndex  * GetCountAdditionalTotalFunctionsInLevel(levelIndex) + additionalTotalIndex][indexInProp];
                // A stored 0 means no explicit size: the measure field's width is used when
                // measures exist, then the slice default column width if that is also 0.
                if (result == 0)
                {
                    if (HasMeasuresField)
                        result = slice.MeasuresContainer.GetMeasureField(measureIndex).Width;
                    if (result == 0)
                        result = slice.DefaultColumnWidth;
                }
            }
            else
            {
                if (additionalTotalIndex < 0)
                    result = axisSourceTree.sourceTreeLevels[levelIndex + 1].Heights[measureIndex][indexInProp];
                else
                    result = axisSourceTree.sourceTreeLevels[levelIndex + 1].AdditionalTotalHeights[measureIndex  * GetCountAdditionalTotalFunctionsInLevel(levelIndex) + additionalTotalIndex][indexInProp];
                // Same fallback chain for heights: stored value, measure field height, then slice
                // default row height.
                if (result == 0)
                {
                    if (HasMeasuresField)
                        result = slice.MeasuresContainer.GetMeasureField(measureIndex).Height;
                    if (result == 0)
                        result = slice.DefaultRowHeight;
                }
            }
            return result;
        }
        /// <summary>
        /// Get default size of cell by width, height or additional-totals.
        /// </summary>
        /// <param name="levelIndex">Index of level.</param>
        /// <param name="indexInProp">Index of node.</param>
        /// <param name="measureIndex">Index of measure field in order of fields.</param>
        /// <param name="additionalTotalIndex">Index of additional-total.</param>
        /// <param name="value">Set size of cell.</param>
        internal void SetCellSizeByNode(int levelIndex, int indexInProp, int measureIndex, int additionalTotalIndex, 
            int value)
        {
            // Clamped the same way as in GetCellSizeByNode so both address the same entry.
            if (measureIndex < 0)
                measureIndex = 0;
            bool changed = false;
            // cur is the size a stored 0 would resolve to when read back through
            // GetCellSizeByNode.
            int cur = 0;
            if (this == slice.XAxisContainer)
            {
                if (HasMeasuresField)
                    cur = slice.MeasuresContainer.GetMeasureField(measureIndex).Width;
                if (cur == 0)
                    cur = slice.DefaultColumnWidth;
                // A value equal to that default is stored as 0, so the cell keeps following the
                // measure or slice default; with a default of 80, value 80 stores 0 and value 100
                // stores 100.
                if (value == cur)
                    value = 0;
                if (additionalTotalIndex < 0)
                {
                    // Compared before writing so the alert is raised only when the stored entry
                    // actually differs; the entry is kept as a short.
                    changed = axisSourceTree.sourceTreeLevels[levelIndex + 1].Widths[measureIndex][indexInProp] != value;
                    axisSourceTree.sourceTreeLevels[levelIndex + 1].Widths[measureIndex][indexInProp] = (short)value;
                }
                else
                {
                    changed = axisSourceTree.sourceTreeLevels[levelIndex + 1].AdditionalTotalWidths[measureIndex  * GetCountAdditionalTotalFunctionsInLevel(levelIndex) + additionalTotalIndex][indexInProp] != value;
                    axisSourceTree.sourceTreeLevels[levelIndex + 1].AdditionalTotalWidths[measureIndex  * GetCountAdditionalTotalFunctionsInLevel(levelIndex) + additionalTotalIndex][indexInProp] = (short)value;
                }
                // The bracket carries no edits of its own; the entry was already written, and it
                // is used only to report ColWidth.
                if (changed)
                {
                   slice.StartChange();
                   slice.StopChange(SliceAlerts.ColWidth);
                }
            }
            else
            {
                if (HasMeasuresField)
                    cur = slice.MeasuresContainer.GetMeasureField(measureIndex).Height;
                if (cur == 0)
                    cur = slice.DefaultRowHeight;
                // Row heights follow the same default-to-zero rule as widths.
                if (value == cur)
                    value = 0;
                if (additionalTotalIndex < 0)
                {
                    changed = axisSourceTree.sourceTreeLevels[levelIndex + 1].Heights[measureIndex][indexInProp] != value;
                    axisSourceTree.sourceTreeLevels[levelIndex + 1].Heights[measureIndex][indexInProp] = (short)value;
                }
                else
                {
                    changed = axisSourceTree.sourceTreeLevels[levelIndex + 1].AdditionalTotalHeights[measureIndex  * GetCountAdditionalTotalFunctionsInLevel(levelIndex) + additionalTotalIndex][indexInProp] != value;
                    axisSourceTree.sourceTreeLevels[levelIndex + 1].AdditionalTotalHeights[measureIndex  * GetCountAdditionalTotalFunctionsInLevel(levelIndex) + additionalTotalIndex][indexInProp] = (short)value;
                }
                // RowHeight is reported only when the stored entry changed.
                if (changed)
                {
                   slice.StartChange();
                   slice.StopChange(SliceAlerts.RowHeight);
                }
            }
            
        }
        /// <summary>
        /// Transform visible cell index to tree cell position. (level index, index in node, measure index, additional-total index)
        /// </summary>
        /// <param name="visibleCellIndex">Visible cell index.</param>
        /// <param name="levelIndex">Index of level.</param>
        /// <param name="indexInLevel">Index of node in level.</param>
        /// <param name="measureIndex">Index of measure field.</param>
        /// <param name="additionalTotalIndex">Index of additional-total.</param>
        /// <returns>True if success.</returns>
        internal bool VisIndexToTreeCellPos(int visibleCellIndex, ref int levelIndex, ref int indexInLevel, 
            ref int measureIndex, ref int additionalTotalIndex)
        {
            // Indexes outside the visible list return false and leave every ref argument
            // unchanged.
            if ((visibleCellIndex < 0) || (visibleCellIndex > visibleAxisNodes.count - 1))
                return false;
            // visibleAxisNodes.indexes maps a visible cell to its axis-tree node; the level
            // returned uses the numbering of the size and property methods, where -1 is the root.
            levelIndex = axisTree.levelOf[visibleAxisNodes.indexes[visibleCellIndex]];
            indexInLevel = axisTree.indexInLevel[visibleAxisNodes.indexes[visibleCellIndex]];
            // The additional-total and measure index are stored per visible cell rather than per
            // node.
            additionalTotalIndex = visibleAxisNodes.additionalTotalsIndexes[visibleCellIndex];
            // Without a measure list every visible cell maps to measure 0.
            if (visibleAxisNodes.measureIndexes != null)
                measureIndex = visibleAxisNodes.measureIndexes[visibleCellIndex];
            else
                measureIndex = 0;
            return true;
        }
        /// <summary>
        /// Set cell height or width.
        /// </summary>
        /// <param name="value">Size of cell.</param>
        internal void SetCellsSize(int value)
        {
            // Overwrites every stored width on the X axis, or height otherwise, for normal and
            // additional-total cells on all tree levels from the root to levelsCount, inside one
            // change bracket so a single alert is raised.
            if (slice.XAxisContainer == this)
            {
                slice.StartChange();
                for (int i = 0; i <= levelsCount; i++)
                {
                    // Unlike SetCellSizeByNode the value is written as given, without mapping the
                    // default to 0, and the alert is raised even when nothing differs; passing 0
                    // makes every cell fall back to its default.
                    for (int j = 0; j < axisSourceTree.sourceTreeLevels[i].SizeCount; j++)
                        for (int c = 0; c < axisSourceTree.sourceTreeLevels[i].FullNodeCount; c++)
                            axisSourceTree.sourceTreeLevels[i].Widths[j][c] = (short)value;
                    for (int j = 0; j < axisSourceTree.sourceTreeLevels[i].PropAdditionalTotalSelfCount; j++)
                        for (int c = 0; c < axisSourceTree.sourceTreeLevels[i].FullNodeCount; c++)
                            axisSourceTree.sourceTreeLevels[i].AdditionalTotalWidths[j][c] = (short)value;
                }
                slice.StopChange(SliceAlerts.ColWidth);
            }
            else
            {
                slice.StartChange();
                for (int i = 0; i <= levelsCount; i++)
                {
                    for (int j = 0; j < axisSourceTree.sourceTreeLevels[i].SizeCount; j++)
                        for (int c = 0; c < axisSourceTree.sourceTreeLevels[i].FullNodeCount; c++)
                            axisSourceTree.sourceTreeLevels[i].Heights[j][c] = (short)value;
                    for (int j = 0; j < axisSourceTree.sourceTreeLevels[i].PropAdditionalTotalSelfCount; j++)
                        for (int c = 0; c < axisSourceTree.sourceTreeLevels[i].FullNodeCount; c++)
                            axisSourceTree.sourceTreeLevels[i].AdditionalTotalHeights[j][c] = (short)value;
                }
                slice.StopChange(SliceAlerts.RowHeight);
            }
        }
        /// <summary>
        /// Set node status to expanded or collapsed.
        /// </summary>
        private void SetExpandedInternal(int levelIndex, int nodeIndex, int measureIndex, bool value, bool nonChange)
        {
            // With nonChange no StartChange/StopChange is issued and changeSemaphore stays raised
            // until the method returns; the increment here and the decrement at the end must stay
            // paired.
            if (nonChange)
                slice.changeSemaphore++;
            byte prop;
            // The level's position type decides where the node's state is kept; position types not
            // listed leave the state untouched and raise no alert.
            switch (axisTree.AxisTreeLevels[levelIndex + 1].LevelPositionType)
            {
                case (AxisTreeLevelPositionType.WOMeasures_NotLastLevel):
                case (AxisTreeLevelPositionType.WMeasures_Level_High_NotLastLevel):
                case (AxisTreeLevelPositionType.WMeasures_Level_Low_NotLastLevel):
                case (AxisTreeLevelPositionType.WOMeasures_RootLevel):
                case (AxisTreeLevelPositionType.WMeasures_RootLevel):
                    // The root keeps its state in the total-self properties and has no collapsed
                    // count or field flag to update.
                    if (levelIndex == -1)
                    {
                        prop = GetCellPropertiesByNodeTotalSelf(nodeIndex, levelIndex, measureIndex);
                        // Bit 1 set means collapsed and value true asks for expanded, so the bit
                        // is flipped only when the current state differs; repeating a call with
                        // the same value does nothing.
                        if ((((prop & 1) == 0) != value))
                        {
                            if (!nonChange)
                                slice.StartChange();
                            prop = (byte)(prop ^ 1);
                            SetCellPropertiesByNodeTotalSelf(nodeIndex, levelIndex, measureIndex, prop);
                            if (!nonChange)
                            {
                                if (slice.XAxisContainer == this)
                                    slice.StopChange(SliceAlerts.ExpandXNode);
                                else
                                    slice.StopChange(SliceAlerts.ExpandYNode);
                            }
                        }
                    }
                    else
                    {
                        prop = GetCellPropertiesByNodeSelf(nodeIndex, levelIndex, measureIndex);
                        if ((((prop & 1) == 0) != value))
                        {
                            if (!nonChange)
                                slice.StartChange();
                            prop = (byte)(prop ^ 1); //new primary value
                            SetCellPropertiesByNodeSelf(nodeIndex, levelIndex, measureIndex, prop);
                            // CollapsedNodeCount follows every flip, so it counts the collapsed
                            // entries on the level and can be compared with the full count by
                            // CheckVisibleLevelCollapsed.
                            if ((prop & 1) == 0)
                                axisSourceTree.sourceTreeLevels[levelIndex + 1].CollapsedNodeCount--;
                            else
                                axisSourceTree.sourceTreeLevels[levelIndex + 1].CollapsedNodeCount++;
                            CheckVisibleLevelCollapsed(levelIndex);
                            // Group and sub-group levels are paired; toggling a node on one side
                            // toggles the matching node on the other so both keep the same state.
                            if (axisSourceTree.sourceTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.HasGroup)
                            {
                                // Applies only when the sub-level is shown and either the node's
                                // source is an other-value node or bit 4 is clear in the next
                                // level's properties at this node index; the single | evaluates
                                // both sides.
                                if ((axisSourceTree.sourceTreeLevels[levelIndex + 1].GroupSubLevelVisible) &&
                                    (((axisTree.AxisTreeLevels[levelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[levelIndex + 1].Nodes[nodeIndex].Index].NodeType &
                                    AxisTreeNodeType.OtherValue) != 0) |
                                    ((GetCellPropertiesByNodeSelf(nodeIndex, levelIndex + 1, measureIndex) & 4) == 0))) //last value in group
                                {
                                    // The first child on the next level has bit 1 inverted rather
                                    // than set, so it mirrors this node's flip, and that level's
                                    // count and field flag are updated the same way.
                                    InvertCellPropertiesByNodeSelf(axisTree.AxisTreeLevels[levelIndex + 1].Nodes[nodeIndex].IndFirst, levelIndex + 1, measureIndex, 1);
                                    if ((GetCellPropertiesByNodeSelf(axisTree.AxisTreeLevels[levelIndex + 1].Nodes[nodeIndex].IndFirst,
                                        levelIndex + 1, measureIndex) & 1) == 0)
                                        axisSourceTree.sourceTreeLevels[levelIndex + 2].CollapsedNodeCount--;
                                    else
                                        axisSourceTree.sourceTreeLevels[levelIndex + 2].CollapsedNodeCount++;
                                    CheckVisibleLevelCollapsed(levelIndex + 1);
                                }
                            }
                            else if (axisSourceTree.sourceTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.SubGroup)
                                if (axisTree.AxisTreeLevels[levelIndex + 1].Nodes[nodeIndex].SourceTreeNodes[axisTree.AxisTreeLevels[levelIndex + 1].Nodes[nodeIndex].Index].NodeType 
                                    == AxisTreeNodeType.EmptyValue) 
                                { //none-group value
                                    // A sub-group node without a group value toggles its parent
                                    // one level up, keeping the upper level's count and field flag
                                    // in step.
                                    InvertCellPropertiesByNodeSelf(axisTree.AxisTreeLevels[levelIndex].Nodes[nodeIndex].IndParent, levelIndex - 1, measureIndex, 1);
                                    if ((GetCellPropertiesByNodeSelf(axisTree.AxisTreeLevels[levelIndex].Nodes[nodeIndex].IndParent,
                                        levelIndex - 1, measureIndex) & 1) == 0)
                                        axisSourceTree.sourceTreeLevels[levelIndex].CollapsedNodeCount--;
                                    else
                                        axisSourceTree.sourceTreeLevels[levelIndex].CollapsedNodeCount++;
                                    CheckVisibleLevelCollapsed(levelIndex);
                                }
                            if (!nonChange)
                            {
                                if (slice.XAxisContainer == this)
                                    slice.StopChange(SliceAlerts.ExpandXNode);
                                else
                                    slice.StopChange(SliceAlerts.ExpandYNode);
                            }
                        }
                    }
                    break;
                // On a measures level the state is kept per measure and the count updated, but the
                // axis field's collapsed flag is not recomputed.
                case (AxisTreeLevelPositionType.WMeasures_Measures_NotLastLevel):
                    prop = GetCellPropertiesByNodeSelf(nodeIndex, levelIndex, measureIndex);
                    if ((((prop & 1) == 0) != value))
                    {
                        if (!nonChange)
                            slice.StartChange();
                        prop = (byte)(prop ^ 1);
                        SetCellPropertiesByNodeSelf(nodeIndex, levelIndex, measureIndex, prop);
                        if ((prop & 1) == 0)
                            axisSourceTree.sourceTreeLevels[levelIndex + 1].CollapsedNodeCount--;
                        else
                            axisSourceTree.sourceTreeLevels[levelIndex + 1].CollapsedNodeCount++;
                        if (!nonChange)
                        {
                            if (slice.XAxisContainer == this)
                                slice.StopChange(SliceAlerts.ExpandXNode);
                            else
                                slice.StopChange(SliceAlerts.ExpandYNode);
                        }
                    }
                    break;
            }
            if (nonChange)
                slice.changeSemaphore--;
        }
        /// <summary>
        /// Set level status to expanded or collapsed (this level index ignored).
        /// </summary>
        private void SetExpandedLevelInternal(int levelIndex, bool value)
        {
            // The root has no count or field flag: only bit 1 of each total-self entry changes,
            // and an axis with no levels is left untouched without an alert.
            if (levelIndex == -1)
            {
                if (LevelsCount > 0)
                {
                    slice.StartChange();
                    if (value)
                    {
                        for (int j = 0; j < axisSourceTree.sourceTreeLevels[levelIndex + 1].FullNodeCount; j++)
                            for (int k = 0; k < axisSourceTree.sourceTreeLevels[levelIndex + 1].PropTotalSelfCount; k++)
                                    RemoveCellPropertiesByNodeTotalSelf(j, levelIndex, k, (byte)1);
                    }
                    else
                    {
                        for (int j = 0; j < axisSourceTree.sourceTreeLevels[levelIndex + 1].FullNodeCount; j++)
                            for (int k = 0; k < axisSourceTree.sourceTreeLevels[levelIndex + 1].PropTotalSelfCount; k++)
                                AddCellPropertiesByNodeTotalSelf(j, levelIndex, k, (byte)1);
                    }
                    if (slice.XAxisContainer == this)
                        slice.StopChange(SliceAlerts.ExpandXNode);
                    else
                        slice.StopChange(SliceAlerts.ExpandYNode);
                }
            }
            else
            {
                // value true clears bit 1 on every node and measure entry of the level and false
                // sets it; the count is then forced to 0 or to its full size.
                slice.StartChange();
                if (value)
                {
                    for (int j = 0; j < axisSourceTree.sourceTreeLevels[levelIndex + 1].FullNodeCount; j++)
                        for (int k = 0; k < axisSourceTree.sourceTreeLevels[levelIndex + 1].PropSelfCount; k++)
                            RemoveCellPropertiesByNodeSelf(j, levelIndex, k, (byte)1);
                    axisSourceTree.sourceTreeLevels[levelIndex + 1].CollapsedNodeCount = 0;
                    CheckVisibleLevelCollapsed(levelIndex);
                    // A sub-group level also updates the level above it, and a group level with a
                    // visible sub-level the level below, so a whole group pair is expanded or
                    // collapsed together.
                    if ((axisSourceTree.sourceTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.SubGroup) ||
                        ((axisSourceTree.sourceTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.HasGroup) &&
                        (axisSourceTree.sourceTreeLevels[levelIndex + 1].GroupSubLevelVisible)))
                    {
                        // levelIndex moves to the paired level and the same clearing, count reset
                        // and field check are repeated there.
                        if (axisSourceTree.sourceTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.SubGroup)
                            levelIndex--;
                        else
                            levelIndex++;
                        for (int j = 0; j < axisSourceTree.sourceTreeLevels[levelIndex + 1].FullNodeCount; j++)
                            for (int k = 0; k < axisSourceTree.sourceTreeLevels[levelIndex + 1].PropSelfCount; k++)
                                RemoveCellPropertiesByNodeSelf(j, levelIndex, k, (byte)1);
                        axisSourceTree.sourceTreeLevels[levelIndex + 1].CollapsedNodeCount = 0;
                        CheckVisibleLevelCollapsed(levelIndex);
                    }
                }
                else
                {
                    for (int j = 0; j < axisSourceTree.sourceTreeLevels[levelIndex + 1].FullNodeCount; j++)
                        for (int k = 0; k < axisSourceTree.sourceTreeLevels[levelIndex + 1].PropSelfCount; k++)
                            AddCellPropertiesByNodeSelf(j, levelIndex, k, (byte)1);
                    // Full count example: 5 good nodes with multiplier 2 give 10, which
                    // CheckVisibleLevelCollapsed reads as fully collapsed.
                    axisSourceTree.sourceTreeLevels[levelIndex + 1].CollapsedNodeCount = axisSourceTree.sourceTreeLevels[levelIndex + 1].GoodNodeCount * axisSourceTree.sourceTreeLevels[levelIndex + 1].CanCollapseNodeMultiplier;
                    CheckVisibleLevelCollapsed(levelIndex);
                    if ((axisSourceTree.sourceTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.SubGroup) ||
                        ((axisSourceTree.sourceTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.HasGroup) && 
                        (axisSourceTree.sourceTreeLevels[levelIndex + 1].GroupSubLevelVisible)))
                    {
                        if (axisSourceTree.sourceTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.SubGroup)
                            levelIndex--;
                        else
                            levelIndex++;
                        for (int j = 0; j < axisSourceTree.sourceTreeLevels[levelIndex + 1].FullNodeCount; j++)
                            for (int k = 0; k < axisSourceTree.sourceTreeLevels[levelIndex + 1].PropSelfCount; k++)
                                AddCellPropertiesByNodeSelf(j, levelIndex, k, (byte)1);
                        axisSourceTree.sourceTreeLevels[levelIndex + 1].CollapsedNodeCount = axisSourceTree.sourceTreeLevels[levelIndex + 1].GoodNodeCount * axisSourceTree.sourceTreeLevels[levelIndex + 1].CanCollapseNodeMultiplier;
                        CheckVisibleLevelCollapsed(levelIndex);
                    }
                    
                }                    
                // One alert covers the level and its paired level.
                if (slice.XAxisContainer == this)
                    slice.StopChange(SliceAlerts.ExpandXNode);
                else
                    slice.StopChange(SliceAlerts.ExpandYNode);
            }
        }
        /// <summary>
        /// Check visible level expanded status.
        /// </summary>
        private void CheckVisibleLevelCollapsed(int visibleLevelIndex)
        {
            // Skips the measures level and levels with a multiplier of 0; otherwise the flag
            // becomes true exactly when CollapsedNodeCount equals multiplier times GoodNodeCount,
            // e.g. 6 == 2 * 3, written to CollapsedSubGroup on sub-group levels and to Collapsed
            // otherwise, since the else pairs with the level-type test.
            if ((measuresLevel == -1) || (visibleLevelIndex != measuresLevel))
                if (axisSourceTree.sourceTreeLevels[visibleLevelIndex + 1].CanCollapseNodeMultiplier > 0)
                    if (axisTree.AxisTreeLevels[visibleLevelIndex + 1].AxisLevelType != AxisLevelType.SubGroup)
                        AxisFields.GetAxisFieldByIndex(visibleLevelIndex).SliceField.Collapsed =
                            (axisSourceTree.sourceTreeLevels[visibleLevelIndex + 1].CollapsedNodeCount ==
                            axisSourceTree.sourceTreeLevels[visibleLevelIndex + 1].CanCollapseNodeMultiplier *
                            axisSourceTree.sourceTreeLevels[visibleLevelIndex + 1].GoodNodeCount);
                    else
                        AxisFields.GetAxisFieldByIndex(visibleLevelIndex).SliceField.CollapsedSubGroup =
                            (axisSourceTree.sourceTreeLevels[visibleLevelIndex + 1].CollapsedNodeCount ==
                            axisSourceTree.sourceTreeLevels[visibleLevelIndex + 1].CanCollapseNodeMultiplier *
                            axisSourceTree.sourceTreeLevels[visibleLevelIndex + 1].GoodNodeCount);
        }
        /// <summary>
        /// Set node status to expanded or collapsed.
        /// </summary>
        public void SetExpanded(int levelIndex, int nodeIndex, int measureIndex, bool value)
        {
            // Without a measures field, and on non-root levels above the measures level, every
            // node uses measure 0; otherwise only a negative index is replaced by 0.
            if (HasMeasuresField)
            {
                if ((measuresLevel > levelIndex) && (levelIndex != -1))
                    measureIndex = 0;
                else
                    if (measureIndex < 0)
                        measureIndex = 0;
            }
            else
                measureIndex = 0;
            // nonChange is false, so a real change raises ExpandXNode or ExpandYNode for this
            // axis.
            SetExpandedInternal(levelIndex, nodeIndex, measureIndex, value, false);
        }
        /// <summary>
        /// Set level status to expanded or collapsed.
        /// </summary>
        public void SetExpandedLevel(int levelIndex, bool value)
        {
            // No measure index is involved; the whole level, plus any paired group level, changes
            // under one alert.
            SetExpandedLevelInternal(levelIndex, value);
        }
        /// <summary>
        /// Set node status to expanded or collapsed.
        /// </summary>
        public void SetExpandedGroup(int levelIndex, int nodeIndex, int measureIndex, bool value)
        {
            // Group expansion is handed to the source tree; no change bracket is opened here.
            axisSourceTree.SetGroupExpanded(levelIndex, nodeIndex, measureIndex, value);
        }
    }
}
