/*
 * Walks an axis tree recursively and reports each header cell through a draw handler, starting at
 * a chosen visible cell rather than at the first one. TraverseAxis_Tree turns the start cell into
 * a resume path in startDrawIndexesInLevel, one slot per level at level+1, so the root level -1
 * uses slot 0. It then works out whether any grand total is not collapsed and calls
 * DrawAxisCellTree on the sort tree's root. DrawAxisCellTree visits children in sort order and
 * skips siblings until each level's resume index is reached. It gives every visited cell
 * PropertyOfCellAxis flags and a drawing mode, then descends into children that are shown. Both
 * methods share the fields drawHandler, startDrawIndexesInLevel, startDrawAdditionalTotalIndex,
 * hasNonCollapsedTotal and terminateDrawFlag, so TraverseAxis_Tree must run first.
 */
using FastReport.Olap.Types;

namespace FastReport.Olap.Slice
{
    public partial class AxisContainer : ItemsContainer
    {
        private partial class AxisTravers
        {
            /// <summary>
            /// startDrawCell indexes visibleAxisNodes, whose indexes, measureIndexes and
            /// additionalTotalsIndexes arrays describe that visible cell; drawHandler receives the
            /// cells produced by the walk.
            /// </summary>
            internal void TraverseAxis_Tree(int startDrawCell, SliceAxisDrawCellHandler drawHandler)
            {
                // An index below 0 or past the last visible node returns before drawHandler is
                // stored, so no cell is drawn and the previously stored handler stays in place.
                if (startDrawCell < 0 || startDrawCell > axisContainer.visibleAxisNodes.count - 1)
                    return;
                this.drawHandler = drawHandler;
                // Slots of startDrawIndexesInLevel are shifted by one: level L lives in slot L+1.
                // The start cell's own level receives the cell's index within that level, which
                // DrawAxisCellTree later matches against sort-tree node indexes.
                startDrawIndexesInLevel[axisTree.levelOf[visibleAxisNodes.indexes[startDrawCell]] + 1] = axisTree.indexInLevel[visibleAxisNodes.indexes[startDrawCell]];
                // Levels below the start cell get -2. No node is sought there, and once the path
                // above has been matched, DrawAxisCellTree turns these slots into -1 so those
                // levels draw from their first child. Example: levelsCount 3 and a start cell at
                // level 1 leave only slot 3 (level 2) at -2.
                for (int i = levelsCount - 1; i > axisTree.levelOf[visibleAxisNodes.indexes[startDrawCell]]; i--)
                    startDrawIndexesInLevel[i + 1] = -2; 
                // Fills the levels above the start cell bottom-up from each node's IndParent;
                // AxisTreeLevels is shifted by one too, so AxisTreeLevels[i+2] holds level i+1.
                // Example: start node 5 at level 1 gives slot 2 = 5, slot 1 = IndParent of node 5
                // in AxisTreeLevels[2], slot 0 = IndParent of that node in AxisTreeLevels[1]. The
                // order matters because each step reads the slot written just before.
                for (int i = axisTree.levelOf[visibleAxisNodes.indexes[startDrawCell]] - 1; i >= -1; i--)
                    startDrawIndexesInLevel[i + 1] = axisTree.AxisTreeLevels[i + 2].Nodes[startDrawIndexesInLevel[i + 2]].IndParent;//по узлу высч. индекс в вышестоящем уравне
                // Additional-total entry at which the start cell begins; every loop over totals
                // skips entries below it, and it is set to -2 after the first cell drawn so later
                // cells get all their entries.
                startDrawAdditionalTotalIndex = visibleAxisNodes.additionalTotalsIndexes[startDrawCell];
                // The code in this file only clears and reads this flag; when it reads true, the
                // loops here break and the walk unwinds.
                terminateDrawFlag = false;
                // The measures level is not matched node by node in the sort tree, so its slot
                // holds the start cell's measure index instead, which is later consumed as
                // startDrawMeasure.
                if (axisContainer.HasMeasuresField)
                    startDrawIndexesInLevel[measuresLevel + 1] = visibleAxisNodes.measureIndexes[startDrawCell];
                // Running output position, passed by ref through every recursive call so each draw
                // call continues from where the previous one stopped.
                int cellsPos = 0;
                // hasNonCollapsedTotal gates the recursion into children at the end of
                // DrawAxisCellTree: if the grand total of every measure is collapsed, no children
                // are walked from any cell.
                hasNonCollapsedTotal = false;
                if (axisContainer.hasMeasuresField)
                {
                    // With measures at level 0 a measure's grand total is read as node 0 at level
                    // 0; otherwise it is the total at level -1. One non-collapsed measure is
                    // enough, so each scan stops at the first one found.
                    if (measuresLevel == 0)
                    {
                        for (int i = 0; i < measuresCountOrOne; i++)
                            if ((axisContainer.GetCellPropertiesByNodeSelf(0, 0, i) & (byte)PropertiesOfCell.Collapsed) == 0)
                            {
                                hasNonCollapsedTotal = true;
                                break;
                            }
                    }
                    else
                    {
                        for (int i = 0; i < measuresCountOrOne; i++)
                            if ((axisContainer.GetCellPropertiesByNodeTotalSelf(0, -1, i) & (byte)PropertiesOfCell.Collapsed) == 0)
                            {
                                hasNonCollapsedTotal = true;
                                break;
                            }
                    }
                }
                else
                    hasNonCollapsedTotal = true;
                // The walk starts at the sort tree root, at level -1, under measure index 0.
                DrawAxisCellTree(axisContainer.axisSortTree.rootNode, -1, 0, ref cellsPos);
            }

