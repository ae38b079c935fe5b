using System;
using System.Collections.Generic;
using FastReport.Olap.Types;

namespace FastReport.Olap.Slice
{
  /// <summary>
  /// The source tree of an axis: every record of the cube sorted into one node per distinct value on each level, in
  /// the order of the axis fields. Level 0 holds the root; level i holds the values of axis field i - 1. A node of the
  /// last level keeps the indexes of its records. A measures level has one Measure node under each parent, which
  /// passes the parent's records on; a sub-group level has the values of a group under a group node and one empty
  /// node under any other. Values on a level are in ascending order (the axis reverses them for a descending field);
  /// values that belong to a group of a field with groups are gathered in one group node.
  /// </summary>
  internal class AxisSourceTree
  {
    private AxisContainer axisContainer;
    internal SourceTreeLevel[] sourceTreeLevels;
    // Maps a good (filtered) record to its slot in the axis' coordinate array.
    internal int[] sourceOrderIndexes;
    internal int measuresLevel = -1;
    internal int levelsCount;
    internal int measuresCount;
    internal int goodRecordsCount;
    internal int fullRecordCount;
    // The holder of the root: rootNode.treeNodes[0] is the node of level 0.
    internal SourceTreeNode rootNode;

    internal AxisSourceTree(AxisContainer axisContainer)
    {
      this.axisContainer = axisContainer;
      ClearTree();
    }

    private Slice slice { get { return axisContainer.slice; } }

    private int MeasureSets { get { return Math.Max(1, slice.MeasuresContainer == null ? 0 : slice.MeasuresContainer.MeasuresCount); } }

    internal void ClearTree()
    {
      levelsCount = 0;
      measuresLevel = -1;
      measuresCount = 0;
      goodRecordsCount = 0;
      fullRecordCount = 0;
      sourceOrderIndexes = new int[0];
      rootNode = new SourceTreeNode();
      rootNode.treeNodes = new SourceTreeNode[] { new SourceTreeNode { NodeType = AxisTreeNodeType.EmptyValue, Nodes = new int[0] } };
      rootNode.Count = 1;
      sourceTreeLevels = new SourceTreeLevel[] { new SourceTreeLevel() };
      sourceTreeLevels[0].FullNodeCount = 1;
      sourceTreeLevels[0].GoodNodeCount = 1;
      SetLevelTypes();
      CreateProperties();
    }

    /// <summary>
    /// Sorts the cube's records into the tree from the axis fields, and sets up the per-level node properties.
    /// </summary>
    internal void FillSourceTree()
    {
      Cube.Cube cube = slice.Cube;
      fullRecordCount = cube == null || !cube.Active ? 0 : cube.GetSourceRecordsCount();
      levelsCount = axisContainer.AxisFields.Count;
      measuresLevel = -1;
      for (int i = 0; i < levelsCount; i++)
        if (axisContainer.AxisFields.GetAxisFieldByIndex(i).IsMeasuresField)
          measuresLevel = i;
      measuresCount = slice.MeasuresContainer.MeasuresCount;

      sourceTreeLevels = new SourceTreeLevel[levelsCount + 1];
      for (int i = 0; i <= levelsCount; i++)
        sourceTreeLevels[i] = new SourceTreeLevel();

      int[] all = new int[fullRecordCount];
      for (int r = 0; r < fullRecordCount; r++)
        all[r] = r;
      SourceTreeNode root = new SourceTreeNode { NodeType = AxisTreeNodeType.EmptyValue, IndexInProp = sourceTreeLevels[0].FullNodeCount++ };
      Fill(ref root, 0, all);
      rootNode = new SourceTreeNode();
      rootNode.treeNodes = new SourceTreeNode[] { root };
      rootNode.Count = 1;

      SetLevelTypes();
      CreateProperties();
      FillSourceOrderIndexes();
    }

    private void Fill(ref SourceTreeNode node, int level, int[] records)
    {
      if (level == levelsCount)
      {
        node.indexes = records;
        node.Count = records.Length;
        return;
      }
      AxisField field = axisContainer.AxisFields.GetAxisFieldByIndex(level);
      SourceTreeLevel childLevel = sourceTreeLevels[level + 1];
      List<SourceTreeNode> children = new List<SourceTreeNode>();
      List<int[]> childRecords = new List<int[]>();
      if (field.IsMeasuresField)
      {
        children.Add(new SourceTreeNode { NodeType = AxisTreeNodeType.Measure, Id = 0 });
        childRecords.Add(records);
      }
      else if (field.IsSubGroup)
      {
        if (node.NodeType == AxisTreeNodeType.GroupValue)
          GroupByValue(field.SliceField, records, false, children, childRecords);
        else
        {
          children.Add(new SourceTreeNode { NodeType = AxisTreeNodeType.EmptyValue, Id = -1 });
          childRecords.Add(records);
        }
      }
      else
        GroupByValue(field.SliceField, records, field.HasGroups, children, childRecords);

      SourceTreeNode[] nodes = children.ToArray();
      for (int i = 0; i < nodes.Length; i++)
      {
        nodes[i].IndexInProp = childLevel.FullNodeCount++;
        Fill(ref nodes[i], level + 1, childRecords[i]);
      }
      node.treeNodes = nodes;
      node.Count = nodes.Length;
    }

