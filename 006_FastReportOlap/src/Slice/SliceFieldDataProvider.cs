/*
 * Feeds a filter popup for one slice field with a tree of its unique values, grouped when the
 * field has groups, and turns check and radio clicks into changes of that field's filter. The high
 * byte of each node's Tag decides how its integer Data is read: as a unique value index, a group
 * index, a position within the parent group, a position among ungrouped values, or the all-values
 * node that UpdateTree adds. After each change the provider raises DoStateChanged for the nodes
 * whose shown state can follow from it. When the slice's automatic filter is off, DoBeforePopup
 * and DoAfterCloseUp bracket the edits so they can be committed or rolled back.
 */
using System;

using FastReport.Olap.Types;
using FastReport.Olap.Utils;

using CheckState = FastReport.Olap.Types.CheckState;

namespace FastReport.Olap.Slice
{
   public class SliceFieldDataProvider : CustomTreeProvider
   {
      SliceField   field;
      bool         showAllValues;
      /// <summary>
      /// Set only by UpdateTree, and only outside Single mode with ShowAllValues on; null
      /// otherwise.
      /// </summary>
      Node        allValues;

      public override bool IsTreeLike()
      {
        return field.HasGroups;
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
        // Single mode shows radio buttons, allowing one value; every other filter type shows check
        // boxes.
        if (field.UVFilterType != UniqueValuesFilterType.Single)
          return NodeKind.Check;
        else
          return NodeKind.Radio;
      }

      public override string GetNodeText(object node)
      {
        int tag = GetNodeTag(node);
        int nodeIndex = GetNodeIndex(node);
        // Only the high byte of Tag selects the branch, so bits in the low byte do not change the
        // kind.
        switch (tag & 0xFF00)
        {
          case 0x0100:
            return field.GetUniqueValueCaption(nodeIndex);
          case 0x0200:
            return field.GetGroupName(nodeIndex);
          case 0x0300:
            // A grouped child's Data is its position inside the group; the group index comes from
            // the parent node's Data.
            return field.GetGroupedUniqueValueCaption(Convert.ToInt32(((Node)node).Parent.Data), nodeIndex);
          case 0x0400:
            return field.GetUnGroupedUniqueValueCaption(nodeIndex);
          default:
            if ((tag & 0xFF00) == 0x0500)
              return Res.Get("Strings,sAllValues");
            else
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
            if (field.UVFilterType == UniqueValuesFilterType.Each)
            {
              if (!field.GetAllowedUniqueValue(nodeIndex))
                return CheckState.Unchecked;
              else
                return CheckState.Checked;
            }
            else
            {
              // Outside Each mode a value node is checked only when its index equals the single
              // selected index.
              if (field.UniqueValueSingleIndex != nodeIndex)
                return CheckState.Unchecked;
              else
                return CheckState.Checked;
            }
          case 0x0200:
            return field.GetUniqueValuesFilterStateOfGroup(nodeIndex);
          case 0x0300:
            int groupIndex = Convert.ToInt32(((Node)node).Parent.Data);
            if (field.UVFilterType == UniqueValuesFilterType.Each)
            {
              if (!field.GetAllowedUniqueValue(field.GetUniqueValueIdInGroupByOrder(groupIndex, nodeIndex)))
                return CheckState.Unchecked;
              else
                return CheckState.Checked;
            }
            else
            {
              if (field.UniqueValueSingleIndex != field.GetUniqueValueIdInGroupByOrder(groupIndex, nodeIndex))
                return CheckState.Unchecked;
              else
                return CheckState.Checked;
            }
          case 0x0400:
            if (field.UVFilterType == UniqueValuesFilterType.Each)
            {
              if (!field.GetAllowedUniqueValue(field.GetUnGroupedUniqueValueIdByOrder(nodeIndex)))
                return CheckState.Unchecked;
              else
                return CheckState.Checked;
            }
            else
            {
              if (field.UniqueValueSingleIndex != field.GetUnGroupedUniqueValueIdByOrder(nodeIndex))
                return CheckState.Unchecked;
              else
                return CheckState.Checked;
            }
          default:
            // The all-values node is Checked only when no value is denied and Unchecked otherwise,
            // never Intermediate; unknown tags report Intermediate.
            if ((tag & 0xFF00) == 0x0500)
            {
              if (field.DeniedUniqueValuesCount == 0)
                return CheckState.Checked;
              else
                return CheckState.Unchecked;
            }
            else
              return CheckState.Intermediate;
        }
      }

      public override void SetAllNodeState(CheckState State)
      {
        if (State == CheckState.Checked)
          Field.SetAllAllowed();
        else
          Field.SetAllDenied();

        // Null is passed rather than a node because the whole filter changed.
        DoStateChanged(null);
      }

      public override void InverseNodeState()
      {
        Field.InverseFilter();
        DoStateChanged(null);
      }