            /// <summary>
            /// Recursive worker. sortTreeNode is the parent whose children are visited at
            /// levelIndex. parentMeasureIndex is the measure this branch belongs to and is used
            /// whenever cell properties are read. cellsPos is advanced by the Draw calls made here
            /// and in deeper calls.
            /// </summary>
            private void DrawAxisCellTree(SortTreeNode sortTreeNode, int levelIndex, int parentMeasureIndex, ref int cellsPos)
            {
                // One header value is reused for every cell in this call; its CellProperties is
                // rewritten before each draw.
                SliceDrawHeader sliceDrawHeader = emptySliceDrawHeader;
                PropertyOfCellAxis propertyCellasix = 0;
                bool hasMeasures = axisContainer.HasMeasuresField;
                // The measures level is passed through. No header is drawn for it here, because
                // measure cells are emitted by the level above. The walk continues into the first
                // child at the next level with the same measure index, and stops if the measures
                // level is the last level.
                if (hasMeasures && measuresLevel == levelIndex)
                    {
                    if (levelIndex != levelsCount - 1 && levelIndex != -1)
                        DrawAxisCellTree(sortTreeNode.Nodes[0], levelIndex + 1, parentMeasureIndex, ref cellsPos);
                }
                else
                {
                    // Children run in ascending order unless this level's field sorts descending;
                    // the root always runs forward.
                    bool expDrawn = true;
                    int upperLevelExpCellCount = 1;
                    // True when measures lie strictly below this level; only then can modes 1 and
                    // 2 be used, otherwise the cell always ends up in mode 3.
                    bool hasMeasuresInCurrOrTree = hasMeasures && levelIndex < measuresLevel;
                    if (levelIndex != -1)
                    {
                        expDrawn = this.axisContainer.AxisFields.GetAxisFieldByIndex(levelIndex).SortDirection == SortDirection.Ascending;
                        // Child count from the parent's IndFirst..IndLast range, e.g. IndFirst 4
                        // and IndLast 6 give 3 children; the root keeps the single child set
                        // above.
                        upperLevelExpCellCount = axisTree.AxisTreeLevels[sortTreeNode.Level + 1].Nodes[sortTreeNode.Index].IndLast - axisTree.AxisTreeLevels[sortTreeNode.Level + 1].Nodes[sortTreeNode.Index].IndFirst + 1;
                    }
                    for (int counttemp = 0; counttemp < upperLevelExpCellCount; counttemp++)
                    {
                        int count = counttemp;
                        // Descending fields visit children in reverse: with 3 children count runs
                        // 2, 1, 0.
                        if (!expDrawn)
                            count = upperLevelExpCellCount - counttemp - 1;
                        // Children marked Collapsed for this branch's measure are skipped
                        // entirely, including their subtree; the root's child is never skipped.
                        if (levelIndex == -1 || (this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[count].Index, levelIndex, parentMeasureIndex) & (byte)PropertiesOfCell.Collapsed) == 0)
                        {
                            // A slot other than -1 means the resume path still passes through this
                            // level. Siblings before the matching index are skipped; on a match
                            // the slot becomes -1, so later siblings draw normally.
                            if (startDrawIndexesInLevel[levelIndex + 1] != -1)
                            {
                                if (startDrawIndexesInLevel[levelIndex + 1] != sortTreeNode.Nodes[count].Index)
                                    continue;
                                startDrawIndexesInLevel[levelIndex + 1] = -1;
                                // If the start cell itself sits at this level (the next slot is
                                // -2) and no measures lie below, all deeper slots are cleared so
                                // the children draw from their first node. When measures do lie
                                // below, this clearing waits until the start measure has been
                                // consumed.
                                if (levelIndex < levelsCount - 1)
                                    if (!hasMeasures || measuresLevel < levelIndex)
                                        if (startDrawIndexesInLevel[levelIndex + 2] == -2)
                                            for (int i = levelIndex + 1; i < levelsCount; i++)
                                                startDrawIndexesInLevel[i + 1] = -1;
                            }
                            // устанавливаем параметры для текущей ячейки
                            sliceDrawHeader.CellProperties = 0;  
                            propertyCellasix = 0;
                            // cont decides whether the children are walked.
                            // upperLevelExpCellCount1 selects the drawing mode: 1, 2 or 3, while 0
                            // matches no case. propertyCellasix collects the flags for the cell's
                            // header.
                            bool cont = true; 
                            int upperLevelExpCellCount1 = 1;
                            bool drawCurrentCell;
                            // Above the last level, the flags depend on the level types of this
                            // level and the next one, the node type and the stored collapse and
                            // drill-down state.
                            if (levelIndex < levelsCount - 1)
                            {
                                // A grouped level whose next level holds sub-groups: a group that
                                // is not drilled down is flagged GCollapsed, and a drilled-down
                                // one GExpanded.
                                if (this.axisTree.AxisTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.HasGroup)//если члены этой оси входят в группы
                                {
                                    if (this.axisTree.AxisTreeLevels[levelIndex + 2].AxisLevelType == AxisLevelType.SubGroup)//если члены этой оси имеют дочерние значения
                                    {
                                        // The node's type comes from its SourceTreeNodes entry at
                                        // the node's own Index; only GroupValue nodes are treated
                                        // as groups here.
                                        if (axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].SourceTreeNodes[axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].Index].NodeType == AxisTreeNodeType.GroupValue)//если член оси это группа с дочерними
                                        {
                                            if ((axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[count].Index, levelIndex, parentMeasureIndex) & (byte)PropertiesOfCell.DrillDowned) == 0)
                                            {//если группа не развернута
                                                // When levelIndex is levelsCount - 3 the group is
                                                // finished here: cont is false and it carries no
                                                // Expanded or Collapsed flag.
                                                if (levelIndex == levelsCount - 3)
                                                    {
                                                        cont = false;
                                                    propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.GCollapsed;
                                                    }
                                                else if ((axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[count].Index, levelIndex, parentMeasureIndex) & (byte)PropertiesOfCell.Collapsed) == 0)
                                                    {
                                                        propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Expanded | PropertyOfCellAxis.GCollapsed;
                                                    upperLevelExpCellCount1 = 2;
                                                     // If the start cell lies at the level after the
                                                     // sub-group level (its slot is -2), the slots for
                                                     // levels levelIndex+1 onward are cleared so the walk
                                                     // below starts from the first node.
                                                     if (startDrawIndexesInLevel[levelIndex + 3] == -2)
                                                        for(int i=levelIndex + 2;i<= levelsCount;i++)
                                                        startDrawIndexesInLevel[i] = -1;
                                                    }
                                                else
                                                    {
                                                        cont = false;
                                                    propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.GCollapsed;
                                                }
                                            }
                                            else
                                            {
                                                // A drilled-down group keeps cont true and mode 1,
                                                // so its children are walked, but it carries no
                                                // Expanded or Collapsed flag.
                                                propertyCellasix  = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.GExpanded;
                                            }
                                        }
                                        else//если член оси это значение
                                        {
                                            // A plain value under a grouped level follows the same
                                            // rules as a group, but is flagged GSingle instead of
                                            // GCollapsed.
                                            if (levelIndex == levelsCount - 3)
                                            {
                                                cont = false;
                                                propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.GSingle;
                                            }
                                            else if ((axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[count].Index, levelIndex, parentMeasureIndex) & (byte)PropertiesOfCell.Collapsed) == 0)
                                            {
                                                propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Expanded | PropertyOfCellAxis.GSingle; 
                                                upperLevelExpCellCount1 = 2;
                                                if (startDrawIndexesInLevel[levelIndex + 3] == -2)
                                                    for (int i = levelIndex + 2; i <= levelsCount; i++)
                                                        startDrawIndexesInLevel[i] = -1;
                                            }
                                            else
                                            {
                                                cont = false;
                                                propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.GSingle; 
                                            }
                                            // Members whose source node is OtherValue are
                                            // additionally flagged Other, here and in every branch
                                            // below that repeats this check.
                                            if (axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].SourceTreeNodes[axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].Index].NodeType == AxisTreeNodeType.OtherValue)
                                                propertyCellasix |= PropertyOfCellAxis.Other; 
                                        }
                                    }
                                    else
                                    {
                                        if (axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].SourceTreeNodes[axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].Index].NodeType == AxisTreeNodeType.GroupValue)//если член оси это группа без дочерних
                                        {
                                            // When the only level below is the measures level,
                                            // there is nothing to expand, so the group is drawn as
                                            // a leaf without a toggle flag.
                                            if (hasMeasures && measuresLevel > levelIndex && levelIndex == levelsCount - 2)
                                            {
                                                cont = false;
                                                propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.GCollapsed;
                                            }
                                            else if ((this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[count].Index, levelIndex, parentMeasureIndex) & (byte)PropertiesOfCell.Collapsed) == 0)
                                            {
                                                propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Expanded | PropertyOfCellAxis.GCollapsed;
                                                upperLevelExpCellCount1 = 2;
                                            }
                                            else
                                            {
                                                cont = false;
                                                propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.GCollapsed;
                                            }
                                        }
                                        else//если член оси это значение
                                        {
                                            if (hasMeasures && measuresLevel > levelIndex && levelIndex == levelsCount - 2)
                                            {
                                                cont = false;
                                                propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.GSingle;
                                            }
                                            else if ((this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[count].Index, levelIndex, parentMeasureIndex) & (byte)PropertiesOfCell.Collapsed) == 0)
                                            {
                                                    propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Expanded | PropertyOfCellAxis.GSingle;
                                                upperLevelExpCellCount1 = 2;
                                            }
                                            else
                                            {
                                                cont = false;
                                                propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.GSingle; 
                                            }
                                            if (axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].SourceTreeNodes[axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].Index].NodeType == AxisTreeNodeType.OtherValue)
                                                propertyCellasix |= PropertyOfCellAxis.Other; 
                                        }
                                    }
                                }
                                else
                                {
                                    if (this.axisTree.AxisTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.SubGroup)
                                    {
                                        // An EmptyValue at a sub-group level gets mode 0 and no
                                        // flags. With measures below, no switch case matches, so
                                        // nothing is drawn for it, but cont stays true and its
                                        // children are still walked. Without measures below, the
                                        // mode is raised to 3.
                                        if (axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].SourceTreeNodes[axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].Index].NodeType == AxisTreeNodeType.EmptyValue)
                                            upperLevelExpCellCount1 = 0;
                                        else
                                        {
                                            // Same rule as for groups: if the only level below is
                                            // the measures level, the member is a leaf with no
                                            // toggle flag.
                                            if (hasMeasures && measuresLevel > levelIndex && levelIndex == levelsCount - 2)
                                            {
                                                cont = false;
                                                propertyCellasix = PropertyOfCellAxis.Simple | PropertyOfCellAxis.LastLevel;
                                            }
                                            else if ((axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[count].Index, levelIndex, parentMeasureIndex) & (byte)PropertiesOfCell.Collapsed) == 0)
                                            {
                                                propertyCellasix = PropertyOfCellAxis.Simple | PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Expanded;
                                                upperLevelExpCellCount1 = 2;
                                            }
                                            else
                                            {
                                                cont = false;
                                                propertyCellasix = PropertyOfCellAxis.Simple | PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed; 
                                            }
                                            if (axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].SourceTreeNodes[axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].Index].NodeType == AxisTreeNodeType.OtherValue)
                                                propertyCellasix |= PropertyOfCellAxis.Other;
                                        }
                                    }
                                    else if (levelIndex == -1)
                                    {
                                        // The root with measures is always a GrandTotal leaf
                                        // header. It uses mode 2 when measures sit at level 0,
                                        // which emits one header per measure followed by that
                                        // measure's subtree. Otherwise it uses mode 1. Its
                                        // children are walked only if some grand total is not
                                        // collapsed.
                                        if (hasMeasures)
                                        {
                                            propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.GrandTotal;
                                            if (measuresLevel == 0)
                                                upperLevelExpCellCount1 = 2;
                                            else
                                                upperLevelExpCellCount1 = 1;
                                            cont = hasNonCollapsedTotal;
                                        }
                                        else if ((axisContainer.GetCellPropertiesByNodeTotalSelf(0, -1, parentMeasureIndex) & (byte)PropertiesOfCell.Collapsed) == 0)
                                        {
                                            // Without measures the root's collapse state comes
                                            // from the level -1 total, and mode 3 is used whether
                                            // it is expanded or collapsed.
                                            propertyCellasix = PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.LastLevel |  PropertyOfCellAxis.Expanded;
                                            upperLevelExpCellCount1 = 3;
                                        }
                                        else
                                        {
                                            cont = false;
                                            propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.GrandTotal;
                                            upperLevelExpCellCount1 = 3;
                                        }
                                    }
                                    else
                                    {
                                        if ((this.axisContainer.GetCellPropertiesByNodeSelf(sortTreeNode.Nodes[count].Index, levelIndex, parentMeasureIndex) & (byte)PropertiesOfCell.Collapsed) == 0)
                                        {
                                            // When the next level is the measures level and also
                                            // the last level, only measures lie below, so no
                                            // Expanded flag is set; the collapsed branch below
                                            // applies the same rule.
                                            if (hasMeasures && measuresLevel == levelIndex + 1 && this.levelsCount == measuresLevel + 1)
                                            {
                                                propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Simple;
                                            }
                                            else
                                            {
                                                propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Expanded | PropertyOfCellAxis.Simple;
                                            }
                                            upperLevelExpCellCount1 = 2;
                                            if (this.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].SourceTreeNodes[axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].Index].NodeType == AxisTreeNodeType.OtherValue)
                                                propertyCellasix |= PropertyOfCellAxis.Other;
                                        }
                                        else
                                        {
                                            // A collapsed member never walks its children,
                                            // whatever flags it gets.
                                            cont = false;
                                            if (hasMeasures && measuresLevel == levelIndex + 1 && this.levelsCount == measuresLevel + 1)
                                            {
                                                propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Simple;
                                            }
                                            else
                                            {
                                                propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.Collapsed | PropertyOfCellAxis.Simple;
                                            }
                                            if (axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].SourceTreeNodes[axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].Index].NodeType == AxisTreeNodeType.OtherValue)
                                                propertyCellasix |= PropertyOfCellAxis.Other;
                                        }
                                    }
                                }
                            }
                            else//последний уровень дерева оси
                            {
                                // The last level has no children, so cont is always false and only
                                // the Simple, GCollapsed, GSingle and Other flags are set.
                                cont = false;
                                if (axisTree.AxisTreeLevels[levelIndex + 1].AxisLevelType == AxisLevelType.HasGroup)//если члены этой оси входят в группы
                                {
                                    if (axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].SourceTreeNodes[axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].Index].NodeType == AxisTreeNodeType.GroupValue)//если член оси это группа без дочерних
                                    {
                                        propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.GCollapsed;
                                    }
                                    else
                                    {
                                        propertyCellasix = PropertyOfCellAxis.LastLevel | PropertyOfCellAxis.GSingle;
                                        if (axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].SourceTreeNodes[axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].Index].NodeType == AxisTreeNodeType.OtherValue )
                                            propertyCellasix |= PropertyOfCellAxis.Other;
                                    }
                                }
                                else//если члены этой оси не входят в группы
                                {
                                    propertyCellasix = PropertyOfCellAxis.Simple | PropertyOfCellAxis.LastLevel;
                                    if (axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].SourceTreeNodes[axisTree.AxisTreeLevels[levelIndex + 1].Nodes[sortTreeNode.Nodes[count].Index].Index].NodeType == AxisTreeNodeType.OtherValue)
                                        propertyCellasix |= PropertyOfCellAxis.Other;
                                }
                            }
                            // Children that will not be walked cannot contain the resume path, so
                            // the deeper slots are cleared; otherwise a later sibling's subtree
                            // would keep skipping nodes while looking for an index.
                            if (!cont)
                                for (int i = levelIndex + 1; i < levelsCount; i++)
                                    startDrawIndexesInLevel[i + 1] = -1;
                            // drawCurrentCell is true when this cell's own header must be emitted.
                            // That holds at the last level, or when no index is pending at the
                            // next level. With measures below, it also holds when the measure slot
                            // is consumed, or when the measures level is next and is either the
                            // last level or followed by a level with no pending index. It is false
                            // when the start cell lies deeper in this subtree, so only the subtree
                            // resumes. A single-level axis always draws the root.
                            if (levelIndex == -1 && levelsCount == 1 || (levelIndex == levelsCount - 1 || startDrawIndexesInLevel[levelIndex + 2] < 0 || hasMeasuresInCurrOrTree && (startDrawIndexesInLevel[measuresLevel + 1] < 0 || measuresLevel == levelIndex + 1 && (measuresLevel == levelsCount - 1 || levelsCount > levelIndex + 2 && startDrawIndexesInLevel[levelIndex + 3] < 0))))
                                drawCurrentCell = true;  
                            else
                                drawCurrentCell = false;  
                            // Mode 3 is used whenever no measures lie below. Mode 2 is kept only
                            // when the measures level is directly below and is not the last level;
                            // otherwise it becomes 1. Example with levelsCount 4 and measuresLevel
                            // 3: levelIndex 1 (3 > 2) and levelIndex 2 (measures are last) both
                            // switch to 1. With measuresLevel 2, levelIndex 1 keeps mode 2.
                            if (!hasMeasuresInCurrOrTree)
                                upperLevelExpCellCount1 = 3;  
                            else if (upperLevelExpCellCount1 == 2)
                                if (measuresLevel > levelIndex + 1 || measuresLevel > levelIndex && measuresLevel == levelsCount - 1)
                                        upperLevelExpCellCount1 = 1;  
                            int startMeasure = 0;
                            int startDrawMeasure = 0;
                            // The start measure is read from the measures slot only when this
                            // cell's header is drawn, or in mode 2 when the measures level is
                            // directly below. Reading sets the slot to -1, so the start measure
                            // applies once. If the start cell sat at the next level, or at the
                            // level just past the measures level, the deeper slots are then
                            // cleared.
                            if (hasMeasures)
                            {
                                if (drawCurrentCell)
                                {
                                    if (startDrawIndexesInLevel[measuresLevel + 1] >= 0)
                                    {
                                        startDrawMeasure = startDrawIndexesInLevel[measuresLevel + 1];
                                        startDrawIndexesInLevel[measuresLevel + 1] = -1;

                                        if (levelsCount > levelIndex + 1 && (startDrawIndexesInLevel[levelIndex + 2] == -2 || measuresLevel == levelIndex + 1 && levelsCount > levelIndex + 2 && startDrawIndexesInLevel[levelIndex + 3] == -2))
                                        {
                                            for (int i = levelIndex + 1; i < levelsCount; i++)
                                                startDrawIndexesInLevel[i + 1] = -1;
                                        }
                                    }
                                }
                                else if (upperLevelExpCellCount1 == 2)
                                    if (levelIndex + 1 == measuresLevel)
                                    {
                                        if (startDrawIndexesInLevel[measuresLevel + 1] >= 0)
                                        {
                                            startDrawMeasure = startDrawIndexesInLevel[measuresLevel + 1];
                                            startDrawIndexesInLevel[measuresLevel + 1] = -1;

                                            if (levelsCount > levelIndex + 1)
                                            {
                                                if (startDrawIndexesInLevel[levelIndex + 2] == -2 || measuresLevel == levelIndex + 1 && levelsCount > levelIndex + 2 && startDrawIndexesInLevel[levelIndex + 3] == -2)
                                                    for (int i = levelIndex + 1; i < levelsCount; i++)
                                                        startDrawIndexesInLevel[i + 1] = -1;
                                            }
                                        }
                                    }
                            }
                            switch (upperLevelExpCellCount1)
                            {
                                // Mode 1: measure cells are drawn for each visible measure from
                                // startDrawMeasure, then one long header cell for this member.
                                // Nothing is drawn when drawCurrentCell is false.
                                case 1:
                                    if (drawCurrentCell)
                                    {
                                        startMeasure = 0;
                                        for (int i = startDrawMeasure; i < this.measuresCountOrOne; i++)
                                        {
                                            if (axisContainer.slice.MeasuresContainer.GetMeasureField(i).Visible)
                                            {
                                                // At the root each measure cell is Simple|LastLevel.
                                                // On an axis with more than one level it also gets
                                                // GrandTotal, with Expanded or Collapsed taken from
                                                // that measure's grand total.
                                                if (levelIndex == -1)
                                                {
                                                    sliceDrawHeader.CellProperties = PropertyOfCellAxis.Simple | PropertyOfCellAxis.LastLevel;
                                                    if (this.levelsCount > 1)
                                                        if (this.measuresLevel > 0)
                                                        {
                                                            if ((this.axisContainer.GetCellPropertiesByNodeTotalSelf(0, -1, i) & (byte)PropertiesOfCell.Collapsed) == 0)
                                                                sliceDrawHeader.CellProperties |= PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.Expanded;
                                                            else
                                                                sliceDrawHeader.CellProperties |= PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.Collapsed;
                                                        }
                                                        else if ((this.axisContainer.GetCellPropertiesByNodeSelf(0, 0, i) & (byte)PropertiesOfCell.Collapsed) == 0)
                                                            sliceDrawHeader.CellProperties |= PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.Expanded;
                                                        else
                                                            sliceDrawHeader.CellProperties |= PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.Collapsed;
                                                    // j runs from -1 up to the number of additional
                                                    // total functions at this level minus one, and
                                                    // entries below startDrawAdditionalTotalIndex are
                                                    // skipped. Example: with 2 functions and a start
                                                    // index of 0, only j = 0 and j = 1 are drawn.
                                                    for (int j = -1; j < axisContainer.GetCountAdditionalTotalFunctionsInLevel(sortTreeNode.Level); j++)
                                                    {
                                                        if (this.startDrawAdditionalTotalIndex <= j)
                                                        {
                                                            // The final argument is false only when measures sit
                                                            // at level 0; every other call in this method passes
                                                            // true.
                                                            if (this.measuresLevel == 0)
                                                                DrawAxisCellInternalMeasureTree(0, -1, sortTreeNode.Nodes[count].Index, i, j, ref cellsPos, ref sliceDrawHeader, false);
                                                            else
                                                                DrawAxisCellInternalMeasureTree(0, -1, sortTreeNode.Nodes[count].Index, i, j, ref cellsPos, ref sliceDrawHeader, true);
                                                            // startMeasure counts the measure entries drawn and
                                                            // is handed to the long cell afterwards.
                                                            startMeasure++;
                                                            if (this.terminateDrawFlag)
                                                                break;
                                                        }
                                                    }
                                                    // After the first measure the start index becomes
                                                    // -2, so every later measure draws all entries from
                                                    // j = -1.
                                                    this.startDrawAdditionalTotalIndex = -2;
                                                    if (this.terminateDrawFlag)
                                                        break;
                                                    else
                                                        continue;
                                                }
                                                // Below the root, a measure is drawn only if its
                                                // grand total is not collapsed. That total is node 0
                                                // at level 0 when measures sit at level 0, and the
                                                // level -1 total otherwise.
                                                if (this.measuresLevel == 0 && (this.axisContainer.GetCellPropertiesByNodeSelf(0, 0, i) & (byte)PropertiesOfCell.Collapsed) == 0 || this.measuresLevel > 0 && (this.axisContainer.GetCellPropertiesByNodeTotalSelf(0, -1, i) & (byte)PropertiesOfCell.Collapsed) == 0)
                                                {
                                                    sliceDrawHeader.CellProperties = PropertyOfCellAxis.Simple | PropertyOfCellAxis.LastLevel;
                                                    for (int j = -1; j < axisContainer.GetCountAdditionalTotalFunctionsInLevel(sortTreeNode.Level); j++)
                                                    {
                                                        if (startDrawAdditionalTotalIndex <= j)
                                                        {
                                                            DrawAxisCellInternalMeasureTree(levelIndex, sortTreeNode.Nodes[count].Level, sortTreeNode.Nodes[count].Index, i, j, ref cellsPos, ref sliceDrawHeader, true);
                                                            startMeasure++;
                                                            // A cell flagged Expanded or Collapsed draws only
                                                            // its first drawn entry; its additional totals are
                                                            // left out.
                                                            if (this.terminateDrawFlag || (propertyCellasix & (PropertyOfCellAxis.Expanded | PropertyOfCellAxis.Collapsed)) != 0)
                                                                break;
                                                        }
                                                    }
                                                    startDrawAdditionalTotalIndex = -2;
                                                    if (terminateDrawFlag)
                                                        break;
                                                }
                                            }
                                        }
                                        // The long header cell takes the computed flags without
                                        // SubChild. It gets measure index -1 and startMeasure, the
                                        // number of measure entries just drawn.
                                        sliceDrawHeader.CellProperties = propertyCellasix & ~PropertyOfCellAxis.SubChild;
                                        if (levelIndex == -1)
                                        {
                                            // At the root with measures at level 0 no long cell is
                                            // drawn, because the measure cells already carry the
                                            // grand totals.
                                            if (!hasMeasures || measuresLevel != 0)
                                                DrawAxisCellInternalCellLongTree(0, -1, sortTreeNode.Nodes[count].Index, -1, startMeasure, ref cellsPos, ref sliceDrawHeader);
                                        }
                                        else
                                            DrawAxisCellInternalCellLongTree(levelIndex, sortTreeNode.Nodes[count].Level, sortTreeNode.Nodes[count].Index, -1, startMeasure, ref cellsPos, ref sliceDrawHeader);
                                    }
                                    break;
                                // Mode 2: each visible measure from startDrawMeasure gets its own
                                // header cells, directly followed by its subtree walked under that
                                // measure's index, so measures and their children interleave in
                                // the output.
                                case 2:
                                    for (int i = startDrawMeasure; i < this.measuresCountOrOne; i++)
                                    {
                                        if (axisContainer.slice.MeasuresContainer.GetMeasureField(i).Visible)
                                        {
                                            // A measure is skipped at non-root levels when its
                                            // grand total is collapsed; at the root every visible
                                            // measure is considered.
                                            if (levelIndex == -1 || measuresLevel == 0 && (this.axisContainer.GetCellPropertiesByNodeSelf(0, 0, i) & (byte)PropertiesOfCell.Collapsed) == 0 || measuresLevel > 0 && (this.axisContainer.GetCellPropertiesByNodeTotalSelf(0, -1, i) & (byte)PropertiesOfCell.Collapsed) == 0)
                                            {
                                                if (drawCurrentCell)
                                                {
                                                    startMeasure = 0;
                                                    sliceDrawHeader.CellProperties = PropertyOfCellAxis.Simple | PropertyOfCellAxis.LastLevel;
                                                    for (int j = -1; j < axisContainer.GetCountAdditionalTotalFunctionsInLevel(levelIndex); j++)
                                                    {
                                                        if (this.startDrawAdditionalTotalIndex <= j)
                                                        {
                                                            // At the root, GrandTotal is added only when
                                                            // measures are not at level 0; with measures at
                                                            // level 0 just Expanded or Collapsed is added from
                                                            // node 0 at level 0.
                                                            if (levelIndex == -1)
                                                            {
                                                                if (this.measuresLevel > 0)
                                                                {
                                                                    if ((this.axisContainer.GetCellPropertiesByNodeTotalSelf(0, -1, i) & (byte)PropertiesOfCell.Collapsed) == 0)
                                                                        sliceDrawHeader.CellProperties |= PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.Expanded;
                                                                    else
                                                                        sliceDrawHeader.CellProperties |= PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.Collapsed;
                                                                    DrawAxisCellInternalMeasureTree(0, -1, sortTreeNode.Nodes[count].Index, i, j, ref cellsPos, ref sliceDrawHeader, true);
                                                                }
                                                                else
                                                                {
                                                                    if ((this.axisContainer.GetCellPropertiesByNodeSelf(0, 0, i) & (byte)PropertiesOfCell.Collapsed) == 0)
                                                                        sliceDrawHeader.CellProperties |= PropertyOfCellAxis.Expanded;
                                                                    else
                                                                        sliceDrawHeader.CellProperties |= PropertyOfCellAxis.Collapsed;
                                                                    DrawAxisCellInternalMeasureTree(0, -1, sortTreeNode.Nodes[count].Index, i, j, ref cellsPos, ref sliceDrawHeader, true);
                                                                }
                                                            }
                                                            else
                                                                DrawAxisCellInternalMeasureTree(levelIndex, sortTreeNode.Nodes[count].Level, sortTreeNode.Nodes[count].Index, i, j, ref cellsPos, ref sliceDrawHeader, true);
                                                            startMeasure++;
                                                            if (this.terminateDrawFlag)
                                                                break;
                                                        }
                                                        // This break sits outside the start-index check, so
                                                        // a toggled cell stops after j = -1 even when that
                                                        // entry was skipped.
                                                        if ((propertyCellasix & (PropertyOfCellAxis.Expanded | PropertyOfCellAxis.Collapsed)) != 0)
                                                            break;
                                                    }
                                                    // Later measures draw all entries, and the long cell
                                                    // is drawn once per measure here, with i passed as
                                                    // its measure index.
                                                    startDrawAdditionalTotalIndex = -2;
                                                    sliceDrawHeader.CellProperties = propertyCellasix & ~PropertyOfCellAxis.SubChild;
                                                    if (levelIndex == -1)
                                                        DrawAxisCellInternalCellLongTree(0, -1, sortTreeNode.Nodes[count].Index, i, startMeasure, ref cellsPos, ref sliceDrawHeader);
                                                    else
                                                        DrawAxisCellInternalCellLongTree(levelIndex, sortTreeNode.Nodes[count].Level, sortTreeNode.Nodes[count].Index, i, startMeasure, ref cellsPos, ref sliceDrawHeader);
                                                }
                                                // Children are walked once per measure; at the root
                                                // only for measures whose grand total is not
                                                // collapsed.
                                                if (cont)
                                                    if (levelIndex != -1 || (measuresLevel > 0 && (this.axisContainer.GetCellPropertiesByNodeTotalSelf(0, -1, i) & (byte)PropertiesOfCell.Collapsed) == 0 || measuresLevel == 0 && (this.axisContainer.GetCellPropertiesByNodeSelf(0, 0, i) & (byte)PropertiesOfCell.Collapsed) == 0))
                                                            DrawAxisCellTree(sortTreeNode.Nodes[count], levelIndex + 1, i, ref cellsPos);
                                                // After the first measure, the header is drawn for
                                                // every later measure whenever this is not the last
                                                // level or no index is pending at the next slot.
                                                if (levelIndex < this.levelsCount - 1 || this.startDrawIndexesInLevel[levelIndex + 2] < 0)
                                                    drawCurrentCell = true;  
                                                else
                                                    drawCurrentCell = false;  
                                                if (terminateDrawFlag)
                                                    break;
                                            }
                                        }
                                    }
                                    // The children were already walked per measure, so cont is
                                    // cleared to keep the recursion at the end from walking them
                                    // again.
                                    cont = false;
                                    break;
                                // Mode 3: no measures lie below. The header is drawn through
                                // DrawAxisCellInternalLevelLongTree once per additional-total
                                // entry, with startDrawMeasure passed along.
                                case 3:
                                    if (drawCurrentCell)
                                    {
                                        sliceDrawHeader.CellProperties = propertyCellasix;
                                        for (int j = -1; j < this.axisContainer.GetCountAdditionalTotalFunctionsInLevel(levelIndex); j++)
                                        {
                                            if (this.startDrawAdditionalTotalIndex <= j)
                                            {
                                                if (levelIndex == -1)
                                                    this.DrawAxisCellInternalLevelLongTree(0, -1, sortTreeNode.Nodes[count].Index, startDrawMeasure, j, ref cellsPos, ref sliceDrawHeader);
                                                else
                                                    this.DrawAxisCellInternalLevelLongTree(levelIndex, sortTreeNode.Nodes[count].Level, sortTreeNode.Nodes[count].Index, startDrawMeasure, j, ref cellsPos, ref sliceDrawHeader);
                                                startMeasure++;
                                                if (this.terminateDrawFlag)
                                                    break;
                                            }
                                            // Toggled cells and last-level cells stop after j =
                                            // -1, so only other cells get their additional total
                                            // entries.
                                            if ((propertyCellasix & (PropertyOfCellAxis.Expanded | PropertyOfCellAxis.Collapsed)) != 0 || levelIndex == this.levelsCount - 1)
                                                break;
                                        }
                                        // Later cells draw all their entries from j = -1.
                                        this.startDrawAdditionalTotalIndex = -2;
                                    }
                                    break;
                            }
                            // A terminated walk must not descend any further.
                            if (terminateDrawFlag)
                                cont = false;
                            // Modes 0, 1 and 3 walk the children here with the unchanged
                            // parentMeasureIndex, only when cont is set and some grand total is
                            // not collapsed.
                            if (cont)
                                if (this.hasNonCollapsedTotal)
                                    DrawAxisCellTree(sortTreeNode.Nodes[count], levelIndex + 1, parentMeasureIndex, ref cellsPos);
                            // Stops visiting siblings once the walk is terminated; each caller up
                            // the recursion checks the same flag after the call returns and stops
                            // as well.
                            if (terminateDrawFlag)
                                break;
                        }
                    }
                }
            }
        }
    }
}
