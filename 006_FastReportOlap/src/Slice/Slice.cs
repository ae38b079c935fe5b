/*
 * Builds a pivot table over a cube: it keeps X-axis, Y-axis, filter and measure containers, a
 * filter manager, TopN settings and a script that defines measures and dimensions. Changes are
 * batched. Callers wrap edits in StartChange/StopChange, and the alert flags they pass are ORed
 * into sliceAlerts. When the outermost StopChange brings the nesting count to zero, the flags
 * become a set of rebuild requests. These run in a fixed order: source trees, order indexes, axis
 * trees, data matrix, TopN, sort trees, visible arrays. A single alert event is then raised. Cell
 * values are addressed by a MeasureCellBSPosition that names a level and an index on the base and
 * second axes. ColRowToDataCellPos maps grid columns and rows onto it, and the chart and
 * hierarchical exports walk the sort trees recursively to build such positions. XML load and save,
 * script compilation and expression evaluation work against the same containers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;
using FastReport.Olap.Cube;
using FastReport.Olap.Code;
using FastReport.Olap.Core;
using System.Drawing;
using FastReport.Olap.Code.Editor;


namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Represents the Slice.
  /// </summary>
  /// <remarks>
  /// <para>To create pivot table based on underlying cube data, you should create this object
  /// and connect to the cube. In the pivot table you select dimensions and measure you want to use.</para>
  /// <para>Each dimension should be assigned with particular slice container type (rows, columns or filters).
  /// The measure should be assigned to the measures container. </para>
  /// <para>To enable the pivot table, set the <see cref="Active"/> property to <b>true</b>.</para>
  /// <para>To access cell values in code-behind, use the <b>Calc</b> method or write
  /// a script in the designer.</para>
  /// </remarks>
  [ToolboxItem(true)]
  [ToolboxBitmap(typeof(Slice), "Resources.Slice.bmp")]
  public class Slice : Component
  {
    /// <summary>
    /// Default cell width in pixels. SetColsWidth treats a request equal to this value like 0 and
    /// stores the reset value instead of a fixed width.
    /// </summary>
    private int defaultColumnWidth = 100;
    private int defaultRowHeight = 18;
    private int defaultPopupWidth = 120;
    /// <summary>
    /// Stored and exposed through AutoUniqueValuesFilter; nothing else in this class reads it.
    /// </summary>
    private bool autoUniqueValuesFilter = true;
    /// <summary>
    /// Read by the HideColZeros/HideRowZeros properties and restored by Load. Turning one off also
    /// clears the hidden state on its axis container.
    /// </summary>
    private bool hideColZeros = false;
    private bool hideRowZeros = false;
    /// <summary>
    /// Changing this requests a refill of the visible arrays on both axes.
    /// </summary>
    private bool hideTotalForSingleValue = true;

    /// <summary>
    /// Source cube. It is assigned through the Cube property, which also keeps the filter manager
    /// in step. Dispose only drops this reference and does not dispose the cube.
    /// </summary>
    private Cube.Cube cube;
    /// <summary>
    /// Filter manager that forwards both filter alerts and cube alerts to this slice. It may be
    /// owned by this slice (owner == this) or shared, and only an owned one is disposed when
    /// replaced.
    /// </summary>
    private FilterManager filterManager;
    /// <summary>
    /// One SliceField per cube field. DestroySlice empties it and CreateSlice refills it from the
    /// cube's field list.
    /// </summary>
    private SliceFields sliceFields;
    /// <summary>
    /// Transpose swaps the two axis containers, so the object held here can change. Code that keeps
    /// a container reference across a transpose ends up holding the other axis.
    /// </summary>
    private AxisContainer xAxisContainer;
    private AxisContainer yAxisContainer;
    private FiltersContainer filtersContainer;
    private MeasuresContainer measuresContainer;
    /// <summary>
    /// TopN settings. StopChange prepares and calculates them in two passes around the matrix
    /// calculation.
    /// </summary>
    private TopNs topNs;

    //Script
    private bool needCompile;
    /// <summary>
    /// Reset to DefaultAssemblies whenever CreateSlice runs.
    /// </summary>
    private string[] referencedAssemblies;
    /// <summary>
    /// Compiled script descriptors. Compile and InternalInit replace the list with one descriptor.
    /// CalcExpression appends one descriptor per expression it has not seen, and InvokeEvent uses
    /// only the first entry.
    /// </summary>
    private AssemblyCollection assemblies;
    private string scriptText;
    private Language scriptLanguage;
    /// <summary>
    /// Created only by the ScriptLanguage setter, so it stays null until that setter runs
    /// (CreateSlice sets the language before calling EmptyScript).
    /// </summary>
    private CodeHelperBase codeHelper;
    /// <summary>
    /// Receives the CompilerException raised by Compile as a CompileTimeError instead of letting it
    /// propagate. Compile and InternalInit both clear it first.
    /// </summary>
    private CodeErrorCollection codeErrors;

    internal Measures measures;
    internal Dimensions dimensions;

    //Designer
    private Code.Editor.Designer designer;
    #region internal Fields

    /// <summary>
    /// Raised while StopChange runs its rebuild. While it is above zero, StartChange and StopChange
    /// return immediately, so calls made by the rebuild steps themselves (for example CreateSlice's
    /// own StartChange/StopChange) neither add flags nor start a second rebuild.
    /// </summary>
    internal int changeSemaphore = 0;
    /// <summary>
    /// Nesting depth of open StartChange calls. Only the StopChange that returns it to zero
    /// processes the accumulated flags.
    /// </summary>
    private int changeCount = 0;
    /// <summary>
    /// Flags accumulated across the open batch. They are reset to None after the alert is sent.
    /// </summary>
    internal SliceAlerts sliceAlerts = SliceAlerts.None;

    /// <summary>
    /// Current cell selection in axis-tree cell indexes (not visible grid indexes), plus the
    /// measure and the additional-total index per axis. -1 in a field means nothing is selected on
    /// that axis.
    /// </summary>
    internal struct Selection
    {
      public int Col;
      public int Row;
      public int Measure;

      public int ColAdditionalTotal;
      public int RowAdditionalTotal;

      /// <summary>
      /// Every parameter defaults to -1, so new Selection(-1) gives an all-empty selection.
      /// </summary>
      public Selection(int col = -1, int row = -1, int measure = -1, int colAdditionalTotal = -1, int rowAdditionalTotal = -1)
      {
        Col = col;
        Row = row;
        Measure = measure;
        ColAdditionalTotal = colAdditionalTotal;
        RowAdditionalTotal = rowAdditionalTotal;
      }
    }

    // No cell selected: -1 everywhere (a zeroed struct would name the first additional total).
    internal Selection selection = new Selection(-1);

    /// <summary>
    /// True only while Load(XmlDocument) is reading items. The DoBefore/DoAfter container-change
    /// hooks skip their events while it is set, so loading a layout cannot be vetoed by handlers.
    /// </summary>
    internal bool loading = false;
    /// <summary>
    /// Set when a "sortselection" item was read. It is cleared after the Load batch has re-applied
    /// measure-based sorting.
    /// </summary>
    internal bool sortselectionLoaded = false;

    /// <summary>
    /// Cached copy of sliceFields.ComparerType. The FieldsOrder getter resyncs it on every read.
    /// </summary>
    internal FieldComparerType fieldsOrder = FieldComparerType.ByIndex;
    internal ChartsManager chartsManager;

    #endregion internal Fields

    #region protected Methods
    /// <inheritdoc/>
    protected override void Dispose(bool disposing)
    {
      // Only managed references are dropped here. The cube is detached, not disposed, because it
      // may be shared with other components.
      if (disposing)
      {
        this.cube = null;
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Opens or nests a change batch. Example: BeginUpdate, then a property setter's StartChange,
    /// makes changeCount 2. The setter's StopChange brings it to 1 and only stores its flags, and
    /// EndUpdate brings it to 0 and runs the rebuild.
    /// </summary>
    internal void StartChange()
    {
      if (changeSemaphore > 0) return;
      changeCount++;
    }

    /// <summary>
    /// Closes one level of the batch. The new flags are ORed in at every level, but rebuilding and
    /// alerting happen only when the count reaches zero. cubeFieldIndex is accepted but not used in
    /// this method.
    /// </summary>
    internal void StopChange(SliceAlerts newSliceAlerts, int cubeFieldIndex = -1)
    {
      if (changeSemaphore > 0) return;
      sliceAlerts |= newSliceAlerts;
      changeCount--;
      if (changeCount == 0)
      {
        // A batch that gathered no flags ends quietly: no rebuild, no alert, and the semaphore is
        // never raised.
        if (sliceAlerts == SliceAlerts.None)
          return;
        SliceChangesRequest sliceChangesRequest = 0;

        // Blocks re-entry for the rest of this method; it is released after the alert is sent.
        changeSemaphore++;

        // Without an active cube, every rebuild step is skipped, but the alert below is still sent
        // with the accumulated flags.
        if ( this.Cube != null && this.Cube.Active )
        {
          // A changed filter manager rebuilds the whole slice from scratch via CreateSlice, after
          // which all three grid regions are marked for redraw. None of the finer-grained requests
          // below run in this case.
          if ((sliceAlerts & SliceAlerts.FilterManagerChanged) != 0)
          {
            CreateSlice();
            sliceAlerts |= SliceAlerts.RedrawXAxisContainer | SliceAlerts.RedrawYAxisContainer | SliceAlerts.RedrawMeasuresContaner;
          }
          else
          {
            // Any structural rebuild or group expansion invalidates an active TopN, so a TopN
            // recalculation is added to the flags before the request set is built.
            if (topNs.ActiveCount > 0 && (sliceAlerts & (SliceAlerts.RebuildXAxisContainer | SliceAlerts.RebuildYAxisContainer| SliceAlerts.RebuildMeasuresContaner |
                                                         SliceAlerts.ExpandXGroup | SliceAlerts.ExpandYGroup)) != 0)
              sliceAlerts |= SliceAlerts.TopNChanged;

            // A rebuilt X axis, changed filters or a load require the full X chain: source tree,
            // order indexes, axis tree, matrix and visible array. The Y branch below mirrors it.
            if ((sliceAlerts & (SliceAlerts.RebuildXAxisContainer | SliceAlerts.FiltersChanged | SliceAlerts.Load)) != 0)
              sliceChangesRequest |= SliceChangesRequest.FillSourceTreeX | SliceChangesRequest.FillSourceOrderIndexesX | 
                                        SliceChangesRequest.CreateAxisTreeX | SliceChangesRequest.CalculateMatrix | SliceChangesRequest.FillVisibleArrayX;

            if ((sliceAlerts & (SliceAlerts.RebuildYAxisContainer | SliceAlerts.FiltersChanged | SliceAlerts.Load)) != 0)
              sliceChangesRequest |= SliceChangesRequest.FillSourceTreeY | SliceChangesRequest.FillSourceOrderIndexesY | 
                                        SliceChangesRequest.CreateAxisTreeY | SliceChangesRequest.CalculateMatrix | SliceChangesRequest.FillVisibleArrayY;
            
            // Expanding a group keeps the existing source tree and restarts the X chain at the
            // order indexes.
            if ((sliceAlerts & SliceAlerts.ExpandXGroup) != 0)
              sliceChangesRequest |= SliceChangesRequest.FillSourceOrderIndexesX | 
                                        SliceChangesRequest.CreateAxisTreeX | SliceChangesRequest.CalculateMatrix | SliceChangesRequest.FillVisibleArrayX;
            
            if ((sliceAlerts & SliceAlerts.ExpandYGroup) != 0)
              sliceChangesRequest |= SliceChangesRequest.FillSourceOrderIndexesY | 
                                        SliceChangesRequest.CreateAxisTreeY | SliceChangesRequest.CalculateMatrix | SliceChangesRequest.FillVisibleArrayY;

            // Rebuilding the measures container only needs the matrix recalculated and both
            // visible arrays refilled; the axis trees stay as they are.
            if ((sliceAlerts & SliceAlerts.RebuildMeasuresContaner) != 0)
              sliceChangesRequest |= SliceChangesRequest.CalculateMatrix | SliceChangesRequest.FillVisibleArrayX | SliceChangesRequest.FillVisibleArrayY;

            // A changed sort type re-sorts the existing X tree and refills its visible array,
            // without touching the matrix.
            if ((sliceAlerts & SliceAlerts.XTypeSort) != 0)
              sliceChangesRequest |= SliceChangesRequest.SortTreeX | SliceChangesRequest.FillVisibleArrayX;
            
            if ((sliceAlerts & SliceAlerts.YTypeSort) != 0)
              sliceChangesRequest |= SliceChangesRequest.SortTreeY | SliceChangesRequest.FillVisibleArrayY;
            
            // These changes only alter which X nodes are shown or where, so only the visible array
            // is refilled.
            if ((sliceAlerts & (SliceAlerts.XSortDirection | SliceAlerts.NeedFillVisibleX | SliceAlerts.XTotalPosition | SliceAlerts.XAxisType | SliceAlerts.ExpandXNode)) != 0)
              sliceChangesRequest |= SliceChangesRequest.FillVisibleArrayX;
            
            if ((sliceAlerts & (SliceAlerts.YSortDirection | SliceAlerts.NeedFillVisibleY | SliceAlerts.YTotalPosition | SliceAlerts.YAxisType | SliceAlerts.ExpandYNode)) != 0)
              sliceChangesRequest |= SliceChangesRequest.FillVisibleArrayY;

            // First TopN pass. Prepare runs before the trees are rebuilt, and the axis chains from
            // the order indexes onward are requested for both axes. The source trees are re-filled
            // only when TopN reports that an axis needs a re-sort.
            if ((sliceAlerts & SliceAlerts.TopNChanged) != 0)
            {
              topNs.Prepare();

              sliceChangesRequest |=  SliceChangesRequest.FillSourceOrderIndexesX | SliceChangesRequest.FillSourceOrderIndexesY | 
                                      SliceChangesRequest.CreateAxisTreeX         | SliceChangesRequest.CreateAxisTreeY         | 
                                      SliceChangesRequest.CalculateMatrix         | 
                                      SliceChangesRequest.FillVisibleArrayX       | SliceChangesRequest.FillVisibleArrayY;
              if (topNs.NeedReSortXAxis)
                sliceChangesRequest |= SliceChangesRequest.FillSourceTreeX;
              if (topNs.NeedReSortYAxis)
                sliceChangesRequest |= SliceChangesRequest.FillSourceTreeY;
            }
            // justSort is true only when sliceAlerts has no bit outside a fixed mask. It is passed
            // to the order-index and axis-tree steps below.
            bool justSort = (sliceAlerts & ~(SliceAlerts)0x800008000L) == 0;

            // The requested steps run in dependency order: each step consumes what the previous
            // one built, so source trees come before order indexes, order indexes before axis
            // trees, and axis trees before the matrix.
            if ((sliceChangesRequest & SliceChangesRequest.FillSourceTreeX) != 0)
              xAxisContainer.axisSourceTree.FillSourceTree();

            if ((sliceChangesRequest & SliceChangesRequest.FillSourceTreeY) != 0)
              yAxisContainer.axisSourceTree.FillSourceTree();

            if ((sliceChangesRequest & SliceChangesRequest.FillSourceOrderIndexesX) != 0)
              xAxisContainer.axisSourceTree.FillSourceOrderIndexes(justSort);

            if ((sliceChangesRequest & SliceChangesRequest.FillSourceOrderIndexesY) != 0)
              yAxisContainer.axisSourceTree.FillSourceOrderIndexes(justSort);
            
            if ((sliceChangesRequest & SliceChangesRequest.CreateAxisTreeX) != 0)
              xAxisContainer.CreateAxisTree(justSort);

            if ((sliceChangesRequest & SliceChangesRequest.CreateAxisTreeY) != 0)
              yAxisContainer.CreateAxisTree(justSort);

            // Without a matrix recalculation, a change of total position still needs the total
            // positions in the measures container recreated.
            if ((sliceChangesRequest & SliceChangesRequest.CalculateMatrix) != 0)
              this.MeasuresContainer.DataMatrix.CalculateMatrix();
            else if ((sliceAlerts & (SliceAlerts.XTotalPosition | SliceAlerts.YTotalPosition)) != 0)
              MeasuresContainer.ReCreateTotalPositions();

            // Second TopN pass. TopN needs the matrix values computed above. After Calculate, both
            // axes' order indexes and axis trees and the matrix are rebuilt again so the TopN
            // result takes effect.
            if ( ((sliceAlerts & SliceAlerts.TopNChanged      ) != 0) && 
                 (topNs.ActiveCount > 0)                                  )
            {
              topNs.Calculate();
              // When TopN is not applied as a filter, an axis whose sort depends on TopN gets its
              // source tree re-filled before the trees are rebuilt.
              if (!topNs.asFilter)
              {
                if (topNs.NeedSortXAxis)
                  xAxisContainer.axisSourceTree.FillSourceTree();

                if (topNs.NeedSortYAxis)
                  yAxisContainer.axisSourceTree.FillSourceTree();
              }

              xAxisContainer.axisSourceTree.FillSourceOrderIndexes(justSort);
              xAxisContainer.CreateAxisTree(justSort);

              yAxisContainer.axisSourceTree.FillSourceOrderIndexes(justSort);
              yAxisContainer.CreateAxisTree(justSort);

              this.MeasuresContainer.DataMatrix.CalculateMatrix();
            }

            // After a load, the selection read from the file is converted to cell indexes of the
            // freshly built trees and clamped to the new cell counts. Example: if cellsCount is 0,
            // a converted Col of 0 becomes -1, meaning no column is selected.
            if ((sliceAlerts & SliceAlerts.Load) != 0)
            { // axis should be expaned already, because filters changed
              ConvertSelectedFromVCL();
              if (this.selection.Col >= this.xAxisContainer.axisTree.cellsCount)
                this.selection.Col = this.xAxisContainer.axisTree.cellsCount - 1;
              if (this.selection.Row >= this.yAxisContainer.axisTree.cellsCount)
                this.selection.Row = this.yAxisContainer.axisTree.cellsCount - 1;
              if (this.selection.Measure >= this.MeasuresContainer.MeasuresCount)
                this.selection.Measure = this.MeasuresContainer.MeasuresCount - 1;

              // When the X axis is sorted by a measure, the Y container's selected cell is set
              // from X's sort type and an X re-sort is requested. The Y branch does the same in
              // reverse.
              if ((this.xAxisContainer.axisSortType & (AxisSortType.ByMeasureLI | AxisSortType.ByMeasureBS)) != 0)
              {
                this.yAxisContainer.SetSelected(this.xAxisContainer.axisSortType);
                sliceChangesRequest |= SliceChangesRequest.SortTreeX;
              }

              if ((this.yAxisContainer.axisSortType & (AxisSortType.ByMeasureLI | AxisSortType.ByMeasureBS)) != 0)
              {
                this.xAxisContainer.SetSelected(this.yAxisContainer.axisSortType);
                sliceChangesRequest |= SliceChangesRequest.SortTreeY;
              }
            
              sortselectionLoaded = false; // clear only after sort
            }

            // Sorting runs after the matrix and TopN, so measure-based sorts see current values,
            // and before the visible arrays, which follow the sorted order.
            if ((sliceChangesRequest & SliceChangesRequest.SortTreeX) != 0)
              xAxisContainer.axisSortTree.SortTree();

            if ((sliceChangesRequest & SliceChangesRequest.SortTreeY) != 0)
              yAxisContainer.axisSortTree.SortTree();

            if ((sliceChangesRequest & SliceChangesRequest.FillVisibleArrayX) != 0)
              xAxisContainer.FillVisibleArray();
            
            if ((sliceChangesRequest & SliceChangesRequest.FillVisibleArrayY) != 0)
              yAxisContainer.FillVisibleArray();

            // Visibility-only changes also need their axis and the measures grid redrawn, so
            // redraw flags are added before the alert is built.
            if ((sliceAlerts & SliceAlerts.NeedFillVisibleX) != 0)
              sliceAlerts |= SliceAlerts.RedrawXAxisContainer | SliceAlerts.RedrawMeasuresContaner;
            if ((sliceAlerts & SliceAlerts.NeedFillVisibleY) != 0)
              sliceAlerts |= SliceAlerts.RedrawYAxisContainer | SliceAlerts.RedrawMeasuresContaner;
          }
        }
        // Exactly one alert is raised per completed batch that gathered flags; its change type is
        // derived from the final flags. The flags are then cleared and the semaphore released.
        SendAlert(new SliceAlertEventArgs(AlertTargets.All, AlertChangeType.GetSliceChangeType(sliceAlerts), sliceAlerts));
        sliceAlerts = SliceAlerts.None;
        changeSemaphore--;
      }
    }

    /// <summary>
    /// Converts a selection read from a file into cell indexes of the current trees. A Col equal to
    /// or beyond cellsCount - 1 is reset to 0. If measures sit on the X axis and the cell lies at
    /// or below the level above the measures level, the cell is moved two tree levels down: the
    /// node's IndFirst gives its first child, and IndexInLastLevel maps that child back to a cell
    /// index. This reverses the parent step taken by SaveSelection. Rows are handled the same way.
    /// </summary>
    internal void ConvertSelectedFromVCL()
    {
      if (selection.Col >= xAxisContainer.axisTree.cellsCount - 1)
        selection.Col = 0;
      else
      { // If we are transformed to measure value level - it is user's choice
        // AxisTreeLevels is offset by one from levelOf, so a cell on level L has its node in
        // AxisTreeLevels[L + 1] and its children in AxisTreeLevels[L + 2].
        if ((this.MeasuresContainer.ItemsContainer == xAxisContainer) && 
           (selection.Col >= 0) &&
           (xAxisContainer.axisTree.levelOf[selection.Col] >= xAxisContainer.MeasuresLevel -1))
          selection.Col = xAxisContainer.axisTree.AxisTreeLevels[xAxisContainer.axisTree.levelOf[selection.Col]+2].IndexInLastLevel[
                             xAxisContainer.axisTree.AxisTreeLevels[xAxisContainer.axisTree.levelOf[selection.Col]+1].Nodes[xAxisContainer.axisTree.indexInLevel[selection.Col]].IndFirst];
      }
      if (selection.Row >= yAxisContainer.axisTree.cellsCount - 1)
        selection.Row = 0;
      else
      {
        if ((this.MeasuresContainer.ItemsContainer == yAxisContainer) && 
           (selection.Row >= 0) &&
           (yAxisContainer.axisTree.levelOf[selection.Row] >= yAxisContainer.MeasuresLevel -1))
          selection.Row = yAxisContainer.axisTree.AxisTreeLevels[yAxisContainer.axisTree.levelOf[selection.Row]+2].IndexInLastLevel[
                             yAxisContainer.axisTree.AxisTreeLevels[yAxisContainer.axisTree.levelOf[selection.Row]+1].Nodes[yAxisContainer.axisTree.indexInLevel[selection.Row]].IndFirst];
      }
    }

    /// <summary>
    /// Returns null, not an empty array, when no handler is attached.
    /// </summary>
    internal Delegate[] GetAlertInvocations()
    {
      if (AlertEventHandler != null)
        return AlertEventHandler.GetInvocationList();
      return null;
    }


    /// <summary>
    /// Generates alerts.
    /// </summary>
    protected void SendAlert(SliceAlertEventArgs alert)
    {
      // Handlers run synchronously on the calling thread, with this slice as sender.
      if (AlertEventHandler != null)
        AlertEventHandler(this, alert);
    }

    /// <summary>
    /// Handles cube alerts forwarded by the filter manager. An inactive cube tears the slice down.
    /// Group changes rebuild the axis holding the affected field, and field splits add or remove
    /// slice fields. All and FieldList changes are not acted on in this handler.
    /// </summary>
    private void cubeAlert(Component sender, CubeAlertEventArgs e)
    {
      SliceAlerts newSliceAlerts = SliceAlerts.None;
      if (e.AlertType == AlertType.Cube && e.CubeChangeType != CubeChangeType.None)
      {
        if ( !cube.Active )
        {
          DestroySlice();
          return;
        }
        switch (e.CubeChangeType)
        {
          case CubeChangeType.All:
          case CubeChangeType.FieldList:
            break;
          case CubeChangeType.Field:
            if ((e.CubeAlerts & CubeAlerts.GroupsChanged) != 0)
            {
              // With a known field index, only one axis is rebuilt. X is checked first, so a field
              // found on X never marks Y. A field on neither axis produces no flags and the batch
              // below is skipped. Index -1 rebuilds both axes.
              if (e.CubeFieldIndex > -1)
              {
                if  (xAxisContainer.AxisFields.GetAxisFieldBySliceField(sliceFields.GetFieldByCubeField(cube.CubeFields.GetFieldByIndex(e.CubeFieldIndex))) != null)
                  newSliceAlerts |= SliceAlerts.RebuildXAxisContainer;// xAxisContainer.Redraw || measuresContainer.Redraw || pivot calculate
                else if (yAxisContainer.AxisFields.GetAxisFieldBySliceField(sliceFields.GetFieldByCubeField(cube.CubeFields.GetFieldByIndex(e.CubeFieldIndex))) != null)
                  newSliceAlerts |= SliceAlerts.RebuildYAxisContainer;  // yAxisContainer.Redraw || measuresContainer.Redraw || pivot calculate
              }
              else
                newSliceAlerts |= SliceAlerts.RebuildXAxisContainer | SliceAlerts.RebuildYAxisContainer;
            }
            if (newSliceAlerts == SliceAlerts.None)
              break;
            StartChange();
            StopChange(newSliceAlerts);
            break;
          case CubeChangeType.NeedRedraw:
            StartChange();
            StopChange(SliceAlerts.RedrawFiltersContainer | SliceAlerts.RedrawXAxisContainer | SliceAlerts.RedrawYAxisContainer | SliceAlerts.RedrawMeasuresContaner |
                       SliceAlerts.RedrawXAxisFields | SliceAlerts.RedrawYAxisFields);
            break;
          // Split handling spans two alerts. DeletingOneSplit opens a batch with StartChange and
          // removes the field from every container, and only DeletedOneSplit closes it with
          // StopChange(FiltersChanged). The two must therefore arrive in that order as a pair.
          case CubeChangeType.FieldSplit:
            if (e.CubeFieldIndex > -1)
            {
              if ((e.CubeAlerts & CubeAlerts.AddedOneSplit) != 0)
                sliceFields.AddCubeField(cube.CubeFields.GetFieldByIndex(e.CubeFieldIndex));
              else if ((e.CubeAlerts & CubeAlerts.DeletingOneSplit) != 0)
              {
                StartChange();
                SliceField sliceField = SliceFields.GetFieldByCubeField(cube.CubeFields.GetFieldByIndex(e.CubeFieldIndex));
                if (sliceField != null)
                {
                  xAxisContainer.InternalRemoveSliceField(sliceField);
                  yAxisContainer.InternalRemoveSliceField(sliceField);
                  filtersContainer.InternalRemoveSliceField(sliceField);
                  measuresContainer.InternalRemoveSliceField(sliceField);
                  sliceFields.Delete(sliceField);
                }
              }
              else if ((e.CubeAlerts & CubeAlerts.DeletedOneSplit) != 0)
                StopChange(SliceAlerts.FiltersChanged);
            }
            break;
        }
      }
    }

    /// <summary>
    /// Filter-manager alerts. Disabled items are not acted on. A full change rebuilds the slice
    /// through FilterManagerChanged, and enabled items rebuild both axes through FiltersChanged. A
    /// redraw request marks every region for repainting.
    /// </summary>
    internal void filtersAlert(Component sender, FiltersAlertEventArgs e)
    {
      if (e.AlertType == AlertType.Filters)
      {
        switch (e.FiltersChangeType)
        {
          case FiltersChangeType.DisabledItems:
            break;
          case FiltersChangeType.All:
            StartChange();
            StopChange(SliceAlerts.FilterManagerChanged);
            break;
          case FiltersChangeType.EnabledItems:
            StartChange();
            StopChange(SliceAlerts.FiltersChanged);
            break;
          case FiltersChangeType.NeedRedraw:
            StartChange();
            StopChange(SliceAlerts.RedrawFiltersContainer | SliceAlerts.RedrawXAxisContainer | SliceAlerts.RedrawYAxisContainer | SliceAlerts.RedrawMeasuresContaner |
                       SliceAlerts.RedrawXAxisFields | SliceAlerts.RedrawYAxisFields);
            break;
        }
      }
    }
    #endregion protected Methods
    #region private Methods

    /// <summary>
    /// Tears down computed state. With ASaveFields, the axis field lists, filters, measure fields
    /// and slice fields survive and only the trees are cleared, with ASaveLevels passed on. With
    /// the defaults, everything including sliceFields is emptied. The cube alert handler and
    /// CreateSlice both use the defaults.
    /// </summary>
    private void DestroySlice(bool ASaveFields = false, bool ASaveLevels = false)
    {
      topNs.ClearTopN();
      measuresContainer.Clear();
      measuresContainer.MeasuresField.Reset();
      measures.Clear();
      dimensions.Clear();

      if (ASaveFields)
      {
        xAxisContainer.ClearAxisTree(ASaveLevels);
        yAxisContainer.ClearAxisTree(ASaveLevels);
      }
      else
      { // Изменили куб, нужно восстановить поля 
        xAxisContainer.ClearAxisTree();
        yAxisContainer.ClearAxisTree();
        xAxisContainer.axisSourceTree.ClearTree();
        yAxisContainer.axisSourceTree.ClearTree();
        xAxisContainer.Fields.Clear();
        yAxisContainer.Fields.Clear();
      }

      // Coordinates are cleared in both modes; they are not rebuilt by this method.
      xAxisContainer.coordinate = null;
      yAxisContainer.coordinate = null;

      if (!ASaveFields)
      {
        filtersContainer.Fields.Clear();
        measuresContainer.MeasureFields.Clear();

        sliceFields.Clear();
      }
    }

    /// <summary>
    /// Renames container fields that still carry the cube field's caption, so captions a user
    /// changed per container are left alone. The comparison is against cubeField.Caption, so it
    /// only finds matches while the cube field still holds its old caption. The measures container
    /// is not checked. The batch is closed with no flags, so on its own it causes no rebuild or
    /// alert.
    /// </summary>
    internal void UpdateCubeFieldCaption(CubeField cubeField, string value)
    {
      SliceField sliceField = sliceFields.GetFieldByCubeField(cubeField);
      if (sliceField != null)
      {
        SliceAlerts sliceAlertsN = SliceAlerts.None;
        StartChange();

        int index = filtersContainer.GetIndexOfSliceField(sliceField);
        if (index >= 0)
          if (filtersContainer.Fields.GetFieldByIndex(index).Caption == cubeField.Caption)
            filtersContainer.Fields.GetFieldByIndex(index).Caption = value;
        
        index = xAxisContainer.GetIndexOfSliceField(sliceField);
        if (index >= 0)
          if (xAxisContainer.Fields.GetFieldByIndex(index).Caption == cubeField.Caption)
            xAxisContainer.Fields.GetFieldByIndex(index).Caption = value;
        
        index = yAxisContainer.GetIndexOfSliceField(sliceField);
        if (index >= 0)
          if (yAxisContainer.Fields.GetFieldByIndex(index).Caption == cubeField.Caption)
            yAxisContainer.Fields.GetFieldByIndex(index).Caption = value;
        
        StopChange(sliceAlertsN);
      }
    }

    /// <summary>
    /// Rebuilds the slice from the cube. It clears everything, resets the script, recreates one
    /// slice field per cube field, then runs the same chain StopChange uses for a full rebuild. The
    /// ScriptLanguage setter must run before EmptyScript because it creates codeHelper.
    /// </summary>
    private void CreateSlice()
    {
      DestroySlice();

      ScriptLanguage = Olap.Utils.Config.CubeSettings.DefaultLanguage;
      // Goes through the ScriptText setter, which adds a measures-container rebuild to any open
      // batch.
      ScriptText = codeHelper.EmptyScript();
      ReferencedAssemblies = this.DefaultAssemblies;
      needCompile = true;

      if (cube != null)
        for (int i = 0; i < cube.CubeFields.Count; i++)
          sliceFields.AddCubeField(cube.CubeFields.GetFieldByIndex(i));

      // A sort tied to a selected cell is switched to sorting by axis value before the trees are
      // rebuilt.
      if (xAxisContainer.axisSortType == AxisSortType.BySelected)
        xAxisContainer.axisSortType = AxisSortType.ByAxisValue;
      if (yAxisContainer.axisSortType == AxisSortType.BySelected)
        yAxisContainer.axisSortType = AxisSortType.ByAxisValue;
      
      xAxisContainer.axisSourceTree.FillSourceTree();
      yAxisContainer.axisSourceTree.FillSourceTree();

      // DestroySlice emptied the filters container, so the measures field is put back there before
      // the axis trees are built.
      filtersContainer.AddMeasuresField();
      // Resets the TopN step counter kept in TopNs.
      this.TopNs.step = 0;
      
      xAxisContainer.axisSourceTree.FillSourceOrderIndexes();
      yAxisContainer.axisSourceTree.FillSourceOrderIndexes();

      xAxisContainer.CreateAxisTree();
      yAxisContainer.CreateAxisTree();

      this.MeasuresContainer.DataMatrix.CalculateMatrix();

      xAxisContainer.FillVisibleArray();
      yAxisContainer.FillVisibleArray();

      // The Create alert is only recorded when no batch is open. Called from Clear, it merges into
      // the caller's batch; called from inside StopChange, the semaphore makes it a no-op.
      StartChange();
      StopChange(SliceAlerts.Create);
    }

    /// <summary>
    /// Stores a selection given in visible grid coordinates by translating col and row through each
    /// axis's visible array into tree cell and additional-total indexes. An axis without a visible
    /// array gets -1.
    /// </summary>
    internal void SetVisibleSelection(int col, int row, int measure)
    {
      if (xAxisContainer.visibleAxisNodes == null)
      {
        if (yAxisContainer.visibleAxisNodes == null)
          selection = new Selection(col: -1, row: -1, measure: measure, colAdditionalTotal: -1, rowAdditionalTotal: -1);
        else
          selection = new Selection(col: -1, row: yAxisContainer.visibleAxisNodes.indexes[row], measure: measure, colAdditionalTotal: -1, rowAdditionalTotal: yAxisContainer.visibleAxisNodes.additionalTotalsIndexes[row]);       
      }
      else
      {
        if (yAxisContainer.visibleAxisNodes == null)
          selection = new Selection(col: xAxisContainer.visibleAxisNodes.indexes[col], row: -1, measure: measure, colAdditionalTotal: xAxisContainer.visibleAxisNodes.additionalTotalsIndexes[col], rowAdditionalTotal: -1);
        else
          selection = new Selection(col: xAxisContainer.visibleAxisNodes.indexes[col], row: yAxisContainer.visibleAxisNodes.indexes[row], measure: measure, 
                                    colAdditionalTotal: xAxisContainer.visibleAxisNodes.additionalTotalsIndexes[col], rowAdditionalTotal: yAxisContainer.visibleAxisNodes.additionalTotalsIndexes[row]);
      }
    }

    /// <summary>
    /// Stores a selection already expressed in tree cell indexes, with no translation or range
    /// check.
    /// </summary>
    internal void SetSelection(int col, int row, int measure, int colAdditionalTotal, int rowAdditionalTotal)
    {
      selection = new Selection(col : col, row : row, measure : measure, colAdditionalTotal : colAdditionalTotal, rowAdditionalTotal : rowAdditionalTotal);
    }
    
    private void SaveSelection(XmlItem xmlItem)
    {
      // col and row are cell indexes (levelOf is indexed by cell), so they are held within the cells.
      int col = Math.Min(selection.Col, xAxisContainer.axisTree.cellsCount - 1);
      int row = Math.Min(selection.Row, yAxisContainer.axisTree.cellsCount - 1);

      xmlItem.Name = "selection";
      // When measures sit on this axis and the cell is at or below the measures level, the cell of
      // its parent node is saved instead. IndParent points into the level above, and
      // IndexInLastLevel maps that parent to its cell index. This makes the saved value
      // independent of measure order; ConvertSelectedFromVCL reverses the step on load.
      if (col >= 0 && measuresContainer.ItemsContainer == xAxisContainer && xAxisContainer.MeasuresLevel <= xAxisContainer.axisTree.levelOf[col])
        col = xAxisContainer.axisTree.AxisTreeLevels[xAxisContainer.axisTree.levelOf[col]].IndexInLastLevel[
                xAxisContainer.axisTree.AxisTreeLevels[xAxisContainer.axisTree.levelOf[col]+1].Nodes[xAxisContainer.axisTree.indexInLevel[col]].IndParent];
      xmlItem.SetIntProp("col", col);
      
      if (row >= 0 && measuresContainer.ItemsContainer == yAxisContainer && yAxisContainer.MeasuresLevel <= yAxisContainer.axisTree.levelOf[row])
        row = yAxisContainer.axisTree.AxisTreeLevels[yAxisContainer.axisTree.levelOf[row]].IndexInLastLevel[
                yAxisContainer.axisTree.AxisTreeLevels[yAxisContainer.axisTree.levelOf[row]+1].Nodes[yAxisContainer.axisTree.indexInLevel[row]].IndParent];
      xmlItem.SetIntProp("row", row);
      
      xmlItem.SetIntProp("measure", selection.Measure);
    }

    /// <summary>
    /// Writes the per-axis selected level, index, measure and additional-total indexes that Load
    /// reads back from the "sortselection" item.
    /// </summary>
    private void SaveSelectionForSort(XmlItem xmlItem)
    {
      xmlItem.Name = "sortselection";

      xmlItem.SetIntProp("xlevelindex",  xAxisContainer.selectedLevelIndex);
      xmlItem.SetIntProp("xindexinlevel",  xAxisContainer.selectedIndexInLevel);
      xmlItem.SetIntProp("xmeasureindex",  xAxisContainer.selectedMeasureIndex);
      xmlItem.SetIntProp("xadditionaltotalindex",  xAxisContainer.selectedAdditionalTotalIndex);
      
      xmlItem.SetIntProp("ylevelindex",  yAxisContainer.selectedLevelIndex);
      xmlItem.SetIntProp("yindexinlevel",  yAxisContainer.selectedIndexInLevel);
      xmlItem.SetIntProp("ymeasureindex",  yAxisContainer.selectedMeasureIndex);
      xmlItem.SetIntProp("yadditionaltotalindex",  yAxisContainer.selectedAdditionalTotalIndex);
    }
    
    
    /// <summary>
    /// Saved as language name plus code; Load accepts only the two language names it checks and
    /// keeps anything else as commented text.
    /// </summary>
    private void SaveScript(XmlItem xmlItem)
    {
      xmlItem.Name = "Script";
      xmlItem.SetProp("ScriptLanguage", ScriptLanguage.LanguageToXml());
      xmlItem.SetProp("Code", ScriptText);
    }

    /// <summary>
    /// Lets subscribers veto removing a field from a container. Every handler receives the same
    /// args object, so the value of Allow left by the last handler decides. Returns true while
    /// loading or with no subscribers.
    /// </summary>
    internal bool DoBeforeRemoveSliceFieldFromContainer(AxisField axisField, SliceContainerType sliceContainerType)
    {
      if (!loading && OnBeforeRemoveSliceFieldFromContainer != null)
      {
        SliceFieldContainerChangeEventArgs sliceFieldContainerChangeEventArgs = new SliceFieldContainerChangeEventArgs(axisField, sliceContainerType);
        OnBeforeRemoveSliceFieldFromContainer(this, sliceFieldContainerChangeEventArgs);
        return sliceFieldContainerChangeEventArgs.Allow;
      }
      return true;
    }

    /// <summary>
    /// Same veto pattern as the removal hook, raised before a field is added to a container.
    /// </summary>
    internal bool DoBeforeAddSliceFieldToContainer(AxisField axisField, SliceContainerType sliceContainerType)
    {
      if (!loading && OnBeforeAddSliceFieldToContainer != null)
      {
        SliceFieldContainerChangeEventArgs sliceFieldContainerChangeEventArgs = new SliceFieldContainerChangeEventArgs(axisField, sliceContainerType);
        OnBeforeAddSliceFieldToContainer(this, sliceFieldContainerChangeEventArgs);
        return sliceFieldContainerChangeEventArgs.Allow;
      }
      return true;
    }

    /// <summary>
    /// Notification only; handlers cannot cancel the add. It is skipped while a layout is loading.
    /// </summary>
    internal void DoAfterAddSliceFieldToContainer(AxisField axisField, SliceContainerType sliceContainerType)
    {
      if (!loading && OnAfterAddSliceFieldToContainer != null)
      {
        SliceFieldContainerChangedEventArgs sliceFieldContainerChangedEventArgs = new SliceFieldContainerChangedEventArgs(axisField, sliceContainerType);
        OnAfterAddSliceFieldToContainer(this, sliceFieldContainerChangedEventArgs);
      }
    }

    /// <summary>
    /// A new array is built on every read, so a caller that keeps and edits the result does not
    /// change the defaults.
    /// </summary>
    private string[] DefaultAssemblies
    {
      get
      {
        return new string[] { "System.dll", "System.Drawing.dll", "System.Data.dll", "System.Xml.dll" };
      }
    }
    #endregion private Methods
    #region public Properties
    
    /// <summary>
    /// Gets cube measure expressions.
    /// </summary>
    [Browsable(false)]
    public Olap.Code.Measures Measures
    {
      get
      {
        return measures;
      }
    }
    
    /// <summary>
    /// Gets cube dimensions.
    /// </summary>
    [Browsable(false)]
    public Olap.Code.Dimensions Dimensions
    {
      get
      {
        return dimensions;
      }
    }

    #endregion public Properties
    #region protected Methods
    /// <summary>
    /// Executes the expression.
    /// </summary>
    /// <param name="expression">The expression.</param>
    /// <param name="value">The expression parameter.</param>
    /// <returns>The result of the expression.</returns>
    protected virtual object CalcExpression(Expression expression, Variant value)
    {
      // Reuses the first compiled descriptor that already contains the expression. Otherwise it
      // compiles a new descriptor holding only this expression plus objects and functions, caches
      // it in assemblies and evaluates it. Repeated calls for one expression compile once, until
      // Compile or InternalInit replaces the list.
      AssemblyDescriptor assemblyDescriptor;

      foreach (AssemblyDescriptor ad in assemblies)
        if (ad.ContainsExpression(expression))
          return ad.CalcExpression(expression, value);

      assemblyDescriptor = new AssemblyDescriptor(this, CodeHelper.EmptyScript());
      assemblies.Add(assemblyDescriptor);
      assemblyDescriptor.AddObjects();
      assemblyDescriptor.AddSingleExpression(expression);
      assemblyDescriptor.AddFunctions();
      // Unlike Compile, a compiler error here is not caught into codeErrors and propagates to the
      // Calc caller.
      assemblyDescriptor.Compile();
      return assemblyDescriptor.CalcExpression(expression, value);
    }


    #endregion protected Methods
    #region internal & public Methods

    internal CodeHelperBase CodeHelper
    {
      get
      {
        return codeHelper;
      }
    }
#endregion internal & public Methods
    #region protected Methods


    /// <summary>
    /// With needCompile set, it compiles the full script text with all objects, expressions and
    /// functions into a single descriptor. A CompilerException is recorded in codeErrors rather
    /// than thrown. Without needCompile, InternalInit creates an instance from an empty script
    /// instead.
    /// </summary>
    internal void Compile()
    {
      if (needCompile)
      {
        AssemblyDescriptor assemblyDescriptor = new AssemblyDescriptor(this, ScriptText);
        assemblies.Clear();
        assemblies.Add(assemblyDescriptor);
        assemblyDescriptor.AddObjects();
        assemblyDescriptor.AddExpressions();
        assemblyDescriptor.AddFunctions();
        codeErrors.Clear();
        try
        {
          assemblyDescriptor.Compile();
        }
        catch (CompilerException e)
        {
          codeErrors.Add(new CompileTimeError(e));
        }

      }
      else
        InternalInit();
    }

    /// <summary>
    /// Clears needCompile and replaces the compiled list with an instance of the empty script, so
    /// InvokeEvent and Calc start from a descriptor that has no user code.
    /// </summary>
    protected void InternalInit()
    {
      needCompile = false;
      // need create standart scripts 
      AssemblyDescriptor assemblyDescriptor = new AssemblyDescriptor(this, CodeHelper.EmptyScript());
      assemblies.Clear();
      assemblies.Add(assemblyDescriptor);
      assemblyDescriptor.InitInstance(this);
      codeErrors.Clear();
    }
    #endregion protected Methods
    #region internal Methods
    /// <summary>
    /// Returns the display text of a cell and passes its raw or derived value back through Value.
    /// The processor comes from one of three tables, indexed by [BaseLevelIndex + 1,
    /// SecondLevelIndex + 1] because level -1 stands for the grand total. A cell that is an
    /// additional total on both axes yields an empty string. A null value without ChangeNULLtoZero
    /// also yields an empty string.
    /// </summary>
    internal string GetMeasureCaptionAndValueBS(MeasureCellBSPosition measureCellBSPosition, ref Variant Value)
    {
      string result = "";
      if (measureCellBSPosition.BaseAdditionalTotalIndex != -1 && measureCellBSPosition.SecondAdditionalTotalIndex != -1)
        return result;

      MeasureField measureField = measuresContainer.GetMeasureField(measureCellBSPosition.MeasureIndex);
      MeasureProcessor measureProcessor;
      if (measureCellBSPosition.BaseAdditionalTotalIndex != -1)
        measureProcessor = measureField.BaseAdditionalTotalsMeasureLevelsIntersections[measureCellBSPosition.BaseLevelIndex+1, measureCellBSPosition.SecondLevelIndex+1][measureCellBSPosition.BaseAdditionalTotalIndex].Processor;
      else if (measureCellBSPosition.SecondAdditionalTotalIndex != -1)
        measureProcessor = measureField.SecondAdditionalTotalsMeasureLevelsIntersections[measureCellBSPosition.BaseLevelIndex+1, measureCellBSPosition.SecondLevelIndex+1][measureCellBSPosition.SecondAdditionalTotalIndex].Processor;
      else
        measureProcessor = measureField.MeasureLevelsIntersections[measureCellBSPosition.BaseLevelIndex+1, measureCellBSPosition.SecondLevelIndex+1].Processor;

      Value = measureProcessor.GetItemAtIndex(measureCellBSPosition.IndexInBaseLevel, measureCellBSPosition.IndexInSecondLevel);
      if (Value != null || measureField.ChangeNULLtoZero)
      {
        if (UnAssigned.IsEmpty(Value) && measureField.ChangeNULLtoZero)
          Value = 0;

        if (!UnAssigned.IsUnAssigned(Value))
        {
          // Plain values and any additional-total cell are shown as stored. A List aggregate is
          // shown with ToString because the measure's display format is not applied to it.
          if (measureField.DisplayValueAs == DisplayValueAs.Value || measureCellBSPosition.BaseAdditionalTotalIndex != -1 || measureCellBSPosition.SecondAdditionalTotalIndex != -1)
          {
            if (measureProcessor.AggregateFunction != AggregateFunction.List)
              result += measureField.DisplayFormat.FormatValue(Value);
            else
              result += Value.ToString();
          }
          else if ((measureField.DisplayValueAs & (  DisplayValueAs.RowPercentTotal | DisplayValueAs.ColPercentTotal | DisplayValueAs.RowPercentLevel | 
                                                     DisplayValueAs.ColPercentLevel | DisplayValueAs.GrandTotalPercent)) != 0)
          {
            // Percent modes divide the cell by a reference cell. Row/column total moves one axis
            // to its grand total (level -1, index 0). Row/column level moves one axis up to the
            // parent node via IndParent. Grand total moves both axes. Which of base or second is
            // moved for "row" or "column" swaps with baseAxisIsX.
            MeasureCellBSPosition newMeasureCellBSPosition = measureCellBSPosition;
            if (measuresContainer.DataMatrix.baseAxisIsX)
            {
              switch (measureField.DisplayValueAs)
              {
                case DisplayValueAs.RowPercentTotal:
                  newMeasureCellBSPosition.BaseLevelIndex = -1;
                  newMeasureCellBSPosition.IndexInBaseLevel = 0;
                  break;
                case DisplayValueAs.ColPercentTotal:
                  newMeasureCellBSPosition.SecondLevelIndex = -1;
                  newMeasureCellBSPosition.IndexInSecondLevel = 0;
                  break;
                case DisplayValueAs.RowPercentLevel:
                  // A cell already at the grand-total level of that axis keeps its own position,
                  // so the reference cell is the cell itself.
                  if (measureCellBSPosition.BaseLevelIndex != -1)
                  {
                    newMeasureCellBSPosition.BaseLevelIndex--;
                    newMeasureCellBSPosition.IndexInBaseLevel = xAxisContainer.AxisTree.AxisTreeLevels[measureCellBSPosition.BaseLevelIndex + 1].Nodes[measureCellBSPosition.IndexInBaseLevel].IndParent;
                  }
                  break;
                case DisplayValueAs.ColPercentLevel:
                  if (measureCellBSPosition.SecondLevelIndex != -1)
                  {
                    newMeasureCellBSPosition.SecondLevelIndex--;
                    newMeasureCellBSPosition.IndexInSecondLevel = yAxisContainer.AxisTree.AxisTreeLevels[measureCellBSPosition.SecondLevelIndex + 1].Nodes[measureCellBSPosition.IndexInSecondLevel].IndParent;
                  }
                  break;

                case DisplayValueAs.GrandTotalPercent:
                  newMeasureCellBSPosition.BaseLevelIndex = -1;
                  newMeasureCellBSPosition.IndexInBaseLevel = 0;
                  newMeasureCellBSPosition.SecondLevelIndex = -1;
                  newMeasureCellBSPosition.IndexInSecondLevel = 0;
                  break;
              }
            }
            else
            {
              switch (measureField.DisplayValueAs)
              {
                case DisplayValueAs.RowPercentTotal:
                  newMeasureCellBSPosition.SecondLevelIndex = -1;
                  newMeasureCellBSPosition.IndexInSecondLevel = 0;
                  break;
                case DisplayValueAs.ColPercentTotal:
                  newMeasureCellBSPosition.BaseLevelIndex = -1;
                  newMeasureCellBSPosition.IndexInBaseLevel = 0;
                  break;
                case DisplayValueAs.RowPercentLevel:
                  if (measureCellBSPosition.SecondLevelIndex != -1)
                  {
                    newMeasureCellBSPosition.SecondLevelIndex--;
                    newMeasureCellBSPosition.IndexInSecondLevel = xAxisContainer.AxisTree.AxisTreeLevels[measureCellBSPosition.SecondLevelIndex + 1].Nodes[measureCellBSPosition.IndexInSecondLevel].IndParent;
                  }
                  break;
                case DisplayValueAs.ColPercentLevel:
                  if (measureCellBSPosition.BaseLevelIndex != -1)
                  {
                    newMeasureCellBSPosition.BaseLevelIndex--;
                    newMeasureCellBSPosition.IndexInBaseLevel = yAxisContainer.AxisTree.AxisTreeLevels[measureCellBSPosition.BaseLevelIndex + 1].Nodes[measureCellBSPosition.IndexInBaseLevel].IndParent;
                  }
                  break;
                case DisplayValueAs.GrandTotalPercent:
                  newMeasureCellBSPosition.BaseLevelIndex = -1;
                  newMeasureCellBSPosition.IndexInBaseLevel = 0;
                  newMeasureCellBSPosition.SecondLevelIndex = -1;
                  newMeasureCellBSPosition.IndexInSecondLevel = 0;
                  break;
              }
            }
            // The reference value is always read from the main intersection table, since
            // additional-total cells never reach this branch.
            Variant baseValue = measureField.MeasureLevelsIntersections[newMeasureCellBSPosition.BaseLevelIndex +1, newMeasureCellBSPosition.SecondLevelIndex+1].Processor.GetItemAtIndex(newMeasureCellBSPosition.IndexInBaseLevel, newMeasureCellBSPosition.IndexInSecondLevel);
            if (UnAssigned.IsEmpty(baseValue) && measureField.ChangeNULLtoZero)
              baseValue = 0;

            // An empty reference clears Value and a zero reference sets Value to 0; both leave the
            // text empty. Example: Value 25 and reference 200 give 0.125, formatted with "P" as
            // 12.50% (exact text depends on culture).
            if (UnAssigned.IsEmpty(baseValue))
              Value = default(Variant);
            else if (baseValue == 0)
              Value = 0;
            else
            {
              Value = (double)Value / baseValue;
              result += ((double)Value).ToString("P");
            }
          }
          else if ((measureField.DisplayValueAs & (DisplayValueAs.RowRank | DisplayValueAs.ColRank)) != 0)
          {
            // Rank modes show the processor's rank for the cell; true asks for a row rank.
            result += measureProcessor.GetRankAtIndex(measureCellBSPosition.IndexInBaseLevel, measureCellBSPosition.IndexInSecondLevel, measureField.DisplayValueAs == DisplayValueAs.RowRank).ToString();
          }
          else
          {
            result += measureField.DisplayFormat.FormatValue(Value);
          }
        }
      }
      else
        return result;
      return result;
    }

    /// <summary>
    /// Feeds chart data where one axis supplies categories or series and the visible measures
    /// supply the other. The handler is called once per leaf at depth axisFieldCount, with that
    /// leaf's captions and one value per visible measure. With axisFieldCount 0 it is called once
    /// with the caption "Total" and grand totals. The same caption and value arrays are reused for
    /// every call, so handlers must copy what they keep.
    /// </summary>
    private void GetChartDataWithMeasure(ChartParams chartParams, SliceChartDataHandler handler)
    {
      bool byColumns;
      int axisFieldCount;
      if (chartParams.chartType == ChartDataType.ByAxisMeasures)
      {
        byColumns = chartParams.categoriesAxis == AxisRegion.Columns;
        axisFieldCount = chartParams.categoriesFieldCount;
      }
      else
      {
        byColumns = chartParams.seriesAxis == AxisRegion.Columns;
        axisFieldCount = chartParams.seriesFieldCount;
      }

      string[] axisCaptions = new string[Math.Max(1, axisFieldCount)];
      int visibleMeasuresCount = this.MeasuresContainer.VisibleMeasuresCount;
      string[] measureCaptions = new string[visibleMeasuresCount];
      Variant[] values = new Variant[visibleMeasuresCount];
      int[] measureIndexes = new int[visibleMeasuresCount];
      AxisContainer container = byColumns ? XAxisContainer : YAxisContainer;
      // Asking for more fields than the axis has levels returns without calling the handler.
      if (axisFieldCount > container.LevelsCount)
        return;

      for (int i = 0; i < visibleMeasuresCount; i++)
      {
        measureCaptions[i] = this.MeasuresContainer.GetVisibleMeasureField(i).Caption;
        measureIndexes[i] = this.MeasuresContainer.GetVisibleMeasureField(i).Index;
      }

      MeasureCellBSPosition measureCellBSPosition = new MeasureCellBSPosition();
      measureCellBSPosition.BaseLevelIndex = -1;
      measureCellBSPosition.SecondLevelIndex = -1;
      measureCellBSPosition.IndexInBaseLevel = 0;
      measureCellBSPosition.IndexInSecondLevel = 0;
      measureCellBSPosition.BaseAdditionalTotalIndex = -1;
      measureCellBSPosition.SecondAdditionalTotalIndex = -1;

      if (axisFieldCount == 0)
      {
        axisCaptions[0] = "Total";
        for (int i = 0; i < visibleMeasuresCount; i++)
        {
          measureCellBSPosition.MeasureIndex = measureIndexes[i];
          values[i] = GetMeasureValueBS(measureCellBSPosition);
        }
        if (chartParams.chartType == ChartDataType.ByAxisMeasures)
          handler(this, chartParams, axisCaptions, measureCaptions, values, -1);
        else
          handler(this, chartParams, measureCaptions, axisCaptions, values, -1);
        return;
      }

      // Recursive walk over the sort tree. Level -1 is the root, and each call fills
      // captions[level + 1] for each child. Example with axisFieldCount 2: the call at level -1
      // fills captions[0] and recurses to level 0, which fills captions[1], and because 0 is not
      // below 0 it emits values for that child.
      NodeLevelDelegate processLevel = null;
      processLevel = (node, level) =>
      {
        AxisField axisField = container.AxisFields.GetAxisFieldByIndex(container.axisTree.AxisTreeLevels[level + 2].RegionFieldIndex);
        bool ascending = axisField.SortDirection == SortDirection.Ascending;
        // The child count comes from the matching axis-tree node's IndFirst..IndLast range. For a
        // descending field the children are visited in reverse, so the chart follows the axis sort
        // direction.
        int nodesCount = container.axisTree.AxisTreeLevels[level + 1].Nodes[node.Index].IndLast - container.axisTree.AxisTreeLevels[level + 1].Nodes[node.Index].IndFirst + 1;
        for (int nodeNumber = 0; nodeNumber < nodesCount; nodeNumber++)
        {
          int childIndex = ascending ? nodeNumber : nodesCount - nodeNumber - 1;
          SourceTreeNode sourceNode = container.AxisTree.AxisTreeLevels[level + 2].Nodes[node.Nodes[childIndex].Index].SelfNode;
          switch (sourceNode.NodeType)
          {
            case AxisTreeNodeType.GroupValue:
              axisCaptions[level + 1] = axisField.GetGroupName(sourceNode.Id);
              break;
            case AxisTreeNodeType.OtherValue:
              axisCaptions[level + 1] = Res.Get("Strings,sOther");
              break;
            case AxisTreeNodeType.Measure:
              axisCaptions[level + 1] = Res.Get("Strings,sMeasures");
              break;
            default:
              axisCaptions[level + 1] = axisField.SliceField.GetUniqueValueCaption(sourceNode.Id);
              break;
          }

          if (level < axisFieldCount - 2)
            processLevel(node.Nodes[childIndex], level + 1);
          else
          {
            for (int measureNumber = 0; measureNumber < visibleMeasuresCount; measureNumber++)
            {
              // The leaf's index goes into the base or second slot depending on which axis holds
              // the base of the data matrix; the other axis stays at its grand total.
              if (container == measuresContainer.DataMatrix.baseContainer)
              {
                measureCellBSPosition.BaseLevelIndex = axisFieldCount - 1;
                measureCellBSPosition.SecondLevelIndex = -1;
                measureCellBSPosition.IndexInBaseLevel = node.Nodes[childIndex].Index;
                measureCellBSPosition.IndexInSecondLevel = 0;
              }
              else
              {
                measureCellBSPosition.BaseLevelIndex = -1;
                measureCellBSPosition.SecondLevelIndex = axisFieldCount - 1;
                measureCellBSPosition.IndexInBaseLevel = 0;
                measureCellBSPosition.IndexInSecondLevel = node.Nodes[childIndex].Index;
              }
              measureCellBSPosition.MeasureIndex = measureIndexes[measureNumber];
              values[measureNumber] = GetMeasureValueBS(measureCellBSPosition);
            }
            // ByAxisMeasures passes axis captions as categories and measure captions as series;
            // the other chart type swaps them.
            if (chartParams.chartType == ChartDataType.ByAxisMeasures)
              handler(this, chartParams, axisCaptions, measureCaptions, values, -1);
            else
              handler(this, chartParams, measureCaptions, axisCaptions, values, -1);
          }
        }
      };
      processLevel(container.axisSortTree.rootNode.Nodes[0], -1);
    }

    /// <summary>
    /// Feeds chart data for one measure with categories on one axis and series on the other. The
    /// first walk visits the series leaves, records each leaf's index and calls the handler once
    /// per series with seriesNumber -1 to announce its captions. The second walk visits the
    /// categories and, for each category leaf, calls the handler once per recorded series with its
    /// value and seriesNumber.
    /// </summary>
    private void GetChartDataWithoutMeasure(ChartParams chartParams, SliceChartDataHandler handler)
    {
      // Both roles on the same axis give no data. Apart from this check, the series axis is always
      // taken to be the one opposite categoriesAxis.
      if (chartParams.seriesAxis == chartParams.categoriesAxis)
        return;

      int visibleMeasuresCount = this.MeasuresContainer.VisibleMeasuresCount;
      if (chartParams.measureFieldIndex >= visibleMeasuresCount)
        return;

      AxisContainer seriesContainer = chartParams.categoriesAxis == AxisRegion.Columns ? YAxisContainer : XAxisContainer;
      AxisContainer categoriesContainer = chartParams.categoriesAxis == AxisRegion.Columns ? XAxisContainer : YAxisContainer;
      int seriesFieldCount = chartParams.seriesFieldCount;
      int categoriesFieldCount = chartParams.categoriesFieldCount;
      if (seriesFieldCount > seriesContainer.LevelsCount)
        return;
      if (categoriesFieldCount > categoriesContainer.LevelsCount)
        return;

      string[] categoryCaptions = new string[Math.Max(1, categoriesFieldCount)];
      string[] seriesCaptions = new string[Math.Max(1, seriesFieldCount)];
      Variant[] values = new Variant[1];
      List<int> seriesIndexInLevel = new List<int>();
      // chartParams.measureFieldIndex counts visible measures and is mapped to the measure's index
      // in the container.
      int measureIndex = this.MeasuresContainer.GetVisibleIndex(chartParams.measureFieldIndex);

      // With no series fields there is one series called "Total" at index 0. Its announcement call
      // still carries the empty category captions.
      if (seriesFieldCount == 0)
      {
        seriesCaptions[0] = "Total";
        seriesIndexInLevel.Add(0);
        handler(this, chartParams, categoryCaptions, seriesCaptions, values, -1);
      }
      else
      {
        NodeLevelDelegate makeSeries = null;
        makeSeries = (node, level) =>
        {
          AxisField axisField = seriesContainer.AxisFields.GetAxisFieldByIndex(seriesContainer.axisTree.AxisTreeLevels[level + 2].RegionFieldIndex);
          bool ascending = axisField.SortDirection == SortDirection.Ascending;
          int nodesCount = seriesContainer.axisTree.AxisTreeLevels[level + 1].Nodes[node.Index].IndLast - seriesContainer.axisTree.AxisTreeLevels[level + 1].Nodes[node.Index].IndFirst + 1;
          for (int nodeNumber = 0; nodeNumber < nodesCount; nodeNumber++)
          {
            int childIndex = ascending ? nodeNumber : nodesCount - nodeNumber - 1;
            SourceTreeNode sourceNode = seriesContainer.AxisTree.AxisTreeLevels[level + 2].Nodes[node.Nodes[childIndex].Index].SelfNode;
            switch (sourceNode.NodeType)
            {
              case AxisTreeNodeType.GroupValue:
                seriesCaptions[level + 1] = axisField.GetGroupName(sourceNode.Id);
                break;
              case AxisTreeNodeType.OtherValue:
                seriesCaptions[level + 1] = Res.Get("Strings,sOther");
                break;
              case AxisTreeNodeType.Measure:
                seriesCaptions[level + 1] = Res.Get("Strings,sMeasures");
                break;
              default:
                seriesCaptions[level + 1] = axisField.SliceField.GetUniqueValueCaption(sourceNode.Id);
                break;
            }

            if (level < seriesFieldCount - 2)
              makeSeries(node.Nodes[childIndex], level + 1);
            else
            {
              seriesIndexInLevel.Add(node.Nodes[childIndex].Index);
              handler(this, chartParams, categoryCaptions, seriesCaptions, values, -1);
            }
          }
        };
        makeSeries(seriesContainer.axisSortTree.rootNode.Nodes[0], -1);
      }

      // From here on the handler receives null series captions and must identify each series by
      // seriesNumber, in the order the announcements were made.
      seriesCaptions = null;
      MeasureCellBSPosition measureCellBSPosition = new MeasureCellBSPosition();
      measureCellBSPosition.MeasureIndex = measureIndex;
      measureCellBSPosition.BaseAdditionalTotalIndex = -1;
      measureCellBSPosition.SecondAdditionalTotalIndex = -1;

      // With no category fields, one value per series is sent under the caption "Total". The
      // category axis is at its grand total (-1), and the series index goes into whichever slot
      // its axis occupies.
      if (categoriesFieldCount == 0)
      {
        categoryCaptions[0] = "Total";
        for (int seriesNumber = 0; seriesNumber < seriesIndexInLevel.Count; seriesNumber++)
        {
          if (categoriesContainer == measuresContainer.DataMatrix.baseContainer)
          {
            measureCellBSPosition.BaseLevelIndex = -1;
            measureCellBSPosition.SecondLevelIndex = seriesFieldCount - 1;
            measureCellBSPosition.IndexInBaseLevel = 0;
            measureCellBSPosition.IndexInSecondLevel = seriesIndexInLevel[seriesNumber];
          }
          else
          {
            measureCellBSPosition.BaseLevelIndex = seriesFieldCount - 1;
            measureCellBSPosition.SecondLevelIndex = -1;
            measureCellBSPosition.IndexInBaseLevel = seriesIndexInLevel[seriesNumber];
            measureCellBSPosition.IndexInSecondLevel = 0;
          }
          values[0] = GetMeasureValueBS(measureCellBSPosition);
          handler(this, chartParams, categoryCaptions, seriesCaptions, values, seriesNumber);
        }
        return;
      }

      NodeLevelDelegate fillSeries = null;
      fillSeries = (node, level) =>
      {
        AxisField axisField = categoriesContainer.AxisFields.GetAxisFieldByIndex(categoriesContainer.axisTree.AxisTreeLevels[level + 2].RegionFieldIndex);
        bool ascending = axisField.SortDirection == SortDirection.Ascending;
        int nodesCount = categoriesContainer.axisTree.AxisTreeLevels[level + 1].Nodes[node.Index].IndLast - categoriesContainer.axisTree.AxisTreeLevels[level + 1].Nodes[node.Index].IndFirst + 1;
        for (int nodeNumber = 0; nodeNumber < nodesCount; nodeNumber++)
        {
          int childIndex = ascending ? nodeNumber : nodesCount - nodeNumber - 1;
          SourceTreeNode sourceNode = categoriesContainer.AxisTree.AxisTreeLevels[level + 2].Nodes[node.Nodes[childIndex].Index].SelfNode;
          switch (sourceNode.NodeType)
          {
            case AxisTreeNodeType.GroupValue:
              categoryCaptions[level + 1] = axisField.GetGroupName(sourceNode.Id);
              break;
            case AxisTreeNodeType.OtherValue:
              categoryCaptions[level + 1] = Res.Get("Strings,sOther");
              break;
            case AxisTreeNodeType.Measure:
              categoryCaptions[level + 1] = Res.Get("Strings,sMeasures");
              break;
            default:
              categoryCaptions[level + 1] = axisField.SliceField.GetUniqueValueCaption(sourceNode.Id);
              break;
          }

          if (level < categoriesFieldCount - 2)
            fillSeries(node.Nodes[childIndex], level + 1);
          else
          {
            for (int seriesNumber = 0; seriesNumber < seriesIndexInLevel.Count; seriesNumber++)
            {
              // The same base/second placement rule as above, with both axes now at a real leaf
              // level.
              if (categoriesContainer == measuresContainer.DataMatrix.baseContainer)
              {
                measureCellBSPosition.BaseLevelIndex = categoriesFieldCount - 1;
                measureCellBSPosition.SecondLevelIndex = seriesFieldCount - 1;
                measureCellBSPosition.IndexInBaseLevel = node.Nodes[childIndex].Index;
                measureCellBSPosition.IndexInSecondLevel = seriesIndexInLevel[seriesNumber];
              }
              else
              {
                measureCellBSPosition.BaseLevelIndex = seriesFieldCount - 1;
                measureCellBSPosition.SecondLevelIndex = categoriesFieldCount - 1;
                measureCellBSPosition.IndexInBaseLevel = seriesIndexInLevel[seriesNumber];
                measureCellBSPosition.IndexInSecondLevel = node.Nodes[childIndex].Index;
              }
              values[0] = GetMeasureValueBS(measureCellBSPosition);
              handler(this, chartParams, categoryCaptions, seriesCaptions, values, seriesNumber);
            }
          }
        }
      };
      fillSeries(categoriesContainer.axisSortTree.rootNode.Nodes[0], -1);
    }

    /// <summary>
    /// Emits a measure's values as a hierarchy along one axis. The first handler call, at level -1,
    /// carries the measure caption and its grand total. The walk then emits every non-measure node
    /// with its caption and its total across the other axis. An unknown measure name makes it
    /// return without any call. Unlike the chart walks, children are visited in stored order,
    /// without reversal for descending fields.
    /// </summary>
    private void GetHierarchicalDataInt(HierarchicalDataParams hierarchicalDataParams, SliceHierarchicalDataHandler handler)
    {
      AxisContainer container = hierarchicalDataParams.axis == AxisRegion.Columns ? XAxisContainer : YAxisContainer;
      int levelsCount = container.LevelsCount;
      int measureIndex = this.MeasuresContainer.MeasureFields.IndexOf(hierarchicalDataParams.measureName);
      if (measureIndex < 0)
        return;

      MeasureCellBSPosition measureCellBSPosition = new MeasureCellBSPosition();
      measureCellBSPosition.BaseLevelIndex = -1;
      measureCellBSPosition.SecondLevelIndex = -1;
      measureCellBSPosition.IndexInBaseLevel = 0;
      measureCellBSPosition.IndexInSecondLevel = 0;
      measureCellBSPosition.BaseAdditionalTotalIndex = -1;
      measureCellBSPosition.SecondAdditionalTotalIndex = -1;
      measureCellBSPosition.MeasureIndex = measureIndex;

      // The grand total is cast straight to double for the handler.
      handler(this, hierarchicalDataParams, -1, this.MeasuresContainer.MeasureFields[measureIndex].Caption, (double)GetMeasureValueBS(measureCellBSPosition));

      if (levelsCount > 0)
      {
        NodeLevelDelegate processLevel = null;
        processLevel = (node, level) =>
        {
          AxisField axisField = container.AxisFields.GetAxisFieldByIndex(container.axisTree.AxisTreeLevels[level + 2].RegionFieldIndex);
          int nodesCount = container.axisTree.AxisTreeLevels[level + 1].Nodes[node.Index].IndLast - container.axisTree.AxisTreeLevels[level + 1].Nodes[node.Index].IndFirst + 1;
          for (int nodeNumber = 0; nodeNumber < nodesCount; nodeNumber++)
          {
            SourceTreeNode sourceNode = container.AxisTree.AxisTreeLevels[level + 2].Nodes[node.Nodes[nodeNumber].Index].SelfNode;
            string caption;
            switch (sourceNode.NodeType)
            {
              case AxisTreeNodeType.GroupValue:
                caption = axisField.GetGroupName(sourceNode.Id);
                break;
              case AxisTreeNodeType.OtherValue:
                caption = Res.Get("Strings,sOther");
                break;
              case AxisTreeNodeType.Measure:
                caption = Res.Get("Strings,sMeasures");
                break;
              default:
                caption = axisField.SliceField.GetUniqueValueCaption(sourceNode.Id);
                break;
            }

            // Measure nodes are walked through but not emitted, because they carry no value of
            // their own on this axis.
            if (sourceNode.NodeType != AxisTreeNodeType.Measure)
            {
              if (container == measuresContainer.DataMatrix.baseContainer)
              {
                measureCellBSPosition.BaseLevelIndex = level + 1;
                measureCellBSPosition.SecondLevelIndex = -1;
                measureCellBSPosition.IndexInBaseLevel = node.Nodes[nodeNumber].Index;
                measureCellBSPosition.IndexInSecondLevel = 0;
              }
              else
              {
                measureCellBSPosition.BaseLevelIndex = -1;
                measureCellBSPosition.SecondLevelIndex = level + 1;
                measureCellBSPosition.IndexInBaseLevel = 0;
                measureCellBSPosition.IndexInSecondLevel = node.Nodes[nodeNumber].Index;
              }
              double value = (double)GetMeasureValueBS(measureCellBSPosition);
              // The reported level is normally level + 1. When the axis holds the measures field
              // and level is at or below the measures level, level itself is reported, so the
              // measures level does not count. Example: MeasuresLevel 0 and a node at level + 1 =
              // 2 is reported as 1.
              handler(this, hierarchicalDataParams, container.HasMeasuresField && level >= container.MeasuresLevel ? level : level + 1, caption, value);
            }

            // Recursion continues to the next level while level is below levelsCount - 2.
            if (!(level == levelsCount - 1 && container.HasMeasuresField && level - 1 == container.MeasuresLevel) && level < levelsCount - 2)
              processLevel(node.Nodes[nodeNumber], level + 1);
          }
        };
        processLevel(container.axisSortTree.rootNode.Nodes[0], -1);
      }
    }

    /// <summary>
    /// Resolves a logical second-axis index to the stored cell. If the intersection row is flagged
    /// simple, or the measure created all cells, the index is used directly; otherwise FindByIndex
    /// locates the stored slot. A cell that is not stored gives an empty caption, as does a cell
    /// that is an additional total on both axes.
    /// </summary>
    internal string GetMeasureValueCaptionBS(MeasureCellBSPosition measureCellBSPosition)
    {
      if (measureCellBSPosition.BaseAdditionalTotalIndex != -1 && measureCellBSPosition.SecondAdditionalTotalIndex != -1)
        return "";

      int indexS = -1;
      if (this.measuresContainer.DataMatrix.LevelsIntersections[measureCellBSPosition.BaseLevelIndex+1, measureCellBSPosition.SecondLevelIndex+1].simpleFlags[measureCellBSPosition.IndexInBaseLevel] || 
        this.measuresContainer.GetMeasureField(measureCellBSPosition.MeasureIndex).MeasureLevelsIntersections[measureCellBSPosition.BaseLevelIndex+1, measureCellBSPosition.SecondLevelIndex+1].CreateAllCells) // was simple or all good 
        indexS = measureCellBSPosition.IndexInSecondLevel;
      else
      {
        if (!this.measuresContainer.DataMatrix.LevelsIntersections[measureCellBSPosition.BaseLevelIndex+1, measureCellBSPosition.SecondLevelIndex+1].FindByIndex(measureCellBSPosition.IndexInBaseLevel, measureCellBSPosition.IndexInSecondLevel, ref indexS))
        return "";
      }
      measureCellBSPosition.IndexInSecondLevel = indexS;

      return GetMeasureValueCaptionBSDirect(measureCellBSPosition);
    }

    /// <summary>
    /// Shares the caption logic with GetMeasureCell; the value passed back is discarded.
    /// </summary>
    internal string GetMeasureValueCaptionBSDirect(MeasureCellBSPosition measureCellBSPosition)
    {
      Variant result = (string)null;
      return GetMeasureCaptionAndValueBS(measureCellBSPosition, ref result);
    }

    /// <summary>
    /// Same index resolution as GetMeasureValueCaptionBS, but returns the value, and null for a
    /// cell that is not stored or is an additional total on both axes.
    /// </summary>
    internal Variant GetMeasureValueBS(MeasureCellBSPosition measureCellBSPosition)
    {
      if (measureCellBSPosition.BaseAdditionalTotalIndex != -1 && measureCellBSPosition.SecondAdditionalTotalIndex != -1)
        return null;
      
      int indexS = -1;
      if (this.measuresContainer.DataMatrix.LevelsIntersections[measureCellBSPosition.BaseLevelIndex + 1, measureCellBSPosition.SecondLevelIndex + 1].simpleFlags[measureCellBSPosition.IndexInBaseLevel] ||
        this.measuresContainer.GetMeasureField(measureCellBSPosition.MeasureIndex).MeasureLevelsIntersections[measureCellBSPosition.BaseLevelIndex + 1, measureCellBSPosition.SecondLevelIndex + 1].CreateAllCells) // was simple or all good 
        indexS = measureCellBSPosition.IndexInSecondLevel;
      else
      {
        if (!this.measuresContainer.DataMatrix.LevelsIntersections[measureCellBSPosition.BaseLevelIndex + 1, measureCellBSPosition.SecondLevelIndex + 1].FindByIndex(measureCellBSPosition.IndexInBaseLevel, measureCellBSPosition.IndexInSecondLevel, ref indexS))
          return null;
      }
      measureCellBSPosition.IndexInSecondLevel = indexS;

      return GetMeasureValueBSDirect(measureCellBSPosition);
    }

    /// <summary>
    /// Reads a value at an already resolved index (GetItemAtRealIndex), picking the base
    /// additional-total, second additional-total or main table. An empty result becomes 0 when the
    /// measure has ChangeNULLtoZero.
    /// </summary>
    internal Variant GetMeasureValueBSDirect(MeasureCellBSPosition measureCellBSPosition)
    {
      Variant result;
      if (measureCellBSPosition.BaseAdditionalTotalIndex != -1)
      {
        if (measureCellBSPosition.SecondAdditionalTotalIndex != -1)
          return null;
        result = measuresContainer.GetMeasureField(measureCellBSPosition.MeasureIndex).BaseAdditionalTotalsMeasureLevelsIntersections[measureCellBSPosition.BaseLevelIndex + 1, measureCellBSPosition.SecondLevelIndex + 1][measureCellBSPosition.BaseAdditionalTotalIndex].Processor.GetItemAtRealIndex(measureCellBSPosition.IndexInBaseLevel, measureCellBSPosition.IndexInSecondLevel);
      }
      else if (measureCellBSPosition.SecondAdditionalTotalIndex != -1)
        result = measuresContainer.GetMeasureField(measureCellBSPosition.MeasureIndex).SecondAdditionalTotalsMeasureLevelsIntersections[measureCellBSPosition.BaseLevelIndex + 1, measureCellBSPosition.SecondLevelIndex + 1][measureCellBSPosition.SecondAdditionalTotalIndex].Processor.GetItemAtRealIndex(measureCellBSPosition.IndexInBaseLevel, measureCellBSPosition.IndexInSecondLevel);
      else
        result = measuresContainer.GetMeasureField(measureCellBSPosition.MeasureIndex).MeasureLevelsIntersections[measureCellBSPosition.BaseLevelIndex + 1, measureCellBSPosition.SecondLevelIndex + 1].Processor.GetItemAtRealIndex(measureCellBSPosition.IndexInBaseLevel, measureCellBSPosition.IndexInSecondLevel);
      if (UnAssigned.IsEmpty(result) && measuresContainer.GetMeasureField(measureCellBSPosition.MeasureIndex).ChangeNULLtoZero)
          result = (Variant)0;
      return result;
    }

    /// <summary>
    /// Moves the cell by offsetBase/offsetSecond within the given levels using each container's
    /// GetCellIndexWithOffset. A zero offset keeps that axis unchanged, and a move that yields -1
    /// returns null instead of a value.
    /// </summary>
    internal Variant GetMeasureValueBSWithOffset(MeasureCellBSPosition measureCellBSPosition, int offsetBaseLevel, int offsetSecondLevel, int offsetBase, int offsetSecond)
    {
      MeasureCellBSPosition newMeasureCellBSPosition = measureCellBSPosition;

      newMeasureCellBSPosition.IndexInBaseLevel = offsetBase == 0 ? measureCellBSPosition.IndexInBaseLevel : 
        measuresContainer.DataMatrix.baseContainer.GetCellIndexWithOffset(newMeasureCellBSPosition.BaseLevelIndex, offsetBaseLevel, newMeasureCellBSPosition.IndexInBaseLevel, offsetBase);

      newMeasureCellBSPosition.IndexInSecondLevel = offsetSecond == 0 ? measureCellBSPosition.IndexInSecondLevel : 
        measuresContainer.DataMatrix.secondContainer.GetCellIndexWithOffset(newMeasureCellBSPosition.SecondLevelIndex, offsetSecondLevel, newMeasureCellBSPosition.IndexInSecondLevel, offsetSecond);

      if (newMeasureCellBSPosition.IndexInBaseLevel == -1 || newMeasureCellBSPosition.IndexInSecondLevel == -1)
        return null;

      return GetMeasureValueBS(newMeasureCellBSPosition);
    }

    /// <summary>
    /// Same as the offset version, but the target is located by a value on each axis; an unassigned
    /// value keeps that axis unchanged.
    /// </summary>
    internal Variant GetMeasureValueBSWithOffsetAndValue(MeasureCellBSPosition measureCellBSPosition, int offsetBaseLevel, int offsetSecondLevel, Variant offsetBaseValue, Variant offsetSecondValue)
    {
      MeasureCellBSPosition newMeasureCellBSPosition = measureCellBSPosition;

      newMeasureCellBSPosition.IndexInBaseLevel = UnAssigned.IsUnAssigned(offsetBaseValue) ? measureCellBSPosition.IndexInBaseLevel :
        measuresContainer.DataMatrix.baseContainer.GetCellIndexWithOffsetAndValue(newMeasureCellBSPosition.BaseLevelIndex, offsetBaseLevel, newMeasureCellBSPosition.IndexInBaseLevel, offsetBaseValue);
      newMeasureCellBSPosition.IndexInSecondLevel = UnAssigned.IsUnAssigned(offsetSecondValue) ? measureCellBSPosition.IndexInSecondLevel :
        measuresContainer.DataMatrix.secondContainer.GetCellIndexWithOffsetAndValue(newMeasureCellBSPosition.SecondLevelIndex, offsetSecondLevel, newMeasureCellBSPosition.IndexInSecondLevel, offsetSecondValue);

      if (newMeasureCellBSPosition.IndexInBaseLevel == -1 || newMeasureCellBSPosition.IndexInSecondLevel == -1)
        return null;

      return GetMeasureValueBS(newMeasureCellBSPosition);
    }

    /// <summary>
    /// Moves by offsets with GetCellIndexWithOffsetThrough, which takes no separate target level.
    /// </summary>
    internal Variant GetMeasureValueBSWithOffsetThrough(MeasureCellBSPosition measureCellBSPosition, int offsetBase, int offsetSecond)
    {
      MeasureCellBSPosition newMeasureCellBSPosition = measureCellBSPosition;

      newMeasureCellBSPosition.IndexInBaseLevel = offsetBase == 0 ? measureCellBSPosition.IndexInBaseLevel:
        measuresContainer.DataMatrix.baseContainer.GetCellIndexWithOffsetThrough(newMeasureCellBSPosition.BaseLevelIndex, newMeasureCellBSPosition.IndexInBaseLevel, offsetBase);
      
      newMeasureCellBSPosition.IndexInSecondLevel = offsetSecond == 0 ? measureCellBSPosition.IndexInSecondLevel :
        measuresContainer.DataMatrix.secondContainer.GetCellIndexWithOffsetThrough(newMeasureCellBSPosition.SecondLevelIndex, newMeasureCellBSPosition.IndexInSecondLevel, offsetSecond);

      if (newMeasureCellBSPosition.IndexInBaseLevel == -1 || newMeasureCellBSPosition.IndexInSecondLevel == -1)
        return null;

      return GetMeasureValueBS(newMeasureCellBSPosition);
    }

    /// <summary>
    /// Returns the total for the cell collapsed to the deepest of the named dimensions on each
    /// axis. Names are comma separated and looked up first among the base container's fields, then
    /// the second's. Unknown names are ignored, and an axis with no named field goes to its grand
    /// total (-1). Example: base fields [Year, Month, Day], dimNames "Year, Month" and a cell at
    /// BaseLevelIndex 2 give level 1, and one IndParent step moves the index from Day to its Month
    /// node. Cells that are additional totals return null.
    /// </summary>
    internal Variant GetMeasureTotalValueForDimsBS(MeasureCellBSPosition measureCellBSPosition, string dimNames)
    {
      if (measureCellBSPosition.BaseAdditionalTotalIndex != -1 || measureCellBSPosition.SecondAdditionalTotalIndex != -1)
        return null;

      string s = dimNames;
      int minBaseLevelIndex = -1, minSecondLevelIndex = -1;
      // An empty dimNames never enters the loop and leaves both axes at -1, which gives the grand
      // total.
      while (s != "")
      {
        int i = s.IndexOf(",");
        string name;
        if (i == -1)
          name = s;
        else
          name = s.Substring(0, i).Trim();
        int index = measuresContainer.DataMatrix.baseContainer.Fields.IndexOf(name);
        if (index == -1)
        {
          index = measuresContainer.DataMatrix.secondContainer.Fields.IndexOf(name);
          if (index != -1 && minSecondLevelIndex < index)
            minSecondLevelIndex = index;
        }
        else if (minBaseLevelIndex < index)
          minBaseLevelIndex = index;

        if (i == -1)
          s = "";
        else
          s = s.Substring(i + 1).Trim();
      }

      // A named level deeper than the cell's own level is capped at the cell's level; a total can
      // only move up the tree.
      if (minBaseLevelIndex > measureCellBSPosition.BaseLevelIndex)
        minBaseLevelIndex = measureCellBSPosition.BaseLevelIndex;
      if (minSecondLevelIndex > measureCellBSPosition.SecondLevelIndex)
        minSecondLevelIndex = measureCellBSPosition.SecondLevelIndex;

      int indexInBaseLevel = measureCellBSPosition.IndexInBaseLevel;
      int indexInSecondLevel = measureCellBSPosition.IndexInSecondLevel;
      if (minBaseLevelIndex != measureCellBSPosition.BaseLevelIndex || minSecondLevelIndex != measureCellBSPosition.SecondLevelIndex)
      {
        // Each step reads the node's IndParent in AxisTreeLevels[level + 1] and lands in the level
        // above, until the target level is reached.
        for (int level = measureCellBSPosition.BaseLevelIndex; level > minBaseLevelIndex; level--)
          indexInBaseLevel = measuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[level + 1].Nodes[indexInBaseLevel].IndParent;

        for (int level = measureCellBSPosition.SecondLevelIndex; level > minSecondLevelIndex; level--)
          indexInSecondLevel = measuresContainer.DataMatrix.secondContainer.axisTree.AxisTreeLevels[level + 1].Nodes[indexInSecondLevel].IndParent;
      }
      measureCellBSPosition.BaseLevelIndex = minBaseLevelIndex;
      measureCellBSPosition.SecondLevelIndex = minSecondLevelIndex;
      measureCellBSPosition.IndexInBaseLevel = indexInBaseLevel;
      measureCellBSPosition.IndexInSecondLevel = indexInSecondLevel;

      return GetMeasureValueBS(measureCellBSPosition);
    }

    /// <summary>
    /// Like GetMeasureTotalValueForDimsBS, but first shifts the cell by the offsets. With both
    /// offsets 0 it simply delegates.
    /// </summary>
    internal Variant GetMeasureTotalValueForDimsBSOffset(MeasureCellBSPosition measureCellBSPosition, int offsetBaseLevel, int offsetSecondLevel, int offsetBase, int offsetSecond, 
                                                               string dimNames, bool through = true)
    {
      if (offsetBase == 0 && offsetSecond == 0)
        return GetMeasureTotalValueForDimsBS(measureCellBSPosition, dimNames);

      if (measureCellBSPosition.BaseAdditionalTotalIndex != -1 || measureCellBSPosition.SecondAdditionalTotalIndex != -1)
        return null;

      string s = dimNames;
      int minBaseLevelIndex = -1, minSecondLevelIndex = -1;
      while (s != "")
      {
        int i = s.IndexOf(",");
        string name;
        if (i == -1)
          name = s;
        else
          name = s.Substring(0, i).Trim();
        int index = measuresContainer.DataMatrix.baseContainer.Fields.IndexOf(name);
        if (index == -1)
        {
          index = measuresContainer.DataMatrix.secondContainer.Fields.IndexOf(name);
          if (index != -1 && minSecondLevelIndex < index)
            minSecondLevelIndex = index;
        }
        else if (minBaseLevelIndex < index)
          minBaseLevelIndex = index;

        if (i == -1)
          s = "";
        else
          s = s.Substring(i + 1).Trim();
      }

      if (minBaseLevelIndex > measureCellBSPosition.BaseLevelIndex)
        minBaseLevelIndex = measureCellBSPosition.BaseLevelIndex;
      if (minSecondLevelIndex > measureCellBSPosition.SecondLevelIndex)
        minSecondLevelIndex = measureCellBSPosition.SecondLevelIndex;

      // An offset is refused on an axis that would be collapsed to a higher level, so the shifted
      // index below always belongs to the cell's own level.
      if (minBaseLevelIndex != measureCellBSPosition.BaseLevelIndex && offsetBase != 0)
        return null;
      if (minSecondLevelIndex != measureCellBSPosition.SecondLevelIndex && offsetSecond != 0)
        return null;

      int indexInBaseLevel = measureCellBSPosition.IndexInBaseLevel;
      int indexInSecondLevel = measureCellBSPosition.IndexInSecondLevel;
      if (minBaseLevelIndex != measureCellBSPosition.BaseLevelIndex)
      {
        for (int level = measureCellBSPosition.BaseLevelIndex; level > minBaseLevelIndex; level--)
          indexInBaseLevel = measuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[level + 1].Nodes[indexInBaseLevel].IndParent;
      }
      if (minSecondLevelIndex != measureCellBSPosition.SecondLevelIndex)
      {
        for (int level = measureCellBSPosition.SecondLevelIndex; level > minSecondLevelIndex; level--)
          indexInSecondLevel = measuresContainer.DataMatrix.secondContainer.axisTree.AxisTreeLevels[level + 1].Nodes[indexInSecondLevel].IndParent;
      }

      // When through is set and the offset is on the cell's own level, the move can cross parent
      // boundaries (OffsetThrough); otherwise GetCellIndexWithOffset is used with the requested
      // level.
      if (offsetBase != 0)
      { // GetCellIndexWithOffsetThrough * GetCellIndexWithOffsetThrough / GetCellIndexWithOffset
        if (through && measureCellBSPosition.BaseLevelIndex == offsetBaseLevel)
          indexInBaseLevel = measuresContainer.DataMatrix.baseContainer.GetCellIndexWithOffsetThrough(measureCellBSPosition.BaseLevelIndex, measureCellBSPosition.IndexInBaseLevel, offsetBase);
        else
        {
          indexInBaseLevel = measuresContainer.DataMatrix.baseContainer.GetCellIndexWithOffset(measureCellBSPosition.BaseLevelIndex, offsetBaseLevel, measureCellBSPosition.IndexInBaseLevel, offsetBase);
        }
      }
      if (offsetSecond != 0)
      { // GetCellIndexWithOffsetThrough * GetCellIndexWithOffsetThrough / GetCellIndexWithOffset
        if (through && measureCellBSPosition.SecondLevelIndex == offsetSecondLevel)
          indexInSecondLevel = measuresContainer.DataMatrix.secondContainer.GetCellIndexWithOffsetThrough(measureCellBSPosition.SecondLevelIndex, measureCellBSPosition.IndexInSecondLevel, offsetSecond);
        else
        {
          indexInSecondLevel = measuresContainer.DataMatrix.secondContainer.GetCellIndexWithOffset(measureCellBSPosition.SecondLevelIndex, offsetSecondLevel, measureCellBSPosition.IndexInSecondLevel, offsetSecond);
        }
      }
      if (indexInBaseLevel < 0 || indexInSecondLevel < 0)
        return null;

      measureCellBSPosition.BaseLevelIndex = minBaseLevelIndex;
      measureCellBSPosition.SecondLevelIndex = minSecondLevelIndex;
      measureCellBSPosition.IndexInBaseLevel = indexInBaseLevel;
      measureCellBSPosition.IndexInSecondLevel = indexInSecondLevel;
      
      return GetMeasureValueBS(measureCellBSPosition);
    }

    /// <summary>
    /// Here level counts in AxisTreeLevels terms (one above the level index). The walk climbs
    /// IndParent until it reaches AxisTreeLevels[dimLevelIndex + 1], then reads the value of that
    /// ancestor. Example: level 3 and dimLevelIndex 1 take one step, from AxisTreeLevels[3] to [2].
    /// Returns null when level is not deeper than dimLevelIndex.
    /// </summary>
    internal Variant GetXAxisDimValueLI(int level, int indexInLevel, int dimLevelIndex)
    {
      if (level <= dimLevelIndex)
        return null;

      int tindexInLevel = indexInLevel;
      for (int tlevel = level; tlevel > dimLevelIndex + 1; tlevel--)
        tindexInLevel = xAxisContainer.AxisTree.AxisTreeLevels[tlevel].Nodes[tindexInLevel].IndParent;

      return xAxisContainer.GetValueLI(dimLevelIndex, tindexInLevel, -1, -1);
    }

    /// <summary>
    /// Y-axis counterpart of GetXAxisDimValueLI with the same level numbering.
    /// </summary>
    internal Variant GetYAxisDimValueLI(int level, int indexInLevel, int dimLevelIndex)
    {
      if (level <= dimLevelIndex)
        return null;

      int tindexInLevel = indexInLevel;
      for (int tlevel = level; tlevel > dimLevelIndex + 1; tlevel--)
        tindexInLevel = yAxisContainer.AxisTree.AxisTreeLevels[tlevel].Nodes[tindexInLevel].IndParent;

      return yAxisContainer.GetValueLI(dimLevelIndex, tindexInLevel, -1, -1);
    }

    /// <summary>
    /// Same ancestor walk as GetXAxisDimValueLI, returning the display text instead of the value.
    /// </summary>
    internal string GetXAxisDimCaptionLI(int level, int indexInLevel, int dimLevelIndex)
    {
      if (level <= dimLevelIndex)
        return null;
      
      int tindexInLevel = indexInLevel;
      for (int tlevel = level; tlevel > dimLevelIndex + 1; tlevel--)
        tindexInLevel = xAxisContainer.AxisTree.AxisTreeLevels[tlevel].Nodes[tindexInLevel].IndParent;

      return xAxisContainer.GetDisplayValueLI(dimLevelIndex, tindexInLevel, -1, -1);
    }

    /// <summary>
    /// Y-axis counterpart of GetXAxisDimCaptionLI.
    /// </summary>
    internal string GetYAxisDimCaptionLI(int level, int indexInLevel, int dimLevelIndex)
    {
      if (level <= dimLevelIndex)
        return null;

      int tindexInLevel = indexInLevel;
      for (int tlevel = level; tlevel > dimLevelIndex + 1; tlevel--)
        tindexInLevel = yAxisContainer.AxisTree.AxisTreeLevels[tlevel].Nodes[tindexInLevel].IndParent;

      return yAxisContainer.GetDisplayValueLI(dimLevelIndex, tindexInLevel, -1, -1);
    }
    #endregion internal Methods
    #region nested Types
    /// <summary>
    /// Callback used by the recursive sort-tree walks; level starts at -1 for the root.
    /// </summary>
    private delegate void NodeLevelDelegate(SortTreeNode node, int level);
    #endregion nested Types

    #region Public Methods

#pragma warning disable 1591
    /// <summary>
    /// Initializes a new instance of the <see cref="Slice"/> class.
    /// </summary>
    public Slice() : base()
    {
      // The FilterManager setter runs here before the containers exist. With no cube, its
      // StopChange skips every rebuild step, and no handler is attached to receive the alert. The
      // script helper is not created here; it stays null until ScriptLanguage is set.
      chartsManager = new ChartsManager(this);

      this.FilterManager = new FilterManager(this);
      sliceFields = new SliceFields(this);
      xAxisContainer = new AxisContainer(this, SliceContainerType.XAxis);
      yAxisContainer = new AxisContainer(this, SliceContainerType.YAxis);
      filtersContainer = new FiltersContainer(this, SliceContainerType.Filters);
      measuresContainer = new MeasuresContainer(this, SliceContainerType.Measures);
      topNs = new TopNs(this);

      // The measures field starts in the filters container, and CreateSlice puts it back there
      // after every rebuild.
      filtersContainer.AddMeasuresField();

      //Code
      measures = new Code.Measures(this);
      dimensions = new Code.Dimensions(this);
      assemblies = new AssemblyCollection();
      codeErrors = new CodeErrorCollection();
    }
#pragma warning restore 1591
    /// <summary>
    /// Creates a new <see cref="Slice"/> instance and adds it to the container.
    /// </summary>
    /// <param name="container">A container the <b>Slice</b> will be added to.</param>
    public Slice(IContainer container) : this()
    {
      container.Add(this);
    }

    /// <summary>
    /// Clears the slice and creates a new one.
    /// </summary>
    public void Clear()
    {
      // CreateSlice runs inside this batch, so its own Create alert merges in. The rebuild and the
      // single alert happen at the StopChange below, unless an outer batch is still open.
      StartChange();
      this.CreateSlice();
      StopChange(SliceAlerts.RebuildFiltersContainer | SliceAlerts.RebuildXAxisContainer | SliceAlerts.RebuildYAxisContainer);
    }

    /// <summary>
    /// Loads pivot parameters from file.
    /// </summary>
    /// <param name="fileName">Modified name of the file to load from.</param>
    /// <returns><b>True</b> if the loading is successful.</returns>
    public bool Load(string fileName)
    {
      // Reads the file into an XML document and delegates to Load(XmlDocument); the document is
      // disposed even when loading throws.
      XmlDocument doc = new XmlDocument();
      try
      {
        doc.Load(fileName, true);
        return this.Load(doc);
      }
      finally
      {
        doc.Dispose();
      }
    }

    /// <summary>
    /// Saves pivot parameters to file.
    /// </summary>
    /// <param name="fileName">Modified name of the file to save to.</param>
    public void Save(string fileName, SliceSaveExtras extras = SliceSaveExtras.None)
    {
      // Same pattern as Load: build the document, write it and dispose it in all cases.
      XmlDocument doc = new XmlDocument();
      doc.AutoIndent = true;
      try
      {
        this.Save(doc, extras);
        doc.Save(fileName);
      }
      finally
      {
        doc.Dispose();
      }
    }

  /// <summary>
  /// Loads pivot parameters from a XML document.
  /// </summary>
  /// <param name="doc">XML document.</param>
  /// <returns><b>True</b> if the loading is successful.</returns>
  public bool Load(XmlDocument doc)
    {
      // Returns false without changing anything unless the root element is "slice". Otherwise it
      // clears the slice inside its own batch and applies each child item in document order;
      // unknown item names are ignored. Clear also makes codeHelper available for the Script item.
      // The final StopChange(Load) rebuilds both axes and re-applies the saved selection and
      // measure sorts.
      if (doc.Root.Name != "slice")
        return false;

      sortselectionLoaded = false;

      StartChange();

      loading = true;

      Clear();

      // Files without a version attribute are read as version 1, which uses the older option
      // names.
      int version = 1;
      if (doc.Root.PropExists("version"))
        version = doc.Root.GetIntProp("version");

      foreach (XmlItem item in doc.Root.Items)
      {
        switch (item.Name)
        {
          case "fields":
            this.SliceFields.Load(item, version);
            break;
          case "page_fields":
            this.FiltersContainer.Load(item, version);
            break;
          case "xaxis_fields":
            XAxisContainer.Load(item, version);
            break;
          case "yaxis_fields":
            YAxisContainer.Load(item, version);
            break;
          case "measure_fields":
            this.MeasuresContainer.Load(item, version);
            break;
          case "options":
            if (version < 2)
            {
              XAxisContainer.axisSortType = item.GetProp("sort_x").XmlToAxisSortType();
              YAxisContainer.axisSortType = item.GetProp("sort_y").XmlToAxisSortType();
              hideColZeros = item.GetBoolProp("hide_col_zeros");
              hideRowZeros = item.GetBoolProp("hide_row_zeros");
            }
            else
            {
              hideColZeros = item.GetBoolProp("HideColZeros");
              hideRowZeros = item.GetBoolProp("HideRowZeros");
            }
            break;
          // The saved selection is stored as is; the additional totals are reset and the indexes
          // are converted to the new trees only at the closing StopChange.
          case "selection":
            selection.Col = item.GetIntProp("col");
            selection.Row = item.GetIntProp("row");
            selection.Measure = item.GetIntProp("measure");
            selection.ColAdditionalTotal = -1;
            selection.RowAdditionalTotal = -1;
            break;

          case "sortselection":
            this.xAxisContainer.selectedLevelIndex  = item.GetIntProp("xlevelindex");
            this.xAxisContainer.selectedIndexInLevel = item.GetIntProp("xindexinlevel");
            this.xAxisContainer.selectedMeasureIndex = item.GetIntProp("xmeasureindex");
            this.xAxisContainer.selectedAdditionalTotalIndex = item.GetIntProp("xadditionaltotalindex");

            this.yAxisContainer.selectedLevelIndex  = item.GetIntProp("ylevelindex");
            this.yAxisContainer.selectedIndexInLevel = item.GetIntProp("yindexinlevel");
            this.yAxisContainer.selectedMeasureIndex = item.GetIntProp("ymeasureindex");
            this.yAxisContainer.selectedAdditionalTotalIndex = item.GetIntProp("yadditionaltotalindex");

            sortselectionLoaded = true;
            break;
          case "topn":
            this.TopNs.Load(item);
            break;
          case "Script":
            {
              string lang = item.GetProp("ScriptLanguage");
              // Only the exact names "C#" and "Vb" are loaded as code. Any other language's code
              // is kept as a block comment above an empty script, so the text survives without
              // being compiled.
              if (lang == "C#" || lang == "Vb")
              {
                this.ScriptLanguage = lang.XmlToLanguage();
                this.ScriptText = item.GetProp("Code");
              }
              else
              { 
                this.ScriptText = "/* Language: " + lang + "\n\r" + item.GetProp("Code") + "*/\n\r" + codeHelper.EmptyScript();
              }
            }
            break;
          case "groups":
            this.cube.LoadGroups(item, true);
            break;
          case "filters":
            filterManager.Load(item);
            break;

          case "charts":
            chartsManager.Load(item);
            break;
        }
      }

      loading = false;
      StopChange(SliceAlerts.Load);
      return true;
    }

    /// <summary>
    /// Saves pivot parameters to a XML document.
    /// </summary>
    /// <param name="doc">XML document.</param>
    public void Save(XmlDocument doc, SliceSaveExtras extras = SliceSaveExtras.None)
    {
      // Writes version 2 and a timestamp, then one child item per part in a fixed order. Groups,
      // filters and charts are written only when the matching extras flag is set.
      doc.Root.Name = "slice";
      doc.Root.SetIntProp("version", 2);
      doc.Root.SetProp("timestamp", DateTime.Now.ToString());
      this.SliceFields.Save(doc.Root.Add());
      this.FiltersContainer.Save(doc.Root.Add());
      XAxisContainer.Save(doc.Root.Add());
      YAxisContainer.Save(doc.Root.Add());
      this.MeasuresContainer.Save(doc.Root.Add());
      this.TopNs.Save(doc.Root.Add());
      this.SaveSelection(doc.Root.Add());
      this.SaveSelectionForSort(doc.Root.Add());
      this.SaveScript(doc.Root.Add());

      XmlItem xmlItem = doc.Root.Add();
      xmlItem.Name = "options";
      xmlItem.SetBoolProp("HideColZeros", this.HideColZeros);
      xmlItem.SetBoolProp("HideRowZeros", this.HideRowZeros);

      if ((extras & SliceSaveExtras.Groups) != 0)
        cube.SaveGroups(doc.Root.Add(), false);
      if ((extras & SliceSaveExtras.Filters) != 0)
        filterManager.Save(doc.Root.Add());
      if ((extras & SliceSaveExtras.Charts) != 0)
        this.chartsManager.Save(doc.Root.Add());
    }

    /// <summary>
    /// Loads pivot parameters from the stream.
    /// </summary>
    /// <param name="stream">The stream to load the template from.</param>
    /// <returns><b>True</b> if the loading is successful.</returns>
    public bool Load(System.IO.Stream stream)
    {
      // Detects XML by its first two bytes ("<?"). The position is then moved back two bytes, so
      // the stream must support seeking. Fewer than two bytes, or any other start, returns false.
      byte[] buffer = new byte[2];
      if (stream.Read(buffer, 0, 2) < 2)
        return false;

      if (Encoding.ASCII.GetString(buffer, 0, 2) == "<?")
      {
        XmlDocument doc = new XmlDocument();
        try
        {
          stream.Position -= 2;
          doc.Load(stream, true);
          return this.Load(doc);
        }
        finally
        {
          doc.Dispose();
        }
      }
      else
        return false;
    }

    /// <summary>
    /// Saves pivot parameters to the stream.
    /// </summary>
    /// <param name="stream">The stream to save the pivot to.</param>
    public void Save(System.IO.Stream stream, SliceSaveExtras extras = SliceSaveExtras.None)
    {
      XmlDocument doc = new XmlDocument();
      doc.AutoIndent = true;
      try
      {
        this.Save(doc, extras);
        doc.Save(stream);
      }
      finally
      {
        doc.Dispose();
      }
    }

    /// <summary>
    /// Passes the chart data of the slice to the handler.
    /// </summary>
    /// <param name="chartParams">The chart parameters.</param>
    /// <param name="handler">The handler receiving the chart data.</param>
    public void GetChartData(ChartParams chartParams, SliceChartDataHandler handler)
    {
      // No active cube, measures not placed in any container, or no records passing the filters
      // means the handler is never called.
      if (cube == null || !cube.Active)
        return;
      if (measuresContainer.ItemsContainer == null)
        return;
      if (filterManager.AllowedRecordsCount == 0)
        return;

      // ChartDataType.ByAxes pairs two axes for one measure; the other two types pair an axis with
      // the visible measures.
      switch (chartParams.chartType)
      {
        case ChartDataType.ByAxes:
          GetChartDataWithoutMeasure(chartParams, handler);
          break;
        case ChartDataType.ByAxisMeasures:
        case ChartDataType.ByMeasuresAxis:
          GetChartDataWithMeasure(chartParams, handler);
          break;
      }
    }

    /// <summary>
    /// Passes the hierarchical data of the slice to the handler.
    /// </summary>
    /// <param name="hierarchicalDataParams">The hierarchical data parameters.</param>
    /// <param name="handler">The handler receiving the data.</param>
    public void GetHierarchicalData(HierarchicalDataParams hierarchicalDataParams, SliceHierarchicalDataHandler handler)
    {
      // Same guards as GetChartData before walking one axis.
      if (cube == null || !cube.Active)
        return;
      if (measuresContainer.ItemsContainer == null)
        return;
      if (filterManager.AllowedRecordsCount == 0)
        return;

      GetHierarchicalDataInt(hierarchicalDataParams, handler);
    }

    /// <summary>
    /// Swaps the x-axis and the y-axis.
    /// </summary>
    public void Transpose()
    {
      // Swaps the two container objects and relabels their types. Flipping baseAxisIsX keeps the
      // data matrix's base container the same object, so the computed values stay valid.
      // ChangeAxis sets none of the request bits checked in StopChange, so no tree is rebuilt and
      // only the alert goes out.
      StartChange();
      AxisContainer axisContainer = xAxisContainer;
      xAxisContainer = yAxisContainer;
      xAxisContainer.sliceContainerType = SliceContainerType.XAxis;
      yAxisContainer = axisContainer;
      yAxisContainer.sliceContainerType = SliceContainerType.YAxis;
      measuresContainer.DataMatrix.baseAxisIsX = !measuresContainer.DataMatrix.baseAxisIsX;
      StopChange(SliceAlerts.ChangeAxis);
    }

    /// <summary>
    /// Starts the accumulating changes to slice.
    /// </summary>
    public void BeginUpdate()
    {
      // Opens a batch that EndUpdate must close; calls nest, and only the final EndUpdate triggers
      // the rebuild.
      StartChange();
    }

    /// <summary>
    /// Ends the accumulating changes to slice.
    /// </summary>
    public void EndUpdate()
    {
      // Closes the batch with no extra flags. If no setter inside the batch added flags, nothing
      // is rebuilt or sent.
      StopChange(SliceAlerts.None);
    }

    /// <summary>
    /// Searches the filters, X and Y containers in that order and returns the first match. The
    /// measures container is not searched. -1 and SliceContainerType.None mean the field is in none
    /// of them.
    /// </summary>
    public int FindSliceFieldInContainers(SliceField sliceField, out SliceContainerType sliceContainerType)
    {
      int i = this.filtersContainer.GetIndexOfSliceField(sliceField);
      if (i > -1)
      { 
        sliceContainerType = SliceContainerType.Filters;
        return i;
      }
      i = this.XAxisContainer.GetIndexOfSliceField(sliceField);
      if (i > -1)
      { 
        sliceContainerType = SliceContainerType.XAxis;
        return i;
      }
      i = this.YAxisContainer.GetIndexOfSliceField(sliceField);
      if (i > -1)
      { 
        sliceContainerType = SliceContainerType.YAxis;
        return i;
      }
      sliceContainerType = SliceContainerType.None;
      return - 1;
    }

    /// <summary>
    /// Gets the cell width.
    /// </summary>
    /// <param name="columnIndex">The column number.</param>
    /// <returns>The cell width.</returns>
    public int GetColWidth(int columnIndex)
    {
      return this.xAxisContainer.GetCellSize(columnIndex);
    }

    /// <summary>
    /// Gets the cell height.
    /// </summary>
    /// <param name="rowIndex">The row number.</param>
    /// <returns>The cell height.</returns>
    public int GetRowHeight(int rowIndex)
    {
      return this.yAxisContainer.GetCellSize(rowIndex);
    }

    /// <summary>
    /// Sets a new cell width (see <see cref="DefaultColumnWidth"/>).
    /// </summary>
    /// <param name="columnIndex">The column number.</param>
    /// <param name="value">The new cell width. Set to 0 to reset to default value</param>
    public void SetColWidth(int columnIndex, int value)
    {
      this.xAxisContainer.SetCellSize(columnIndex, value); ;
    }

    /// <summary>
    /// Sets a new cell height (see <see cref="DefaultRowHeight"/>).
    /// </summary>
    /// <param name="rowIndex">The row number.</param>
    /// <param name="value">The new cell height. Set to 0 to reset to default value.</param>
    public void SetRowHeight(int rowIndex, int value)
    {
      this.yAxisContainer.SetCellSize(rowIndex, value); ;
    }

    /// <summary>
    /// Sets the same cell width for all columns.
    /// </summary>
    /// <param name="value">The uniform cell width. Set to 0 to reset to default value.</param>
    public void SetColsWidth(int value)
    {
      // Both 0 and a value equal to DefaultColumnWidth store the reset value 0 instead of a fixed
      // width.
      if ((value == 0) || (value == defaultColumnWidth))
        this.xAxisContainer.SetCellsSize(0);
      else
        this.xAxisContainer.SetCellsSize(value);
    }

    /// <summary>
    /// Sets the same cell height for all rows.
    /// </summary>
    /// <param name="value">The uniform cell height. Set to 0 to reset to default value.</param>
    public void SetRowsHeight(int value)
    {
        // Row counterpart of SetColsWidth, using DefaultRowHeight as the value that counts as a
        // reset.
        if ((value == 0) || (value == defaultRowHeight))
        this.yAxisContainer.SetCellsSize(0);
      else
        this.yAxisContainer.SetCellsSize(value);
    }

    /// <summary>
    /// Gets the measure cell.
    /// </summary>
    /// <param name="col">The column number.</param>
    /// <param name="row">The row number.</param>
    /// <returns>The measure cell.</returns>
    public MeasureCell GetMeasureCell(int col, int row)
    {
      // Builds a grid cell description. When there is no matrix, the measures are parked in
      // filters, or no measure is visible, MeasureIndex is -1 and no text is set. When col/row
      // cannot be mapped, the text stays "error".
      MeasureCell result;

      result = new MeasureCell();
      result.Col = col;
      result.Row = row;
      result.Alignment = Alignment.Right;

      if ( measuresContainer.DataMatrix.isCleared || 
           this.MeasuresContainer.ItemsContainer == filtersContainer ||
           this.MeasuresContainer.VisibleMeasuresCount == 0
         )
      {
        result.MeasureIndex = -1;
        return result;
      }
      result.Text = "error";

      MeasureCellBSPosition measureCellBSPosition = new MeasureCellBSPosition();

      if ( !ColRowToDataCellPos(col, row, ref measureCellBSPosition))
        return result;

      result.MeasureIndex = measureCellBSPosition.MeasureIndex;
      result.BaseIndex = measureCellBSPosition.FullBaseIndex;
      result.SecondIndex = measureCellBSPosition.FullSecondIndex;
      result.IsTotal = false;
      result.IsGrandTotal = false;

      // A cell is a total when either axis sits above its deepest level. It is a grand total when
      // either axis is at level -1 and that axis has levels at all. Example: with countBaseLevels
      // 2, BaseLevelIndex 0 is a total and -1 is a grand total.
      result.IsTotal = (measureCellBSPosition.BaseLevelIndex < measuresContainer.DataMatrix.countBaseLevels - 1) || (measureCellBSPosition.SecondLevelIndex < measuresContainer.DataMatrix.countSecondLevels - 1);
      result.IsGrandTotal = ((measureCellBSPosition.BaseLevelIndex == -1)   && (measuresContainer.DataMatrix.countBaseLevels > 0)  ) || 
                            ((measureCellBSPosition.SecondLevelIndex == -1) && (measuresContainer.DataMatrix.countSecondLevels > 0));

      MeasureField measureField = this.MeasuresContainer.GetMeasureField(result.MeasureIndex);
      result.Alignment = measureField.Alignment;

      result.Text = "";
      Variant measureValue = (string)null;
      result.Text += GetMeasureCaptionAndValueBS(measureCellBSPosition, ref measureValue);
      result.Value = measureValue;
      return result;
    }

    /// <summary>
    /// Converts the grid column/row number to the measure cell index.
    /// </summary>
    /// <param name="col">The grid column number.</param>
    /// <param name="row">The grid row number.</param>
    /// <returns>The measure cell index.</returns>
    public bool ColRowToDataCellPos(int col, int row, ref MeasureCellBSPosition measureCellBSPosition)
    {
      // Maps visible grid coordinates to a data-cell position. The visible arrays give tree cell
      // indexes, and levelOf/indexInLevel split those into level and index. X feeds the base slot
      // when baseAxisIsX and the second slot otherwise. Out-of-range col or row returns false.
      if (measuresContainer.DataMatrix.isCleared || this.MeasuresContainer.ItemsContainer == filtersContainer)
        return false;

      if (col < 0 || col > xAxisContainer.visibleAxisNodes.count - 1)
        return false;     
      if (row < 0 || row > yAxisContainer.visibleAxisNodes.count - 1)
        return false;
      
      if (measuresContainer.DataMatrix.baseAxisIsX)
      {
        measureCellBSPosition.FullBaseIndex = xAxisContainer.visibleAxisNodes.indexes[col];
        measureCellBSPosition.FullSecondIndex = yAxisContainer.visibleAxisNodes.indexes[row];
        measureCellBSPosition.BaseLevelIndex = xAxisContainer.axisTree.levelOf[xAxisContainer.visibleAxisNodes.indexes[col]];
        measureCellBSPosition.SecondLevelIndex = yAxisContainer.axisTree.levelOf[yAxisContainer.visibleAxisNodes.indexes[row]];
        measureCellBSPosition.IndexInBaseLevel = xAxisContainer.axisTree.indexInLevel[xAxisContainer.visibleAxisNodes.indexes[col]]; 
        measureCellBSPosition.IndexInSecondLevel = yAxisContainer.axisTree.indexInLevel[yAxisContainer.visibleAxisNodes.indexes[row]];
        measureCellBSPosition.BaseAdditionalTotalIndex = xAxisContainer.visibleAxisNodes.additionalTotalsIndexes[col];
        measureCellBSPosition.SecondAdditionalTotalIndex = yAxisContainer.visibleAxisNodes.additionalTotalsIndexes[row];
      }
      else
      {
        measureCellBSPosition.FullSecondIndex = xAxisContainer.visibleAxisNodes.indexes[col];
        measureCellBSPosition.FullBaseIndex = yAxisContainer.visibleAxisNodes.indexes[row];
        measureCellBSPosition.SecondLevelIndex = xAxisContainer.axisTree.levelOf[xAxisContainer.visibleAxisNodes.indexes[col]];
        measureCellBSPosition.BaseLevelIndex = yAxisContainer.axisTree.levelOf[yAxisContainer.visibleAxisNodes.indexes[row]];
        measureCellBSPosition.IndexInSecondLevel = xAxisContainer.axisTree.indexInLevel[xAxisContainer.visibleAxisNodes.indexes[col]]; 
        measureCellBSPosition.IndexInBaseLevel = yAxisContainer.axisTree.indexInLevel[yAxisContainer.visibleAxisNodes.indexes[row]];       
        measureCellBSPosition.SecondAdditionalTotalIndex = xAxisContainer.visibleAxisNodes.additionalTotalsIndexes[col];
        measureCellBSPosition.BaseAdditionalTotalIndex = yAxisContainer.visibleAxisNodes.additionalTotalsIndexes[row];
      }
      // The measure index is read from the visible array only when there is more than one measure
      // and measures sit on an axis; otherwise measure 0 is used.
      if (measuresContainer.MeasuresCount > 1)
      {
        if (this.measuresContainer.ItemsContainer == xAxisContainer)
          measureCellBSPosition.MeasureIndex = xAxisContainer.visibleAxisNodes.measureIndexes[col];
        else if (this.measuresContainer.ItemsContainer == yAxisContainer)
          measureCellBSPosition.MeasureIndex = yAxisContainer.visibleAxisNodes.measureIndexes[row];
        else
          measureCellBSPosition.MeasureIndex = 0;
      }
      else
        measureCellBSPosition.MeasureIndex = 0;

      return true;
    }

    /// <summary>
    /// Returns detail ordered record set for the cell.
    /// </summary>
    /// <param name="col">The column number.</param>
    /// <param name="row">The row number.</param>
    /// <returns></returns>
    public DetailOrderedRecordSet GetDetailOrderedRecordSet(int col, int row)
    {
      // The record set reads col and row during Update, so they are set before it runs.
      DetailOrderedRecordSet result = new DetailOrderedRecordSet(this);
      result.col = col;
      result.row = row;
      result.Update();
      return result;
    }

    /// <summary>
    /// Calculates an expression and returns the result.
    /// </summary>
    /// <param name="expression">The expression.</param>
    /// <returns>An object representing the result of the expression.</returns>
    public object Calc(Expression expression)
    {
      // Evaluates with the parameter 0.
      return this.Calc(expression, 0);
    }

    /// <summary>
    /// Calculates an expression and returns the result.
    /// </summary>
    /// <param name="expression">The expression.</param>
    /// <param name="value">The expression parameter.</param>
    /// <returns>An object representing the result of the expression.</returns>
    public object Calc(Expression expression, Variant value)
    {
      // Returns null, without compiling anything, when there is no active cube.
      if (this.Cube == null || !this.Cube.Active)
        return null;
      return this.CalcExpression(expression, value);
    }

    /// <summary>
    /// Determines whether the slice contains field.
    /// </summary>
    /// <param name="name">The field alias.</param>
    /// <returns><b>True</b> if the slice contains the field.</returns>
    public bool IsValidField(string name)
    {
      return sliceFields.GetFieldByName(name) != null;
    }

    /// <summary>
    /// Determines whether the cube contains measure with the specified name.
    /// </summary>
    /// <param name="name">The measure name.</param>
    /// <returns><b>True</b> if the cube contains the measure.</returns>
    public bool IsValidMeasure(string name)
    {
      return measures.GetItemByName(name) != null;
    }

    /// <summary>
    /// Determines whether the cube contains dimension with the specified name.
    /// </summary>
    /// <param name="name">The dimension name.</param>
    /// <returns><b>True</b> if the cube contains the dimension.</returns>
    public bool IsValidDimension(string name)
    {
      return dimensions.GetItemByName(name) != null;
    }

    /// <summary>
    /// Calculates the aggregate function for specified selection.
    /// </summary>
    /// <param name="aggregateFunction">Aggregate function.</param>
    /// <param name="selection">Selection</param>
    /// <returns>The result of aggregate function.</returns>
    public Variant CalcFuncForSelectedArea(AggregateFunction aggregateFunction, Types.Selection selection)
    {
      // Builds a standalone processor with a single cell for the requested aggregate and feeds it
      // the value of every grid cell in the rectangle. Both Right and Bottom are included.
      // Example: Left 0, Right 1, Top 0, Bottom 2 feed 6 values. Cells that cannot be mapped
      // contribute null.
      MeasureProcessor measureProcessor = MeasureProcessor.CreateMeasureProcessor(new MeasurePropertiesInLevelsIntersection(null, 0, 0, -1, false) { AggregateFunction = aggregateFunction });
      measureProcessor.SetCount(1);
      measureProcessor.SetCountInRow(0, 1);
      measureProcessor.NewMeasureValue(0, 0);
      measureProcessor.SetStep(0);
      for (int col = selection.Rect.Left; col <= selection.Rect.Right; col++)
        for (int row = selection.Rect.Top; row <= selection.Rect.Bottom; row++)
          measureProcessor.Func(0, 0, GetMeasureValue(col, row), 0);
      return measureProcessor.GetItemAtRealIndex(0, 0);
    }

    /// <summary>
    /// Returns measure value caption for the specified cell.
    /// </summary>
    /// <param name="ACol">Normalized column number</param>
    /// <param name="ARow">Normalized row number</param>
    /// <returns>The measure value caption.</returns>
    public string GetMeasureValueCaption(int ACol, int ARow)
    {
      MeasureCellBSPosition measureCellBSPosition = new MeasureCellBSPosition();

      // Unmappable coordinates give an empty caption rather than an error.
      if (ColRowToDataCellPos(ACol, ARow, ref measureCellBSPosition))
        return GetMeasureValueCaptionBS(measureCellBSPosition);

      return "";

    }

    /// <summary>
    /// Returns measure value for the specified cell.
    /// </summary>
    /// <param name="ACol">Normalized column number</param>
    /// <param name="ARow">Normalized row number</param>
    /// <returns>The measure value.</returns>
    public Variant GetMeasureValue(int ACol, int ARow)
    {
      MeasureCellBSPosition measureCellBSPosition = new MeasureCellBSPosition();
      
      // Unmappable coordinates give null.
      if (ColRowToDataCellPos(ACol, ARow, ref measureCellBSPosition))
        return GetMeasureValueBS(measureCellBSPosition);

      return null;
    }

    /// <summary>
    /// Calls the script procedure with the specified arguments.
    /// </summary>
    /// <param name="name">Name of the procedure.</param>
    /// <param name="parms">Procedure arguments.</param>
    public void InvokeEvent(string name, object[] parms)
    {
      // Events go only to the first compiled descriptor; before any compilation the call does
      // nothing.
      if ( assemblies.Count > 0 )
        assemblies[0].InvokeEvent(name, parms);
    }
    #endregion public Methods

    #region public Properties
    /// <summary>
    /// Gets or sets the cube that the Slice is connected to.
    /// </summary>
    [Category("Data")]
    public FastReport.Olap.Cube.Cube Cube
    {
      get { return cube; }
      set
      {
        // Setting null while already null still runs the body and raises FiltersChanged.
        if (cube != value || (cube == null && value == null))
        {
          StartChange();
          cube = value;
          if (cube != null)
          {
            // An owned filter manager follows the cube. A shared one with no cube is given this
            // cube. A shared one bound to a different cube is replaced: assigning null makes the
            // FilterManager setter create a new owned manager.
            if (filterManager.owner == this)
              filterManager.Cube = cube;
            else if (filterManager.Cube == null)
              filterManager.Cube = cube;
            else if (filterManager.Cube != cube)
              FilterManager = null;
          }
          else if (filterManager.owner == this)
            filterManager.Cube = null;

          StopChange(SliceAlerts.FiltersChanged);
        }
      }
    }

    /// <summary>
    /// Gets or sets the cube filter manager.
    /// </summary>
    [Category("Data")]
    public FilterManager FilterManager
    {
      get { return filterManager; }
      set
      {
        // Setting null while already null still runs, and replaces the field with a new owned
        // manager.
        if (filterManager != value || (filterManager == null && value == null))
        {
          // A manager already bound to a different cube than this slice's is rejected without any
          // change or alert.
          if (value != null && cube != null && value.Cube != null && value.Cube != cube)
            return;

          StartChange();
          if (filterManager != null)
          {
            filterManager.AlertEventHandler -= new FiltersAlertEventHandler(filtersAlert);
            filterManager.CubeAlertEventHandler -= new CubeAlertEventHandler(cubeAlert);
            // Handlers are detached from the old manager first. It is disposed only if this slice
            // created it.
            if (filterManager.owner == this)
              filterManager.Dispose();
          }

          filterManager = value;
          if (filterManager != null)
          {
            filterManager.AlertEventHandler += new FiltersAlertEventHandler(filtersAlert);
            filterManager.CubeAlertEventHandler += new CubeAlertEventHandler(cubeAlert);
            if (cube == null && value.Cube != null) // if new cube == null and filterManger connected to cube - user and we want that
              this.Cube = value.Cube;
            else if (cube != null && value.Cube == null)
              value.Cube = cube;
          }
          else
          {
            // Null is never kept: a fresh owned manager is created, subscribed and bound to the
            // current cube.
            filterManager = new FilterManager(this);
            filterManager.AlertEventHandler += new FiltersAlertEventHandler(filtersAlert);
            filterManager.CubeAlertEventHandler += new CubeAlertEventHandler(cubeAlert);
            filterManager.Cube = this.Cube;
          }

          // FilterManagerChanged makes the closing StopChange rebuild the whole slice through
          // CreateSlice.
          StopChange(SliceAlerts.FilterManagerChanged);
        }
      }
    }

    /// <summary>
    /// Gets the x-axis container.
    /// </summary>
    [Browsable(false)]
    public AxisContainer XAxisContainer
    {
      get
      {
        return xAxisContainer;
      }
    }

    /// <summary>
    /// Gets the y-axis container.
    /// </summary>
    [Browsable(false)]
    public AxisContainer YAxisContainer
    {
      get
      {
        return yAxisContainer;
      }
    }

    /// <summary>
    /// Gets the filters container.
    /// </summary>
    [Browsable(false)]
    public FiltersContainer FiltersContainer
    {
      get
      {
        return filtersContainer;
      }
    }
    /// <summary>
    /// Gets the measures container.
    /// </summary>
    [Browsable(false)]
    public MeasuresContainer MeasuresContainer
    {
      get
      {
        return measuresContainer;
      }
    }

    /// <summary>
    /// Gets a container of the TopN nodes.
    /// </summary>
    /// <remarks>
    /// The container calculates the top N nodes in accordance with values of the measures. 
    /// </remarks>
    [Browsable(false)]
    public TopNs TopNs
    {
      get
      {
        return topNs;
      }
    }

    /// <summary>
    /// Gets a collection of all slice fields
    /// </summary>
    [Browsable(false)]
    public SliceFields SliceFields
    {
      get
      {
        return sliceFields;
      }
    }

    /// <summary>
    /// Gets or sets the order of fields in all containers.
    /// </summary>
    /// <remarks>
    /// This property is similar to <see cref="SliceFields.ComparerType"/>.
    /// </remarks>
    [Category("Behavior")]
    [DefaultValue(FieldComparerType.ByIndex)]
    public FieldComparerType FieldsOrder
    {
      get
      {
        // The getter resyncs the cached value from sliceFields, so a change made directly on
        // SliceFields.ComparerType is reported here.
        if (fieldsOrder != sliceFields.ComparerType)
          fieldsOrder = sliceFields.ComparerType;
        return fieldsOrder; 
      }
      set
      {
        fieldsOrder = value;
        sliceFields.ComparerType = value; 
      }
    }

    /// <summary>
    /// Gets or sets the default width of cells.
    /// </summary>
    /// <remarks>The width is set in screen pixels.</remarks>
    [Category("Layout")]
    [DefaultValue(100)]
    public int DefaultColumnWidth
    {
      get
      {
        return defaultColumnWidth;
      }
      set
      {
        // Only a real change raises DefaultColWidth; equal values are ignored.
        if (defaultColumnWidth != value)
        {
          StartChange();
          defaultColumnWidth = value;
          StopChange(SliceAlerts.DefaultColWidth);
        }
      }
    }

    /// <summary>
    /// Gets or sets the default height of cells.
    /// </summary>
    /// <remarks>The width is set in screen pixels.</remarks>
    [Category("Layout")]
    [DefaultValue(18)]
    public int DefaultRowHeight
    {
      get
      {
        return defaultRowHeight;
      }
      set
      {
        // Same pattern as DefaultColumnWidth, with the DefaultRowHeight flag.
        if (defaultRowHeight != value)
        {
          StartChange();
          defaultRowHeight = value;
          StopChange(SliceAlerts.DefaultRowHeight);
        }
      }
    }


    /// <summary>
    /// Gets or sets the default width of popup menu.
    /// </summary>
    /// <remarks>The width is set in screen pixels.</remarks>
    [Category("Layout")]
    [DefaultValue(120)]
    public int DefaultPopupWidth
    {
      get
      {
        return defaultPopupWidth;
      }
      set
      {
        // Stored without any change batch or alert.
        defaultPopupWidth = value;
      }
    }

    /// <summary>
    /// Gets or sets the default behaviour for popup menu - select only unique values
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(true)]
    public bool AutoUniqueValuesFilter
    {
      get { return autoUniqueValuesFilter; }
      set { autoUniqueValuesFilter = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating that zero columns should be hidden.
    /// </summary>
    /// <remarks>If the value is <b>false</b>, the pivot does not hide the empty columns.
    /// Otherwise zero columns are hidden. Report may print them hidden too (the "Visible" expression does not work).</remarks>
    [Category("Behavior")]
    [DefaultValue(false)]
    public bool HideColZeros
    {
      get 
      { 
        return hideColZeros; 
      }
      set 
      {
        // Turning the option off clears the hidden state on the X container first; either way only
        // the X visible array is refilled and redrawn.
        if (hideColZeros != value)
        {
          StartChange();

          hideColZeros = value;
          if (!value)
            xAxisContainer.ClearHideZeros();
          
          StopChange(SliceAlerts.NeedFillVisibleX);
        }
      }
    }
    /// <summary>
    /// Gets or sets a value indicating that zero rows should be hidden.
    /// </summary>
    /// <remarks>If the value is <b>false</b>, the pivot does not hide the empty rows.
    /// Otherwise zero rows are hidden. Report may print them hidden too (the "Visible" expression does not work).</remarks>
    [Category("Behavior")]
    [DefaultValue(false)]
    public bool HideRowZeros
    {
      get
      {
        return hideRowZeros;
      }
      set
      {
        // Y-axis counterpart of HideColZeros.
        if (hideRowZeros != value)
        {
          StartChange();

          hideRowZeros = value;

          if (!value)
            yAxisContainer.ClearHideZeros();

          StopChange(SliceAlerts.NeedFillVisibleY);
        }
      }
    }

    /// <summary>
    /// Gets or sets a value indicating that the total should be hided when there is single item on axis
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(true)]
    public bool HideTotalForSingleValue
    {
      get
      {
        return hideTotalForSingleValue;
      }
      set
      {
        // Affects both axes, so both visible arrays are refilled.
        if (hideTotalForSingleValue != value)
        {
          StartChange();

          hideTotalForSingleValue = value;
          StopChange(SliceAlerts.NeedFillVisibleX | SliceAlerts.NeedFillVisibleY);
        }
      }
    }

    /// <summary>
    /// Gets or sets a value indicating that width of fields caption columns should be binded.
    /// </summary>
    /// <remarks>If the value is <b>true</b>, fields caption column widths for x-axis
    /// and y-axis will be synchronized.</remarks>
    [Category("Behavior")]
    [DefaultValue(false)]
    public bool BindCaptionWidth
    {
      get
      {
        // Reads true only when both axes are bound; the setter writes the same value to both.
        return xAxisContainer.BindCaptionWidth && yAxisContainer.BindCaptionWidth;
      }
      set
      {
        xAxisContainer.BindCaptionWidth = value;
        yAxisContainer.BindCaptionWidth = value;
      }
    }

    /// <summary>
    /// Returns number of columns (without fields captions, but with groups captions, totals, additional totals)
    /// </summary>
    [Browsable(false)]
    public int ColCount 
    { 
      get 
      { 
        // Reads the count from the visible array without checking that it exists.
        if (xAxisContainer != null)
          return xAxisContainer.visibleAxisNodes.count;
        return 0;
      } 
    }

    /// <summary>
    /// Returns number of rows (without fields captions, but with groups captions, totals, additional totals)
    /// </summary>
    [Browsable(false)]
    public int RowCount 
    {
      get 
      { 
        if (yAxisContainer != null) 
          return yAxisContainer.visibleAxisNodes.count;
        return 0;
      } 
    }

    /// <summary>
    /// Returns current normalized column - it's a column, because of which last pivot repaint was activated
    /// </summary>
    [Browsable(false)]
    public int SelectedCol
    {
      get 
      {
        // Converts the stored tree selection back to a visible column. The selected measure is
        // passed only when measures sit on the X axis; otherwise -1 is passed.
        if (this.MeasuresContainer.ItemsContainer == xAxisContainer)
          return xAxisContainer.visibleAxisNodes.GetVisibleIndex(this.selection.Col, this.selection.Measure, this.selection.ColAdditionalTotal);
        else
          return xAxisContainer.visibleAxisNodes.GetVisibleIndex(this.selection.Col, -1, this.selection.ColAdditionalTotal);
      }
    }

    /// <summary>
    /// Returns current normalized row - it's a column, because of which last pivot repaint was activated
    /// </summary>
    [Browsable(false)]
    public int SelectedRow
    { 
      get 
      { 
        // Y-axis counterpart of SelectedCol.
        if (this.MeasuresContainer.ItemsContainer == yAxisContainer)
          return yAxisContainer.visibleAxisNodes.GetVisibleIndex(this.selection.Row, this.selection.Measure, this.selection.RowAdditionalTotal);
        else
          return yAxisContainer.visibleAxisNodes.GetVisibleIndex(this.selection.Row, -1, this.selection.RowAdditionalTotal);
      } 
    }

    /// <summary>
    /// Gets or sets the assemblies referenced by the script.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), SRCategory("Script")]
    public string[] ReferencedAssemblies
    {
      get { return referencedAssemblies; }
      set { referencedAssemblies = value; }
    }

    /// <summary>
    /// Gets or sets a script source code.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string ScriptText
    {
      get { return scriptText; }
      set 
      {
        // A changed script adds a measures-container rebuild, which recalculates the matrix. The
        // text is not compiled here.
        if (scriptText != value)
        {
          StartChange();
          scriptText = value;
          StopChange(SliceAlerts.RebuildMeasuresContaner);
        }
      }
    }

    /// <summary>
    /// Gets script compiler errors. 
    /// </summary>
    [Browsable(false)]
    public CodeErrorCollection CodeErrors
    {
      get { return codeErrors; }
    }

    /// <summary>
    /// Gets or sets the script language.
    /// </summary>
    [DefaultValue(Language.CSharp), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), SRCategory("Script")]
    public Language ScriptLanguage
    {
      get { return scriptLanguage; }
      set 
      { 
        // codeHelper is recreated on every set, even with the same value. Only a real change
        // replaces the script with an empty one; the field is written directly, bypassing the
        // ScriptText setter and its alert.
        bool b = scriptLanguage != value;
        scriptLanguage = value;
        if (scriptLanguage == Language.CSharp)
          codeHelper = new CsCodeHelper(this);
        else
          codeHelper = new VbCodeHelper(this);
        if (b)  
          scriptText = codeHelper.EmptyScript();
      }
    }

    /// <summary>
    /// Sets total position.
    /// </summary>
    /// <param name="totalPosition">A new value of the total position.</param>
    /// <remarks>This property affects total positions of the both axes.</remarks>
    public void SetTotalPosition(TotalPosition totalPosition)
    {
      // Both axes change inside one batch, so only one rebuild and one alert result.
      this.BeginUpdate();
      XAxisContainer.SetTotalPosition(totalPosition);
      YAxisContainer.SetTotalPosition(totalPosition);
      this.EndUpdate();
    }
    #endregion public Properties

    #region Events
    /// <summary>
    /// Occurs when the slice changes.
    /// </summary>
    public event SliceAlertEventHandler AlertEventHandler;

    /// <summary>
    /// Occurs before slice field is removed from container
    /// </summary>
    public event SliceFieldContainerChangeEventHandler OnBeforeRemoveSliceFieldFromContainer;
    /// <summary>
    /// Occurs before slice field is added to container
    /// </summary>
    public event SliceFieldContainerChangeEventHandler OnBeforeAddSliceFieldToContainer;
    /// <summary>
    /// Occurs after slice field has been added to container
    /// </summary>
    public event SliceFieldContainerChangedEventHandler OnAfterAddSliceFieldToContainer;
    #endregion Events
    #region Designers
    /// <summary>
    /// Gets code designer component.
    /// </summary>
    [Browsable(false)]
    public Code.Editor.Designer CodeDesigner
    {
      get
      {
        // Created on first access and bound to this slice; later reads return the same instance.
        if (designer == null)
        {
          designer = new Code.Editor.Designer();
          designer.Slice = this;
        }
        return designer;
      }
    }
    #endregion Designers

  }
}
