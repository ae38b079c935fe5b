/*
 * Builds and queries one slice axis (X, Y or tree) as a chain of structures. The source tree
 * supplies level and measure counts, CreateAxisTree rebuilds the axis tree and the sort tree from
 * it, and FillVisibleArray then walks the sorted tree into visibleAxisNodes, working out per
 * measure and level where totals go. Tree level L is stored at AxisTreeLevels[L + 1], and
 * AxisTreeLevels[0] holds the grand-total root. The lookup helpers turn an absolute node index
 * into a level and an offset through axisTree.levelOf and indexInLevel, climbing IndParent links.
 * CreateAxisTree must run before FillVisibleArray, and ResetLevelsType does nothing until an axis
 * tree exists.
 */
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System;

namespace FastReport.Olap.Slice
{
  public partial class AxisContainer : ItemsContainer
  {
    // Source tree contains all source values (dimVals) and totals in levels corresponded to AxisField and Measure(in another direction) order.
    // Each node in a level belongs to parent node in the one-level-upper level.
    // For any level except last dimVals are divided to groups of equals by value in upper-level parent.
    internal AxisSourceTree axisSourceTree;
    // Axis tree with filtered and compacted values and totals.
    // Each node in a level belongs to parent node in the one-level-upper level.
    // each node in a level belongs to one group of equals by value in upper-level parent.
    // Totals for any level are calculated at axis tree building.
    internal AxisTree axisTree;
    // All nodes (items) for grid slice
    internal VisibleAxisNodes visibleAxisNodes;
    // sort tree contains all source indexes in order specified by Axis sorting.
    // For Axis level sorting this tree must be not build 
    internal AxisSortTree axisSortTree;
    // For every source index coordinate store offset in level to corresponded value (group, other) if this slice if filtered
    internal int[] coordinate;

    // Axis tree levels count
    private int levelsCount = 0;
    // Visible levels count. This levels are shown in Grid
    private int visibleLevelsCount;
    // Number of measures
    private int measuresCount;
    // Has Measures field in Axis
    private bool hasMeasuresField = false;
    /// <summary>
    /// Tree level that holds measure nodes, copied from the source tree; -1 when the axis has none.
    /// </summary>
    private int measuresLevel = -1;
    
    /// <summary>
    /// Zero-based position of the measures level among the visible levels, recomputed whenever
    /// visibility changes.
    /// </summary>
    private int measuresLevelVisibleIndex = -1;
    /// <summary>
    /// First dimension of totalPositionOfLevel and measureVisibles: measuresCount when the axis has
    /// a measures field, otherwise 1.
    /// </summary>
    private int measuresCountOrOne = 1;
    /// <summary>
    /// Set in CreateAxisTree, and true when the source tree has no levels.
    /// </summary>
    private bool noFields = true;

    /// <summary>
    /// Total placement indexed [measure, level]. Column 0 is the grand total, and column lIndex is
    /// mostly taken from axis field lIndex - 1. It is null when internalFillVisibleArray returns
    /// early.
    /// </summary>
    private TotalPosition[,] totalPositionOfLevel;
    private bool[] measureVisibles;
    private bool existNonCollapsedTotal;
    private ShowTotalAs showTotalAs;
    private TotalPosition grandTotalPosition;
    /// <summary>
    /// Set to false by the constructor. When true, the grand-total position for each measure comes
    /// from the measure field rather than from grandTotalPosition.
    /// </summary>
    private bool useGrandTotalPositionFromMeasure = false;
    private AxisType axisType;
    internal AxisSortType axisSortType;
    private AdditionalTotalFunctions additionalGrandTotalFunctions;


    // For not CurrentValueSorted we need to store information about selected
    internal int selectedLevelIndex;
    /// <summary>
    /// Filled by SetSelected from the slice selection and checked against current sizes by
    /// CheckSelected.
    /// </summary>
    internal int selectedMeasureIndex;
    internal int selectedAdditionalTotalIndex;
    internal int selectedIndexInLevel;
    private string calculateAdditionalGrandTotalEvent = "";

