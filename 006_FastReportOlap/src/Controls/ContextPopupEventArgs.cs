/*
 * Event data for a context popup: it carries a read-only location and a Handled flag that a
 * receiver can set.
 */
using System;
using System.Drawing;

namespace FastReport.Olap.Controls
{
  public class ContextPopupEventArgs : EventArgs
  {
    private Point location;
    public bool Handled;

    public ContextPopupEventArgs(Point Location)
    {
      location = Location;
    }
    public Point Location
    {
        get { return location; }
    }
  }
}