    /// <summary>
    /// One node per distinct value of the records, in ascending order; with groups, the values of a group make one
    /// group node, the groups coming first in their own order.
    /// </summary>
    private static void GroupByValue(SliceField sliceField, int[] records, bool useGroups, List<SourceTreeNode> nodes, List<int[]> nodeRecords)
    {
      Dictionary<int, List<int>> byValue = new Dictionary<int, List<int>>();
      Dictionary<int, List<int>> byGroup = new Dictionary<int, List<int>>();
      foreach (int r in records)
      {
        int valueId = sliceField.GetUniqueValueIdFromRecord(r);
        int groupId = useGroups && valueId >= 0 ? sliceField.GroupsManager.GetGroupIdOfUniqieValueId(valueId) : -1;
        Dictionary<int, List<int>> target = groupId >= 0 ? byGroup : byValue;
        int key = groupId >= 0 ? groupId : valueId;
        List<int> list;
        if (!target.TryGetValue(key, out list))
          target.Add(key, list = new List<int>());
        list.Add(r);
      }
      List<int> groups = new List<int>(byGroup.Keys);
      groups.Sort((a, b) => sliceField.GroupsManager.GetGroupById(a).GroupIndex.CompareTo(sliceField.GroupsManager.GetGroupById(b).GroupIndex));
      foreach (int g in groups)
      {
        nodes.Add(new SourceTreeNode { NodeType = AxisTreeNodeType.GroupValue, Id = g });
        nodeRecords.Add(byGroup[g].ToArray());
      }
      List<int> values = new List<int>(byValue.Keys);
      values.Sort((a, b) => a < 0 || b < 0 ? a.CompareTo(b) : sliceField.CubeField.Values.Compare(a, b));
      foreach (int v in values)
      {
        nodes.Add(new SourceTreeNode { NodeType = v < 0 ? AxisTreeNodeType.EmptyValue : AxisTreeNodeType.SimpleValue, Id = v });
        nodeRecords.Add(byValue[v].ToArray());
      }
    }

    /// <summary>
    /// Sets each level's kind and its position relative to the measures level.
    /// </summary>
    private void SetLevelTypes()
    {
      sourceTreeLevels[0].AxisLevelType = AxisLevelType.Simple;
      sourceTreeLevels[0].LevelPositionType = measuresLevel >= 0 ? AxisTreeLevelPositionType.WMeasures_RootLevel : AxisTreeLevelPositionType.WOMeasures_RootLevel;
      for (int i = 1; i <= levelsCount; i++)
      {
        AxisField field = axisContainer.AxisFields.GetAxisFieldByIndex(i - 1);
        SourceTreeLevel level = sourceTreeLevels[i];
        level.AxisLevelType = field.IsMeasuresField ? AxisLevelType.Measures : field.IsSubGroup ? AxisLevelType.SubGroup :
          field.HasGroups ? AxisLevelType.HasGroup : AxisLevelType.Simple;
        level.GroupSubLevelVisible = i < levelsCount && axisContainer.AxisFields.GetAxisFieldByIndex(i).IsSubGroup;
        bool last = i == levelsCount;
        if (measuresLevel < 0)
          level.LevelPositionType = last ? AxisTreeLevelPositionType.WOMeasures_LastLevel : AxisTreeLevelPositionType.WOMeasures_NotLastLevel;
        else if (i - 1 == measuresLevel)
          level.LevelPositionType = last ? AxisTreeLevelPositionType.WMeasures_Measures_LastLevel : AxisTreeLevelPositionType.WMeasures_Measures_NotLastLevel;
        else if (i - 1 < measuresLevel)
          level.LevelPositionType = AxisTreeLevelPositionType.WMeasures_Level_High_NotLastLevel;
        else
          level.LevelPositionType = last ? AxisTreeLevelPositionType.WMeasures_Level_LastLevel : AxisTreeLevelPositionType.WMeasures_Level_Low_NotLastLevel;
      }
    }

    /// <summary>
    /// One flag and size set per measure (at least one) on every level; the additional totals of a level have one
    /// set per measure and function.
    /// </summary>
    private void CreateProperties()
    {
      int sets = MeasureSets;
      for (int i = 0; i <= levelsCount; i++)
      {
        SourceTreeLevel level = sourceTreeLevels[i];
        level.PropSelfCount = sets;
        level.PropTotalSelfCount = sets;
        level.SizeCount = sets;
        level.PropAdditionalTotalSelfCount = levelsCount == 0 ? 0 : sets * axisContainer.GetCountAdditionalTotalFunctionsInLevel(i - 1);
        level.CreateLevelPropertiesArrays();
        level.CreateLevelPropertiesSubArrays();
      }
    }