    // получить номер уровня, содержащего данное поле среза
    internal int GetLevelOfRegionField(int regionFieldIndex)
    { // начинаем с верхнего, т.к. поле может встретиться несколько раз
      // AxisTreeLevels is offset by one, so a match at array slot i is reported as level i - 1.
      // For example, a field found at AxisTreeLevels[2] gives level 1.
      for (int i = 1; i <= LevelsCount; i++)
      {
        if (axisTree.AxisTreeLevels[i].RegionFieldIndex == regionFieldIndex)
          return i - 1;
      }
      // No level uses this field.
      return -1;
    }

    // In case of current tree like this:
    //                  1             (1)
    //                 / \
    //                2   3          (2 3)
    //                 \ / \
    //             10   4   5        (10 4 5)
    //              \   |   |
    //              6   7   8         (6 7 8)
    //                \ | / \
    // if level==2 then index == 10 then return 2
    //                   index == 7 then return 4
    //                   index == 6 then return 4
    //                   index == 8 then return 5
    private int GetValueIdByAbsIndex(int levelIndex, int index, int measureIndex, int additionalTotalIndex)
    {
      // A node whose own level is above levelIndex is a total of an upper level, so it has no
      // value at levelIndex.
      if (axisTree.levelOf[index] < levelIndex) return -1;
      int i = axisTree.indexInLevel[index];
      // Climbs one level per step: nodes of level l live at AxisTreeLevels[l + 1], and IndParent
      // is the offset of the parent in the level above. The loop runs levelOf[index] - levelIndex
      // times and leaves i as the ancestor's offset at levelIndex.
      for (int l = axisTree.levelOf[index]; l > levelIndex; l--)
        i = axisTree.AxisTreeLevels[l + 1].Nodes[i].IndParent;

      return GetValueIdLI(levelIndex, i, measureIndex, additionalTotalIndex);

    }
    private Variant GetValueByAbsIndex(int levelIndex, int index, int measureIndex, int additionalTotalIndex)
    {
      // Same climb as GetValueIdByAbsIndex, but a node above the level yields a null Variant
      // instead of -1.
      if (axisTree.levelOf[index] < levelIndex) return (string)null;
      int i = axisTree.indexInLevel[index];
      for (int l = axisTree.levelOf[index]; l > levelIndex; l--)
        i = axisTree.AxisTreeLevels[l + 1].Nodes[i].IndParent;

      return GetValueLI(levelIndex, i, measureIndex, additionalTotalIndex);

    }
    private string GetCaptionByAbsIndex(int levelIndex, int index, int measureIndex, int additionalTotalIndex)
    {
      int i = axisTree.indexInLevel[index];
      // levelOf of -1 marks the grand-total node, which gets the localized grand-total caption.
      if (axisTree.levelOf[index] == -1)
        return Res.Get("Strings,sGrandTotal");

      for (int l = axisTree.levelOf[index]; l > levelIndex; l--)
        i = axisTree.AxisTreeLevels[l + 1].Nodes[i].IndParent;

      // The node is a total for an upper level. The climb loop did not run, so i is still the
      // node's offset in its own level.
      if (axisTree.levelOf[index] < levelIndex)
      {
        switch (ShowTotalAs)
        {
          case ShowTotalAs.AsParentValue:
            return GetDisplayValueLI(axisTree.levelOf[index], i, -1, -1);
          case ShowTotalAs.AsTotalStringWithParentValue:
            // The parent value is read at the node's own level, where i is its offset.
            return Res.Get("Strings,sTotal") + " " + GetDisplayValueLI(axisTree.levelOf[index], i, -1, -1);
          default:
            // AsTotalString and any other setting show only the localized total word.
            return Res.Get("Strings,sTotal");
        }
      }
      return GetDisplayValueLI(levelIndex, i, measureIndex, additionalTotalIndex);

    }

