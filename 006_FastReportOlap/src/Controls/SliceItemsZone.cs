/*
 * Lists the fields of one slice container (filters, columns or rows, chosen by ContainerType) as
 * items in a grid zone, and lets the user reorder, filter, sort, group and configure them.
 * SetContainer looks up that container on the owning SliceGrid's Slice when ContainerType changes
 * and on every FullUpdate. The item accessors read the container and report no items while it is
 * null. CreateContextMenu builds one menu; PrepareContextMenuFor stores the clicked index in
 * popupIndex and sets visibility and check marks, and each click handler acts on
 * GetItem(popupIndex). The handlers rely on fixed menu positions. Drop-down popups filter axis
 * values or edit measures.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FastReport.Olap.Slice;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using FastReport.Olap.Forms;
using FastReport.Olap.Styling;

namespace FastReport.Olap.Controls
{
  /// <summary>
  /// Represents the slice items zone.
  /// </summary>
  public class SliceItemsZone : ItemsZone
  {
    #region Fields

    /// <summary>
    /// Signature for asyncEditMeasure, so BeginInvoke can queue the measure editor instead of
    /// opening it inside the popup's event handler.
    /// </summary>
    private delegate void AsynMeasureDelegate(MeasureField measure);

    /// <summary>
    /// Selects which slice container the zone shows. Change it only through ContainerType, so that
    /// container is looked up again.
    /// </summary>
    private SliceContainerType containerType;
    /// <summary>
    /// Index of the item the context menu was last prepared for. Every menu click handler finds its
    /// target field through GetItem(popupIndex). The initial -1 makes GetItem return null.
    /// </summary>
    private int popupIndex = -1;
    /// <summary>
    /// Container whose Fields are listed. It is null when there is no slice or when containerType
    /// is none of the three handled values; the zone then shows no items.
    /// </summary>
    private ItemsContainer container;
        
    #endregion // Fields

    #region Private Methods

    /// <summary>
    /// Relies on ZoneOwner being a SliceGrid; the same cast is repeated wherever the data zone is
    /// reached.
    /// </summary>
    private Slice.Slice GetSlice()
    {
      return (ZoneOwner as SliceGrid).Slice;
    }
    
    /// <summary>
    /// Finds the measure for the activated node and queues its editor with BeginInvoke, so it runs
    /// on the control's thread after this handler returns. Then closes the popup.
    /// </summary>
    private void DataProvider_DefaultActionHandler(object sender, NodeEventArgs e)
    {
      MeasureField measure = (sender as SliceMeasureDataProvider).GetMeasure(e.Node);
      BeginInvoke(new AsynMeasureDelegate(asyncEditMeasure), new object[] { measure });
      popupWindow.Close();
    }

    private void DataProvider_NodeDblClickHandler(object sender, NodeEventArgs e)
    {
      // A negative node index is ignored, as is a double-click in the filters zone, because only
      // axis containers map values onto data rows or columns.
      int nodeIndex = (sender as AxisFieldDataProvider).GetNodeIndex(e.Node);
      if (nodeIndex >= 0 && container is AxisContainer)
      {
        var axisField = (sender as AxisFieldDataProvider).AxisField;
        // Turns the field's index into the level it occupies in the container's region.
        int levelIndex = (container as AxisContainer).GetLevelOfRegionField(axisField.Index);
        int lastIndex;
        // Finds the run of visible columns or rows that shows this dimension value; lastIndex
        // receives its end. A negative start means the value is not on screen, and nothing
        // happens.
        int firstVisibleIndex = (container as AxisContainer).GetVisibleIndicesAtDimValueID(levelIndex, nodeIndex, out lastIndex);
        if (firstVisibleIndex >= 0)
        {
          // In the columns zone, columns are scrolled and selected; in any other zone, rows are.
          // For example, a value spanning visible columns 5 to 8 makes column 5 the first visible
          // and selects 5 through 8.
          if (ContainerType == SliceContainerType.XAxis)
          {
            (zoneOwner as SliceGrid).DataZone.FirstVisibleCol = firstVisibleIndex;
            (zoneOwner as SliceGrid).DataZone.SelectCols(firstVisibleIndex, lastIndex);
          }
          else
          {
            (zoneOwner as SliceGrid).DataZone.FirstVisibleRow = firstVisibleIndex;
            (zoneOwner as SliceGrid).DataZone.SelectRows(firstVisibleIndex, lastIndex);
          }
        }
      }
    }
    
    #endregion // Private Methods
    
    #region Protected Methods

    /// <inheritdoc/>
    protected override int ItemCount
    {
      get
      {
        // Zero items while no container has been found.
        if (container == null)
          return 0;
        return container.Fields.Count;
      }
    }
    
    /// <inheritdoc/>
    public override object GetItem(int Index)
    {
      // A negative index, such as popupIndex before any menu was prepared, returns null without
      // querying the container.
      if (container == null || Index < 0)
          return null;
      return container.Fields.GetFieldByIndex(Index);
    }
    
    /// <inheritdoc/>
    protected override string GetItemText(object item)
    {
        // A measures field shows the number of measures after its caption; a caption "Values" with
        // three measures displays as "Values (3)".
        if (item is MeasuresField)
            return string.Format("{0} ({1})", (item as MeasuresField).Caption, GetSlice().MeasuresContainer.MeasuresCount);
        else if (item is ContainerField)
            return (item as ContainerField).Caption;
        return base.GetItemText(item);
    }

    /// <inheritdoc/>
    protected override int GetItemWidth(int Index)
    {
        object item = GetItem(Index);
        // The width is kept on the field itself. Items that are not ContainerField report 0.
        if (item is ContainerField)
            return (item as ContainerField).CaptionWidth;
        return 0;
    }

    /// <inheritdoc/>
    protected override void SetItemWidth(int Index, int NewWidth)
    {
        object item = GetItem(Index);
        if (item is ContainerField)
            (item as ContainerField).CaptionWidth = NewWidth;
        // Repaints even when the item held no width to set.
        Invalidate();
    }
    
    /// <inheritdoc/>
    protected override PopupWindow CreatePopupWindow(object item)
    {
      // The cast is unchecked, so the item must be an AxisField.
      AxisField field = (AxisField)item;
      
      // A field backed by a slice field gets the value filter popup. Double-clicking a value there
      // jumps to it in the data zone through DataProvider_NodeDblClickHandler.
      if (field.SliceField != null)
      {
        AxisFilterPopup win = new AxisFilterPopup(FindForm());
        win.Field = field;
        win.DataProvider.NodeDblClick += DataProvider_NodeDblClickHandler;
        if (ZoneOwner.AutoExpandPopups)
          win.ExpandAll();
        return win;
                
      }
      else if (field.IsMeasuresField)
      {
        // The measures field gets the measure list popup. Its default action opens the measure
        // editor.
        MeasurePopup win = new MeasurePopup(FindForm());
        win.MeasuresContainer = GetSlice().MeasuresContainer;
        win.DataProvider.DefaultActionHandler += DataProvider_DefaultActionHandler;
        if (ZoneOwner.AutoExpandPopups)
          win.ExpandAll();
        return win;
      }

      // Any other field has no popup.
      return null;
    }
    
    private void asyncEditMeasure(MeasureField measure)
    {
      MeasureEditorForm.Edit(measure, 0);
    }
    
    /// <inheritdoc/>
    protected override ItemOptions GetItemOptions(object item)
    {
      ItemOptions options = ItemOptions.None;

      // Only axis fields get a drop-down arrow, and only when expansion is not restricted.
      // Filtered is set when some values are denied or some measure is hidden.
      if (item is AxisField)
      {
        if ((Restrictions & ZoneRestrictions.DontExpandFlag) == 0)
          options |= ItemOptions.DropDown;
        
        AxisField field = item as AxisField;
        if (field.SliceField != null)
        {
          if (field.SliceField.DeniedUniqueValuesCount > 0)
            options |= ItemOptions.Filtered;
        }
        else if (field.IsMeasuresField)
        {
          // This local shadows the zone's container field. The scan stops at the first hidden
          // measure.
          MeasuresContainer container = GetSlice().MeasuresContainer;
          for (int i = 0; i < container.MeasureFields.Count; i++)
          {
            if (!container.MeasureFields.GetMeasureFieldByIndex(i).Visible)
            {
              options |= ItemOptions.Filtered;
              break;
            }
          }
        }
      }        
            
      return options;
    }
    
    /// <inheritdoc/>
    protected override SortDirection GetItemSortDirection(object item)
    {
      // Assumes every item is an AxisField.
      return (item as AxisField).SortDirection;
    }
    
    /// <inheritdoc/>
    protected override string GetEmptyText()
    {
      // Placeholder text shown when the zone has no items, picked by container type.
      switch (containerType)
      {
        case SliceContainerType.Filters:
          return Res.Get("strings,sFiltersRegion");

        case SliceContainerType.XAxis:
          return Res.Get("strings,sColsRegion");

        case SliceContainerType.YAxis:
          return Res.Get("strings,sRowsRegion");
          
        default:
          return base.GetEmptyText();
      }
    }
    
    /// <inheritdoc/>
    protected override ContextMenuStrip CreateContextMenu()
    {
      // Positions here are the indices used by PrepareContextMenuFor and ContextItemClick: 0 sort,
      // 1 totals, 2 alignment, 3 rename, 4 move, 5 separator, 6 custom filter, 7 clear filter, 8
      // separator, 9 collapse, 10 expand, 11 separator, 12 splits, 13 to 15 groups, 16 separator,
      // 17 add measure, 18 and 19 top N, 20 properties. They line up only while
      // base.CreateContextMenu returns an empty menu. Inserting or reordering an entry shifts
      // every later index.
      string[] menuItems = new string[] {"Strings,sSort",
                                         "Strings,sTotals",
                                         "Strings,sAlignment",
                                         "Strings,sRename",
                                         "Strings,sMoveToPage",
                                         "-",
                                         "Strings,sCustomFilter",
                                         "Strings,sClearFilter",
                                         "-",
                                         "Strings,sCollapse",
                                         "Strings,sExpand",
                                         "-",
                                         "Strings,sSplits",
                                         "Strings,sCreateNewGroup",
                                         "Strings,sCreateOtherGroup",
                                         "Strings,sCreateCustomGroup",
                                         "-",
                                         "Strings,sAddNewMeasure", 
                                         "Strings,sShowTopN", 
                                         "Strings,sClearTopN",
                                         "Strings,sProperties"};
      string[] sortMenuItems = new string[] {"Strings,sAscending",
                                             "Strings,sDescending"};
      // PrepareContextMenuFor checks the entry at Convert.ToInt32(field.TotalPosition), so the
      // first three must follow that enum's numeric order. Entry 3 toggles the position taken from
      // the measure. The separator at 4 takes the slot of aggregate function 0, so function i sits
      // at submenu index 4 + i.
      string[] totalMenuItems = new string[] {"Strings,sBefore",
                                              "Strings,sAfter",
                                              "Strings,sHide",
                                              "Strings,sFromMeasure",
                                              "-"};
      string[] alignmentMenuItems = new string[] {"Strings,sLeftJustify",
                                                  "Strings,sRightJustify",
                                                  "Strings,sCenter"};
      // Image list indices for the three alignment entries, paired with them by position.
      int[] alignmentMenuImages = new int[] {14, 16, 15};
      // Entry i stands for the DateTimePart flag 1 << i, so this order must match the enum's bits.
      // Entry 2, for example, maps to flag 4.
      string[] splitsMenuItems = new string[] {"Strings,sDate",
                                     "Strings,sTime",
                                     "Strings,sYear",
                                     "Strings,sQuarter",
                                     "Strings,sYearMonth",
                                     "Strings,sMonth",
                                     "Strings,sWeekNumber",
                                     "Strings,sDayOfWeek",
                                     "Strings,sDay",
                                     "Strings,sDayOfYear",
                                     "Strings,sHour",
                                     "Strings,sMinute",
                                     "Strings,sSecond",
                                     "Strings,sMillisecond",
                                     "Strings,sHalfYear"};
      
      // The "grid" image list supplies the alignment icons chosen below.
      ContextMenuStrip mnu = base.CreateContextMenu();
      mnu.ImageList = Res.GetImages("grid");
      
      // Adding the text "-" creates a ToolStripSeparator. Later code skips separators by that
      // type.
      foreach (String s in menuItems)
      {
        if (s == "-")
          mnu.Items.Add(s);
        else
          mnu.Items.Add(Res.Get(s), null, ContextItemClick);
      }

      for (int i = 0; i < sortMenuItems.Length; i++)
      {
        (mnu.Items[0] as ToolStripMenuItem).DropDownItems.Add(Res.Get(sortMenuItems[i]), null, SortItemClick);
      }
      
      foreach (String s in totalMenuItems)
      {
        if (s == "-")
          (mnu.Items[1] as ToolStripMenuItem).DropDownItems.Add(s);
        else
          (mnu.Items[1] as ToolStripMenuItem).DropDownItems.Add(Res.Get(s), null, TotalItemClick);
      }
      // Starts at 1 because the separator already fills the slot for function 0. aggregateStr[2],
      // for example, lands at submenu index 6, which TotalItemClick maps back to function 2.
      for (int i = 1; i < Constants.aggregateStr.Length; i++)
        (mnu.Items[1] as ToolStripMenuItem).DropDownItems.Add(Res.Get(Constants.aggregateStr[i]), null, TotalItemClick);
      
      for (int i = 0; i < alignmentMenuItems.Length; i++)
      {
        (mnu.Items[2] as ToolStripMenuItem).DropDownItems.Add(Res.Get(alignmentMenuItems[i]), null, AlignmentItemClick).Image = mnu.ImageList.Images[alignmentMenuImages[i]];
      }
      
      // Split entries go under item 12. PrepareContextMenuFor decides which of them are shown.
      for (uint i = 0; i < splitsMenuItems.Length; i++)
      {
        (mnu.Items[12] as ToolStripMenuItem).DropDownItems.Add(Res.Get(splitsMenuItems[i]), null, SplitItemClick);
      }
      
      return mnu;
    }
        
    /// <inheritdoc/>
    protected override void PrepareContextMenuFor(ContextMenuStrip menu, int index)
    {
      // Must be stored before any click handler runs, since they all target GetItem(popupIndex).
      popupIndex = index;
      AxisField field = (AxisField)GetItem(index);
      
      // With no field under the cursor nearly everything is hidden. The filters zone hides
      // sorting, totals, move, collapse, expand and top N. A measures field hides the entries that
      // apply to member values.
      menu.Items[0].Visible = field != null && containerType != SliceContainerType.Filters  && !field.IsMeasuresField;
      menu.Items[1].Visible = field != null && containerType != SliceContainerType.Filters && !field.IsMeasuresField;
      menu.Items[2].Visible = field != null;
      menu.Items[3].Visible = field != null;
      menu.Items[4].Visible = field != null && (Restrictions & ZoneRestrictions.DontMoveItems) == 0 && !(containerType == SliceContainerType.Filters);
      menu.Items[6].Visible = field != null && !field.IsMeasuresField;
      menu.Items[7].Visible = field != null;
      menu.Items[5].Visible = field != null && !field.IsMeasuresField;
      menu.Items[9].Visible = field != null && !(containerType == SliceContainerType.Filters);
      menu.Items[10].Visible = field != null && !(containerType == SliceContainerType.Filters);
      menu.Items[8].Visible = field != null && !(containerType == SliceContainerType.Filters);
      menu.Items[12].Visible = field != null;
      menu.Items[13].Visible = field != null && !field.IsMeasuresField;
      // The other-group entry is offered only if the field has no groups or has no other group
      // yet. The measures check comes first, so SliceField is never read for a measures field.
      menu.Items[14].Visible = field != null && !field.IsMeasuresField && (!field.SliceField.HasGroups || !field.SliceField.GroupsManager.ExistsOtherGroup);
      menu.Items[15].Visible = field != null && !field.IsMeasuresField;
      menu.Items[11].Visible = field != null;
      menu.Items[17].Visible = field != null && (Restrictions & ZoneRestrictions.DontMoveItems) == 0 && field.IsMeasuresField;
      menu.Items[18].Visible = field != null && containerType != SliceContainerType.Filters && !field.IsMeasuresField;
      // Clear Top N is shown when top N works as a slice-wide filter, or when this field's own
      // processor is active.
      menu.Items[19].Visible = field != null && containerType != SliceContainerType.Filters && !field.IsMeasuresField 
        && (GetSlice().TopNs.AsFilter || field.TopNProcessor.Active);
      menu.Items[20].Visible = field != null && !field.IsMeasuresField;
      menu.Items[16].Visible = field != null;
      
      // The splits submenu and all its entries are hidden first. They are shown again below only
      // for a non-measure field that can use date/time splits.
      for (int i = 0; i < (menu.Items[12] as ToolStripMenuItem).DropDownItems.Count; i++)
      {
        (menu.Items[12] as ToolStripMenuItem).DropDownItems[i].Visible = false;
      }
      
      menu.Items[12].Visible = false;

      //All checkboxes must be disable when the menu shows
      for (int i = 0; i < menu.Items.Count; i++)
      {
        // The menu instance is reused, so check marks left from the previous field are cleared.
        // Separators have no drop-down and are skipped at both levels.
        ToolStripItem itemTop = menu.Items[i];
        if (!(itemTop is ToolStripSeparator))
        {
          for (int j = 0; j < (itemTop as ToolStripMenuItem).DropDownItems.Count; j++)
          {
            ToolStripItem itemSubmenu = (menu.Items[i] as ToolStripMenuItem).DropDownItems[j];
            if (!(itemSubmenu is ToolStripSeparator))
              (itemSubmenu as ToolStripMenuItem).Checked = false;
          }
        }
      }
      
      // Sets check marks from the field's state. The alignment entry checked is the one at the
      // numeric Alignment value.
      if (field != null)
      {
        (((menu.Items[2] as ToolStripMenuItem).DropDownItems[Convert.ToInt32(field.Alignment)] as ToolStripMenuItem)).Checked = true;
        if (!field.IsMeasuresField)
        {
          // A direction other than these two leaves both sort entries unchecked.
          switch (field.SortDirection)
          {
            case SortDirection.Ascending:
              (((menu.Items[0] as ToolStripMenuItem).DropDownItems[0]) as ToolStripMenuItem).Checked = true;
              break;
            case SortDirection.Descending:
              (((menu.Items[0] as ToolStripMenuItem).DropDownItems[1]) as ToolStripMenuItem).Checked = true;
              break;
          }
          (((menu.Items[1] as ToolStripMenuItem).DropDownItems[Convert.ToInt32(field.TotalPosition)] as ToolStripMenuItem)).Checked = true;
          (((menu.Items[1] as ToolStripMenuItem).DropDownItems[3] as ToolStripMenuItem)).Checked = field.UseTotalPositionFromMeasure;
          // Each extra total function is checked at submenu index 4 plus its numeric value.
          for (int i = 0; i < field.AdditionalTotalFunctions.Count; i++)
          {
            (((menu.Items[1] as ToolStripMenuItem).DropDownItems[4 + Convert.ToInt32(field.AdditionalTotalFunctions[i])] as ToolStripMenuItem)).Checked = true;
          }
          
          // Each split entry is shown if that part can be split out and checked if the split
          // already exists, using flag 1 << i.
          menu.Items[12].Visible = field.SliceField.CanUseDateTimeSplit;
          for (int i = 0; i < (menu.Items[12] as ToolStripMenuItem).DropDownItems.Count; i++)
          {
            (menu.Items[12] as ToolStripMenuItem).DropDownItems[i].Visible = field.SliceField.CanCreateDateTimeSplit((DateTimePart)(1 << i));
            (((menu.Items[12] as ToolStripMenuItem).DropDownItems[i] as ToolStripMenuItem)).Checked = field.SliceField.HaveDateTimeSplit((DateTimePart)(1 << i));
          }
        }
      }
    }
    
    private void CreateCustomGroup(AxisField field)
    {
      // Strings compare as text, DateTime as dates, and any other type as values. One range is
      // added before the editor opens.
      Ranges ranges = new Ranges();
      if (field.SliceField.DataType == DataType.String)
        ranges.DefaultCompareObject = RangeCompareObject.Text;
      else if (field.SliceField.DataType == DataType.DateTime)
        ranges.DefaultCompareObject = RangeCompareObject.Date;
      else
        ranges.DefaultCompareObject = RangeCompareObject.Value;

      ranges.Add();
      
      if (RangeEditorForm.Edit(ranges))
      {
        // Takes the lowest free number. With "Custom group 1" and "Custom group 2" taken, the
        // group is "Custom group 3"; with only "Custom group 2" taken, it is "Custom group 1".
        int free_group_number = 1;
        for (; field.SliceField.GroupsManager.GetGroupByName("Custom group " + free_group_number.ToString()) != null; free_group_number++); 
        field.SliceField.GroupsManager.CreateGroupByRange("Custom group " + free_group_number.ToString(), ranges);
      }
    }
    
    private void ContextItemClick(Object sender, EventArgs e)
    {
      ToolStripMenuItem item = sender as ToolStripMenuItem;
      if (item != null)
      {
        // Dispatches on the item's position in the top-level menu. Submenu parents 0, 1, 2 and 12
        // have their own handlers, and the cases must track the order of menuItems.
        switch ((item.Owner as ContextMenuStrip).Items.IndexOf(item))
        {
          case 3://Rename
            // The prompt starts with the current caption; the field changes only on OK.
            string newCaption = (GetItem(popupIndex) as AxisField).Caption;
            if (Prompt.InputBox(Res.Get("Strings,sFieldLabelChangeCaption"), Res.Get("Strings,sFieldLabelChangePropmpt"), ref newCaption) == DialogResult.OK)
              (GetItem(popupIndex) as AxisField).Caption = newCaption;
            break;

          case 4://Move field to the Filters zone
            // Moves the field into the slice's filters container.
            GetSlice().FiltersContainer.AddAxisField((GetItem(popupIndex) as AxisField));
            break;
            
          case 6://Apply custom filter
            // Same choice of compare object by data type as CreateCustomGroup. The filter is set
            // only if the editor is confirmed.
            Ranges ranges = new Ranges();
            if ((GetItem(popupIndex) as AxisField).SliceField.DataType == DataType.String)
              ranges.DefaultCompareObject = RangeCompareObject.Text;
            else if ((GetItem(popupIndex) as AxisField).SliceField.DataType == DataType.DateTime)
              ranges.DefaultCompareObject = RangeCompareObject.Date;
            else
              ranges.DefaultCompareObject = RangeCompareObject.Value;
            
            ranges.Add();
            
            if (RangeEditorForm.Edit(ranges))
              (GetItem(popupIndex) as AxisField).SliceField.SetRangeFilter(ranges);
            break;

          case 7://Clear filter
            // For a measures field, clearing the filter makes every measure visible; otherwise
            // every value is allowed again.
            if ((GetItem(popupIndex) as AxisField).IsMeasuresField)
              GetSlice().MeasuresContainer.SetAllVisible();
            else
              (GetItem(popupIndex) as AxisField).SliceField.SetAllAllowed();
            break;
            
          // Collapse and expand act on the field's level within its own axis container, addressed
          // by the field's Index.
          case 9://Collapse
            ((GetItem(popupIndex) as AxisField).ItemsContainer as AxisContainer).SetExpandedLevel((GetItem(popupIndex) as AxisField).Index, false);
            break;
            
          case 10://Expand
            ((GetItem(popupIndex) as AxisField).ItemsContainer as AxisContainer).SetExpandedLevel((GetItem(popupIndex) as AxisField).Index, true);
            break;
                        
          case 13://Create a new group
            // Reuses newCaption from the rename case, since all cases share one scope. The prompt
            // starts with the default group name.
            newCaption = Res.Get("Strings,sNewGroup");
            if (Prompt.InputBox(Res.Get("Strings,sCreateANewGroup"), Res.Get("Strings,sEnterANewGroupName"), ref newCaption) == DialogResult.OK)
              (GetItem(popupIndex) as AxisField).SliceField.GroupsManager.CreateGroup(newCaption);
            break;

          case 14://Create other group
            newCaption = Res.Get("Strings,sOther");
            if (Prompt.InputBox(Res.Get("Strings,sCreateOtherGroup"), Res.Get("Strings,sEnterOtherGroupCaption"), ref newCaption) == DialogResult.OK)
              (GetItem(popupIndex) as AxisField).SliceField.GroupsManager.CreateOtherGroup(newCaption);
            break;
            
          case 15://Create custom group
            CreateCustomGroup(GetItem(popupIndex) as AxisField);
            break;
                        
          case 17: //Measures - Add a new measure
            // The new measure is added to the slice only if the editor is confirmed.
            MeasureField newMeasureField = new MeasureField(GetSlice());
            if (MeasureEditorForm.Edit(newMeasureField, 0))
              GetSlice().MeasuresContainer.AddMeasure(newMeasureField);
            break;
          
          case 18: //Show Top N
            // The dialog's choices are applied slice-wide through TopNs only when Execute returns
            // true.
            TopNForm form = new TopNForm();
            if (form.Execute((GetItem(popupIndex) as AxisField).ItemsContainer as AxisContainer, GetItem(popupIndex) as AxisField))
            {
              GetSlice().TopNs.SetTopN(form.Dimension, form.Measure, form.TopType, form.TopCount, form.CreateOthers);
            }
            break;
            
          case 19: //Clear Top N
            // When top N is a slice-wide filter, all of it is cleared; otherwise only this field's
            // processor is turned off.
            Slice.Slice slice = GetSlice();
            if (slice.TopNs.AsFilter)
              slice.TopNs.ClearTopN();
            else
              (GetItem(popupIndex) as AxisField).TopNProcessor.Active = false;
            break;
            
          case 20: //Edit Properties
            DimensionEditorForm.Edit(GetItem(popupIndex) as AxisField, 0);
            break;
        }
      }        
    }
    
    private void SortItemClick(Object sender, EventArgs e)
    {
      ToolStripMenuItem item = sender as ToolStripMenuItem;
      if (item != null)
      {
        // Position 0 is ascending and position 1 is descending, matching sortMenuItems.
        switch ((item.OwnerItem as ToolStripMenuItem).DropDownItems.IndexOf(item))
        {
          case 0://A-Z
            (GetItem(popupIndex) as AxisField).SortDirection = SortDirection.Ascending;
            break;
          case 1://Z-A
            (GetItem(popupIndex) as AxisField).SortDirection = SortDirection.Descending;
            break;
        }
      }
    }

    private void TotalItemClick(Object sender, EventArgs e)
    {
      ToolStripMenuItem item = sender as ToolStripMenuItem;
      if (item != null)
        switch ((item.OwnerItem as ToolStripMenuItem).DropDownItems.IndexOf(item))
        {
          case 0://Before
            (GetItem(popupIndex) as AxisField).TotalPosition = TotalPosition.Before;
            break;
          case 1://After
            (GetItem(popupIndex) as AxisField).TotalPosition = TotalPosition.After;
            break;
          case 2://Hide
            (GetItem(popupIndex) as AxisField).TotalPosition = TotalPosition.Hide;
            break;
          case 3://From measure
            (GetItem(popupIndex) as AxisField).UseTotalPositionFromMeasure = !(GetItem(popupIndex) as AxisField).UseTotalPositionFromMeasure;
            break;
          default://Funcs
            // Subtracting 4 recovers the function's numeric value. A function already in the list
            // is removed; otherwise it is added.
            AggregateFunction func = (AggregateFunction)((item.OwnerItem as ToolStripMenuItem).DropDownItems.IndexOf(item) - 4);
            if ((GetItem(popupIndex) as AxisField).AdditionalTotalFunctions.IndexOf(func) == -1)
              (GetItem(popupIndex) as AxisField).AdditionalTotalFunctions.Add(func);
            else
              (GetItem(popupIndex) as AxisField).AdditionalTotalFunctions.Remove(func);
            break;
        }
    }

    private void AlignmentItemClick(Object sender, EventArgs e)
    {
      ToolStripMenuItem item = sender as ToolStripMenuItem;
      // The entry's position in the submenu is cast straight to Alignment, so the submenu order
      // must match the enum.
      if (item != null)
        (GetItem(popupIndex) as AxisField).Alignment = (Alignment)(item.OwnerItem as ToolStripMenuItem).DropDownItems.IndexOf(item);
    }
    
    private void SplitItemClick(Object sender, EventArgs e)
    {
      ToolStripMenuItem item = sender as ToolStripMenuItem;
      if (item != null)
      {
        int index = (item.OwnerItem as ToolStripMenuItem).DropDownItems.IndexOf(item);
        // Toggles the split for flag 1 << index; the third entry (index 2), for example, toggles
        // DateTimePart 4.
        if ((GetItem(popupIndex) as AxisField).SliceField.HaveDateTimeSplit((DateTimePart)(1 << index)))
          (GetItem(popupIndex) as AxisField).SliceField.RemoveDateTimeSplit((DateTimePart)(1 << index));
        else
          (GetItem(popupIndex) as AxisField).SliceField.AddDateTimeSplit((DateTimePart)(1 << index));
      }
    }
    #endregion // Protected Methods
    
    #region Public Methods

    /// <inheritdoc/>
    public SliceItemsZone(CustomGrid Grid) : base(Grid)
    {
    }

    protected override Boolean AcceptDrag(Object dragItem)
    {
      // Nothing is accepted while moves are restricted.
      if ((Restrictions & ZoneRestrictions.DontMoveItems) == 0)
      {
        // Accepts slice fields, axis fields that are not subgroups, and measure fields that have a
        // base slice field.
        if (dragItem is SliceField || dragItem is AxisField || (dragItem is MeasureField && (dragItem as MeasureField).BaseSliceField != null))
          return !(dragItem is AxisField) || !(dragItem as AxisField).IsSubGroup;
      }
      return false;
    }

    protected override void OnDoubleClick(EventArgs e)
    {
      base.OnDoubleClick (e);
      // Double-clicking an item flips its sort: ascending becomes descending, and any other
      // direction becomes ascending.
      if (LastPointInfo.Type == PointType.Item && LastPointInfo.Index != -1)
      {
        object item = GetItem(LastPointInfo.Index);
        (item as AxisField).SortDirection = (item as AxisField).SortDirection == SortDirection.Ascending ? SortDirection.Descending : SortDirection.Ascending;
      }
    }

    protected override void OnDragDrop(DragEventArgs drgevent)
    {
      // The drop point comes in screen coordinates. LastPointInfo is refreshed before the base
      // class handles the drop.
      Point p = PointToClient(new Point(drgevent.X, drgevent.Y));
      LastPointInfo = GetPointInfo(p);
      
      Object dragItem = GetDragObject(drgevent);
      int index;
      
      // Dropping after an item inserts at the next position; a drop after item 2 inserts at 3.
      if (GetDragIndexAt(p, out index) == DragPosition.After)
        index++;
      // A measure field is inserted as its base slice field.
      if (dragItem is SliceField)
        container.InsertSliceFieldToPosition(dragItem as SliceField, index);
      else if (dragItem is AxisField)
        container.InsertAxisField(dragItem as AxisField, index);
      else if (dragItem is MeasureField && (dragItem as MeasureField).BaseSliceField != null)
        container.InsertSliceFieldToPosition((dragItem as MeasureField).BaseSliceField, index);
      
      // The base handler runs after the container has been changed.
      base.OnDragDrop(drgevent);
    }
    
    private void SetContainer()
    {
      Slice.Slice slice = GetSlice();
      // With no slice, the zone has no container and so shows no items.
      if (slice != null)
      {
        switch (containerType)
        {
          case SliceContainerType.Filters:
            container = slice.FiltersContainer;
            break;
          case SliceContainerType.XAxis:
            container = slice.XAxisContainer;
            break;
          case SliceContainerType.YAxis:
            container = slice.YAxisContainer;
            break;
          default:
            container = null;
            break;
        }
      }
      else
        container = null;
    }
    
    /// <inheritdoc/>
    protected override Boolean AllowDrag
    {
      get { return (Restrictions & ZoneRestrictions.DontMoveItems) == 0; }
    }

    /// <inheritdoc/>
    public override void FullUpdate()
    {
      // The container is looked up first, so the base update lists the containers the slice holds
      // now.
      SetContainer();
      base.FullUpdate();
    }
    
    #endregion // Public Methods
    #region Public Properties

    /// <summary>
    /// Gets or sets the slice container type that this zone displays.
    /// </summary>
    /// <seealso cref="SliceContainerType"/>
    public SliceContainerType ContainerType
    {
      get { return containerType; }
      set
      {
        // Setting the same value does nothing, so the container is not looked up again.
        if (containerType != value)
        {
          containerType = value;
          SetContainer();
        }
      }
    }
        
    #endregion // Public Properties
  }
}
