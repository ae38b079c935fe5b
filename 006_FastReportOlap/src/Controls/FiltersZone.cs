/*
 * Shows the slice's fields as a vertical list of items, each as wide as the owner control. A left
 * click on an item selects it. The selected item grows by the height of an embedded tree control,
 * which is placed under the item's title and bound through a field data provider to that field.
 * The single selectedIndex value drives the item heights, what PaintItem draws and where the tree
 * sits. Fields with denied unique values are drawn with the Filtered option.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FastReport.Olap.Helpers;

#pragma warning disable 1591

namespace FastReport.Olap.Controls
{
  public class FiltersZone : ItemsZone
  {
    #region Private Fields
    
    private TreeContent fieldContent;
    private FastReport.Olap.Slice.SliceFieldDataProvider fieldProvider;
    /// <summary>
    /// -1 means no item is selected, and the tree control is then detached from the zone.
    /// </summary>
    private int selectedIndex = -1;
    #endregion Private Fields
    
    #region Public Constructors
    
    public FiltersZone(FilterList filterList) : base(filterList)
    {
      ItemDirection = ItemsZone.Direction.Vertical;
      
      fieldContent = new TreeContent();
      fieldProvider = new FastReport.Olap.Slice.SliceFieldDataProvider(null, true);
      fieldContent.DataProvider = fieldProvider;
      // Fixed extra height that GetItemHeight adds to the selected item.
      fieldContent.Height = 100;
    }
    
    #endregion Public Constructors
    
    #region Protected Properties
    
    protected FilterList FilterList
    {
      get
      {
        return (FilterList)zoneOwner;
      }
    }
    
    protected FastReport.Olap.Slice.Slice Slice
    {
      get
      {
        return FilterList.Slice; 
      }
    }
    
    protected override int ItemCount
    {
      get
      {
        // With no slice the zone shows no items.
        if (Slice == null)
          return 0;
        return Slice.SliceFields.Count;
      }
    }
    #endregion Protected Properties
    
    #region Public Methods
    
    public override object GetItem(int Index)
    {
      // Returns null when there is no slice or the index is negative, such as -1 for no selection.
      if ((Slice == null) || (Index < 0))
        return null;
      return Slice.SliceFields.GetFieldByIndex(Index);
    }
    #endregion Public Methods
    
    #region Protected Methods
    
    protected override string GetItemText(object item)
    {
      FastReport.Olap.Slice.SliceField sliceField = (FastReport.Olap.Slice.SliceField)item;
      return sliceField.Caption;
    }

    protected override int GetItemWidth(int Index)
    {
      return ZoneOwner.Width;
    }
    
    protected int GetTitleHeight()
    {
      // Example: if the theme spacing height is 3, the title height is 18 + 6 = 24.
      return 18 + (FastReport.Olap.Styling.Drawer.ItemButtonThemeSpacing.Height * 2);
    }
    
    protected override int GetItemHeight(int Index)
    {
      // Only the selected item grows. With a title of 24 and a tree height of 100, it is 124 tall.
      if (selectedIndex != Index)
        return GetTitleHeight();
      return fieldContent.Height + GetTitleHeight();
    }
    
    protected override void PaintItem(Graphics g, Rectangle r, int Index)
    {
      if (Index != SelectedIndex)
        base.PaintItem(g, r, Index);
      else
      {
        Rectangle tr = r;
        // Only the title strip is painted, because the tree control covers the rest of the item.
        tr.Height = GetTitleHeight() - Spacing;
        base.PaintItem(g, tr, Index);
      }
    }

    /// <summary>
    /// Empty, so an item's width always follows the owner's width.
    /// </summary>
    protected override void SetItemWidth(int Index, int NewWidth) { }
    
    protected override FastReport.Olap.Styling.ItemOptions GetItemOptions(object item)
    {
      FastReport.Olap.Styling.ItemOptions options = FastReport.Olap.Styling.ItemOptions.None;
      if (((FastReport.Olap.Slice.SliceField)item).DeniedUniqueValuesCount > 0)
        options |= FastReport.Olap.Styling.ItemOptions.Filtered;
      return options;
    }
    
    protected override void OnMouseDown(MouseEventArgs e)
    {
      // Stored before the button check, so the base handler also sees this point info.
      LastPointInfo = GetPointInfo(e.Location);
      if (e.Button == MouseButtons.Left)
      {
        InvalidatePointInfo();
        // A left click on an item is handled here and skips the base handler. Any other click
        // falls through to it.
        if (LastPointInfo.Type == PointType.Item)
        {
          SelectedIndex = LastPointInfo.Index;
          return;
        }
      }
      base.OnMouseDown(e);
    }
    #endregion Protected Methods

    #region Public Properties
    
    public int SelectedIndex
    {
      get
      {
        return selectedIndex;
      }
      set
      {
        if (selectedIndex != value)
        {
          selectedIndex = value;
          if (selectedIndex != -1)
          {
          // The provider gets the field first, so the tree shows that field's values once it is
          // parented.
          fieldProvider.Field = (FastReport.Olap.Slice.SliceField)GetItem(selectedIndex);
          Rectangle itemRect = GetItemRect(selectedIndex);
          // Moves the tree's top edge to the bottom of the title strip that PaintItem leaves.
          itemRect.Y += GetTitleHeight() - Spacing;
          fieldContent.Location = itemRect.Location;
          fieldContent.Width = itemRect.Width - Spacing;
          fieldContent.Parent = this;
          }
          else
            fieldContent.Parent = null;
          // Repaints so the changed item heights take effect.
          Invalidate();
        }
      }
    }
    #endregion Public Properties
  }
}