      public override void SetNodeState(object node, CheckState state)
      {
        int tag = GetNodeTag(node);
        int nodeIndex = GetNodeIndex(node);
        switch (tag & 0xFF00)
        {
          case 0x0100:
            if (field.UVFilterType == UniqueValuesFilterType.Each)
            {
              field.SetAllowedUniqueValue(nodeIndex, state == CheckState.Checked);
              DoStateChanged(node);
            }
            else
            {
              // Choosing the already selected value does nothing; otherwise the node found by the
              // old index is notified, the index moves, and the new node is notified.
              if (field.UniqueValueSingleIndex != nodeIndex)
              {
                DoStateChanged(Tree.FindByData(field.UniqueValueSingleIndex));
                field.UniqueValueSingleIndex = nodeIndex;
                DoStateChanged(node);
              }
            }
            break;
          case 0x0200:
            // Children's shown states follow the group, so each direct child is notified after the
            // group.
            field.SetUniqueValuesFilterStateOfGroup(nodeIndex, state);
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
            field.SetAllowedUniqueValue(field.GetUniqueValueIdInGroupByOrder(Convert.ToInt32(parent.Data), nodeIndex), state == CheckState.Checked);
            DoStateChanged(node);
            // The parent group's state can change with a single child, so it is refreshed as well.
            DoStateChanged(parent);
            break;
          case 0x0400:
            field.SetAllowedUniqueValue(field.GetUnGroupedUniqueValueIdByOrder(nodeIndex), state == CheckState.Checked);
            DoStateChanged(node);
            break;
          default:
            if ((tag & 0xFF00) == 0x0500)
            {
              if (state == CheckState.Checked)
                Field.SetAllAllowed();
              else
                Field.SetAllDenied();

              DoStateChanged(null);
            }
            break;
        }
        // The all-values node's state depends on the denied count, so it is refreshed after every
        // change of any kind.
        if (allValues != null)
          DoStateChanged(allValues);
      }

      public override void SetSingleCheck(object node)
      {
        int tag = GetNodeTag(node);
        int nodeIndex = GetNodeIndex(node);
        // Sets the single selection directly and raises no DoStateChanged; the all-values tag and
        // unknown tags are ignored.
        switch (tag & 0xFF00)
        {
          case 0x0100:
            field.UniqueValueSingleIndex = nodeIndex;
            break;
          case 0x0200:
            field.SetUniqueValuesGroupSingleIndex(nodeIndex);
            break;
          case 0x0300:
            field.UniqueValueSingleIndex = field.GetUniqueValueIdInGroupByOrder(Convert.ToInt32(((Node)node).Parent.Data), nodeIndex);
            break;
          case 0x0400:
            field.UniqueValueSingleIndex = field.GetUnGroupedUniqueValueIdByOrder(nodeIndex);
            break;
        }
      }

      public override void DoBeforePopup()
      {
        // With the automatic filter off, the field starts a pending update when the popup opens,
        // so edits are not applied one by one.
        if ((field != null) && (!field.Slice.AutoUniqueValuesFilter))
          field.BeginUpdateField();
      }

      public override void DoAfterCloseUp(bool cancel)
      {
        if ((field != null) && (!field.Slice.AutoUniqueValuesFilter))
        {
          // Cancel discards the edits made since DoBeforePopup; otherwise they are applied
          // together. Both branches rely on DoBeforePopup having started the update for the same
          // popup.
          if (cancel)
            field.RollBackField();
          else
            field.EndUpdateField();
        }

        base.DoAfterCloseUp(cancel);
      }

      public void UpdateTree()
      {
        if (field != null)
        {
          // The tree is rebuilt from scratch each time, and allValues is dropped before it may be
          // added again.
          FastReport.Olap.Types.Tree tree = field.BuildUniqueValuesTree(field.PopupShowAvailable);
          allValues = null;
          if (field.UVFilterType != UniqueValuesFilterType.Single)
            if (ShowAllValues)
            {
              allValues = tree.Insert(tree.First, true);
              // This tag is what the default branches of the switches recognise as the all-values
              // node.
              allValues.Tag = 0x0500;
            }
          Tree = tree;
        }
        else
        {
          allValues = null;
          Tree = null;
        }

        DoStateChanged(null);
      }

      public SliceFieldDataProvider(SliceField field, bool showAllValues = false)
      {
        // showAllValues is stored before Field is assigned, because the Field setter runs
        // UpdateTree, which reads ShowAllValues.
        this.showAllValues = showAllValues;
        Field = field;
      }

      public SliceField Field
      {
        get { return this.field; }
        set
        {
          // Assigning the same field does nothing; a new one rebuilds the tree. A null field
          // passed to the constructor leaves Tree unassigned, since the field is already null.
          if (this.field != value)
          {
            this.field = value;
            UpdateTree();
          }
        }
      }

      public bool ShowAllValues
      {
        get { return showAllValues; }
        set
        {
          // Toggling rebuilds the tree so the all-values node is added or removed.
          if (ShowAllValues != value)
          {
            showAllValues = value;
            UpdateTree();
          }
        }
      }

  }
}
