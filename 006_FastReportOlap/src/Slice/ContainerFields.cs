using FastReport.Olap.Types;
using System.Collections;
using System.Collections.Generic;

namespace FastReport.Olap.Slice
{
  public abstract class ContainerFields
  {
    /// <summary>
    /// An index past the end is clamped so the field is appended.
    /// </summary>
    internal void Insert(ContainerField containerField, int index)
    {
      if (index > this.fields.Count)
        index = this.fields.Count;
      this.fields.Insert(index, containerField);
      containerField.FieldsContainer = this.container;
    }

    internal int Add(ContainerField containerField)
    {
      this.fields.Add(containerField);
      containerField.FieldsContainer = this.container;
      return this.fields.Count - 1;
    }

    /// <summary>
    /// The field is detached from the container before it is removed from the list.
    /// </summary>
    internal void RemoveAt(int index)
    {
      this.fields[index].FieldsContainer = null;
      this.fields.RemoveAt(index);
    }

    /// <summary>
    /// An out-of-range target or a move to the same position is ignored. fromIndex itself is not
    /// checked.
    /// </summary>
    internal void Move(int fromIndex, int toIndex)
    {
      if ((fromIndex == toIndex) || (toIndex < 0) || (toIndex > (this.fields.Count - 1)))
        return;
      ContainerField containerField = this.fields[fromIndex];
      this.fields.RemoveAt(fromIndex);
      this.fields.Insert(toIndex, containerField);
    }

    /// <summary>
    /// Clear swaps in a new list and does not detach the fields it held.
    /// </summary>
    internal void Clear()
    {
      this.fields = new List<ContainerField>(0);
    }

    internal List<ContainerField> fields = new List<ContainerField>(0);
    protected FieldsContainer container;

    public ContainerFields(FieldsContainer container)
    {
      this.container = container;
    }

    public FieldsContainer Container { get { return this.container; } }
    public int Count { get { return fields.Count; } }

    public ContainerField GetFieldByIndex(int index)
    {
      return fields[index];
    }

    /// <summary>
    /// Determines an <b>Index</b> of field in a container.
    /// </summary>
    /// <param name="containerField">A object of the <see cref="ContainerField"/> type.</param>
    /// <returns>Index of the specified field.</returns>
    public int IndexOf(ContainerField containerField)
    {
      for (int i = 0; i < fields.Count; i++)
      {
        if (fields[i] == containerField)
          return i;
      }
      return -1;
    }

    /// <summary>
    /// The match on name is exact and case-sensitive. When names repeat, the first match wins.
    /// </summary>
    public int IndexOf(string name)
    {
      for (int i = 0; i < fields.Count; i++)
      {
        if (fields[i].Name == name)
          return i;
      }
      return -1;
    }
  }

  /// <summary>
  /// Represents a collection of <see cref="AxisField"/> objects, they are used in axis.
  /// </summary>
  public class AxisFields : ContainerFields, IEnumerable
  {
    internal ItemsContainer ItemsContainer { get { return ((ItemsContainer)this.container); } }

    internal int GetIndexOfSliceField(SliceField sliceField)
    {
      for (int i = 0; i < fields.Count; i++)
        if (((AxisField)fields[i]).SliceField == sliceField)
          return i;
      return -1;
    }

    internal AxisField GetAxisFieldBySliceField(SliceField sliceField)
    {
      for (int i = 0; i < fields.Count; i++)
        if (((AxisField)fields[i]).SliceField == sliceField)
          return (AxisField)fields[i];
      return null;
    }

    public AxisFields(FieldsContainer container): base(container)
    {
    }

    /// <summary>
    /// Gets AxisField object by its Index.
    /// </summary>
    /// <param name="index"> Itemindex.</param>
    /// <returns> AxisField object.</returns>
    public AxisField GetAxisFieldByIndex(int index)
    {
      return (AxisField)fields[index];
    }

    /// <summary>
    /// Gets AxisField object.
    /// </summary>
    /// <value>
    /// AxisField object.
    /// </value>
    public AxisField this[int index]
    {
      // Out-of-range indexes return null here, while GetAxisFieldByIndex throws for them.
      get { if (index >= 0 && index < Count) return GetAxisFieldByIndex(index); else return null; }
    }

    public IEnumerator GetEnumerator()
    {
      return fields.GetEnumerator();
    }
  }

  /// <summary>
  /// Represents a collection of <see cref="MeasureField"/> objects, they are used in measures.
  /// </summary>
  public class MeasureFields : ContainerFields, IEnumerable
  {
    internal MeasuresContainer MeasuresContainer { get { return ((MeasuresContainer)this.container); } }

    public MeasureFields(FieldsContainer container) : base(container)
    {
    }

    /// <summary>
    /// Gets MeasureField object by its Index.
    /// </summary>
    /// <param name="index"> Itemindex.</param>
    /// <returns> MeasureField object.</returns>
    public MeasureField GetMeasureFieldByIndex(int index)
    {
      return (MeasureField)fields[index];
    }

    /// <summary>
    /// Gets MeasureField object.
    /// </summary>
    /// <value>
    /// MeasureField object.
    /// </value>
    public MeasureField this[int index]
    {
      // Out-of-range indexes return null instead of throwing.
      get { if (index >= 0 && index < Count) return GetMeasureFieldByIndex(index); else return null; }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return fields.GetEnumerator();
    }
  }
}
