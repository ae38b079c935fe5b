using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Holds the measures of the slice, the measures axis field that places them on an axis or in
  /// the filters, and the data matrix of their values.
  /// </summary>
  public class MeasuresContainer : FieldsContainer
  {
    private MeasuresField measuresField;
    private DataMatrix dataMatrix;

    internal MeasuresContainer(Slice slice, SliceContainerType sliceContainerType)
      : base(slice, sliceContainerType)
    {
      fields = new MeasureFields(this);
      measuresField = new MeasuresField(slice);
      dataMatrix = new DataMatrix(slice, this);
    }

    internal DataMatrix DataMatrix { get { return dataMatrix; } }

    /// <summary>Gets the measures.</summary>
    public MeasureFields MeasureFields { get { return (MeasureFields)fields; } }

    /// <summary>Gets the axis field that stands for all measures.</summary>
    public MeasuresField MeasuresField { get { return measuresField; } }

    /// <summary>Gets the container (an axis or the filters) that holds the measures field.</summary>
    public ItemsContainer ItemsContainer { get { return measuresField.FieldsContainer as ItemsContainer; } }

    /// <summary>Gets the count of measures.</summary>
    public int MeasuresCount { get { return fields.Count; } }

    /// <summary>Gets the count of visible measures.</summary>
    public int VisibleMeasuresCount
    {
      get
      {
        int count = 0;
        for (int i = 0; i < fields.Count; i++)
          if (GetMeasureField(i).Visible)
            count++;
        return count;
      }
    }

    /// <summary>Gets the measure at the index.</summary>
    public MeasureField GetMeasureField(int index)
    {
      return MeasureFields.GetMeasureFieldByIndex(index);
    }

    /// <summary>Gets the visible measure with the given index among the visible ones, or null.</summary>
    public MeasureField GetVisibleMeasureField(int visibleIndex)
    {
      for (int i = 0; i < fields.Count; i++)
        if (GetMeasureField(i).Visible && visibleIndex-- == 0)
          return GetMeasureField(i);
      return null;
    }

    /// <summary>Gets the position among the visible measures of the measure at the index, or -1.</summary>
    public int GetVisibleIndex(int index)
    {
      if (index < 0 || index >= fields.Count || !GetMeasureField(index).Visible)
        return -1;
      int result = 0;
      for (int i = 0; i < index; i++)
        if (GetMeasureField(i).Visible)
          result++;
      return result;
    }

    internal Variant GetMeasureValue(int baseLevelIndex, int secondLevelIndex, int indexInBaseLevel, int indexInSecondLevel, int measureIndex)
    {
      return GetSecondAdditionalTotalMeasureValue(baseLevelIndex, secondLevelIndex, indexInBaseLevel, indexInSecondLevel, measureIndex, -1);
    }

    internal Variant GetSecondAdditionalTotalMeasureValue(int baseLevelIndex, int secondLevelIndex, int indexInBaseLevel, int indexInSecondLevel, int measureIndex, int secondAdditionalTotalIndex)
    {
      MeasureCellBSPosition position = new MeasureCellBSPosition();
      position.BaseLevelIndex = baseLevelIndex;
      position.SecondLevelIndex = secondLevelIndex;
      position.IndexInBaseLevel = indexInBaseLevel;
      position.IndexInSecondLevel = indexInSecondLevel;
      position.MeasureIndex = measureIndex;
      position.BaseAdditionalTotalIndex = -1;
      position.SecondAdditionalTotalIndex = secondAdditionalTotalIndex;
      return slice.GetMeasureValueBS(position);
    }

    /// <summary>Adds a measure; the first measure puts the measures field on the X axis.</summary>
    public int AddMeasure(MeasureField measureField)
    {
      if (measureField == null)
        return -1;
      slice.StartChange();
      int index = fields.Add(measureField);
      if (ItemsContainer == null)
        slice.XAxisContainer.AddMeasuresField();
      slice.StopChange(GetRebuildContainerAlert());
      return index;
    }

    /// <summary>Removes the measure at the index; the last one takes the measures field away.</summary>
    public void DeleteMeasure(int index)
    {
      if (index < 0 || index >= fields.Count)
        return;
      slice.StartChange();
      fields.RemoveAt(index);
      if (fields.Count == 0 && ItemsContainer != null)
        ItemsContainer.DeleteMeasuresField();
      slice.StopChange(GetRebuildContainerAlert());
    }

    /// <summary>Removes the measure.</summary>
    public void DeleteMeasure(MeasureField measureField)
    {
      DeleteMeasure(fields.IndexOf(measureField));
    }

    /// <summary>Moves a measure; returns false when either index is out of range.</summary>
    public bool MoveMeasure(int fromIndex, int toIndex)
    {
      if (fromIndex < 0 || fromIndex >= fields.Count || toIndex < 0 || toIndex >= fields.Count || fromIndex == toIndex)
        return false;
      slice.StartChange();
      fields.Move(fromIndex, toIndex);
      slice.StopChange(GetRebuildContainerAlert());
      return true;
    }

    /// <summary>Shows every measure.</summary>
    public void SetAllVisible()
    {
      SetVisible(i => true);
    }

    /// <summary>Hides every measure.</summary>
    public void SetNoneVisible()
    {
      SetVisible(i => false);
    }

    /// <summary>Shows the hidden measures and hides the shown ones.</summary>
    public void InverseVisible()
    {
      SetVisible(i => !GetMeasureField(i).Visible);
    }

    private void SetVisible(System.Func<int, bool> visible)
    {
      slice.StartChange();
      for (int i = 0; i < fields.Count; i++)
        GetMeasureField(i).Visible = visible(i);
      slice.StopChange(GetRedrawContainerAlert());
    }

    /// <summary>Removes the measures based on the slice field.</summary>
    internal void InternalRemoveSliceField(SliceField sliceField)
    {
      for (int i = fields.Count - 1; i >= 0; i--)
        if (GetMeasureField(i).BaseSliceField == sliceField)
          DeleteMeasure(i);
    }

    /// <summary>Rebuilds the total positions of every measure from the axis settings.</summary>
    internal void ReCreateTotalPositions()
    {
      if (dataMatrix.baseContainer == null)
        return;
      for (int i = 0; i < fields.Count; i++)
        GetMeasureField(i).CreateTotalPositionArray();
    }

    /// <summary>Drops the calculated values of the data matrix.</summary>
    internal void Clear()
    {
      dataMatrix.Clear();
    }

    /// <inheritdoc/>
    public override void Load(XmlItem item, int version)
    {
      base.Load(item, version);
      fields.Clear();
      XmlItem list = item;
      if (version >= 2)
      {
        int i = item.Find("fields");
        if (i == -1)
          return;
        list = item[i];
      }
      for (int i = 0; i < list.Count; i++)
      {
        MeasureField measureField = new MeasureField(slice);
        measureField.FieldsContainer = this;
        measureField.Load(list[i], version);
        fields.Add(measureField);
      }
      // The measures field goes back to the container and place it was saved in (the axes'
      // own lists leave it out).
      if (item.PropExists("MeasuresFieldContainer"))
      {
        SliceContainerType type = (SliceContainerType)Enum.Parse(typeof(SliceContainerType), item.GetProp("MeasuresFieldContainer"));
        ItemsContainer target = type == SliceContainerType.XAxis ? (ItemsContainer)slice.XAxisContainer :
          type == SliceContainerType.YAxis ? slice.YAxisContainer : slice.FiltersContainer;
        if (target != ItemsContainer)
          target.InsertMeasuresField(item.GetIntProp("MeasuresFieldIndex"));
      }
    }

    /// <inheritdoc/>
    public override void Save(XmlItem item)
    {
      base.Save(item);
      if (ItemsContainer != null)
      {
        item.SetProp("MeasuresFieldContainer", ItemsContainer.SliceContainerType.ToString());
        item.SetIntProp("MeasuresFieldIndex", ItemsContainer.Fields.IndexOf(measuresField));
      }
      item = item.Add();
      item.Name = "fields";
      for (int i = 0; i < fields.Count; i++)
        GetMeasureField(i).Save(item.Add());
    }
  }
}