    /// <summary>
    /// Encodes a node as an integer id. Empty, Other and Measure nodes give -1, and plain values
    /// give their own Id. Group values map to -Id - 2 so they stay apart from -1; for example,
    /// group Id 3 gives -5.
    /// </summary>
    internal int GetValueIdLI(int levelIndex, int indexInLevel, int measureIndex, int additionalTotalIndex)
    {

      SourceTreeNode node = axisTree.AxisTreeLevels[levelIndex + 1].Nodes[indexInLevel].SelfNode;
      if (node.NodeType == AxisTreeNodeType.EmptyValue) return -1;
      if (node.NodeType == AxisTreeNodeType.GroupValue) return -node.Id - 2;
      if (node.NodeType == AxisTreeNodeType.OtherValue) return -1;
      if (node.NodeType == AxisTreeNodeType.Measure) return -1;
      return node.Id;
    }

    /// <summary>
    /// Resolves by node type: null for Empty, the group name, the localized Other string, the
    /// measure name picked by measureIndex, or the field's unique value at levelIndex.
    /// </summary>
    internal Variant GetValueLI(int levelIndex, int indexInLevel, int measureIndex, int additionalTotalIndex)
    {
      SourceTreeNode node = axisTree.AxisTreeLevels[levelIndex + 1].Nodes[indexInLevel].SelfNode;
      if (node.NodeType == AxisTreeNodeType.EmptyValue) return (string)null;
      if (node.NodeType == AxisTreeNodeType.GroupValue) return AxisFields.GetAxisFieldByIndex(levelIndex).SliceField.GetGroupName(node.Id);
      if (node.NodeType == AxisTreeNodeType.OtherValue) return Res.Get("Strings,sOther");
      if (node.NodeType == AxisTreeNodeType.Measure)
        return slice.MeasuresContainer.GetMeasureField(measureIndex).Name;

      return AxisFields.GetAxisFieldByIndex(levelIndex).SliceField.GetUniqueValue(node.Id);

    }

    /// <summary>
    /// Text version of GetValueLI: Empty becomes an empty string, and plain values use
    /// GetUniqueValueCaption instead of the raw value.
    /// </summary>
    internal string GetDisplayValueLI(int levelIndex, int indexInLevel, int measureIndex, int additionalTotalIndex)
    {
      SourceTreeNode node = axisTree.AxisTreeLevels[levelIndex + 1].Nodes[indexInLevel].SelfNode;
      if (node.NodeType == AxisTreeNodeType.EmptyValue) return "";
      if (node.NodeType == AxisTreeNodeType.GroupValue) return AxisFields.GetAxisFieldByIndex(levelIndex).SliceField.GetGroupName(node.Id);
      if (node.NodeType == AxisTreeNodeType.OtherValue) return Res.Get("Strings,sOther");
      if (node.NodeType == AxisTreeNodeType.Measure)
        return slice.MeasuresContainer.GetMeasureField(measureIndex).Name;

      return AxisFields.GetAxisFieldByIndex(levelIndex).SliceField.GetUniqueValueCaption(node.Id);

    }

    // Get index of level filled by measure values in visible levels
    // -1 if not found
    private int GetMeasuresLevelVisibleIndexInternal()
    {
      int ret = -1;
      if (HasMeasuresField)
      { 
        // Counts visible levels up to and including the measures level, starting from -1. For
        // example, with AxisTreeLevels 1 and 3 visible and measuresLevel 2, the result is 1.
        for (int i = 1; i <= measuresLevel + 1; i++)
          if (axisTree.AxisTreeLevels[i].Visible) ret++;
      }
      return ret;
    }

    private int GetVisibleLevelsCount()
    {
      int ret = 0;
      for (int i = 1; i <= levelsCount; i++)
        if (axisTree.AxisTreeLevels[i].Visible) ret++;
      return ret;
    }

    // Get levelIndex by visibleLevelIndex
    // if not Found then -1
    internal int GetIndexOfVisibleLevel(int visibleLevelIndex)
    { 
      // Each visible level uses up one step of visibleLevelIndex, and hidden levels are skipped.
      // The method can only stop at a visible level, giving level i - 1. For example, with
      // visibility (true, false, true), input 1 returns level 2.
      for (int i = 1; i <= levelsCount; i++)
      {
        if (axisTree.AxisTreeLevels[i].Visible)
          visibleLevelIndex--;
        if (visibleLevelIndex == -1) return i - 1;
      }
      // Fewer visible levels exist than requested.
      return -1;
    }

