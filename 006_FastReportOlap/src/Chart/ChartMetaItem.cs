/*
 * Defines the chart toolbar's buttons as MetaItem subclasses that read and change the Chart held
 * by a ChartToolbar. The toolbar passes itself into GetEnabled, GetChecked, GetChildChecked,
 * DoClick and DoChildClick. Each item casts it back to ChartToolbar to reach the chart, so these
 * items expect to be hosted by that toolbar. ChartMetaItem supplies the shared enabled rule, and
 * each subclass adds an image index, a localized tooltip and one action: a toggle, a dialog, a
 * style menu or a clipboard copy.
 */
using System.Windows.Forms;
using FastReport.Olap.Controls;
using System.Drawing;
using FastReport.Olap.Utils;
using System.Windows.Forms.DataVisualization.Charting;
using FastReport.Olap.Spec;
using System.IO;

namespace FastReport.Olap.Chart
{
  /// <summary>
  /// Toolbar item in chart.
  /// </summary>
  public class ChartMetaItem : MetaItem
  {
    /// <summary>
    /// Determines whether the item is enabled.
    /// </summary>
    public override bool GetEnabled(Toolbar toolbar)
    {
      ChartToolbar tb = toolbar as ChartToolbar;
      // Enabled only while a chart is attached and that chart has a slice; the casts to object
      // make these plain reference tests, so no == overload on Chart is involved.
      return (object)tb.Chart != null && tb.Chart.Slice != null;
    }
  }

  class StyleToolbarItem : ChartMetaItem
  {
    /// <summary>
    /// Sub-item i sets SeriesType to the value i, so these captions must follow the numeric order
    /// of SeriesType; menuImage holds the matching image index at the same position.
    /// </summary>
    static string[] menuStr = new string[] { "Strings,sChartStyleBar", 
      "Strings,sChartStyleLine", "Strings,sChartStylePoint", "Strings,sChartStyleArea", 
      "Strings,sChartStylePie", "Strings,sChartStyleHorizBar" };
    static int[] menuImage = new int[] { 7, 8, 9, 10, 11, 13 };

    public StyleToolbarItem()
    {
      Options = ItemOption.CheckedSubItems;
      // Starts with the bar image, the first entry of menuImage.
      ImageIndex = 7;
      for (int i = 0; i < menuStr.Length; i++)
      {
        AddSubItem(new MetaItem(Res.Get(menuStr[i]), ItemOption.None, this, menuImage[i], "", null));
      }
    }

    public override string Tooltip
    {
      get
      {
        return Res.Get("Strings,sChartStyle");
      }
    }

    public override bool GetChildChecked(Toolbar toolbar, MetaItem child)
    {
      ChartToolbar tb = toolbar as ChartToolbar;
      int index = -1;
      for (int i = 0; i < subItems.Count; i++)
      {
        if (child == subItems[i])
        {
          index = i;
          break;
        }
      }

      // The child's position in subItems is compared with the chart's current SeriesType, so the
      // sub-item whose position equals the active type shows as checked.
      return (int)tb.Chart.SeriesType == index;
    }

    public override void DoChildClick(Toolbar toolbar, MetaItem child)
    {
      ChartToolbar tb = toolbar as ChartToolbar;
      int index = -1;
      for (int i = 0; i < subItems.Count; i++)
      {
        if (child == subItems[i])
        {
          index = i;
          break;
        }
      }

      // Example: clicking the fifth sub-item gives index 4, so SeriesType becomes (SeriesType)4
      // and the parent button shows image 11.
      tb.Chart.SeriesType = (SeriesType)index;
      child.Parent.ImageIndex = menuImage[index];
    }
  }

  class FrozenToolbarItem : ChartMetaItem
  {
    public override int ImageIndex
    {
      get
      {
        return 5;
      }
    }

    public override string Tooltip
    {
      get
      {
        return Res.Get("Strings,sChartFrozen");
      }
    }

