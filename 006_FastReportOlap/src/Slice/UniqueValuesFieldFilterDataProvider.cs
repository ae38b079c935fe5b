/*
 * Feeds a popup with the unique values of a UniqueValuesFieldFilter's cube field, grouped when the
 * field has groups, and turns clicks into changes of that filter. The high byte of each node's Tag
 * decides how its integer Data is read: as a value id, a group index, a position within the parent
 * group, or a position among ungrouped values. Each change raises DoStateChanged for the nodes
 * whose shown state can follow from it. The tree is built once in the constructor; UpdateTree
 * rebuilds it whenever it is called and raises no state change.
 */
using System;

using FastReport.Olap.Types;
using FastReport.Olap.Utils;

using CheckState = FastReport.Olap.Types.CheckState;

namespace FastReport.Olap.Slice
{
  public class UniqueValuesFieldFilterDataProvider : CustomTreeProvider
  {
      /// <summary>
      /// Fixed at construction; the Filter property exposes it read-only.
      /// </summary>
      UniqueValuesFieldFilter filter;

      public void UpdateTree()
      {
        // PopupShowAvailable is handed to the tree builder unchanged.
        Tree = filter.BuildUniqueValuesTree(filter.PopupShowAvailable);
      }

      public UniqueValuesFieldFilterDataProvider(UniqueValuesFieldFilter filter)
      {
        this.filter = filter;
        UpdateTree();
      }

      public override bool IsTreeLike()
      {
        return filter.CubeField.HasGroups;
      }

      public int GetNodeIndex(object node)
      {
        return Convert.ToInt32(((Node)node).Data);
      }

      public int GetNodeTag(object node)
      {
        return ((Node)node).Tag;
      }

      public override NodeKind GetNodeKind(object node)
      {
        // Single mode shows radio buttons; every other filter type shows check boxes.
        if (filter.UniqueValuesFilterType != UniqueValuesFilterType.Single)
          return NodeKind.Check;
        else
          return NodeKind.Radio;
      }

      public override string GetNodeText(object node)
      {
        int tag = GetNodeTag(node);
        int nodeIndex = GetNodeIndex(node);

        // Only the high byte of Tag selects the branch; unknown tags yield an empty caption.
        switch (tag & 0xFF00)
        {
          case 0x0100:
            return filter.CubeField.Values.GetStringByValueId(nodeIndex);
          case 0x0200:
            return filter.CubeField.GetGroupName(nodeIndex);
          case 0x0300:
            // A grouped child's Data is its position in the group, so it is turned into a value id
            // through the parent's group index before the string lookup.
            int valueId = filter.CubeField.GetUniqueValueIdInGroupByOrder(Convert.ToInt32(((Node)node).Parent.Data), nodeIndex);
            return filter.CubeField.Values.GetStringByValueId(valueId);
          case 0x0400:
            // Ungrouped nodes hold a position among the ungrouped values, which is converted to a
            // value id before the lookup.
            return filter.CubeField.Values.GetStringByValueId(filter.CubeField.GetUnGroupedUniqueValueIdByOrder(nodeIndex));
          default:
            return "";
        }
      }

      public override CheckState GetNodeState(object node)
      {
        int tag = GetNodeTag(node);
        int nodeIndex = GetNodeIndex(node);

        switch (tag & 0xFF00)
        {
          case 0x0100:
            // Each mode reads the per-value allowed flag; other modes check the node only when its
            // value id equals SingleIndex.
            if (filter.UniqueValuesFilterType == UniqueValuesFilterType.Each)
            {
              if (!filter.GetAllowedUniqueValue(nodeIndex))
                return CheckState.Unchecked;
              else
                return CheckState.Checked;
            }
            else
            {
              if (filter.SingleIndex != nodeIndex)
                return CheckState.Unchecked;
              else
                return CheckState.Checked;
            }
          case 0x0200:
            return filter.GetStateOfGroup(nodeIndex);
          case 0x0300:
            // The group index is taken from the parent node because the child's own Data is only
            // its position inside that group.
            int groupIndex = Convert.ToInt32(((Node)node).Parent.Data);
            if (filter.UniqueValuesFilterType == UniqueValuesFilterType.Each)
            {
              if (!filter.GetAllowedUniqueValue(filter.CubeField.GetUniqueValueIdInGroupByOrder(groupIndex, nodeIndex)))
                return CheckState.Unchecked;
              else
                return CheckState.Checked;
            }
            else
            {
              if (filter.SingleIndex != filter.CubeField.GetUniqueValueIdInGroupByOrder(groupIndex, nodeIndex))
                return CheckState.Unchecked;
              else
                return CheckState.Checked;
            }
          case 0x0400:
            if (filter.UniqueValuesFilterType == UniqueValuesFilterType.Each)
            {
              if (!filter.GetAllowedUniqueValue(filter.CubeField.GetUnGroupedUniqueValueIdByOrder(nodeIndex)))
                return CheckState.Unchecked;
              else
                return CheckState.Checked;
            }
            else
            {
              if (filter.SingleIndex != filter.CubeField.GetUnGroupedUniqueValueIdByOrder(nodeIndex))
                return CheckState.Unchecked;
              else
                return CheckState.Checked;
            }
          default:
            // Unknown tags report Intermediate.
            return CheckState.Intermediate;
        }
      }

