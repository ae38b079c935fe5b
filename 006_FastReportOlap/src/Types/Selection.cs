using System;
using System.Drawing;

namespace FastReport.Olap.Types
{
  /// <summary>
  /// Represents the selection rectangle that a user has selected.
  /// </summary>
  public struct Selection
  {
    /// <summary>
    /// Rectangle of last <see cref="Commit"/>.
    /// </summary>
    public Rectangle SaveRect;
    /// <summary>
    /// Start point of last <see cref="Commit"/>.
    /// </summary>
    public Point SaveStart;
    /// <summary>
    /// Stop point of last <see cref="Commit"/>.
    /// </summary>
    public Point SaveStop;
    /// <summary>
    /// Selection rectangle.
    /// </summary>
    public Rectangle Rect;
    /// <summary>
    /// Selection startpoint.
    /// </summary>
    public Point Start;
    /// <summary>
    /// Selection stoppoint.
    /// </summary>
    public Point Stop;
    /// <summary>
    /// true, when the selected rectangle is fixed. If false, some kind of activity (mouse move) is going in implementation code.
    /// </summary>
    public bool Fixed;

    /// <summary>
    /// Called during mouse down, or to fix the selection.
    /// </summary>
    public void Commit()
    {
      SaveRect = Rect;
      SaveStart = Start;
      SaveStop = Stop;
    }

    /// <summary>
    /// Called during mouse up.
    /// </summary>
    public void Rollback()
    {
      Rect = SaveRect;
      Start = SaveStart;
      Stop = SaveStop;
    }

    /// <summary>
    /// Clears the selection.
    /// </summary>
    public void Clear()
    {
      // An X of -1 is what IsEmpty tests for. Stop is left unchanged.
      Rect = new Rectangle(-1, -1, 0, 0);
      Start = Rect.Location;
      Fixed = true;
    }

    /// <summary>
    /// Initially fixes the selection to the given point.
    /// </summary>
    /// <param name="pt">Desired point.</param>
    public void SetTo(Point pt)
    {
      Fixed = true;
      Start = pt;
      // Rect is a struct field changed in place. This works only because the method runs on the
      // struct's own storage, not on a copy.
      Rect.Location = Start;
      Rect.Size = new Size(0, 0);
      Stop = pt;
    }

    /// <summary>
    /// Sets the selection area from fixed start point to the given.
    /// </summary>
    /// <param name="pt">Final point.</param>
    public void SetLast(Point pt)
    {
      Stop = pt;
      // The rectangle is normalized from the two corners. Example: Start (5,2) and pt (3,4) give
      // X=3, Y=2, W=2, H=2.
      Rect.X = Math.Min(Start.X, pt.X);
      Rect.Y = Math.Min(Start.Y, pt.Y);
      Rect.Width = Math.Abs(Stop.X - Start.X);
      Rect.Height = Math.Abs(Stop.Y - Start.Y);
    }

    /// <summary>
    /// Fixes the coordinates of selection rectangle if it's falled outside the pivot.
    /// </summary>
    /// <param name="MaxX">Maximum X coordinate.</param>
    /// <param name="MaxY">Maximum Y coordinate.</param>
    public void SetMax(int MaxX, int MaxY)
    {
      bool fixed_ = false;
      if (Start.X > MaxX)
      {
        Start.X = MaxX;
        fixed_ = true;
      }
      if (Stop.X > MaxX)
      {
        Stop.X = MaxX;
        fixed_ = true;
      }
      if (Start.Y > MaxY)
      {
        Start.Y = MaxY;
        fixed_ = true;
      }
      if (Stop.Y > MaxY)
      {
        Stop.Y = MaxY;
        fixed_ = true;
      }
      // After any clamp the selection shrinks to a single cell at the clamped Start.
      if (fixed_)
        SetTo(Start);
    }

    /// <summary>
    /// Swaps the coordinates.
    /// </summary>
    public void Swap()
    {
      Rectangle r = Rect;
      // X and Y are transposed, along with width and height, for when rows and columns trade
      // places.
      Rect = new Rectangle(r.Y, r.X, r.Height, r.Width);
      Point p = Start;
      Start = new Point(p.Y, p.X);
      p = Stop;
      Stop = new Point(p.Y, p.X);
    }

    /// <summary>
    /// Checks whether the given point is within the selection rectangle.
    /// </summary>
    /// <param name="pt">Point</param>
    /// <returns>true, if the selection contains given point.</returns>
    public bool Contains(Point pt)
    {
      if (IsEmpty)
        return false;
      // The edges are inclusive and Right is X+Width, so a zero-size rect at (3,3) still contains
      // (3,3).
      return (Rect.Top <= pt.Y) && (Rect.Bottom >= pt.Y) && (Rect.Left <= pt.X) && (Rect.Right >= pt.X);
    }

    /// <summary>
    /// Check whether the selection is empty.
    /// </summary>
    public bool IsEmpty
    {
      get { return (Rect.X == -1); }
    }
  }
}
