/*
 * Stores nodes with their rectangles and searches them in insertion order, to hit-test a point or
 * to look up a node's bounds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace FastReport.Olap.Controls
{
  internal class NodeInfo
  {
    public object Node;
    public Rectangle Bounds;
  }

  internal class NodeCache : List<NodeInfo>
  {
    public bool Valid;
    public NodeCache()
    {
      Valid = false;
    }
    /// <summary>
    /// The earliest added match wins; returns null if no rectangle contains the point.
    /// </summary>
    public NodeInfo FindByPosition(Point pt)
    {
      foreach(NodeInfo nf in this)
      {
        if (nf.Bounds.Contains(pt))
          return nf;
      }
      return null;
    }

    /// <summary>
    /// Matches nodes by reference; a node not in the list yields Rectangle.Empty.
    /// </summary>
    public Rectangle GetBounds(object Node)
    {
      foreach(NodeInfo nf in this)
      {
        if (nf.Node == Node)
          return nf.Bounds;
      }
      return Rectangle.Empty;
    }

    public NodeInfo AddNodeInfo()
    {
      NodeInfo nf = new NodeInfo();
      this.Add(nf);
      return nf;
    }

  }
}
