/*
 * Lists the source records behind one data cell of a slice as an ordered, sortable record set.
 * SetPosition maps a visible column and row to a cell position through the slice. The record
 * count, the record index and the default row lookup then all read that cell's detail records from
 * the slice's data matrix. Sorting goes through DetailCompareRecords, which compares records field
 * by field over IndexFields. Changing Slice clears the sort fields and the position, so
 * SetPosition must be called again before any records appear.
 */
using System.Collections.Generic;

using FastReport.Olap.Cube;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
  public class DetailOrderedRecordSet : OrderedRecordSet
  {
    Slice slice;
    /// <summary>
    /// -1 in col or row marks that no cell is selected; ValidPosition and ValidProperties then
    /// report false, and GetRecordCount yields 0.
    /// </summary>
    internal int col = -1;
    internal int row = -1;

    /// <summary>
    /// Filled by reference in SetPosition, and only meaningful while col and row are both other
    /// than -1.
    /// </summary>
    MeasureCellBSPosition measureCellBSPosition;

    bool ValidPosition()
    {
      return ((col != -1) && (row != -1));
    }

    protected override bool ValidProperties
    {
      get
      {
         return ((slice != null) && (slice.Cube != null) && ValidPosition());
      }
    }

    protected override int GetRecordCount()
    {
      if (ValidProperties)
        return slice.MeasuresContainer.DataMatrix.GetDetailRecordsCount(
                                       measureCellBSPosition.BaseLevelIndex,
                                       measureCellBSPosition.SecondLevelIndex,
                                       measureCellBSPosition.IndexInBaseLevel,
                                       measureCellBSPosition.IndexInSecondLevel);
        else
            return 0;
    }

    protected override void FillRecordIndex()
    {
      // Slot i of indexes receives the source record id of the cell's i-th detail record, in the
      // data matrix's own order.
      for (int i = 0; i < RecordCount; i++)
      {
        indexes[i] = slice.MeasuresContainer.DataMatrix.GetDetailRecords(
                                       measureCellBSPosition.BaseLevelIndex,
                                       measureCellBSPosition.SecondLevelIndex,
                                       measureCellBSPosition.IndexInBaseLevel,
                                       measureCellBSPosition.IndexInSecondLevel,
                                       i);
      }
    }

    protected override int GetRowIndexDefault(int row)
    {
      return slice.MeasuresContainer.DataMatrix.GetDetailRecords(
                                       measureCellBSPosition.BaseLevelIndex,
                                       measureCellBSPosition.SecondLevelIndex,
                                       measureCellBSPosition.IndexInBaseLevel,
                                       measureCellBSPosition.IndexInSecondLevel,
                                       row);
    }

    private class DetailCompareRecords : IComparer<int>
    {
      DetailOrderedRecordSet detailOrderedRecordSet;

      public DetailCompareRecords(DetailOrderedRecordSet detailOrderedRecordSet)
      {
        this.detailOrderedRecordSet = detailOrderedRecordSet;
      }

      public int Compare(int x, int y)
      {
        // Fields are tried in IndexFields order. The first field where the two records hold
        // different value ids decides, and records equal on every field compare as 0.
        for (int i = 0; i < detailOrderedRecordSet.IndexFields.Count; i++)
        {
          CubeIndexField cubeIndexField = detailOrderedRecordSet.IndexFields.GetCubeIndexField(i);

          int sourceValueX = detailOrderedRecordSet.slice.Cube.GetSourceValueId(x, cubeIndexField.Field);
          int sourceValueY = detailOrderedRecordSet.slice.Cube.GetSourceValueId(y, cubeIndexField.Field);

          if (sourceValueX != sourceValueY)
          {
            // Trace: ascending with X's order above Y's gives true ^ true = false, so 1 is
            // returned and X sorts after Y; descending makes the XOR true and returns -1.
            if ((cubeIndexField.Field.Values.GetOrderFromValueId(sourceValueX) > cubeIndexField.Field.Values.GetOrderFromValueId(sourceValueY)) ^
                (cubeIndexField.SortDirection == SortDirection.Ascending))
              return -1;
            else
              return 1;
          }
        }

        return 0;
      }
    }

    public DetailOrderedRecordSet(Slice slice)
    {
      recordsComparer = new DetailCompareRecords(this);
      Slice = slice;
    }

    public Slice Slice
    {
      get { return slice; }
      set
      {
        if (slice != value)
        {
          // A different slice makes the old sort fields and cell position meaningless, so both are
          // reset; assigning the same slice keeps them.
          IndexFields.Clear();
          col = -1;
          row = -1;
        }
        slice = value;
        if (slice != null)
          Columns.Update(slice.Cube);
        else
        {
          // The cast binds the null argument to the Cube overload of Columns.Update.
          Columns.Update((Cube.Cube)null);
          col = -1;
          row = -1;
        }
        Update();
      }
    }

    public void SetPosition(int col, int row)
    {
      this.col = col;
      this.row = row;

      // If the slice cannot map col and row to a data cell, the position is cleared to -1 and the
      // set shows no records. The mapping is skipped when the slice, its cube or the position is
      // missing.
      if (ValidProperties && (!slice.ColRowToDataCellPos(col, row,
         ref measureCellBSPosition)))
      {
        this.col = -1;
        this.row = -1;
      }
      Update();
    }

    public override string GetText(int col, int row)
    {
       // Returns an empty string when there is no slice, cube or valid position; otherwise col
       // picks a visible column whose field index selects the value.
       if (ValidProperties)
          return Slice.Cube.GetSourceValueAsString(row, Columns.GetVisibleCubeDataColumnAtIndex(col).Field.Index);
       else
          return "";
    }

    public override void Initialize()
    {
      Columns.Update(slice.Cube);
      base.Initialize();
    }
  }
}
