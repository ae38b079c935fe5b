/*
 * Presents the slice's fields as a draggable tree and adds one VirtualField counter item carrying
 * AggregateFunction.Count. Each node holds either a SliceField or a VirtualField, and dragging
 * hands over that object.
 */
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
  public class VirtualField
  {
    string caption;
    int tag;
    AggregateFunction aggregateFunction;

    public VirtualField(string caption, AggregateFunction aggregateFunction, int tag)
    {
      this.caption = caption;
      this.aggregateFunction = aggregateFunction;
      this.tag = tag;
    }
    public string Caption
    {
      get { return caption; }
    }

    public AggregateFunction AggregateFunction
    {
      get { return aggregateFunction; }
    }

    public int Tag
    {
      get { return tag; }
    }
  }

  public class SliceFieldsDataProvider : CustomTreeProvider
  {
    internal Slice slice;

    public SliceFieldsDataProvider(Slice slice)
    {
      this.slice = slice;
      Tree = slice.SliceFields.BuildTree();
      // The counter item is added only when the built tree has at least one node, inserted at the
      // root's first child with tag 0.
      if (Tree.Root.FirstChild != null)
      {
        Tree.Insert(Tree.Root.FirstChild, true).Data = new VirtualField(Res.Get("Strings,SCounterItem"), AggregateFunction.Count, 0);
      }
    }

    public override string GetNodeText(object Node)
    {
      object nodeData = ((Node)Node).Data;
      // Data can be of either type, so the text lookup checks for VirtualField before casting to
      // SliceField.
      if (nodeData is VirtualField)
        return ((VirtualField)nodeData).Caption;
      else
        return ((SliceField)nodeData).Caption;
    }

    public override bool AllowDrag
    {
      get
      {
        return true;
      }
    }

    public override object GetDragItem(object Node)
    {
      return ((Node)Node).Data;
    }
  }
}