      public override void SetAllNodeState(CheckState State)
      {
        // Checked allows every value and any other state denies every value; null is then passed
        // to DoStateChanged because the whole filter changed.
        if (State == CheckState.Checked)
          Filter.SetAllAllowed();
        else
          Filter.SetAllDenied();

        DoStateChanged(null);
      }

      public override void InverseNodeState()
      {
        Filter.InverseFilter();
        DoStateChanged(null);
      }

      public override void SetNodeState(object node, CheckState state)
      {
        int tag = GetNodeTag(node);
        int nodeIndex = GetNodeIndex(node);

        switch (tag & 0xFF00)
        {
          case 0x0100:
            if (filter.UniqueValuesFilterType == UniqueValuesFilterType.Each)
            {
              filter.SetAllowedUniqueValue(nodeIndex, state == CheckState.Checked);
              DoStateChanged(node);
            }
            else
            {
              // Nothing changes when the same value is chosen again. Otherwise the old node is
              // refreshed after SingleIndex moves, so its radio clears.
              if (filter.SingleIndex != nodeIndex)
              {
                var oldNode = Tree.FindByData(filter.SingleIndex);
                filter.SingleIndex = nodeIndex;
                DoStateChanged(oldNode);
                DoStateChanged(node);
              }
            }
            break;
          case 0x0200:
            // Children's shown states follow the group, so each direct child is notified after the
            // group itself.
            filter.SetStateOfGroup(nodeIndex, state);
            DoStateChanged(node);
            Node child = ((Node)node).FirstChild;
            while (child != null)
            {
              DoStateChanged(child);
              child = child.NextSibling;
            }
            break;
          case 0x0300:
            Node parent = ((Node)node).Parent;
            // The allowed flag is set whatever the filter type. The parent is notified too,
            // because its group state can change with one child.
            filter.SetAllowedUniqueValue(filter.CubeField.GetUniqueValueIdInGroupByOrder(Convert.ToInt32(parent.Data), nodeIndex), state == CheckState.Checked);
            DoStateChanged(node);
            DoStateChanged(parent);
            break;
          case 0x0400:
            filter.SetAllowedUniqueValue(filter.CubeField.GetUnGroupedUniqueValueIdByOrder(nodeIndex), state == CheckState.Checked);
            DoStateChanged(node);
            break;
        }
      }

      public override void SetSingleCheck(object node)
      {
        // Sets the selection directly and raises no DoStateChanged; unknown tags are ignored.
        int tag = GetNodeTag(node);
        int nodeIndex = GetNodeIndex(node);

        switch (tag & 0xFF00)
        {
          case 0x0100:
            filter.SingleIndex = nodeIndex;
            break;
          case 0x0200:
            // Picking a group sets GroupSingleIndex rather than a single value id.
            filter.GroupSingleIndex = nodeIndex;
            break;
          case 0x0300:
            filter.SingleIndex = filter.CubeField.GetUniqueValueIdInGroupByOrder(Convert.ToInt32(((Node)node).Parent.Data), nodeIndex);
            break;
          case 0x0400:
            filter.SingleIndex = filter.CubeField.GetUnGroupedUniqueValueIdByOrder(nodeIndex);
            break;
        }
      }

      public UniqueValuesFieldFilter Filter
      {
        get { return filter; }
      }
  }
}
