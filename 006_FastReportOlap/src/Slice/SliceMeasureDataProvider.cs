/*
 * Shows a slice's measures as a flat, checkable, draggable list in which each node is the
 * MeasureField object itself. Navigation works through each measure's Index into the container's
 * MeasureFields, and a checked node stands for a visible measure. The constructor subscribes to
 * the slice's alerts so that a rebuild of the measures container raises DoDataChanged.
 * DoAfterCloseUp removes that subscription, so the provider stops reacting to rebuilds once its
 * popup closes.
 */
using System;
using System.ComponentModel;

using FastReport.Olap.Types;

using CheckState = FastReport.Olap.Types.CheckState;

namespace FastReport.Olap.Slice
{
   public class SliceMeasureDataProvider : CustomNodeProvider
   {
      private MeasuresContainer container;

      public override bool AllowDrag
      {
        get
        {
          return true;
        }
      }

      public override NodeKind GetNodeKind(object Node)
      {
        return NodeKind.Check;
      }

      public override Object GetDragItem(object Node)
      {
        return GetMeasure(Node);
      }

      public MeasureField GetMeasure(object Node)
      {
        // Nodes are MeasureField instances, so the cast is the whole lookup; any other node object
        // throws InvalidCastException.
        return (MeasureField)Node;
      }

      public override object GetFirstChild(object Node)
      {
        return null;
      }

      public override object GetFirstNode()
      {
        // Returns null when there are no measures, because GetVisibleByIndex rejects index 0 on an
        // empty list.
        return GetVisibleByIndex(0);
      }

      public override object GetNextSibling(object Node)
      {
        int index = GetMeasure(Node).Index;
        // The last measure, at Count - 1, has no next sibling; with 3 measures, index 2 returns
        // null.
        if (index >= container.MeasureFields.Count - 1)
          return null;

        return container.MeasureFields.GetMeasureFieldByIndex(index + 1);
      }

      public override bool GetNodeExpanded(object Node)
      {
        return true;
      }

      public override int GetNodeLevel(object Node)
      {
        return 0;
      }

      public override CheckState GetNodeState(object Node)
      {
        if (!GetMeasure(Node).Visible)
          return CheckState.Unchecked;
        else
          return CheckState.Checked;
      }

      public override string GetNodeText(object Node)
      {
        return GetMeasure(Node).Caption;
      }

      public override object GetParent(object Node)
      {
        return null;
      }

      public override object GetPrevSibling(object Node)
      {
        int index = GetMeasure(Node).Index;
        // The first measure, at index 0, has no previous sibling.
        if (index <= 0)
          return null;

        return container.MeasureFields.GetMeasureFieldByIndex(index - 1);
      }

      public override object GetNodeByIndex(int Index)
      {
        // Out-of-range indexes give null instead of throwing.
        if ((Index < 0) || (Index >= container.MeasureFields.Count))
          return null;

        return container.MeasureFields.GetFieldByIndex(Index);
      }

      public override object GetVisibleByIndex(int Index)
      {
        if ((Index < 0) || (Index >= container.MeasureFields.Count))
          return null;

        return container.MeasureFields.GetFieldByIndex(Index);
      }

      public override int GetVisibleIndex(object Node)
      {
        if (Node == null)
          return -1;

        return GetMeasure(Node).Index;
      }

      public override int GetVisibleNodeCount()
      {
        if (container == null)
          return 0;

        // Every measure is listed, hidden ones included; hiding shows only as an unchecked box.
        return container.MeasureFields.Count;
      }

      public override bool IsTreeLike()
      {
        return false;
      }

      public override void SetNodeExpanded(object Node,
              bool Value)
      {
      }

      public override void SetAllNodeState(CheckState State)
      {
        // Checked makes all measures visible; any other state hides all of them.
        if (State == CheckState.Checked)
          container.SetAllVisible();
        else
          container.SetNoneVisible();

        DoStateChanged(null);
      }

      public override void InverseNodeState()
      {
        container.InverseVisible();
        DoStateChanged(null);
      }

      public override void SetNodeState(object Node, CheckState State)
      {
        GetMeasure(Node).Visible = (State == CheckState.Checked);
        DoStateChanged(Node);
      }

      public override void SetSingleCheck(object Node)
      {
        // Only the clicked measure stays visible. BeginUpdate and EndUpdate wrap the loop so the
        // slice gets the changes as one batch, and no DoStateChanged is raised here.
        container.slice.BeginUpdate();
        for (int i = 0; i < container.MeasureFields.Count; i++)
        {
          MeasureField measureField = container.MeasureFields.GetMeasureFieldByIndex(i);
          measureField.Visible = (measureField == GetMeasure(Node));
        }
        container.slice.EndUpdate();
      }

      public bool Move(int fromIndex, int toIndex)
      {
        return container.MoveMeasure(fromIndex, toIndex);
      }

      public SliceMeasureDataProvider(MeasuresContainer MeasureContainer)
      {
        this.container = MeasureContainer;
        if (container.slice != null)
        {
          container.slice.AlertEventHandler += new SliceAlertEventHandler(this.SliceAlert);
        }
      }

      public override void DoAfterCloseUp(bool Cancel)
      {
       if (container != null)
       {
          if (container.slice != null)
          {
            // Removing with a new delegate instance works because delegate equality compares
            // target and method, so this undoes the constructor's subscription.
            container.slice.AlertEventHandler -= new SliceAlertEventHandler(this.SliceAlert);
          }
       }
       base.DoAfterCloseUp(Cancel);
      }

      private void SliceAlert(Component sender, SliceAlertEventArgs e)
      {
        // Only slice-type alerts carrying the RebuildMeasuresContaner flag refresh the list; other
        // alerts are ignored.
        if ((e.AlertType == AlertType.Slice) && ((e.SliceAlerts & SliceAlerts.RebuildMeasuresContaner) != 0))
        {
          DoDataChanged();
        }
      }

      public MeasuresContainer Container
      {
        get { return container; }

      }
   }
}
