/*
 * Computes TopN selections for an OLAP slice. For each axis field it finds which tree members rank
 * in the top or bottom N by a measure, and which source records fall outside them (the "others").
 * Each TopNProcessor holds one field's settings and a per-record bit list. TopNs reaches every
 * processor through the slice's X and Y axis fields and keeps the shared active count, filter mode
 * and record index maps; it runs Prepare, then Calculate. Calculate hands each active processor to
 * a nested AxisTopNProcessor, which ranks level nodes within each parent group, and then clears
 * the "other" bit for the detail records of every ranked node. VisibleAxisNodes is a separate
 * growable list of visible axis entries with a reverse lookup from tree cell and slot to list
 * position.
 */
using System;
using System.Collections;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
  #region TopNProcessor (field topn processor)
  /// <summary>
  /// Provides processing to TopN field.
  /// </summary>
  public class TopNProcessor
  {
    #region Private Fields

    /// <summary>
    /// The field this processor belongs to; its slice gives access to the shared TopNs state, the
    /// filter manager and change notifications.
    /// </summary>
    private AxisField axisField;
    private MeasureField measure;
    private TopType topType;
    /// <summary>
    /// Number of allowed records covered by list; it is zero whenever the processor is inactive,
    /// and IsOther relies on that instead of testing list for null.
    /// </summary>
    internal int count;
    private int topCount;
    private bool createOthers = true;
    private bool active;
    /// <summary>
    /// One bit per allowed record, indexed as returned by FilterManager.GetAllowedIndex; true means
    /// the record belongs to the remainder rather than to a top member.
    /// </summary>
    internal BitArray list;
    /// <summary>
    /// Rank per level node (or per intersection cell on the second axis), filled by
    /// AxisTopNProcessor; 0 means not selected, and 1..TopCount are dense ranks.
    /// </summary>
    internal int[] rankList;
    /// <summary>
    /// Resource keys for the caption of the top type, looked up in ToString by the integer value of
    /// TopType.
    /// </summary>
    public static string[] topStr = new string[] {
        "Strings,sTopMax", 
        "Strings,sTopMin"
    };
    #endregion // Private Fields

    #region Internal Methods

    /// <summary>
    /// Flips a record's remainder bit and keeps TopNs.goodRecCount in step: marking a record as
    /// other decrements the counter, clearing the mark increments it, and writing the value a bit
    /// already has changes nothing. Indexes at or beyond count are ignored, so an inactive
    /// processor (count 0) never touches the counter.
    /// </summary>
    internal void SetIsOther(int recIndex, bool value)
    {
      if (count > recIndex)
      {
        if (value)
        {
          if (!list[recIndex])
          {
            axisField.slice.TopNs.goodRecCount--;
            list[recIndex] = true;
          }
        }
        else if (list[recIndex])
        {
          axisField.slice.TopNs.goodRecCount++;
          list[recIndex] = false;
        }
      }
    }

    /// <summary>
    /// Drops the old list and, for an active processor with records, allocates a new one with every
    /// bit false; otherwise list stays null.
    /// </summary>
    private void SetCount(int count)
    {
      this.list = null;
      this.count = count;
      if (this.active && count > 0)
      {
        this.list = new BitArray(count, false);
      }
    }

    /// <summary>
    /// Called through TopNs.Prepare before a calculation: sizes the bit list to the currently
    /// allowed records and drops the previous ranking, so Calculate must run before rankList is
    /// read again.
    /// </summary>
    internal void Prepare()
    {
      if (active)
      {
        SetCount(axisField.slice.FilterManager.AllowedRecordsCount);
      }
      else
      {
        SetCount(0);
      }
      this.rankList = null;
    }

    #endregion // Internal Methods

    #region Constructor

    public TopNProcessor(AxisField field)
    {
      this.axisField = field;
    }

    #endregion // Constructor

    #region Public Methods

    public void Load(XmlItem item)
    {
      // The measure is matched by name; when the name is not found nothing is loaded, and the
      // processor keeps its previous settings and active state.
      int measureIndex = axisField.slice.MeasuresContainer.MeasureFields.IndexOf(item.GetProp("measure"));
      if (measureIndex >= 0)
      {
        this.measure = axisField.slice.MeasuresContainer.MeasureFields.GetMeasureFieldByIndex(measureIndex);
        // Fields are assigned directly, without change notifications; the single notification
        // comes from the Active setter, which needs measure set and reads createOthers, so it runs
        // last.
        topType = XmlExtension.XmlToTopType(item.GetProp("toptype"));
        topCount = item.GetIntProp("topcount");
        createOthers = item.GetBoolProp("createother");
        Active = true;
      }
    }

    /// <summary>
    /// Writes the attributes Load reads back, plus "dimension", which TopNs.Load uses to find the
    /// owning field; measure must be set, which holds for the active processors TopNs.Save passes
    /// here.
    /// </summary>
    public void Save(XmlItem item)
    {
      item.Name = "topnprocessor";
      item.SetProp("dimension", axisField.Name);
      item.SetProp("measure", measure.Name);
      item.SetIntProp("topcount", topCount);
      item.SetBoolProp("createother", createOthers);
      item.SetProp("toptype", XmlExtension.TopTypeToXml(topType));
    }

    public override string ToString()
    {
      // Builds text such as "<top caption> 10 Sales / Region (<others caption>)" from the
      // localized top-type text, TopCount, the measure caption and the field caption.
      if (this.createOthers)
      {
        return string.Format("{0} {1} {2} / {3} ({4})",
          Res.Get(topStr[System.Convert.ToInt32(topType)]),
          this.TopCount, this.Measure.Caption,
          this.AxisField.Caption, Res.Get("Strings,sCreateOthers"));
      }

      return string.Format("{0} {1} {2} / {3}",
        Res.Get(topStr[System.Convert.ToInt32(topType)]),
        this.TopCount, this.Measure.Caption,
        this.AxisField.Caption);
    }

    /// <summary>
    /// Возвращает признак того, что запись отнесена к остатку.
    /// </summary>
    public bool IsOther(int recIndex)
    {
      // The count check keeps the null list of an inactive processor from being read; recIndex is
      // an allowed-record index and must be below count.
      return this.count > 0 && this.list[recIndex];
    }

    #endregion // Public Methods

    #region Public Properties

    /// <summary>
    /// Включает/отключает эффект от наложения фильтра.
    /// </summary>
    public bool Active
    {
      get { return this.active; }
      set
      {
        if (this.active != value)
        {
          // Without a measure the flag cannot change, which is why callers set Measure before
          // Active and clear Active before clearing Measure.
          if (this.measure == null)
            return;

          axisField.slice.StartChange();

          // Activating a TopN without a remainder, or any TopN while another one works as a
          // filter, removes every TopN in the slice; otherwise only TopNs on this field's own axis
          // are removed. ClearTopN leaves the active count at zero before the increment below.
          if (value)
          {
            if (!createOthers || axisField.slice.TopNs.AsFilter == true)
              axisField.slice.TopNs.ClearTopN();
            else
              axisField.slice.TopNs.ClearTopNInAxis(axisField.ItemsContainer as AxisContainer);

            axisField.slice.TopNs.SetActiveCount(axisField.slice.TopNs.ActiveCount + 1);
          }
          else
            axisField.slice.TopNs.SetActiveCount(axisField.slice.TopNs.ActiveCount - 1);

          // Assigned after the clear, so the clear loop, which sets Active to false on every
          // processor, still sees this one as inactive and leaves it alone.
          this.active = value;

          // Filter mode follows this processor's createOthers on both activation and deactivation.
          axisField.slice.TopNs.asFilter = !createOthers;
          if (axisField.slice.TopNs.asFilter)
            axisField.slice.TopNs.filterTopN = this;
          else
            axisField.slice.TopNs.filterTopN = null;

          // Every setter brackets its change with StartChange/StopChange and raises TopNChanged so
          // listeners recompute.
          axisField.slice.StopChange(SliceAlerts.TopNChanged, -1);
        }
      }
    }
    /// <summary>
    /// Тип функции Top.
    /// </summary>
    public TopType TopType
    {
      get { return this.topType; }
      set
      {
        // An equal value raises no notification; only a real change is bracketed and announced.
        if (this.topType != value)
        {
          axisField.slice.StartChange();
          this.topType = value;
          axisField.slice.StopChange(SliceAlerts.TopNChanged, -1);
        }
      }

    }

    /// <summary>
    /// Кол-во отбираемых членов.
    /// </summary>
    public int TopCount
    {
      get { return this.topCount; }
      set
      {
        // Same pattern as TopType: unchanged counts cause no notification.
        if (this.topCount != value)
        {
          axisField.slice.StartChange();
          this.topCount = value;
          axisField.slice.StopChange(SliceAlerts.TopNChanged, -1);
        }
      }
    }

    /// <summary>
    /// Признак создания остатка в качестве единого члена.
    /// </summary>
    public bool CreateOthers
    {
      get { return createOthers; }
      set
      {
        if (this.createOthers != value)
        {
          axisField.slice.StartChange();
          // Turning the remainder off clears every TopN in the slice before the flag changes,
          // including this processor if it was active.
          if (!value)
            axisField.slice.TopNs.ClearTopN();
          this.createOthers = value;
          axisField.slice.StopChange(SliceAlerts.TopNChanged, -1);
        }
      }
    }

    public AxisField AxisField
    {
      get { return this.axisField; }
    }

    public MeasureField Measure
    {
      get { return measure; }
      set
      {
        // Changing the measure does not touch the active flag; MeasureDeleting clears Active first
        // because the setter above ignores processors without a measure.
        if (measure != value)
        {
          axisField.slice.StartChange();
          measure = value;
          axisField.slice.StopChange(SliceAlerts.TopNChanged, -1);
        }
      }
    }

    #endregion // Public Properties
  }
  #endregion // TopNProccesor (field topn processor)

  #region TopNs (method topn)
  /// <summary>
  /// Collection of values of TopN methods in the slice
  /// </summary>
  public class TopNs : System.IDisposable
  {
    #region Private Fields

    /// <summary>
    /// Maps an allowed-record index to its position among the kept records, or -1 for a remainder
    /// record; built only in filter mode.
    /// </summary>
    private int[] goodRecIndexReverse;
    /// <summary>
    /// Maps a compact position back to its allowed-record index; its length is goodRecCount.
    /// </summary>
    private int[] goodRecIndex;
    private Slice slice;
    /// <summary>
    /// 0 until Calculate has run, and again after Prepare or a clear; the index maps are consulted
    /// only while it is 1.
    /// </summary>
    internal int step = 0;
    /// <summary>
    /// Number of active processors; the Active setter changes it through SetActiveCount, and
    /// ClearTopN resets it.
    /// </summary>
    private int activeCount;
    /// <summary>
    /// Number of records marked as kept; Prepare sets it to 0, and afterwards only
    /// TopNProcessor.SetIsOther changes it.
    /// </summary>
    internal int goodRecCount;
    /// <summary>
    /// True when the active TopN has no remainder member, so its excluded records are filtered out
    /// of the data instead of being grouped.
    /// </summary>
    internal bool asFilter;
    internal TopNProcessor filterTopN; //Active filtered  TopN
    #endregion //Private Fields

    #region Private Methods

    /// <summary>
    /// Detaches a measure that is about to be removed from every processor on both axes that uses
    /// it. Active is cleared before Measure because the Active setter ignores processors without a
    /// measure. Filter state is reset when a filtering TopN uses the measure. The slice then raises
    /// TopNChanged only if one of those processors was active, and otherwise no alert.
    /// </summary>
    private void MeasureDeleting(MeasureField measure)
    {
      bool activeTopN = false;
      this.slice.StartChange();
      for (int i = 0; i < slice.XAxisContainer.AxisFields.Count; i++)
      {
        TopNProcessor processor = slice.XAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor;
        if (processor.Measure == measure)
        {
          if (processor.Active && processor.CreateOthers == false)
          {
            this.asFilter = false;
            this.filterTopN = null;
          }
          activeTopN |= processor.Active;
          processor.Active = false;
          processor.Measure = null;
        }
      }

      for (int i = 0; i < slice.YAxisContainer.AxisFields.Count; i++)
      {
        TopNProcessor processor = slice.YAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor;
        if (processor.Measure == measure)
        {
          if (processor.Active && processor.CreateOthers == false)
          {
            this.asFilter = false;
            this.filterTopN = null;
          }
          activeTopN |= processor.Active;
          processor.Active = false;
          processor.Measure = null;
        }
      }

      if (activeTopN)
        slice.StopChange(SliceAlerts.TopNChanged, -1);
      else
        slice.StopChange(SliceAlerts.None, -1);
    }

    #endregion // Private Methods

    #region Internal Methods

    /// <summary>
    /// Resets every processor and the shared counters and maps; with step 0, GetGoodIndex and
    /// GetGoodTopNRec return their argument unchanged until Calculate runs.
    /// </summary>
    internal void Prepare()
    {
      for (int i = 0; i < slice.XAxisContainer.AxisFields.Count; i++)
      {
        slice.XAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor.Prepare();
      }
      for (int i = 0; i < slice.YAxisContainer.AxisFields.Count; i++)
      {
        slice.YAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor.Prepare();
      }
      step = 0;
      goodRecCount = 0;
      goodRecIndex = null;
      goodRecIndexReverse = null;
    }

    /// <summary>
    /// Axis tree levels and measure intersections are offset by one from the field index, so field
    /// 0 is ranked on level 1; a fresh AxisTopNProcessor is used for each call because it holds
    /// per-run state.
    /// </summary>
    private void CalcTopInBaseAxis(int baseLevel, TopNProcessor processor)
    {
      AxisTopNProcessor axisTopNProcessor = new AxisTopNProcessor(this);
      axisTopNProcessor.CalcTopInBaseAxis(baseLevel + 1, processor);
    }

    private void CalcTopInSecondAxis(int secondLevel, TopNProcessor processor)
    {
      AxisTopNProcessor axisTopNProcessor = new AxisTopNProcessor(this);
      axisTopNProcessor.CalcTopInSecondAxis(secondLevel + 1, processor);
    }

    /// <summary>
    /// For each active field on the axis: mark every allowed record as remainder, rank the level's
    /// nodes, then clear the mark for each detail record of every node with a positive rank. Detail
    /// records are looked up by field index and node position in the data matrix and converted to
    /// allowed indexes before marking. SetAll does not adjust goodRecCount, which is why Prepare
    /// zeroes it first.
    /// </summary>
    private void CalculateAxis(AxisContainer axis)
    {
      for (int i = 0; i < axis.AxisFields.Count; i++)
      {
        TopNProcessor processor = axis.AxisFields.GetAxisFieldByIndex(i).TopNProcessor;
        if (processor.Active)
        {
          if (processor.count > 0)
          {
            processor.list.SetAll(true);
          }

          // The axis that holds the measures is ranked as the base axis, with one value per node
          // in column 0; the other axis is ranked as the second axis.
          if (axis == slice.MeasuresContainer.ItemsContainer)
            CalcTopInBaseAxis(i, processor);
          else
            CalcTopInSecondAxis(i, processor);

          for (int ind = 0; ind < processor.rankList.Length; ind++)
          {
            if (processor.rankList[ind] > 0)
            {
              if (axis == slice.MeasuresContainer.DataMatrix.baseContainer)
                for (int d = 0; d < slice.MeasuresContainer.DataMatrix.GetDetailRecordsCount(i, -1, ind, 0); d++)
                  processor.SetIsOther(slice.FilterManager.GetAllowedIndex(slice.MeasuresContainer.DataMatrix.GetDetailRecords(i, -1, ind, 0, d)), false);
              else
                for (int d = 0; d < slice.MeasuresContainer.DataMatrix.GetDetailRecordsCount(-1, i, 0, ind); d++)
                  processor.SetIsOther(slice.FilterManager.GetAllowedIndex(slice.MeasuresContainer.DataMatrix.GetDetailRecords(-1, i, 0, ind, d)), false);
            }
          }
        }
      }
    }

    /// <summary>
    /// Requires Prepare first. Example for the filter maps: with filterTopN.count 5 and remainder
    /// bits F,T,F,T,F, goodRecIndex becomes [0,2,4] and goodRecIndexReverse becomes [0,-1,1,-1,2].
    /// </summary>
    internal void Calculate()
    {
      this.step = 1;

      this.CalculateAxis(slice.XAxisContainer);
      this.CalculateAxis(slice.YAxisContainer);

      // goodRecCount sizes goodRecIndex, so it has to equal the number of kept records in
      // filterTopN.list for the loop below to fill it exactly.
      if (asFilter)
      {
        this.goodRecIndex = new int[goodRecCount];
        this.goodRecIndexReverse = new int[this.filterTopN.count];

        int i = 0;
        for (int j = 0; j < this.filterTopN.count; j++)
        {
          if (!this.filterTopN.IsOther(j))
          {
            this.goodRecIndex[i] = j;
            this.goodRecIndexReverse[j] = i;
            i++;
          }
          else
          {
            this.goodRecIndexReverse[j] = -1;
          }
        }
      }
    }

    internal void SetActiveCount(int value)
    {
      this.activeCount = value;
    }

    /// <summary>
    /// True only outside filter mode when some X-axis field has an active TopN; an active count of
    /// zero skips the scan.
    /// </summary>
    internal bool NeedSortXAxis
    {
      get
      {
        if (asFilter == false && activeCount > 0)
        {
          for (int i = 0; i < slice.XAxisContainer.AxisFields.Count; i++)
          {
            if (slice.XAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor.Active)
              return true;
          }
        }
        return false;
      }
    }

    internal bool NeedSortYAxis
    {
      get
      {
        if (asFilter == false && activeCount > 0)
        {
          for (int i = 0; i < slice.YAxisContainer.AxisFields.Count; i++)
          {
            if (slice.YAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor.Active)
              return true;
          }
        }
        return false;
      }
    }

    /// <summary>
    /// Scans source tree levels 1..Count, skipping level 0 in line with the one-level offset, for
    /// any level marked with TopNCheck.
    /// </summary>
    internal bool NeedReSortXAxis
    {
      get
      {
        for (int i = 1; i <= slice.XAxisContainer.AxisFields.Count; i++)
        {
          if (slice.XAxisContainer.axisSourceTree.sourceTreeLevels[i].TopNCheck)
            return true;
        }
        return false;
      }
    }

    internal bool NeedReSortYAxis
    {
      get
      {
        for (int i = 1; i <= slice.YAxisContainer.AxisFields.Count; i++)
        {
          if (slice.YAxisContainer.axisSourceTree.sourceTreeLevels[i].TopNCheck)
            return true;
        }
        return false;
      }
    }

    /// <summary>
    /// Translates an allowed-record index into its position among kept records after a filter-mode
    /// calculation (-1 if the record is excluded); otherwise, and for negative input, returns the
    /// argument unchanged.
    /// </summary>
    internal int GetGoodTopNRec(int goodIndex)
    {
      if (this.step == 1 && asFilter && goodIndex > -1)
        return this.goodRecIndexReverse[goodIndex];

      return goodIndex;
    }

    /// <summary>
    /// Inverse of GetGoodTopNRec: turns a compact position back into an allowed-record index, with
    /// the same pass-through rules.
    /// </summary>
    internal int GetGoodIndex(int goodTopNRec)
    {
      if (this.step == 1 && asFilter && goodTopNRec > -1)
        return this.goodRecIndex[goodTopNRec];

      return goodTopNRec;
    }
    #endregion // Internal Methods

    #region Constructor

    public TopNs(Slice slice)
    {
      this.slice = slice;
    }

    #endregion // Constructor

    #region Public Methods

    /// <summary>
    /// Each child element is matched to an axis field by its "dimension" name, X axis first;
    /// unmatched elements are skipped. Loading a processor activates it, which can clear TopNs
    /// loaded earlier under the Active setter's rules.
    /// </summary>
    public void Load(XmlItem item)
    {
      foreach (XmlItem subItem in item.Items)
      {
        int n = slice.XAxisContainer.AxisFields.IndexOf(subItem.GetProp("dimension"));
        if (n >= 0)
        {
          slice.XAxisContainer.AxisFields.GetAxisFieldByIndex(n).TopNProcessor.Load(subItem);
          continue;
        }
        n = slice.YAxisContainer.AxisFields.IndexOf(subItem.GetProp("dimension"));
        if (n >= 0)
        {
          slice.YAxisContainer.AxisFields.GetAxisFieldByIndex(n).TopNProcessor.Load(subItem);
          continue;
        }
      }
    }

    /// <summary>
    /// Writes one child per active processor, X axis before Y, so Load restores them in the same
    /// order.
    /// </summary>
    public void Save(XmlItem item)
    {
      item.Name = "topn";

      for (int i = 0; i < slice.XAxisContainer.Fields.Count; i++)
      {
        if (slice.XAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor.Active)
        {
          slice.XAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor.Save(item.Add());
        }
      }

      for (int i = 0; i < slice.YAxisContainer.Fields.Count; i++)
      {
        if (slice.YAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor.Active)
        {
          slice.YAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor.Save(item.Add());
        }
      }
    }

    /// <summary>
    /// Удаляет все созданные "top"
    /// </summary>
    public void ClearTopN()
    {
      // Does nothing while no TopN is active. Each processor's setter runs its own change inside
      // the outer StartChange; the shared state is reset afterwards, replacing the decrements
      // those setters made.
      if (activeCount > 0)
      {
        slice.StartChange();
        this.step = 0;
        for (int i = 0; i < slice.XAxisContainer.AxisFields.Count; i++)
        {
          slice.XAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor.Active = false;
        }
        for (int i = 0; i < slice.YAxisContainer.AxisFields.Count; i++)
        {
          slice.YAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor.Active = false;
        }
        this.asFilter = false;
        this.filterTopN = null;
        this.activeCount = 0;
        this.goodRecIndex = null;
        this.goodRecIndexReverse = null;
        slice.StopChange(SliceAlerts.TopNChanged, -1);
      }
    }

    /// <summary>
    /// Deactivates only this axis's processors; activeCount drops through each setter rather than
    /// being reset, and filter state is left as it is.
    /// </summary>
    public void ClearTopNInAxis(AxisContainer axis)
    {
      if (this.activeCount > 0)
      {
        slice.StartChange();
        this.step = 0;
        for (int i = 0; i < axis.AxisFields.Count; i++)
        {
          axis.AxisFields.GetAxisFieldByIndex(i).TopNProcessor.Active = false;
        }
        slice.StopChange(SliceAlerts.TopNChanged, -1);
      }
    }

    /// <summary>
    /// Sets the filter "top" for dispensing.
    /// </summary>
    /// <param name="dimension">Dimension by which to apply the filter.</param>
    /// <param name="measure">Measure to calculate on which to apply the filter.</param>
    /// <param name="topType">Method of filtering.</param>
    /// <param name="topCount">Number of members in the filter.</param>
    /// <param name="createOthers">Program needs to create rest of items.</param>
    public void SetTopN(AxisField dimension, MeasureField measure, TopType topType, int topCount, bool createOthers)
    {
      slice.StartChange();

      // Same clearing rule as the Active setter, applied before the properties are assigned so
      // that an earlier TopN on the same axis does not survive alongside the new one.
      if (!createOthers || asFilter == true)
        this.ClearTopN();
      else
        if (createOthers)
          ClearTopNInAxis(dimension.ItemsContainer as AxisContainer);

      // Measure is assigned first and Active last, because activation needs the measure and reads
      // CreateOthers.
      dimension.TopNProcessor.Measure = measure;
      dimension.TopNProcessor.TopType = topType;
      dimension.TopNProcessor.TopCount = topCount;
      dimension.TopNProcessor.CreateOthers = createOthers;
      dimension.TopNProcessor.Active = true;

      // Repeats the filter state that the Active setter has already set from createOthers.
      asFilter = !createOthers;
      if (asFilter)
        filterTopN = dimension.TopNProcessor;

      slice.StopChange(SliceAlerts.TopNChanged, -1);
    }

    /// <summary>
    /// Returns an array of TopNProcessors. Data is returned in the form of a tree.
    /// </summary>
    public Tree BuildTree()
    {
      // Builds a flat tree with one root child per processor that has a measure, whether active or
      // not, X axis before Y; each node's Data is the processor.
      Tree root = new Tree();

      for (int i = 0; i < slice.XAxisContainer.AxisFields.Count; i++)
      {
        if (slice.XAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor.Measure != null)
        {
          Node t1 = root.AddChild(null);
          t1.Data = slice.XAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor;
        }
      }
      for (int i = 0; i < slice.YAxisContainer.AxisFields.Count; i++)
      {
        if (slice.YAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor.Measure != null)
        {
          Node t1 = root.AddChild(null);
          t1.Data = slice.YAxisContainer.AxisFields.GetAxisFieldByIndex(i).TopNProcessor;
        }
      }
      return root;
    }

    #endregion // Public Methods

    #region Public Properties

    /// <summary>
    /// Number of active TopN.
    /// </summary>
    public int ActiveCount
    {
      get { return activeCount; }
    }
    /// <summary>
    /// Flag that the DataSet must be a filter.
    /// </summary>
    public bool AsFilter
    {
      get { return this.asFilter; }
    }
    #endregion // Public Properties

    #region IDisposable Members

    /// <summary>
    /// Only drops the reference to the filtering processor.
    /// </summary>
    public void Dispose()
    {
      filterTopN = null;
    }

    #endregion

    #region AxisTopNProcessor
    /// <summary>
    /// Ranks the nodes of one axis tree level by a measure within each parent group and writes the
    /// ranks into the processor's rankList. For each group it keeps sortArray ordered ascending by
    /// value, using binary search and insertion. When the parent changes or the level ends, it
    /// assigns dense ranks from the top (Max) or the bottom (Min). Nodes of the same parent must be
    /// contiguous in the level, because a group closes as soon as a different parent appears.
    /// </summary>
    internal class AxisTopNProcessor
    {
      private TopNs topNs;
      private TopNProcessor topNProcessor;
      private MeasureProcessor measureProcessor;

      private int[] sortArray;
      private DataMatrix dataMatrix;
      private AxisTreeLevel axisTreeLevel;

      /// <summary>
      /// Number of entries in the current group, i.e. the used part of sortArray.
      /// </summary>
      private int count;
      private int capacity;

      private int indexInBaseLevel;
      private int indexInSecondLevel;

      private LevelsIntersection levelsIntersection;
      private int countInSecondLevel;
      private bool simpleLevel;

      internal AxisTopNProcessor(TopNs topNs)
      {
        this.topNs = topNs;
      }

      /// <summary>
      /// Base axis: values are read per node as values[node][0], and rankList gets one slot per
      /// level node, all 0 until ranked.
      /// </summary>
      internal void CalcTopInBaseAxis(int baseLevelIndexPlusOne, TopNProcessor topNProcessor)
      {
        this.topNProcessor = topNProcessor;
        this.dataMatrix = topNProcessor.Measure.MeasuresContainer.DataMatrix;
        this.axisTreeLevel = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne];
        this.measureProcessor = topNProcessor.Measure.MeasureLevelsIntersections[baseLevelIndexPlusOne, 0].Processor;
        topNProcessor.rankList = new int[this.axisTreeLevel.Count];
        CalcBaseAxisTopRankInternal();
      }

      private void CalcBaseAxisTopRankInternal()
      {
        capacity = axisTreeLevel.Count;
        sortArray = new int[capacity];
        count = 0;
        // -2 marks that no group has started yet, distinct from any real parent index, including
        // -1.
        int parentInd = -2;
        int tempInd = -1;
        indexInBaseLevel = 0;
        while (indexInBaseLevel < axisTreeLevel.Count)
        {
          Variant value = measureProcessor.values[indexInBaseLevel][0];
          // Empty cells are skipped: they get no place in sortArray and keep rank 0.
          if (value != null)
          {  //Если ячейка пустая, то игнорируем
            if (parentInd == -2)
            {
              parentInd = axisTreeLevel.Nodes[indexInBaseLevel].IndParent;
            }
            else if (axisTreeLevel.Nodes[indexInBaseLevel].IndParent != parentInd)
            {
              // A new parent closes the previous group: rank it, then restart with count 0;
              // sortArray is reused and overwritten.
              if (topNProcessor.TopType == TopType.Max)
                SetRankMax(topNProcessor.TopCount);
              else
                SetRankMin(topNProcessor.TopCount);
              parentInd = axisTreeLevel.Nodes[indexInBaseLevel].IndParent;
              count = 0;
            }
            // Inserts at the position found, shifting larger entries one place right. Example:
            // with values 3 and 9 stored, inserting 5 finds position 1 and gives 3,5,9.
            Find(value, out tempInd);
            if (count - tempInd > 0)
            {
              Array.Copy(sortArray, tempInd, sortArray, tempInd + 1, count - tempInd);
            }
            sortArray[tempInd] = indexInBaseLevel;
            count++;
          }
          indexInBaseLevel++;
        }
        // Ranks the last group; skipped when the level had no non-empty cell.
        if (count > 0)
        {
          if (topNProcessor.TopType == TopType.Max)
            SetRankMax(topNProcessor.TopCount);
          else
            SetRankMin(topNProcessor.TopCount);
        }
        sortArray = null;
      }

      /// <summary>
      /// Binary search over the current group using Variant's overloaded comparisons; returns true
      /// with the index of an equal value, otherwise false with the insertion point l.
      /// </summary>
      private bool Find(Variant value, out int index)
      {
        int l = 0;
        int r = count - 1;
        while (l <= r)
        {
          int i = (l + r) >> 1;
          Variant val_2 = measureProcessor.values[sortArray[i]][0];
          if (val_2 == value)
          {
            index = i;
            return true;
          }
          if (val_2 > value)
          {
            r = i - 1;
          }
          else
          {
            l = i + 1;
          }
        }
        index = l;
        return false;
      }

      /// <summary>
      /// Dense ranking from the largest value down: ties share a rank, and ranking stops at the
      /// first rank above topCount, so ties can select more than topCount nodes. Example: sorted
      /// values 5,7,7,9 with topCount 2 give 9 rank 1, both 7s rank 2, and 5 stays at 0. A topCount
      /// of 0 or less ranks nothing.
      /// </summary>
      private void SetRankMax(int topCount)
      {
        int tempInd = 0;
        for (int i = count - 1; i >= 0; i--)
        {
          if (i == count - 1)
          {
            tempInd++;
          }
          else
          {
            if (measureProcessor.values[sortArray[i]][0] != measureProcessor.values[sortArray[i + 1]][0])
            {
              tempInd++;
            }
          }
          if (tempInd > topCount)
          {
            return;
          }
          else
          {
            topNProcessor.rankList[sortArray[i]] = tempInd;
          }
        }
      }

      /// <summary>
      /// Mirror of SetRankMax from the smallest value up: sorted values 5,7,7,9 with topCount 2
      /// give 5 rank 1 and both 7s rank 2, and 9 stays at 0.
      /// </summary>
      private void SetRankMin(int topCount)
      {
        int tempInd = 0;
        for (int i = 0; i < count; i++)
        {
          if (i == 0)
          {
            tempInd++;
          }
          else
          {
            if (measureProcessor.values[sortArray[i]][0] != measureProcessor.values[sortArray[i - 1]][0])
            {
              tempInd++;
            }
          }
          if (tempInd > topCount)
          {
            return;
          }
          else
          {
            topNProcessor.rankList[sortArray[i]] = tempInd;
          }
        }
      }

      /// <summary>
      /// Second axis: values are read as values[0][k]. When the level is simple (flagged so, or the
      /// measure creates all cells), k runs over every node of the level. Otherwise k runs over the
      /// intersection's stored cells, counts[0] of them, and indexes[0][k] gives each cell's node.
      /// </summary>
      internal void CalcTopInSecondAxis(int secondLevelIndexPlusOne, TopNProcessor topNProcessor)
      {
        this.topNProcessor = topNProcessor;
        this.dataMatrix = topNProcessor.Measure.MeasuresContainer.DataMatrix;
        this.axisTreeLevel = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne];
        this.measureProcessor = topNProcessor.Measure.MeasureLevelsIntersections[0, secondLevelIndexPlusOne].Processor;
        this.levelsIntersection = dataMatrix.LevelsIntersections[0, secondLevelIndexPlusOne];
        this.simpleLevel = (levelsIntersection.simpleFlags[0]
          || topNProcessor.Measure.MeasureLevelsIntersections[0, secondLevelIndexPlusOne].CreateAllCells);
        if (simpleLevel)
        { countInSecondLevel = axisTreeLevel.Count; }
        else
        { countInSecondLevel = levelsIntersection.counts[0]; }
        topNProcessor.rankList = new int[axisTreeLevel.Count];
        CalcSecondAxisTopRankInternal();
      }

      private void CalcSecondAxisTopRankInternal()
      {
        this.capacity = axisTreeLevel.Count;
        sortArray = new int[capacity];
        count = 0;
        int parentInd = -2;
        int tempInd = -1;
        if (simpleLevel)
        {
          #region случай "1" - проходим по всем элементам

          // Simple case: same walk as the base axis, with nodes taken directly by position and
          // empty cells skipped.
          indexInSecondLevel = 0;
          while (indexInSecondLevel < countInSecondLevel)
          {
            Variant value = measureProcessor.values[0][indexInSecondLevel];
            if (value != null)
            {  //Если ячейка пустая, то игнорируем
              if (parentInd == -2)
              {
                parentInd = axisTreeLevel.Nodes[indexInSecondLevel].IndParent;
              }
              else if (axisTreeLevel.Nodes[indexInSecondLevel].IndParent != parentInd)
              {
                if (topNProcessor.TopType == TopType.Max)
                  SetRankMaxSecond(topNProcessor.TopCount);
                else
                  SetRankMinSecond(topNProcessor.TopCount);
                parentInd = axisTreeLevel.Nodes[indexInSecondLevel].IndParent;
                count = 0;
              }
              FindSecond(value, out tempInd);
              if (count - tempInd > 0)
              {
                Array.Copy(sortArray, tempInd, sortArray, tempInd + 1, count - tempInd);
              }
              sortArray[tempInd] = indexInSecondLevel;
              count++;
            }
            indexInSecondLevel++;
          }
          #endregion //"1"
        }
        else
        {
          #region случай "2" - проходим по всем элементам интерсекшна
          // Stored-cell case: empty values are not tested, parents are reached through indexes[0],
          // and sortArray holds cell positions k, so rankList entries are written at those
          // positions.
          indexInSecondLevel = 0;
          while (indexInSecondLevel < countInSecondLevel)
          {
            Variant value = measureProcessor.values[0][indexInSecondLevel];
            if (parentInd == -2)
            {
              parentInd = axisTreeLevel.Nodes[levelsIntersection.indexes[0][indexInSecondLevel]].IndParent;
            }
            else if (axisTreeLevel.Nodes[levelsIntersection.indexes[0][indexInSecondLevel]].IndParent != parentInd)
            {
              if (topNProcessor.TopType == TopType.Max)
                SetRankMaxSecond(topNProcessor.TopCount);
              else
                SetRankMinSecond(topNProcessor.TopCount);
              parentInd = axisTreeLevel.Nodes[levelsIntersection.indexes[0][indexInSecondLevel]].IndParent;
              count = 0;
            }
            FindSecond(value, out tempInd);
            if (count - tempInd > 0)
            {
              Array.Copy(sortArray, tempInd, sortArray, tempInd + 1, count - tempInd);
            }
            sortArray[tempInd] = indexInSecondLevel;
            count++;
            indexInSecondLevel++;
          }
          #endregion //"2"
        }
        if (count > 0)
        {
          if (topNProcessor.TopType == TopType.Max)
            SetRankMaxSecond(topNProcessor.TopCount);
          else
            SetRankMinSecond(topNProcessor.TopCount);
        }
        sortArray = null;
      }

      /// <summary>
      /// Same search as Find, reading second-axis values as values[0][...].
      /// </summary>
      private bool FindSecond(Variant value, out int index)
      {
        int l = 0;
        int r = count - 1;
        while (l <= r)
        {
          int i = (l + r) >> 1;
          Variant val_2 = measureProcessor.values[0][sortArray[i]];
          if (val_2 == value)
          {
            index = i;
            return true;
          }
          if (val_2 > value)
          {
            r = i - 1;
          }
          else
          {
            l = i + 1;
          }
        }
        index = l;
        return false;
      }

      /// <summary>
      /// Same dense ranking as SetRankMax, over second-axis values.
      /// </summary>
      private void SetRankMaxSecond(int topCount)
      {
        int tempInd = 0;
        for (int i = count - 1; i >= 0; i--)
        {
          if (i == count - 1)
          {
            tempInd++;
          }
          else
          {
            if (measureProcessor.values[0][sortArray[i]] != measureProcessor.values[0][sortArray[i + 1]])
            {
              tempInd++;
            }
          }
          if (tempInd > topCount)
          {
            return;
          }
          else
          {
            topNProcessor.rankList[sortArray[i]] = tempInd;
          }
        }
      }

      /// <summary>
      /// Same dense ranking as SetRankMin, over second-axis values.
      /// </summary>
      private void SetRankMinSecond(int topCount)
      {
        int tempInd = 0;
        for (int i = 0; i < count; i++)
        {
          if (i == 0)
          {
            tempInd++;
          }
          else
          {
            if (measureProcessor.values[0][sortArray[i]] != measureProcessor.values[0][sortArray[i - 1]])
            {
              tempInd++;
            }
          }
          if (tempInd > topCount)
          {
            return;
          }
          else
          {
            topNProcessor.rankList[sortArray[i]] = tempInd;
          }
        }
      }

    }
    #endregion //AxisTopnProcessor

  }
  #endregion // TopN method

  #region VisibleNodes
  /// <summary>
  /// Visible elements along axis.
  /// </summary>
  internal class VisibleAxisNodes
  {
    /// <summary>
    /// Reverse lookup filled by FillVisibleIndexes: for each tree cell, one slot per measure and
    /// additional-total combination, holding the entry's position in the visible list, or -1.
    /// </summary>
    internal int[][] visIndexes;
    /// <summary>
    /// Number of used entries in indexes and its parallel arrays.
    /// </summary>
    internal int count;
    private int capacity;
    private bool hasMeasures;
    private int measuresLevel;
    private int measuresCount;
    private int levelsCount;

    /// <summary>
    /// Tree cell index of each visible entry; additionalTotalsIndexes and, when the axis has a
    /// measures field, measureIndexes are kept parallel to it.
    /// </summary>
    internal int[] indexes;
    internal int[] measureIndexes;
    internal int[] additionalTotalsIndexes;

    internal AxisContainer axisContainer;

    /// <summary>
    /// Caches layout values from the source tree; Clear reads them again.
    /// </summary>
    internal VisibleAxisNodes(AxisContainer axisContainer)
    {
      this.axisContainer = axisContainer;
      hasMeasures = axisContainer.HasMeasuresField;
      measuresLevel = axisContainer.axisSourceTree.measuresLevel;
      measuresCount = axisContainer.axisSourceTree.measuresCount;
      levelsCount = axisContainer.axisSourceTree.levelsCount;
    }

    internal void Clear()
    {
      visIndexes = null;
      capacity = 0;
      count = 0;

      indexes = null;
      measureIndexes = null;
      additionalTotalsIndexes = null;

      hasMeasures = axisContainer.HasMeasuresField;
      measuresLevel = axisContainer.axisSourceTree.measuresLevel;
      measuresCount = axisContainer.axisSourceTree.measuresCount;
      levelsCount = axisContainer.axisSourceTree.levelsCount;
    }

    /// <summary>
    /// Two passes: first allocate slots for each cell, all set to -1, then write each visible
    /// entry's position. On the measures axis with more than one measure, leaf-level cells get one
    /// slot per measure and other cells get (extra totals + 1) × measures. On other axes, leaf
    /// cells get one slot and other cells get extra totals + 1. A non-leaf entry's slot is measure
    /// × (extra + 1) + additional total + 1; for example, with 2 extra totals, measure 1 and
    /// additional total 0 it is slot 4 of 9.
    /// </summary>
    internal void FillVisibleIndexes()
    {
      this.visIndexes = new int[axisContainer.axisTree.cellsCount][];
      if (axisContainer.slice.MeasuresContainer.ItemsContainer == axisContainer && measuresCount > 1)
      {
        for (int i = 0; i < axisContainer.axisTree.cellsCount; i++)
        {
          if (axisContainer.axisTree.levelOf[i] == levelsCount - 1)
          {
            this.visIndexes[i] = new int[measuresCount];
            for (int j = 0; j < measuresCount; j++)
              this.visIndexes[i][j] = -1;
          }
          else
          {
            this.visIndexes[i] = new int[(axisContainer.GetCountAdditionalTotalFunctionsInLevel(axisContainer.axisTree.levelOf[i]) + 1) * measuresCount];
            for (int j = 0; j < (axisContainer.GetCountAdditionalTotalFunctionsInLevel(axisContainer.axisTree.levelOf[i]) + 1) * measuresCount; j++)
              this.visIndexes[i][j] = -1;
          }
        }
      }
      else
      {
        for (int i = 0; i < axisContainer.axisTree.cellsCount; i++)
        {
          if (axisContainer.axisTree.levelOf[i] == levelsCount - 1)
          {
            this.visIndexes[i] = new int[1];
            this.visIndexes[i][0] = -1;
          }
          else
          {
            this.visIndexes[i] = new int[axisContainer.GetCountAdditionalTotalFunctionsInLevel(axisContainer.axisTree.levelOf[i]) + 1];
            for (int j = 0; j < (axisContainer.GetCountAdditionalTotalFunctionsInLevel(axisContainer.axisTree.levelOf[i]) + 1); j++)
              this.visIndexes[i][j] = -1;
          }
        }
      }

      if (axisContainer.slice.MeasuresContainer.ItemsContainer == axisContainer && measuresCount > 1)
      {
        for (int i = 0; i < count; i++)
        {
          if (axisContainer.axisTree.levelOf[indexes[i]] == levelsCount - 1)
          {
            this.visIndexes[indexes[i]][measureIndexes[i]] = i;
          }
          else
          {
            this.visIndexes[indexes[i]][(measureIndexes[i] * (axisContainer.GetCountAdditionalTotalFunctionsInLevel(axisContainer.axisTree.levelOf[indexes[i]]) + 1)) + (additionalTotalsIndexes[i] + 1)] = i;
          }
        }
      }
      else
      {
        for (int i = 0; i < count; i++)
        {
          if (axisContainer.axisTree.levelOf[indexes[i]] == levelsCount - 1)
          {
            this.visIndexes[indexes[i]][0] = i;
          }
          else
          {
            this.visIndexes[indexes[i]][additionalTotalsIndexes[i] + 1] = i;
          }
        }
      }
    }

    /// <summary>
    /// Trims every parallel array to exactly count entries.
    /// </summary>
    internal void Recapacity()
    {
      capacity = count;
      Array.Resize<int>(ref indexes, capacity);
      Array.Resize<int>(ref additionalTotalsIndexes, capacity);
      if (hasMeasures)
      {
        Array.Resize<int>(ref measureIndexes, capacity);
      }
    }

    /// <summary>
    /// Grows all parallel arrays by 1000 when they are full; returns the new count, which is the
    /// added entry's position plus one.
    /// </summary>
    internal int Add(int index, int measureIndex, int additionalTotalIndex)
    {
      if (count == capacity)
      {
        capacity += 1000;
        Array.Resize<int>(ref indexes, capacity);
        Array.Resize<int>(ref additionalTotalsIndexes, capacity);
        if (hasMeasures)
        {
          Array.Resize<int>(ref measureIndexes, capacity);
        }
      }
      indexes[count] = index;
      additionalTotalsIndexes[count] = additionalTotalIndex;
      if (hasMeasures)
      {
        measureIndexes[count] = measureIndex;
      }
      count++;
      return count;
    }

    /// <summary>
    /// Removes an entry by shifting the later ones down; indexes at or beyond count are ignored,
    /// and the arrays keep their length.
    /// </summary>
    internal void Delete(int index)
    {
      if (index < count)
      {
        if (index < count - 1)
        {
          Array.Copy(indexes, index + 1, indexes, index, count - index - 1);
          Array.Copy(additionalTotalsIndexes, index + 1, additionalTotalsIndexes, index, count - index - 1);
          if (hasMeasures)
          {
            Array.Copy(measureIndexes, index + 1, measureIndexes, index, count - index - 1);
          }
        }
        count--;
      }
    }

    /// <summary>
    /// Looks up an entry's visible position with the same slot formula FillVisibleIndexes uses, so
    /// that method must have run first. A negative cell index and measure -1 are both turned into
    /// 0, and when the guards fail the result is 0.
    /// </summary>
    public int GetVisibleIndex(int absIndex, int measureIndex, int additionalTotalIndex)
    {
      if (absIndex < 0)
      {
        absIndex = 0;
      }
      if (measureIndex == -1)
      {
        measureIndex = 0;
      }
      if (measureIndex < axisContainer.slice.MeasuresContainer.MeasuresCount && count > absIndex && axisContainer.axisTree.cellsCount > absIndex)
      {
        return this.visIndexes[absIndex][(measureIndex * (axisContainer.GetCountAdditionalTotalFunctionsInLevel(axisContainer.axisTree.levelOf[absIndex]) + 1)) + (additionalTotalIndex + 1)];
      }
      return 0;
    }
  }
  #endregion // VisibleNodes
}