    // Get lowermost visible index
    internal int GetVisibleIndexAtDimValueID(int levelIndex, int dimValueID)
    {
      // Linear scan in visible order, so the first matching position wins.
      for (int i = 0; i < visibleAxisNodes.count; i++)
        if (GetValueId(levelIndex, i) == dimValueID) return i;
      return -1;
    }

    // Ищем индекс, соответствующий dimValueID и индекс последнего следующего, также соответствующего id
    internal int GetVisibleIndicesAtDimValueID(int levelIndex, int dimValueID, out int lastIndex)
    {
      int first = -1; // Индекс первого из найденных непосредственно
      for (int i = 0; i < visibleAxisNodes.count; i++)
        if (GetValueId(levelIndex, i) == dimValueID)
        {
          first = i;
          break;
        }

      lastIndex = first; // Если нашли, то индекс последнего, совпадающего по умолчанию = первому найденному
      // Extends only the run of consecutive matches right after the first hit. For example,
      // matches at 3, 4, 5 with 6 different return 3 and set lastIndex to 5. lastIndex stays -1
      // when nothing matches.
      if (first >= 0) // Ищем последующие, до тех пор пока идентификаторы равны dimValID
        for (int i = first+1; i < visibleAxisNodes.count; i++)
        {
          if (GetValueId(levelIndex, i) != dimValueID)
            break;
          lastIndex = i;
        }

      return first; // Вернем индекс первого найденного
    }


    // Gets visible level index from tree level
    internal int GetVisibleIndexOfLevel(int levelIndex)
    {
      int ret = -1;
      // Counts visible levels through levelIndex. If that level is hidden, the result is the
      // visible index of the nearest visible level above it, or -1 if there is none.
      for (int i = 1; i <= levelIndex + 1; i++)
        if (axisTree.AxisTreeLevels[i].Visible) ret++;

      return ret;
    }

    // Returns absolute index of total node in the indexOfTargetLevel value is specified as index from.
    internal int GetIndexOfTotalInLevel(int index, int indexOfTargetLevel)
    {
      int i = index;
      // Climbs indexOfParent until the node's level is no deeper than the target level. A node
      // already at or above the target is returned unchanged.
      while (axisTree.levelOf[i] > indexOfTargetLevel)
        i = axisTree.indexOfParent[i];

      return i;
    }

    internal AxisContainer(Slice slice, SliceContainerType sliceContainerType) : base(slice, sliceContainerType)
    {
      // The X axis reads X-axis settings, and both the Y and tree axes share the Y-axis settings.
      if (sliceContainerType == SliceContainerType.XAxis)
      {
        grandTotalPosition = Config.SliceSettings.XAxisSettings.GrandTotalPosition;
        showTotalAs = Config.SliceSettings.XAxisSettings.ShowTotalAs;
      }
      else // Y or Tree
      {
        grandTotalPosition = Config.SliceSettings.YAxisSettings.GrandTotalPosition;
        showTotalAs = Config.SliceSettings.YAxisSettings.ShowTotalAs;
      }
      useGrandTotalPositionFromMeasure = false;

      // The helpers get a reference back to this container. The axis tree itself is created later
      // by CreateAxisTree.
      additionalGrandTotalFunctions = new AdditionalTotalFunctions(this);
      axisSortTree = new AxisSortTree(this);
      axisSourceTree = new AxisSourceTree(this);
      visibleAxisNodes = new VisibleAxisNodes(this);
    }

    internal MeasurePropertiesInLevelsIntersection.CalculateHandler GetAdditionalTotalHandler(int levelIndex)
    {
      // Level -1 stands for the grand total, which uses this container's handler; other levels use
      // the handler of the axis field at that index.
      if (levelIndex == -1)
        return new MeasurePropertiesInLevelsIntersection.CalculateHandler(OnCalculateAdditionalGrandTotal);
      return new MeasurePropertiesInLevelsIntersection.CalculateHandler(AxisFields.GetAxisFieldByIndex(levelIndex).OnCalculateTotal);
    }

