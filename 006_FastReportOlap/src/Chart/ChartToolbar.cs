/*
 * Hosts the chart toolbar. It supplies the "chart" image list that the items' ImageIndex values
 * refer to, builds the item list, and keeps a reference to the Chart those items act on. Assigning
 * Chart moves the Change subscription from the old chart to the new one, and each Change, like
 * each assignment, calls UpdateState.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FastReport.Olap.Controls;
using FastReport.Olap.Utils;
using FastReport.Olap.Spec;

namespace FastReport.Olap.Chart
{
  /// <summary>
  /// Represents a toolbar in chart.
  /// </summary>
  [ToolboxItem(true)]
  public class ChartToolbar : Toolbar
  {
    /// <inheritdoc/>
    internal override ImageList GetImageList()
    {
      return Res.GetImages("chart");
    }

    /// <inheritdoc/>
    public override List<MetaItem> ToolItems
    {
      get
      {
        // A new set of items is created on each read; the order they are added here is the order
        // passed to DoGetMetaItems.
        List<MetaItem> items = new List<MetaItem>();
        items.Add(new StyleToolbarItem());
        items.Add(new FrozenToolbarItem());
        items.Add(new DataPropertyToolbarItem());
        items.Add(new MarksToolbarItem());
        items.Add(new LegendToolbarItem());
        items.Add(new CopyToolbarItem());
        return DoGetMetaItems(items);
      }
    }

    private string dialogsDefaultPath = "";
    private Chart chart;

    private void chartChange(object sender, EventArgs e)
    {
      UpdateState();
    }

    /// <summary>
    /// Gets or sets the chart.
    /// </summary>
    public Chart Chart
    {
      get { return chart; }
      set
      {
        // Assigning the same chart again does nothing, so the handler is never subscribed twice to
        // one chart.
        if ((object)chart != (object)value)
        {
          // Unsubscribing first stops the previous chart's changes from updating this toolbar.
          if ((object)chart != null)
            chart.Change -= chartChange;
          chart = value;
          if ((object)chart != null)
            chart.Change += chartChange;
          UpdateState();
        }
      }
    }

    /// <summary>
    /// Gets or sets the dialogs default path.
    /// </summary>
    public string DialogsDefaultPath
    {
      get { return dialogsDefaultPath; }
      set { dialogsDefaultPath = value; }
    }
  }
}