    public override ItemOption Options
    {
      get
      {
        return ItemOption.Check | ItemOption.BeginGroup;
      }
    }

    public override bool GetChecked(Toolbar toolbar)
    {
      return (toolbar as ChartToolbar).Chart.Frozen;
    }

    public override void DoClick(Toolbar toolbar)
    {
      ChartToolbar tb = toolbar as ChartToolbar;

      // Each click flips the chart's Frozen flag, and GetChecked reads the same flag back.
      tb.Chart.Frozen = !tb.Chart.Frozen;
    }
  }

  class DataPropertyToolbarItem : ChartMetaItem
  {
    public override int ImageIndex
    {
      get
      {
        return 6;
      }
    }

    public override string Tooltip
    {
      get
      {
        return Res.Get("Strings,sChartDataProperty");
      }
    }

    public override void DoClick(Toolbar toolbar)
    {
      ChartEditorForm editor = new ChartEditorForm();
      ChartToolbar tb = toolbar as ChartToolbar;

      editor.Chart = tb.Chart;
      // Changes made in the editor are applied only when the dialog closes with OK; the form is
      // disposed either way.
      if (editor.ShowDialog() == DialogResult.OK)
        editor.UpdateChart();
      editor.Dispose();
    }
  }

  class MarksToolbarItem : ChartMetaItem
  {
    public override int ImageIndex
    {
      get
      {
        return 3;
      }
    }

    public override string Tooltip
    {
      get
      {
        return Res.Get("Strings,sChartMarks");
      }
    }

    public override ItemOption Options
    {
      get
      {
        return ItemOption.Check;
      }
    }

    public override bool GetChecked(Toolbar toolbar)
    {
      return (toolbar as ChartToolbar).Chart.MarksShowStyle == MarksShowStyle.Always;
    }

    /// <summary>
    /// Checked means Always; a click turns None into Always and turns any other style, Always
    /// included, into None.
    /// </summary>
    public override void DoClick(Toolbar toolbar)
    {
      (toolbar as ChartToolbar).Chart.MarksShowStyle = (toolbar as ChartToolbar).Chart.MarksShowStyle == MarksShowStyle.None ? MarksShowStyle.Always : MarksShowStyle.None;
    }
  }

  class LegendToolbarItem : ChartMetaItem
  {
    public override int ImageIndex
    {
      get
      {
        return 2;
      }
    }

    public override string Tooltip
    {
      get
      {
        return Res.Get("Strings,sChartLegend");
      }
    }

    public override ItemOption Options
    {
      get
      {
        return ItemOption.Check;
      }
    }

    public override bool GetChecked(Toolbar toolbar)
    {
      // Only the first legend of the chart is read and toggled.
      return (toolbar as ChartToolbar).Chart.Legends[0].Enabled;
    }

    public override void DoClick(Toolbar toolbar)
    {
      (toolbar as ChartToolbar).Chart.Legends[0].Enabled = !(toolbar as ChartToolbar).Chart.Legends[0].Enabled;
    }
  }

  class CopyToolbarItem : ChartMetaItem
  {
    public override int ImageIndex
    {
      get
      {
        return 12;
      }
    }

    public override string Tooltip
    {
      get
      {
        return Res.Get("Strings,sCopy");
      }
    }

    public override void DoClick(Toolbar toolbar)
    {
      Chart chart = (toolbar as ChartToolbar).Chart;

      // The chart is rendered as BMP into memory and decoded into a Bitmap; the stream stays open
      // until the bitmap is disposed, because a GDI+ Bitmap built from a stream needs that stream
      // while in use.
      using (MemoryStream stream = new MemoryStream())
      {
        chart.SaveImage(stream, ChartImageFormat.Bmp);
        using (Bitmap bitmap = new Bitmap(stream))
          Clipboard.SetImage(bitmap);
      }
    }
  }
}