    internal bool CheckSelected(AxisSortType axisSortType)
    {
      // For BySelected, each stored index is checked against the current count of its dimension,
      // so a selection recorded before a rebuild is rejected if the axis shrank. Other sort types
      // depend only on the measure index.
      if (axisSortType == AxisSortType.BySelected)
        return (selectedLevelIndex < levelsCount) && (selectedMeasureIndex < slice.MeasuresContainer.MeasuresCount) && (selectedAdditionalTotalIndex < GetCountAdditionalTotalFunctionsInLevel(selectedLevelIndex)) && (selectedIndexInLevel < axisTree.AxisTreeLevels[selectedLevelIndex + 1].Count);
      return (selectedMeasureIndex < slice.MeasuresContainer.MeasuresCount);
    }

    internal void SetSelected(AxisSortType axisSortType)
    {
      // Skipped when the slice has already loaded a sort selection, so loaded values are not
      // overwritten.
      if (!slice.sortselectionLoaded)
      {
        Slice.Selection sel = slice.selection;
        if (axisSortType == AxisSortType.BySelected)
        {
          selectedMeasureIndex = sel.Measure;
          // The Y axis reads the selected row and the X axis reads the selected column. levelOf
          // and indexInLevel turn that absolute index into a level and an offset.
          if (this == slice.YAxisContainer)
          {
            selectedLevelIndex = axisTree.levelOf[sel.Row];
            selectedIndexInLevel = axisTree.indexInLevel[sel.Row];
          }
          else
          {
            selectedLevelIndex = axisTree.levelOf[sel.Col];
            selectedIndexInLevel = axisTree.indexInLevel[sel.Col];
          }
          selectedAdditionalTotalIndex = this == slice.YAxisContainer ? sel.RowAdditionalTotal : sel.ColAdditionalTotal;
        }
        else
        {
          selectedMeasureIndex = sel.Measure;
        }
      }
    }
    
    internal override void ResetLevelsType(int measureIndex = -1)
    {
      if (axisTree == null) 
        return;

      // Counts are refreshed from the source tree before the tree reset, and the visible measures
      // index is recomputed afterwards because it reads the level visibility flags.
      measuresLevel = axisSourceTree.measuresLevel;
      levelsCount = axisSourceTree.levelsCount;

      axisTree.ResetLevelsType(measureIndex);

      measuresLevelVisibleIndex = GetMeasuresLevelVisibleIndexInternal();
    }

    internal override void MeasuresInserted()
    {
      // Each measure change resets the source tree's level types before the base handler runs.
      axisSourceTree.ResetLevelsType();
      base.MeasuresInserted();
    }

    internal override void MeasuresDeleted()
    {
      axisSourceTree.ResetLevelsType();
      base.MeasuresDeleted();
    }

    internal override void MeasuresMoved(int fromIndex)
    {
      axisSourceTree.ResetLevelsType();
      base.MeasuresMoved(fromIndex);
    }

    internal override void MeasureDeleted(int measureIndex)
    {
      axisSourceTree.ResetLevelsType();
      base.MeasureDeleted(measureIndex);
    }

    internal override void MeasureInserted(int measureIndex)
    {
      axisSourceTree.ResetLevelsType();
      base.MeasureInserted(measureIndex);
    }

    internal override void MeasureMoved(int fromIndex, int toIndex)
    {
    }
    
    internal void ClearAxisTree(bool levelsSaved = false)
    {
      // Measures, visible nodes and the sort tree are always cleared. The axis tree is either
      // trimmed and kept (levelsSaved) or dropped.
      slice.MeasuresContainer.Clear();
      visibleAxisNodes.Clear();
      axisSortTree.ClearTree();
      if (axisTree != null)
        if (levelsSaved)
        {
          // Walks from the highest slot down so that removing a SubGroup level never shifts a slot
          // not yet visited.
          for (int i = axisTree.levelsCount; i >= 0; i--)
            if (axisTree.AxisTreeLevels[i].AxisLevelType == AxisLevelType.SubGroup)
            {
              if (axisTree.levelsCount != i)
                Array.Copy(axisTree.AxisTreeLevels, i + 1, axisTree.AxisTreeLevels, i, axisTree.levelsCount - i);

              Array.Resize(ref axisTree.AxisTreeLevels, axisTree.levelsCount);
              // The measures level sits at slot measuresLevel + 1, so it moves down whenever the
              // removed slot i is below that slot.
              if (axisTree.measuresLevel >= i)
                axisTree.measuresLevel--;
              axisTree.levelsCount--;
            }
          axisTree.Clear();
        }
        else
          axisTree = null;

      // Counts return to an empty axis state until CreateAxisTree reloads them.
      levelsCount = 0;
      visibleLevelsCount = 0;

      measuresLevel = -1;
      measuresLevelVisibleIndex = -1;

    }

