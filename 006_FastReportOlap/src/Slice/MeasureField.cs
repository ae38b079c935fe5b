/*
 * Models one measure of an OLAP slice: the source fields it aggregates, the aggregate function for
 * ordinary cells and for totals, how values are displayed, and the expressions or named script
 * events that compute or filter them. Property setters either wrap the change in
 * slice.StartChange/StopChange with a specific alert or call FullRebuildChanged. For a build,
 * CreateMeasureProcessors lays out a grid of per-level-intersection objects over the data matrix's
 * base and second axes. CreateMeasurePropArrayS2 and SetStep walk that same grid, and CalcRank,
 * CalcAggregates and CalcPercentile fill it with derived results. Load and Save move the settings
 * to and from an XmlItem, and Clear discards the grid and the calculated flags.
 */
using System;
using System.Collections.Generic;
using FastReport.Olap.Utils;
using System.ComponentModel;
using FastReport.Olap.Types;
using FastReport.Olap.Format;

namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Every constructor points the inherited container at the slice's MeasuresContainer, so the
  /// MeasuresContainer property below casts it without a null check.
  /// </summary>
  public class MeasureField : ContainerField
  {
    /// <summary>
    /// Defaults to shown; the first constructor leaves it true, and Load overwrites it from the
    /// stored file.
    /// </summary>
    private bool visible = true;
    private TotalPosition totalPosition;
    private int width;
    private int height;
    private AggregateFunction aggregateFunction;
    /// <summary>
    /// Used as a set of flags: the DisplayValueAs setter tests it with a bitwise AND against
    /// RowRank and ColRank.
    /// </summary>
    private DisplayValueAs displayValueAs = DisplayValueAs.Value;
    private bool distinct;
    private bool distinctTotals;
    private bool calculateAllCells;
    private bool calculateAllTotalCells;
    /// <summary>
    /// Starts true for newly created measures; Load replaces it with whatever the stored item
    /// holds.
    /// </summary>
    private bool useXAxisTotalsAsBase = true;
    /// <summary>
    /// The field whose values are aggregated. When it is null, ValueType reports Int64, and the
    /// second constructor treats a Count measure as a plain counter.
    /// </summary>
    private SliceField baseSliceField;
    /// <summary>
    /// The distinct and extra fields default to baseSliceField in both the constructor and Load,
    /// and the BaseSliceField setter keeps them following it while they still equal it.
    /// </summary>
    private SliceField distinctSliceField;
    private SliceField extraSliceField;
    private bool useDifferentAggregateFunctionForTotals;
    private AggregateFunction aggregateFunctionTotals;
    private bool calcTotalsOnTotals;
    private bool extendDisplayValueAsOnRow;
    private bool changeNULLtoZero;
    /// <summary>
    /// Read and written through TotalConflictResolve; Load and Save store it as "ConflictResolve".
    /// </summary>
    private TotalsConflictResolve conflictResolve;

    private FormatBase displayFormat = new GeneralFormat();
    private Expression expression = new Expression(null, false);
    private Expression expressionTotals = new Expression(null, false);
    private Expression expressionFilter = new Expression(null, true);
    private string calculateEvent = "";
    private string calculateFilterEvent = "";
    private string calculateTotalsEvent = "";
    /// <summary>
    /// -1 is the starting order for both the cell script and the totals script until Load or a
    /// setter changes it.
    /// </summary>
    private int scriptOrder = -1;
    private int scriptOrderTotals = -1;

    /// <summary>
    /// Created in every constructor and never replaced: the Highlights setter copies into this
    /// instance, so the Changed subscription made in the constructor stays attached.
    /// </summary>
    private CustomHighlights highlights;

    /// <summary>
    /// Indexed [base level, second level], with each dimension one larger than the container's
    /// LevelsCount. CreateMeasureProcessors builds it and Clear sets it to null, so the Calc
    /// methods and SetStep require a build to have happened first.
    /// </summary>
    internal MeasurePropertiesInLevelsIntersection[,] MeasureLevelsIntersections;
    internal bool RankCalculated = false;
    internal bool AggregatesCalculated = false;

    /// <summary>
    /// Same outer shape as MeasureLevelsIntersections, but each cell holds one object per
    /// additional total function of that level. A cell stays null where the level has none, or
    /// where the index is the last level.
    /// </summary>
    internal MeasurePropertiesInLevelsIntersection[,][] BaseAdditionalTotalsMeasureLevelsIntersections;
    internal MeasurePropertiesInLevelsIntersection[,][] SecondAdditionalTotalsMeasureLevelsIntersections;

    /// <summary>
    /// Holds the percentile values requested so far, in call order. It starts empty in every
    /// constructor and is emptied again by Clear.
    /// </summary>
    internal double[] percentiles;
    internal int percentilesCount
    {
      get { return percentiles.Length; }
    }

    /// <summary>
    /// One flag per pass, indexed by an intersection's Pass. Filled by CreateMeasurePropArrayS2,
    /// and VarianceExists is the OR of all of them.
    /// </summary>
    internal bool[] VarianceExistsArray;
    internal bool VarianceExists;
    internal int passCount;
    /// <summary>
    /// Computes ranks once per build. The RankCalculated guard makes repeated calls, for example
    /// from the DisplayValueAs setter, free until Clear resets the flag.
    /// </summary>
    internal void CalcRank()
    {
      if (RankCalculated) return;
      //очищаем от старых данных
      for (int i = 0; i <= MeasuresContainer.DataMatrix.countBaseLevels; i++)
        for (int j = 0; j <= MeasuresContainer.DataMatrix.countSecondLevels; j++)
          this.MeasureLevelsIntersections[i, j].CreateRanks();
      //пробегаемся в обратном порядке, от последнего уровня к первому
      DataMatrix.RankProcessor processor = new DataMatrix.RankProcessor(MeasuresContainer.DataMatrix, this);
      // The grid is walked from the deepest base and second levels toward level 0, calling the
      // rank processor for every cell, including the grand-total cell (0,0).
      for (int i = MeasuresContainer.DataMatrix.countBaseLevels; i >= 0; i--)
      {
        for (int j = MeasuresContainer.DataMatrix.countSecondLevels; j >= 0; j--)
        {
          processor.CalcRank(i, j);
        }
      }
      RankCalculated = true;
    }

    /// <summary>
    /// Same pattern as CalcRank, guarded by AggregatesCalculated. Each intersection's aggregate
    /// storage is recreated first, so results from an earlier run are not mixed in.
    /// </summary>
    internal void CalcAggregates()
    {
      if (AggregatesCalculated) return;
      for (int i = 0; i <= MeasuresContainer.DataMatrix.countBaseLevels; i++)
        for (int j = 0; j <= MeasuresContainer.DataMatrix.countSecondLevels; j++)
          this.MeasureLevelsIntersections[i, j].CreateAggregates();

      DataMatrix.AggregateProcessor processor = new DataMatrix.AggregateProcessor(MeasuresContainer.DataMatrix, this);
      for (int i = MeasuresContainer.DataMatrix.countBaseLevels; i >= 0; i--)
      {
        for (int j = MeasuresContainer.DataMatrix.countSecondLevels; j >= 0; j--)
        {
          // The grand-total intersection (0,0) is skipped here and in CalcPercentile, although
          // CalcRank does process it.
          if ((i == 0) && (j == 0)) continue;
          processor.CalcAggregates(i, j);
        }
      }
      AggregatesCalculated = true;
    }

    /// <summary>
    /// Appends the requested percentile and computes it for every intersection except (0,0). There
    /// is no already-calculated guard, so calling twice with 90 stores 90 twice and runs the
    /// processor twice.
    /// </summary>
    internal void CalcPercentile(double percentile)
    {
      // Grows the array by one slot. percentilesCount reads the new length, so the next line
      // writes the last slot: from an empty array the length becomes 1 and index 0 is written.
      Array.Resize<double>(ref percentiles, this.percentilesCount + 1);
      percentiles[percentilesCount - 1] = percentile;
      // The processor receives a fraction, not a percentage: 90 becomes 0.9 and 50 becomes 0.5.
      DataMatrix.PercentileProcessor processor = new DataMatrix.PercentileProcessor(
        MeasuresContainer.DataMatrix, this, percentile / 100.0);
      for (int i = MeasuresContainer.DataMatrix.countBaseLevels; i >= 0; i--)
      {
        for (int j = MeasuresContainer.DataMatrix.countSecondLevels; j >= 0; j--)
        {
          if ((i == 0) && (j == 0)) continue;
          processor.CalcPercentile(i, j);
        }
      }
    }

    /// <summary>
    /// Per-level total positions for each axis, where index 0 is the grand total and index i+1 is
    /// axis field i. Null until CreateTotalPositionArray runs, and again after
    /// ClearTotalPositionArray.
    /// </summary>
    private TotalPosition[] totalPositionsInLevelsListBase = null;
    private TotalPosition[] totalPositionsInLevelsListSecond = null;
    /// <summary>
    /// Picks the per-axis table by comparing the requested axis with the matrix's base axis, and
    /// falls back to the measure's own totalPosition when the matrix is cleared or the table is
    /// absent. levelIndex must be within 0..count levels of that axis.
    /// </summary>
    internal TotalPosition GetTotalPositionByLevel(bool xAxis, int levelIndex)
    {
      if (MeasuresContainer.DataMatrix.isCleared)
        return totalPosition;

      // The XOR is true when the requested axis is not the base axis. For example, asking for X
      // while the base axis is Y reads the second table, and asking for X while the base axis is X
      // reads the base table.
      if (xAxis ^ MeasuresContainer.DataMatrix.baseAxisIsX)
      {
        if (totalPositionsInLevelsListSecond != null)
          return totalPositionsInLevelsListSecond[levelIndex];
        else
          return totalPosition;
      }
      else
      {
        if (totalPositionsInLevelsListBase != null)
          return totalPositionsInLevelsListBase[levelIndex];
        else
          return totalPosition;
      }
    }

    internal void ClearTotalPositionArray()
    {
      totalPositionsInLevelsListBase = null;
      totalPositionsInLevelsListSecond = null;
    }

    /// <summary>
    /// Fills both tables from the axis containers. A container that is not an axis leaves its table
    /// with the enum's default value in every slot, and GetTotalPositionByLevel will return those
    /// values.
    /// </summary>
    internal void CreateTotalPositionArray()
    {
      totalPositionsInLevelsListBase = new TotalPosition[MeasuresContainer.DataMatrix.countBaseLevels + 1];
      totalPositionsInLevelsListSecond = new TotalPosition[MeasuresContainer.DataMatrix.countSecondLevels + 1];
      // Slot 0 is the grand total: it takes the measure's own position when the container asks for
      // it, and otherwise the container's GrandTotalPosition.
      if (MeasuresContainer.DataMatrix.baseContainer.IsAxis)
      {
        if (MeasuresContainer.DataMatrix.baseContainer.UseGrandTotalPositionFromMeasure)
          totalPositionsInLevelsListBase[0] = this.totalPosition;
        else
          totalPositionsInLevelsListBase[0] = MeasuresContainer.DataMatrix.baseContainer.GrandTotalPosition;
        // Axis field i writes slot i+1 with either this measure's totalPosition or the field's own
        // TotalPosition, depending on UseTotalPositionFromMeasure.
        for (int i = MeasuresContainer.DataMatrix.countBaseLevels - 1; i >= 0; i--)
        {
          if (MeasuresContainer.DataMatrix.baseContainer.AxisFields.GetAxisFieldByIndex(i).UseTotalPositionFromMeasure)
            totalPositionsInLevelsListBase[i + 1] = this.totalPosition;
          else
            totalPositionsInLevelsListBase[i + 1] = MeasuresContainer.DataMatrix.baseContainer.AxisFields.GetAxisFieldByIndex(i).TotalPosition;
        }
      }
      if (MeasuresContainer.DataMatrix.secondContainer.IsAxis)
      {
        if (MeasuresContainer.DataMatrix.secondContainer.UseGrandTotalPositionFromMeasure)
          totalPositionsInLevelsListSecond[0] = this.totalPosition;
        else
          totalPositionsInLevelsListSecond[0] = MeasuresContainer.DataMatrix.secondContainer.GrandTotalPosition;
        for (int i = MeasuresContainer.DataMatrix.countSecondLevels - 1; i >= 0; i--)
        {
          if (MeasuresContainer.DataMatrix.secondContainer.AxisFields.GetAxisFieldByIndex(i).UseTotalPositionFromMeasure)
            totalPositionsInLevelsListSecond[i + 1] = this.totalPosition;
          else
            totalPositionsInLevelsListSecond[i + 1] = MeasuresContainer.DataMatrix.secondContainer.AxisFields.GetAxisFieldByIndex(i).TotalPosition;
        }
      }
    }

    /// <summary>
    /// If the highlights carry expressions, the slice is fully rebuilt; otherwise a redraw is
    /// requested. The Highlights setter applies the same rule.
    /// </summary>
    private void Highlights_Changed(object sender, EventArgs e)
    {
      if (highlights.GetExpressions() != null)
        FullRebuildChanged();
      else
        FullRedrawChanged();
    }

    public MeasureField(Slice slice) : base(slice)
    {
      this.container = slice.MeasuresContainer;
      highlights = new CustomHighlights(this);
      highlights.Changed += new System.EventHandler(this.Highlights_Changed);
      percentiles = new double[0];
    }

    /// <summary>
    /// Starts the cell and total aggregate functions equal, sets totals to After and right
    /// alignment, and copies the distinct flag into distinctTotals.
    /// </summary>
    public MeasureField(
      Slice slice, AggregateFunction aggregateFunction,
      SliceField baseSliceField, SliceField distinctSliceField,
      SliceField extraSliceField, string name, string caption, bool distinct):
        base(slice, name, caption)
    {
      this.container = slice.MeasuresContainer;
      if ((baseSliceField == null) && (aggregateFunction == AggregateFunction.Count))
        caption = Res.Get("Strings,s" + aggregateFunction.ToString() + "Prefix") +
          " " + Res.Get("Strings,SCounter");
      this.totalPosition = TotalPosition.After;
      this.distinct = distinct;
      this.distinctTotals = distinct;
      this.aggregateFunction = aggregateFunction;
      this.baseSliceField = baseSliceField;
      // A null distinct or extra field falls back to the base field, so those fields are non-null
      // whenever the base field is.
      if (distinctSliceField == null)
        this.distinctSliceField = baseSliceField;
      else
        this.distinctSliceField = distinctSliceField;
      if (extraSliceField == null)
        this.extraSliceField = baseSliceField;
      else
        this.extraSliceField = extraSliceField;
      this.alignment = Alignment.Right;
      highlights = new CustomHighlights(this);
      highlights.Changed += new System.EventHandler(this.Highlights_Changed);
      percentiles = new double[0];
      this.aggregateFunctionTotals = aggregateFunction;
    }

    /// <summary>
    /// baseSliceField is dereferenced for the name and caption, so it must not be null in this
    /// overload.
    /// </summary>
    public MeasureField(Slice slice, AggregateFunction aggregateFunction, SliceField baseSliceField) : 
      this(slice, aggregateFunction, baseSliceField, null, null, baseSliceField.Name, baseSliceField.Name, false)
    {}

    /// <summary>
    /// Creates a measure computed from an expression over other measures. Both the cell and total
    /// functions are set to MeasuresBasedCalculation, and the text goes into the cell expression
    /// only.
    /// </summary>
    public MeasureField(Slice slice, string expression, string name, string caption)
      : base(slice, name, caption)
    {
      this.container = slice.MeasuresContainer;
      this.totalPosition = TotalPosition.After;
      this.alignment = Alignment.Right;
      highlights = new CustomHighlights(this);
      highlights.Changed += new System.EventHandler(this.Highlights_Changed);
      percentiles = new double[0];
      this.aggregateFunction = AggregateFunction.MeasuresBasedCalculation;
      this.aggregateFunctionTotals = this.aggregateFunction;
      this.expression.text = expression;
    }
    
    /// <summary>
    /// Stored items before version 2 use the older property names "aggregate", "visible" and
    /// "display". Later items use "AgrFunc", "Visible" and "DisplayAs"; the other properties are
    /// read under one name for every version.
    /// </summary>
    public override void Load(XmlItem item, int version)
    {
      base.Load(item, version);
      this.baseSliceField = slice.SliceFields.GetFieldByName(item.GetProp("field_name"));
      // Optional properties: when they are absent, the distinct and extra fields fall back to the
      // base field, matching the constructor.
      if (item.PropExists("field2_name"))
        this.distinctSliceField = slice.SliceFields.GetFieldByName(item.GetProp("field2_name"));
      else
        this.distinctSliceField = this.baseSliceField;
      if (item.PropExists("fieldadv_name"))
        this.extraSliceField = slice.SliceFields.GetFieldByName(item.GetProp("fieldadv_name"));
      else
        this.extraSliceField = this.baseSliceField;
      if (version < 2)
        this.aggregateFunction = XmlExtension.XmlToAggregateFunction(item.GetProp("aggregate"));
      else
        this.aggregateFunction = XmlExtension.XmlToAggregateFunction(item.GetProp("AgrFunc"));
      this.calculateAllCells = item.GetBoolProp("CalcAllCells");
      this.distinct = item.GetBoolProp("Distinct");
      if (version < 2)
        this.visible = item.GetBoolProp("visible");
      else
        this.visible = item.GetBoolProp("Visible");
      // Older items may lack this property, in which case NULL values are not replaced by zero.
      if (item.PropExists("ChangeNULLtoZero"))
        this.changeNULLtoZero = item.GetBoolProp("ChangeNULLtoZero");
      else
        this.changeNULLtoZero = false;

      if (version < 2)
        this.displayValueAs = XmlExtension.XmlToDisplayValueAs(item.GetProp("display"));
      else
        this.displayValueAs = XmlExtension.XmlToDisplayValueAs(item.GetProp("DisplayAs"));
      this.expression.text = item.GetProp("Expression");
      this.expressionFilter.text = item.GetProp("ExpressionFilter");
      this.expressionTotals.text = item.GetProp("ExpressionTotals");
      this.calculateEvent = item.GetProp("ScriptFunction");
      this.scriptOrder = item.GetIntProp("ScriptOrder");
      this.calculateFilterEvent = item.GetProp("FilterScriptFunction");
      this.totalPosition = XmlExtension.XmlToTotalPosition(item.GetProp("DefaultTotalPosition"));
      this.useDifferentAggregateFunctionForTotals = item.GetBoolProp("UseDifferentAggForTotals");
      this.aggregateFunctionTotals = XmlExtension.XmlToAggregateFunction(item.GetProp("AgrFuncForTotals"));
      this.calculateAllTotalCells = item.GetBoolProp("CalcAllCellsForTotals");
      this.calculateTotalsEvent = item.GetProp("ScriptFunctionForTotals");
      this.scriptOrderTotals = item.GetIntProp("ScriptOrderForTotals");
      this.calcTotalsOnTotals = item.GetBoolProp("CalcTotalsOnTotals");
      this.useXAxisTotalsAsBase = item.GetBoolProp("UseXAxisTotalsAsBase");
      this.conflictResolve = XmlExtension.XmlToTotalConflictResolve(item.GetProp("ConflictResolve"));

      // The highlights child item is optional; when it is missing, the highlights keep their
      // current state.
      int index = item.Find("HIGHLIGHTS");
      if (index != -1)
        highlights.Load(item.Items[index]);
    }

    /// <summary>
    /// Always writes the version-2 property names. A null field is written as an empty string, and
    /// highlights go into a newly added child item.
    /// </summary>
    public override void Save(XmlItem item)
    {
      base.Save(item);
      item.SetProp("field_name", this.baseSliceField != null? this.baseSliceField.Name: "");
      item.SetProp("field2_name", this.distinctSliceField != null ? this.distinctSliceField.Name : "");
      item.SetProp("fieldadv_name", this.extraSliceField != null ? this.extraSliceField.Name : "");
      item.SetProp("AgrFunc", XmlExtension.AggregateFunctionToXml(this.aggregateFunction));
      item.SetBoolProp("Visible", visible);
      item.SetProp("DisplayAs", XmlExtension.DisplayValueAsToXml(this.displayValueAs));
      item.SetProp("Expression", this.expression.text);
      item.SetProp("ExpressionFilter", this.expressionFilter.text);
      item.SetProp("ExpressionTotals", this.expressionTotals.text);
      item.SetProp("ScriptFunction", this.calculateEvent);
      item.SetIntProp("ScriptOrder", this.scriptOrder);
      item.SetProp("FilterScriptFunction", this.calculateFilterEvent);
      item.SetProp("ScriptFunctionForTotals", this.calculateTotalsEvent);
      item.SetIntProp("ScriptOrderForTotals", this.scriptOrderTotals);
      item.SetBoolProp("CalcAllCells", this.calculateAllCells);
      item.SetBoolProp("CalcAllCellsForTotals", this.calculateAllTotalCells);
      item.SetBoolProp("Distinct", this.distinct);
      item.SetBoolProp("ChangeNullToZero", this.changeNULLtoZero);
      item.SetProp("DefaultTotalPosition", XmlExtension.TotalPositionToXml(this.totalPosition));
      item.SetBoolProp("UseDifferentAggForTotals", this.useDifferentAggregateFunctionForTotals);
      item.SetProp("AgrFuncForTotals", XmlExtension.AggregateFunctionToXml(this.aggregateFunctionTotals));
      item.SetBoolProp("CalcTotalsOnTotals", this.calcTotalsOnTotals);
      item.SetBoolProp("UseXAxisTotalsAsBase", this.useXAxisTotalsAsBase);
      item.SetProp("ConflictResolve", XmlExtension.TotalConflictResovleToXml(this.conflictResolve));
      highlights.Save(item.Add());
    }

    public MeasuresContainer MeasuresContainer
    {
      get { return container as MeasuresContainer; }
    }

    /// <summary>
    /// Setting a different position sends an alert chosen by where the measures' items container
    /// sits: X axis, Y axis, or neither (a zero alert).
    /// </summary>
    public TotalPosition TotalPosition
    {
      get { return totalPosition; }
      set
      {
        if (totalPosition != value)
        {
          slice.StartChange();
          totalPosition = value;
          switch (((MeasuresContainer)container).ItemsContainer.SliceContainerType)
          {
            case SliceContainerType.XAxis: 
              slice.StopChange(SliceAlerts.XTotalPosition);
              break;
            case SliceContainerType.YAxis: 
              slice.StopChange(SliceAlerts.YTotalPosition);
              break;
            default:
              slice.StopChange((SliceAlerts)0);
              break;
          }
        }
      }
    }

    public TotalsConflictResolve TotalConflictResolve
    {
      get { return conflictResolve; }
      set
      {
        if (conflictResolve != value)
        {
          slice.StartChange();
          conflictResolve = value;
          slice.StopChange((SliceAlerts)0);
        }
      }
    }

    /// <summary>
    /// A width equal to the slice's default column width is stored as 0. For example, with a
    /// default of 100, assigning 100 stores 0 and the getter returns 0, so 0 means "use the
    /// default". A bound caption width follows the change.
    /// </summary>
    public override int Width
    {
      get { return width; }
      set
      {
        if (value == slice.DefaultColumnWidth)
          value = 0;
        if (width != value)
        {
          slice.StartChange(); 
          width = value;
          if (bindCaptionWidth) 
            captionWidth = value;
          slice.StopChange(SliceAlerts.YWidth);
        }
      }
    }

    /// <summary>
    /// Same rule as Width, using the slice's default row height; a value equal to it is stored as
    /// 0.
    /// </summary>
    public int Height
    {
      get { return height; }
      set
      {
        if (value == slice.DefaultRowHeight)
          value = 0;
        if (height != value)
        {
          height = value;
          slice.StartChange(); 
          slice.StopChange(SliceAlerts.XHeight);
        }
      }
    }

    /// <summary>
    /// Showing or hiding the measure always redraws the measures container. When the measures field
    /// sits in an axis container, that axis is also redrawn and its visible cells refilled, and
    /// enabled zero hiding adds refills for the matching direction.
    /// </summary>
    public bool Visible
    {
      get { return visible; }
      set
      {
        if (visible != value)
        {
          SliceAlerts alerts = SliceAlerts.RedrawMeasuresContaner;
          slice.StartChange();
          visible = value;

          // The test uses the container that holds the measures field, not this measure's own
          // container.
          if (MeasuresContainer.MeasuresField.FieldsContainer is AxisContainer)
          {
            if (MeasuresContainer.MeasuresField.FieldsContainer == slice.XAxisContainer)
              alerts |= SliceAlerts.RedrawXAxisContainer | SliceAlerts.RedrawXAxisFields |
                SliceAlerts.NeedFillVisibleX;
            else
              alerts |= SliceAlerts.RedrawYAxisContainer | SliceAlerts.RedrawYAxisFields |
                SliceAlerts.NeedFillVisibleY;
            if (slice.HideColZeros)
              alerts |= SliceAlerts.NeedFillVisibleX;
            if (slice.HideRowZeros)
              alerts |= SliceAlerts.NeedFillVisibleY;
          }

          slice.StopChange(alerts);
        }
      }
    }

    /// <summary>
    /// This setter and the similar ones below that call FullRebuildChanged change how cell values
    /// are computed, so they request a full rebuild instead of a redraw.
    /// </summary>
    public AggregateFunction AggregateFunction
    {
      get { return aggregateFunction; }
      set
      {
        if (aggregateFunction != value)
        {
          aggregateFunction = value;
          FullRebuildChanged();
        }
      }
    }

    public AggregateFunction AggregateFunctionTotals
    {
      get { return aggregateFunctionTotals; }
      set
      {
        if (aggregateFunctionTotals != value)
        {
          aggregateFunctionTotals = value;
          FullRebuildChanged();
        }
      }
    }

    public bool Distinct
    {
      get { return distinct; }
      set
      {
        if (distinct != value)
        {
          distinct = value;
          FullRebuildChanged();
        }
      }
    }

    public bool DistinctTotals
    {
      get { return distinctTotals; }
      set
      {
        if (distinctTotals != value)
        {
          distinctTotals = value;
          FullRebuildChanged();
        }
      }
    }

    public bool CalculateAllCells
    {
      get { return calculateAllCells; }
      set
      {
        if (calculateAllCells != value)
        {
          calculateAllCells = value;
          FullRebuildChanged();
        }
      }
    }

    public bool CalculateAllTotalCells
    {
      get { return calculateAllTotalCells; }
      set
      {
        if (calculateAllTotalCells != value)
        {
          calculateAllTotalCells = value;
          FullRebuildChanged();
        }
      }
    }

    public bool UseDifferentAggregateFunctionForTotals
    {
      get { return useDifferentAggregateFunctionForTotals; }
      set
      {
        if (useDifferentAggregateFunctionForTotals != value)
        {
          useDifferentAggregateFunctionForTotals = value;
          FullRebuildChanged();
        }
      }
    }

    public bool CalcTotalsOnTotals
    {
      get { return calcTotalsOnTotals; }
      set
      {
        if (calcTotalsOnTotals != value)
        {
          this.calcTotalsOnTotals = value;
          FullRebuildChanged();
        }
      }
    }

    public bool UseXAxisTotalsAsBase
    {
      get { return useXAxisTotalsAsBase; }
      set
      {
        if (useXAxisTotalsAsBase != value)
        {
          useXAxisTotalsAsBase = value;
          FullRebuildChanged();
        }
      }
    }

    /// <summary>
    /// The distinct and extra fields are compared with the old base field before it is overwritten.
    /// Fields that still follow the base therefore move with it, while ones set to a different
    /// field stay unchanged.
    /// </summary>
    public SliceField BaseSliceField
    {
      get { return baseSliceField; }
      set
      {
        if (baseSliceField != value)
        { 
          if (baseSliceField == distinctSliceField)
            distinctSliceField = value;
          if (baseSliceField == extraSliceField)
            extraSliceField = value;
          baseSliceField = value;
          FullRebuildChanged();
        }
      }
    }

    public SliceField DistinctSliceField
    {
      get { return distinctSliceField; }
      set
      {
        if (distinctSliceField != value)
        { 
          distinctSliceField = value;
          FullRebuildChanged();
        }
      }
    }

    public SliceField ExtraSliceField
    {
      get { return extraSliceField; }
      set
      {
        if (extraSliceField != value)
        { 
          extraSliceField = value;
          FullRebuildChanged();
        }
      }
    }

    public int ScriptOrder
    {
      get { return scriptOrder; }
      set
      {
        if (scriptOrder != value)
        {
          scriptOrder = value;
          FullRebuildChanged();
        }
      }
    }

    public int ScriptOrderTotals
    {
      get { return scriptOrderTotals; }
      set
      {
        if (scriptOrderTotals != value)
        {
          scriptOrderTotals = value;
          FullRebuildChanged();
        }
      }
    }

    public bool Calculated
    {
      get { return Constants.ScriptFunc(this.aggregateFunction); }
    }

    public bool CalculatedTotals
    {
      get { return Constants.ScriptFunc(this.aggregateFunctionTotals); }
    }

    /// <summary>
    /// Count, and any measure without a base field, reports Int64. Averages and variance/deviation
    /// functions report Double, script and measure-based calculations report Variant, and every
    /// other function reports the base field's own data type.
    /// </summary>
    public Type ValueType
    {
      get 
      {
        if (baseSliceField != null)
        {
          switch (aggregateFunction)
          {
            case AggregateFunction.Count: return typeof(Int64);
            case AggregateFunction.Avg:
            case AggregateFunction.Variance:
            case AggregateFunction.StdDev:
            case AggregateFunction.VarianceS:
            case AggregateFunction.StdDevS: return typeof(Double);
            case AggregateFunction.Script:
            case AggregateFunction.MeasuresBasedCalculation: return typeof(Variant);
            case AggregateFunction.Sum:
            case AggregateFunction.Min:
            case AggregateFunction.Max:
            case AggregateFunction.Mul: return baseSliceField.DataType.ToType();
            default: return baseSliceField.DataType.ToType();
          }
        }
        else 
          return typeof(Int64);
      }
    }

    /// <summary>
    /// Assigning the current value does nothing. Otherwise the assigned flags are XORed into the
    /// current ones, so a flag already set is cleared and one not set is added. For example,
    /// Value|RowRank with RowRank assigned leaves Value; if nothing remains, Value is used.
    /// </summary>
    public DisplayValueAs DisplayValueAs
    {
      get { return displayValueAs; }
      set
      {
        if (displayValueAs != value)
        {
          value ^= displayValueAs;
          if (value == DisplayValueAs.Nothing)
            value = DisplayValueAs.Value;
          slice.StartChange();
          displayValueAs = value;
          // Ranks are computed as soon as either rank flag is set. CalcRank's own guard prevents
          // repeat work within one build.
          if ((displayValueAs & (DisplayValueAs.RowRank | DisplayValueAs.ColRank)) != 0)
            CalcRank();
          // Visible cells are refilled along rows or columns according to
          // extendDisplayValueAsOnRow.
          slice.StopChange(SliceAlerts.RedrawMeasuresContaner | 
            (extendDisplayValueAsOnRow? SliceAlerts.NeedFillVisibleY: SliceAlerts.NeedFillVisibleX));
        }
      }
    }

    /// <summary>
    /// The cell expression is also what OnCalculate evaluates when no Calculate handler is
    /// attached.
    /// </summary>
    [Category("Build")]
    public string Expression
    {
      get { return expression.text; }
      set
      {
        if (expression.text != value)
        {
          expression.text = value;
          FullRebuildChanged();
        }
      }
    }

    [Category("Build")]
    public string ExpressionTotals
    {
      get { return expressionTotals.text; }
      set
      {
        if (expressionTotals.text != value)
        {
          expressionTotals.text = value;
          FullRebuildChanged();
        }
      }
    }

    [Category("Build")]
    public string ExpressionFilter
    {
      get { return expressionFilter.text; }
      set
      {
        if (expressionFilter.text != value)
        {
          expressionFilter.text = value;
          FullRebuildChanged();
        }
      }
    }

    [Category("Build")]
    public string CalculateEvent
    {
      get { return calculateEvent; }
      set
      {
        if (calculateEvent != value)
        {
          calculateEvent = value;
          FullRebuildChanged();
        }
      }
    }

    [Category("Build")]
    public string CalculateTotalsEvent
    {
      get { return calculateTotalsEvent; }
      set
      {
        if (calculateTotalsEvent != value)
        {
          calculateTotalsEvent = value;
          FullRebuildChanged();
        }
      }
    }

    [Category("Build")]
    public string CalculateFilterEvent
    {
      get { return calculateFilterEvent; }
      set
      {
        if (calculateFilterEvent != value)
        {
          calculateFilterEvent = value;
          FullRebuildChanged();
        }
      }
    }

    /// <summary>
    /// Unlike the other setters, this one has no equality check; every assignment sends the
    /// container's redraw alert.
    /// </summary>
    public override FormatBase DisplayFormat
    {
      get { return displayFormat; }
      set
      {
        slice.StartChange();
        displayFormat = value;
        slice.StopChange(container.GetRedrawContainerAlert());
      }
    }

    public bool ChangeNULLtoZero
    {
      get { return changeNULLtoZero; }
      set
      {
        if (changeNULLtoZero != value)
        {
          slice.StartChange();
          changeNULLtoZero = value;
          slice.StopChange(SliceAlerts.RedrawMeasuresContaner);
        }
      }
    }

    /// <summary>
    /// Refills both directions, because the setting moves DisplayValueAs processing between rows
    /// and columns.
    /// </summary>
    public bool ExtendDisplayValueAsOnRow
    {
      get { return extendDisplayValueAsOnRow; }
      set
      {
        if (extendDisplayValueAsOnRow != value)
        {
          slice.StartChange();
          extendDisplayValueAsOnRow = value;
          slice.StopChange(SliceAlerts.RedrawMeasuresContaner | SliceAlerts.NeedFillVisibleX | SliceAlerts.NeedFillVisibleY);
        }
      }
    }

    /// <summary>
    /// Copies the given highlights into the existing instance, then picks a rebuild or a redraw
    /// with the same test as Highlights_Changed.
    /// </summary>
    public CustomHighlights Highlights
    {
      get { return highlights; }
      set
      {
        this.highlights.Assign(value);
        if (highlights.GetExpressions() != null)
          FullRebuildChanged();
        else
          FullRedrawChanged();
      }
    }

    public event CalculateMeasureEventHandler Calculate;
    public event CalculateMeasureEventHandler CalculateTotals;
    public event CalculateFilterEventHandler CalculateFilter;

    /// <summary>
    /// An empty or null script name does nothing. Otherwise the slice runs the named script with
    /// this measure and the parameter as its two arguments.
    /// </summary>
    public void InvokeEvent(String name, object param)
    {
      if (String.IsNullOrEmpty(name))
        return;

      if (slice != null)
        slice.InvokeEvent(name, new object[] { this, param });
    }

    /// <summary>
    /// Collects the non-empty expressions in a fixed order: cell, totals, filter, then any
    /// highlight expressions.
    /// </summary>
    public Expression[] GetExpressions()
    {
      List<Expression> result = new List<Expression>();
      if (!expression.IsEmpty)
        result.Add(expression);
      if (!expressionTotals.IsEmpty)
        result.Add(expressionTotals);
      if (!expressionFilter.IsEmpty)
        result.Add(expressionFilter);
      Expression[] expressions = Highlights.GetExpressions();
      if (expressions != null && expressions.Length > 0)
        result.AddRange(expressions);
      return result.ToArray();
    }

    /// <summary>
    /// Uses the first available source: a subscribed Calculate handler, then the cell expression
    /// evaluated against e.Value, then the script named by CalculateEvent. With no handler and an
    /// empty expression, an empty CalculateEvent leaves e unchanged.
    /// </summary>
    public void OnCalculate(CalculateMeasureEventArgs e)
    {
      if (Calculate != null)
        Calculate(this, e);
      else if (!expression.IsEmpty)
      {
        Variant value = new Variant(slice.Calc(expression, e.Value));
        e.Value = value;
      }
      else
        InvokeEvent(CalculateEvent, e);
    }

    public void OnCalculateTotals(CalculateMeasureEventArgs e)
    {
      if (CalculateTotals != null)
        CalculateTotals(this, e);
      else if (!expressionTotals.IsEmpty)
      {
        Variant value = new Variant(slice.Calc(expressionTotals, e.Value));
        e.Value = value;
      }
      else
        InvokeEvent(CalculateTotalsEvent, e);
    }

    /// <summary>
    /// Follows the same order as OnCalculate. The expression result is converted to bool, so the
    /// filter expression must yield something castable to bool.
    /// </summary>
    public void OnCalculateFilter(CalculateFilterEventArgs e)
    {
      if (CalculateFilter != null)
        CalculateFilter(this, e);
      else if (!expressionFilter.IsEmpty)
      {
        Variant value = new Variant(slice.Calc(expressionFilter, (Variant)e.Value));
        e.Value = (bool)value;
      }
      else
        InvokeEvent(CalculateFilterEvent, e);
    }

    /// <summary>
    /// Any exception raised by the handler, the expression or the script makes the filter return
    /// false.
    /// </summary>
    internal bool DoCalculateFilter()
    {
      CalculateFilterEventArgs e = new CalculateFilterEventArgs(this.slice);
      try
      {
        this.OnCalculateFilter(e);
        return e.Value;
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// Requires both the CalculateAllCells flag and an aggregate function that
    /// Constants.CanCreateAllCellsFunc accepts.
    /// </summary>
    internal bool NeedCreateAllCells()
    {
      return calculateAllCells && Constants.CanCreateAllCellsFunc(aggregateFunction);
    }

    /// <summary>
    /// True when totals are calculated on totals, or when all total cells are requested for an
    /// accepted totals function, or whenever ordinary cells already need all cells.
    /// </summary>
    internal bool NeedCreateAllCellsForTotals()
    {
      return calcTotalsOnTotals || (calculateAllTotalCells && Constants.CanCreateAllCellsFunc(aggregateFunctionTotals)) || NeedCreateAllCells();
    }

    /// <summary>
    /// Builds a fresh grid sized from the containers' LevelsCount. Each cell gets one main
    /// intersection with index -1, plus extra ones for additional total functions: true marks the
    /// base axis and false the second axis. passCount is reset to 0 before the grid is built.
    /// </summary>
    internal void CreateMeasureProcessors()
    {
      passCount = 0;
      MeasureLevelsIntersections = new MeasurePropertiesInLevelsIntersection[MeasuresContainer.DataMatrix.baseContainer.LevelsCount + 1, MeasuresContainer.DataMatrix.secondContainer.LevelsCount + 1];
      BaseAdditionalTotalsMeasureLevelsIntersections = new MeasurePropertiesInLevelsIntersection[MeasuresContainer.DataMatrix.baseContainer.LevelsCount + 1, MeasuresContainer.DataMatrix.secondContainer.LevelsCount + 1][];
      SecondAdditionalTotalsMeasureLevelsIntersections = new MeasurePropertiesInLevelsIntersection[MeasuresContainer.DataMatrix.baseContainer.LevelsCount + 1, MeasuresContainer.DataMatrix.secondContainer.LevelsCount + 1][];
      for (int i = MeasuresContainer.DataMatrix.baseContainer.LevelsCount; i >= 0; i--)
      {
        for (int j = MeasuresContainer.DataMatrix.secondContainer.LevelsCount; j >= 0; j--)
        {
          int countAdditionalBaseTotalFunctions = 0;
          int countAdditionalSecondTotalFunctions = 0;
          // Additional totals are never created for the last level index. For level i, the
          // functions of container level i-1 are counted.
          if (i != MeasuresContainer.DataMatrix.baseContainer.LevelsCount)
          {
            countAdditionalBaseTotalFunctions = MeasuresContainer.DataMatrix.baseContainer.GetCountAdditionalTotalFunctionsInLevel(i - 1);
            if (countAdditionalBaseTotalFunctions > 0)
            {
              BaseAdditionalTotalsMeasureLevelsIntersections[i, j] = new MeasurePropertiesInLevelsIntersection[countAdditionalBaseTotalFunctions];
              for (int k = 0; k < countAdditionalBaseTotalFunctions; k++)
              {
                BaseAdditionalTotalsMeasureLevelsIntersections[i, j][k] = new MeasurePropertiesInLevelsIntersection(this, i, j, k, true);
                BaseAdditionalTotalsMeasureLevelsIntersections[i, j][k].FillPropertiesAndCreateProcessor();
              }
            }
          }
          if (j != MeasuresContainer.DataMatrix.secondContainer.LevelsCount)
          {
            countAdditionalSecondTotalFunctions = MeasuresContainer.DataMatrix.secondContainer.GetCountAdditionalTotalFunctionsInLevel(j - 1);
            if (countAdditionalSecondTotalFunctions > 0)
            {
              SecondAdditionalTotalsMeasureLevelsIntersections[i, j] = new MeasurePropertiesInLevelsIntersection[countAdditionalSecondTotalFunctions];
              for (int k = 0; k < countAdditionalSecondTotalFunctions; k++)
              {
                SecondAdditionalTotalsMeasureLevelsIntersections[i, j][k] = new MeasurePropertiesInLevelsIntersection(this, i, j, k, false);
                SecondAdditionalTotalsMeasureLevelsIntersections[i, j][k].FillPropertiesAndCreateProcessor();
              }
            }
          }
          MeasureLevelsIntersections[i, j] = new MeasurePropertiesInLevelsIntersection(this, i, j, -1, false);
          MeasureLevelsIntersections[i, j].FillPropertiesAndCreateProcessor();
        }
      }
    }

    /// <summary>
    /// Increments passCount and sizes VarianceExistsArray to the new count, for example 3 slots
    /// when passCount was 2. Every intersection's Pass must therefore be below the new passCount,
    /// and MeasureLevelsIntersections must already exist.
    /// </summary>
    internal void CreateMeasurePropArrayS2()
    {
      passCount++;
      this.VarianceExistsArray = new bool[this.passCount];
      VarianceExists = false;
      for (int i = MeasuresContainer.DataMatrix.countBaseLevels; i >= 0; i--)
      {
        for (int j = MeasuresContainer.DataMatrix.countSecondLevels; j >= 0; j--)
        {
          VarianceExistsArray[MeasureLevelsIntersections[i, j].Pass] = VarianceExistsArray[MeasureLevelsIntersections[i, j].Pass] || MeasureLevelsIntersections[i, j].Variance;
          VarianceExists = VarianceExists || VarianceExistsArray[MeasureLevelsIntersections[i, j].Pass];
        }
      }
    }

    /// <summary>
    /// Forwards the step to every processor in the same layout CreateMeasureProcessors built, so
    /// the two must run with the same level counts.
    /// </summary>
    internal void SetStep(int step)
    {
      for (int i = MeasuresContainer.DataMatrix.baseContainer.LevelsCount; i >= 0; i--)
      {
        for (int j = MeasuresContainer.DataMatrix.secondContainer.LevelsCount; j >= 0; j--)
        {
          int countAdditionalBaseTotalFunctions = 0;
          int countAdditionalSecondTotalFunctions = 0;
          if (i != MeasuresContainer.DataMatrix.baseContainer.LevelsCount)
          {
            countAdditionalBaseTotalFunctions = MeasuresContainer.DataMatrix.baseContainer.GetCountAdditionalTotalFunctionsInLevel(i - 1);
            if (countAdditionalBaseTotalFunctions > 0)
              for (int k = 0; k < countAdditionalBaseTotalFunctions; k++)
                BaseAdditionalTotalsMeasureLevelsIntersections[i, j][k].Processor.SetStep(step);
          }
          if (j != MeasuresContainer.DataMatrix.secondContainer.LevelsCount)
          {
            countAdditionalSecondTotalFunctions = MeasuresContainer.DataMatrix.secondContainer.GetCountAdditionalTotalFunctionsInLevel(j - 1);
            if (countAdditionalSecondTotalFunctions > 0)
              for (int k = 0; k < countAdditionalSecondTotalFunctions; k++)
                SecondAdditionalTotalsMeasureLevelsIntersections[i, j][k].Processor.SetStep(step);
          }
          MeasureLevelsIntersections[i, j].Processor.SetStep(step);
        }
      }
    }

    /// <summary>
    /// Drops the intersection grid and resets the rank and aggregate flags, so those results are
    /// recomputed after the next CreateMeasureProcessors. The requested percentiles are also
    /// emptied.
    /// </summary>
    internal void Clear()
    {
      this.MeasureLevelsIntersections = null;
      this.RankCalculated = false;
      this.AggregatesCalculated = false;
      this.percentiles = new double[0];
    }

    /// <summary>
    /// A filter exists when either a filter script name or a filter expression is set; a
    /// CalculateFilter handler alone does not count.
    /// </summary>
    internal bool HasFilter 
    {
      get { return !String.IsNullOrEmpty(calculateFilterEvent) || !expressionFilter.IsEmpty; }
    }

    /// <summary>
    /// Measures always report a display format, here the displayFormat field that starts as
    /// GeneralFormat.
    /// </summary>
    internal override bool HasDisplayFormat
    {
      get { return true; }
    }
  }
}