    /// <summary>
    /// After measures were added, removed or moved: the measures level, the level kinds and the property sets
    /// follow; the records stay where they are sorted until the tree is filled again.
    /// </summary>
    internal void ResetLevelsType()
    {
      if (sourceTreeLevels.Length != axisContainer.AxisFields.Count + 1)
      {
        FillSourceTree();
        return;
      }
      measuresCount = slice.MeasuresContainer.MeasuresCount;
      measuresLevel = -1;
      for (int i = 0; i < levelsCount; i++)
        if (axisContainer.AxisFields.GetAxisFieldByIndex(i).IsMeasuresField)
          measuresLevel = i;
      SetLevelTypes();
      int sets = MeasureSets;
      for (int i = 0; i <= levelsCount; i++)
      {
        SourceTreeLevel old = sourceTreeLevels[i];
        SourceTreeLevel level = old.CreateCopy();
        level.PropSelfCount = sets;
        level.PropTotalSelfCount = sets;
        level.SizeCount = sets;
        level.PropAdditionalTotalSelfCount = levelsCount == 0 ? 0 : sets * axisContainer.GetCountAdditionalTotalFunctionsInLevel(i - 1);
        // The copy keeps the old sets; only those added or dropped change (new empty arrays here
        // would lose every node's flags and sizes).
        level.ReCreateLevelPropertiesSubArrays(old);
        sourceTreeLevels[i] = level;
      }
    }

    /// <summary>
    /// Counts the good records (those the filters and TopN let through), the nodes on each level that hold good
    /// records, and gives each good record its slot in the coordinate array.
    /// </summary>
    internal void FillSourceOrderIndexes(bool justSort = false)
    {
      if (slice.TopNs.step == 1 && slice.TopNs.ActiveCount > 0 && slice.TopNs.AsFilter)
        goodRecordsCount = slice.TopNs.goodRecCount;
      else
        goodRecordsCount = Math.Min(slice.FilterManager.AllowedRecordsCount, fullRecordCount);
      sourceOrderIndexes = new int[Math.Max(goodRecordsCount, fullRecordCount)];
      for (int i = 0; i < sourceOrderIndexes.Length; i++)
        sourceOrderIndexes[i] = i;
      if (axisContainer.coordinate == null || axisContainer.coordinate.Length < sourceOrderIndexes.Length)
        axisContainer.coordinate = new int[sourceOrderIndexes.Length];

      for (int i = 0; i <= levelsCount; i++)
        sourceTreeLevels[i].GoodNodeCount = 0;
      if (fullRecordCount == 0 || goodRecordsCount == 0)
      {
        sourceTreeLevels[0].GoodNodeCount = 1;
        return;
      }
      CountGood(rootNode.treeNodes[0], 0);
      sourceTreeLevels[0].GoodNodeCount = 1;
    }

    private bool IsGood(int record)
    {
      return slice.TopNs.GetGoodTopNRec(slice.FilterManager.GetAllowedIndex(record)) > -1;
    }

    /// <summary>Counts the node on its level when its subtree holds a good record.</summary>
    private bool CountGood(SourceTreeNode node, int level)
    {
      bool good = false;
      if (level == levelsCount)
      {
        int[] recs = node.indexes;
        if (fullRecordCount == goodRecordsCount)
          good = node.Count > 0;
        else
          for (int i = 0; i < node.Count && !good; i++)
            good = IsGood(recs[i]);
      }
      else
      {
        SourceTreeNode[] children = node.treeNodes;
        for (int i = 0; i < node.Count; i++)
          good |= CountGood(children[i], level + 1);
      }
      if (good)
        sourceTreeLevels[level].GoodNodeCount++;
      return good;
    }

    /// <summary>
    /// Expands or collapses the group node nodeIndex of the level for the measure: the sub-group level shows the
    /// group's values when it is expanded.
    /// </summary>
    internal void SetGroupExpanded(int levelIndex, int nodeIndex, int measureIndex, bool value)
    {
      if (levelIndex < 0 || levelIndex >= levelsCount || axisContainer.axisTree == null)
        return;
      SourceTreeNode node = axisContainer.axisTree.AxisTreeLevels[levelIndex + 1].Nodes[nodeIndex].SelfNode;
      if (node.NodeType != AxisTreeNodeType.GroupValue)
        return;
      SourceTreeLevel level = sourceTreeLevels[levelIndex + 1];
      int set = Math.Max(0, Math.Min(measureIndex, level.PropSelfCount - 1));
      bool was = (level.PropSelf[set][node.IndexInProp] & (byte)AxisProperty.PartOfGroup) != 0;
      if (was == value)
        return;
      if (value)
      {
        level.PropSelf[set][node.IndexInProp] |= (byte)AxisProperty.PartOfGroup;
        level.ExpandedGroupsCount++;
      }
      else
      {
        level.PropSelf[set][node.IndexInProp] &= (byte)~AxisProperty.PartOfGroup;
        level.ExpandedGroupsCount--;
      }
    }
  }
}