    internal void CreateAxisTree(bool levelsSaved = false)
    {
      ClearAxisTree(levelsSaved);
      levelsCount = axisSourceTree.levelsCount;
      measuresLevel = axisSourceTree.measuresLevel;

      // All levels count as visible until FillVisibleArray recomputes visibility.
      measuresLevelVisibleIndex = measuresLevel;
      visibleLevelsCount = levelsCount;

      noFields = levelsCount == 0;

      if (!levelsSaved)
        axisTree = new AxisTree(this);
      else
        axisTree.InitLevels();

      // coordinate must already hold at least goodRecordsCount entries.
      Array.Clear(coordinate, 0, axisSourceTree.goodRecordsCount);
      // The order is required: the tree is filled first, then the sort tree is built from it and
      // sorted.
      axisTree.FillTree();

      axisSortTree.FillSortTree();

      axisSortTree.SortTree();
    }

    // Build visible array.
    internal void FillVisibleArray()
    {
      measuresLevel = axisSourceTree.measuresLevel;
      measuresCount = axisSourceTree.measuresCount;
      // Measure data is refreshed before the visible build, which sizes its arrays by
      // measuresCountOrOne.
      hasMeasuresField = HasMeasuresField;
      measuresCountOrOne = hasMeasuresField ? measuresCount : 1;

      // Zero hiding runs only on the axis whose slice flag asks for it, and before the visible
      // nodes are built.
      if (slice.XAxisContainer == this && slice.HideColZeros)
        MakeHideZeros();
      else if (slice.YAxisContainer == this && slice.HideRowZeros)
        MakeHideZeros();

      internalFillVisibleArray();
      // Visibility flags change during the fill, so visible counts are recomputed afterwards.
      visibleAxisNodes.Recapacity();

      visibleLevelsCount = GetVisibleLevelsCount();
      measuresLevelVisibleIndex = GetMeasuresLevelVisibleIndexInternal();
    }

