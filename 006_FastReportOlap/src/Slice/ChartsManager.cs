/*
 * ChartsManager keeps no chart list of its own: its charts are the Chart.Chart targets of the
 * slice's alert handlers, in invocation order. Load and Save persist them as children of a
 * "charts" XML item. When saved data holds more charts than are subscribed, Load raises
 * OnNeedChart with the needed total and then checks Count again.
 */
using FastReport.Olap.Utils;
using System;

namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Load passes the number of charts it needs, not a position.
  /// </summary>
  public class ChartsManagerNeedChartEventArgs : EventArgs
  {
    private int chartIndex;

    public int ChartIndex
    {
      get { return chartIndex; }
    }

    public ChartsManagerNeedChartEventArgs(int chartIndex)
    {
      this.chartIndex = chartIndex;
    }
  }

  public class ChartsManager
  {
    private Slice slice;

    public ChartsManager(Slice slice)
    {
      this.slice = slice;
    }

    private void NeedChart(int index)
    {
      if (OnNeedChart != null)
      {
        OnNeedChart(this, new ChartsManagerNeedChartEventArgs(index));
      }
    }

    public bool Load(XmlItem item)
    {
      // Returns false without reading anything unless the item is named "charts".
      if (item.Name != "charts")
        return false;

      if (item.GetIntProp("version") == 2)
      {
        // Version 2 stores one child per chart; only as many children as there are charts after
        // the request get loaded.
        if (item.Count > this.Count)
          NeedChart(item.Count);
        for (int i = 0; i < Math.Min(item.Count, this.Count); i++)
          this.GetChart(i).Load(item[i]);

      }
      else
      {
        // The older format mixes chart children with other entries and takes only those whose
        // characters 1 to 5 read "chart".
        int currentChart = 0;
        for (int i = 0; i < item.Count; i++)
        {
          if (item[i].Name.Substring(1, 5) == "chart") // old save format
          {
            // Asks for one more chart when none is free, and stops loading if the handler added
            // none.
            if (currentChart >= this.Count)
              NeedChart(currentChart + 1);
            if (currentChart >= this.Count)
              break;
            GetChart(currentChart).Load(item[i]);
            currentChart++;
          }
        }
      }
      return true;
    }

    public void Save(XmlItem item)
    {
      item.Name = "charts";
      item.SetIntProp("version", 2);
      item.SetProp("timestamp", "" + DateTime.Now);
      for (int i = 0, end = this.Count; i < end; i++)
      {
        this.GetChart(i).Save(item.Add());
      }
    }

    public event ChartsManagerNeedChartEventHandler OnNeedChart;

    /// <summary>
    /// Walks the slice's alert handlers and returns the index-th one whose target is a Chart.Chart,
    /// or null when the slice, the handlers or that many charts are missing.
    /// </summary>
    public IChart GetChart(int index)
    {
      Chart.Chart result = null;
      if (slice == null)
        return result;
      Delegate[] delegates = slice.GetAlertInvocations();
      if (delegates == null)
        return result;
      foreach (Types.SliceAlertEventHandler item in delegates)
        if (item.Target is Chart.Chart)
          if (index == 0)
            return item.Target as Chart.Chart;
          else
            index--;
      return result;
    }

    /// <summary>
    /// Counts in the same way as GetChart, so valid indexes run from 0 to Count - 1.
    /// </summary>
    public int Count
    {
      get
      {
        int result = 0;
        if (slice == null)
          return result;
        Delegate[] delegates = slice.GetAlertInvocations();
        if (delegates == null)
          return result;
        foreach (Types.SliceAlertEventHandler item in delegates)
          if (item.Target is Chart.Chart)
            result++;
        return result;
      }
    }
  }
}