    private void internalFillVisibleArray()
    {
      visibleAxisNodes.Clear();
      
      totalPositionOfLevel = null;
      measureVisibles = null;

      // With no records, or with a measures field whose measures are all hidden, every level is
      // marked visible and no nodes are added. FillVisibleIndexes is not reached on this path.
      if (axisSourceTree.goodRecordsCount == 0 || (hasMeasuresField && slice.MeasuresContainer.VisibleMeasuresCount == 0))
      {
        for (int i = 1; i <= levelsCount; i++)
          axisTree.AxisTreeLevels[i].Visible = true;
        return;
      }
      else
      {
        // All levels start hidden except the measures level. The walk from FillVisibleFromNode
        // decides the rest.
        for (int i = 1; i <= levelsCount; i++)
          axisTree.AxisTreeLevels[i].Visible = false;
        if (hasMeasuresField)
          axisTree.AxisTreeLevels[measuresLevel + 1].Visible = true;
      }

      
      existNonCollapsedTotal = false;

      if (levelsCount > 0)
      {
        bool isXAxisSlice = (this == slice.XAxisContainer);
        totalPositionOfLevel = new TotalPosition[measuresCountOrOne, levelsCount];
        measureVisibles = new bool[measuresCountOrOne];

        if (hasMeasuresField)
          for (int mIndex = 0; mIndex < measuresCount; mIndex++)
          {
            MeasureField measureField = slice.MeasuresContainer.MeasureFields.GetMeasureFieldByIndex(mIndex);
            measureVisibles[mIndex] = measureField.Visible;
            if (measureVisibles[mIndex])
            {
              // A measures level at the top hides the grand total, and the tree axis always puts
              // totals before.
              if (measuresLevel == 0)
                totalPositionOfLevel[mIndex, 0] = TotalPosition.Hide;
              else if (AxisType == AxisType.Tree)
                totalPositionOfLevel[mIndex, 0] = TotalPosition.Before;
              else if (useGrandTotalPositionFromMeasure) 
                totalPositionOfLevel[mIndex, 0] = measureField.GetTotalPositionByLevel(isXAxisSlice, 0);
              else totalPositionOfLevel[mIndex, 0] = grandTotalPosition;
              
              for (int lIndex = 1; lIndex < levelsCount; lIndex++)
              {
                if (measuresLevel == lIndex)
                  totalPositionOfLevel[mIndex, lIndex] = TotalPosition.Hide;
                else if (AxisType == AxisType.Tree)
                  totalPositionOfLevel[mIndex, lIndex] = TotalPosition.Before;
                else if (AxisFields.GetAxisFieldByIndex(lIndex - 1).UseTotalPositionFromMeasure) 
                  totalPositionOfLevel[mIndex, lIndex] = measureField.GetTotalPositionByLevel(isXAxisSlice, lIndex);
                else if (measuresLevel + 1 == lIndex)
                  if (measuresLevel == 0)
                    totalPositionOfLevel[mIndex, lIndex] = grandTotalPosition;
                  else totalPositionOfLevel[mIndex, lIndex] = AxisFields.GetAxisFieldByIndex(lIndex - 2).TotalPosition;
                else totalPositionOfLevel[mIndex, lIndex] = AxisFields.GetAxisFieldByIndex(lIndex - 1).TotalPosition;
              }
              // Set when the root's PropTotalSelf entry for any visible measure has bit 0 clear.
              if ((axisSourceTree.sourceTreeLevels[0].PropTotalSelf[mIndex][0] & 1) == 0)
                existNonCollapsedTotal = true;
            }
          }
        else // There is no MeasureField or it's hidden. In any case measuresCountOfOne == 1
        {
          // Without a measures field, a single row 0 describes every level.
          measureVisibles[0] = true;
          if (AxisType == AxisType.Tree)
            totalPositionOfLevel[0, 0] = TotalPosition.Before;
          else totalPositionOfLevel[0, 0] = grandTotalPosition;

          for (int lIndex = 1; lIndex < levelsCount; lIndex++)
          {
            if (AxisType == AxisType.Tree)
              totalPositionOfLevel[0, lIndex] = TotalPosition.Before;
            else totalPositionOfLevel[0, lIndex] = AxisFields.GetAxisFieldByIndex(lIndex - 1).TotalPosition;
          }
          if ((axisSourceTree.sourceTreeLevels[0].PropTotalSelf[0][0] & 1) == 0)
            existNonCollapsedTotal = true;
        }
        // Fills visibleAxisNodes by walking the sorted tree, starting from the root's first child
        // at level 0.
        FillVisibleFromNode(axisSortTree.rootNode.Nodes[0], 0, true);
      }
      else // Empty axis
      {
        // An axis without fields shows one node, the root, with level 0 visible. Bit value 2 is
        // set in the root's PropSelf and PropTotalSelf.
        visibleAxisNodes.Add(axisTree.AxisTreeLevels[0].IndexInLastLevel[0], 0, -1);
        axisTree.AxisTreeLevels[0].Visible = true;
        axisSourceTree.sourceTreeLevels[0].PropSelf[0][0] = (byte)(axisSourceTree.sourceTreeLevels[0].PropSelf[0][0] | 2);
        axisSourceTree.sourceTreeLevels[0].PropTotalSelf[0][0] = (byte)(axisSourceTree.sourceTreeLevels[0].PropTotalSelf[0][0] | 2);
      }
      // Runs after nodes are added, on both the field and empty-axis paths.
      visibleAxisNodes.FillVisibleIndexes();
    }
  }
}
