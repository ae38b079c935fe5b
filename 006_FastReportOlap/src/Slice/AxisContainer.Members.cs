using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
    /// <summary>
    /// Flags of a node in the property arrays of the source tree levels (see Constants.st*).
    /// </summary>
    internal enum AxisProperty : byte
    {
        Collapsed = Constants.stDimCollapsed,
        Visible = Constants.stVisible,
        PartOfGroup = Constants.stGExpanded,
        HideZeros = Constants.stZero,
        Hidden = Constants.stHidden
    }

    /// <summary>
    /// The same flags as seen by the drawing of the cells.
    /// </summary>
    internal enum PropertiesOfCell : byte
    {
        Collapsed = Constants.stDimCollapsed,
        Visible = Constants.stVisible,
        Expended = Constants.stGExpanded,
        DrillDowned = Constants.stGExpanded
    }

    public partial class AxisContainer : ItemsContainer
    {
        /// <inheritdoc/>
        public override bool IsAxis { get { return true; } }

        /// <inheritdoc/>
        public override int AddMeasuresField()
        {
            return InsertMeasuresField(fields.Count);
        }

        /// <inheritdoc/>
        public override int InsertMeasuresField(int index)
        {
            return InsertAxisField(slice.MeasuresContainer.MeasuresField, index);
        }

        /// <inheritdoc/>
        public override void DeleteMeasuresField()
        {
            if (HasMeasuresField)
                RemoveAxisField(slice.MeasuresContainer.MeasuresField);
        }

        internal AxisTree AxisTree { get { return axisTree; } }

        /// <summary>
        /// Gets or sets the position of the grand total.
        /// </summary>
        public TotalPosition GrandTotalPosition
        {
            get { return grandTotalPosition; }
            set
            {
                if (grandTotalPosition == value)
                    return;
                slice.StartChange();
                grandTotalPosition = value;
                slice.StopChange(this == slice.XAxisContainer ? SliceAlerts.XTotalPosition : SliceAlerts.YTotalPosition);
            }
        }

        /// <summary>
        /// Gets or sets how the captions of the totals are written.
        /// </summary>
        public ShowTotalAs ShowTotalAs
        {
            get { return showTotalAs; }
            set
            {
                if (showTotalAs == value)
                    return;
                slice.StartChange();
                showTotalAs = value;
                slice.StopChange(GetRedrawContainerAlert());
            }
        }

        /// <summary>
        /// Gets or sets whether the grand total takes its position from each measure.
        /// </summary>
        public bool UseGrandTotalPositionFromMeasure
        {
            get { return useGrandTotalPositionFromMeasure; }
            set
            {
                if (useGrandTotalPositionFromMeasure == value)
                    return;
                slice.StartChange();
                useGrandTotalPositionFromMeasure = value;
                slice.StopChange(this == slice.XAxisContainer ? SliceAlerts.XTotalPosition : SliceAlerts.YTotalPosition);
            }
        }

        /// <summary>
        /// Gets the additional functions of the grand total.
        /// </summary>
        public AdditionalTotalFunctions AdditionalGrandTotalFunctions { get { return additionalGrandTotalFunctions; } }

        /// <summary>
        /// Gets or sets the script function that calculates the additional grand totals.
        /// </summary>
        public string CalculateAdditionalGrandTotalEvent
        {
            get { return calculateAdditionalGrandTotalEvent; }
            set { calculateAdditionalGrandTotalEvent = value ?? ""; }
        }

        /// <summary>
        /// Occurs when an additional grand total is calculated.
        /// </summary>
        public event CalculateMeasureEventHandler CalculateAdditionalGrandTotal;

        private void OnCalculateAdditionalGrandTotal(CalculateMeasureEventArgs e)
        {
            if (CalculateAdditionalGrandTotal != null)
                CalculateAdditionalGrandTotal(this, e);
            else if (!string.IsNullOrEmpty(calculateAdditionalGrandTotalEvent))
                slice.InvokeEvent(calculateAdditionalGrandTotalEvent, new object[] { this, e });
        }

        /// <summary>
        /// Sets the total position of every field of the axis and of its grand total.
        /// </summary>
        public void SetTotalPosition(TotalPosition totalPosition)
        {
            slice.StartChange();
            GrandTotalPosition = totalPosition;
            for (int i = 0; i < fields.Count; i++)
                AxisFields.GetAxisFieldByIndex(i).TotalPosition = totalPosition;
            slice.StopChange(this == slice.XAxisContainer ? SliceAlerts.XTotalPosition : SliceAlerts.YTotalPosition);
        }

        // Level -1 is the grand total.
        internal int GetCountAdditionalTotalFunctionsInLevel(int levelIndex)
        {
            if (levelIndex == -1)
                return additionalGrandTotalFunctions.Count;
            return AxisFields.GetAxisFieldByIndex(levelIndex).AdditionalTotalFunctions.Count;
        }

        internal AggregateFunction GetAdditionalTotalFunctionInLevel(int levelIndex, int index)
        {
            if (levelIndex == -1)
                return additionalGrandTotalFunctions[index];
            return AxisFields.GetAxisFieldByIndex(levelIndex).AdditionalTotalFunctions[index];
        }

        /// <summary>
        /// Gets the value id at the level of the visible cell (see GetValueIdLI).
        /// </summary>
        internal int GetValueId(int levelIndex, int visibleIndex)
        {
            int measureIndex = visibleAxisNodes.measureIndexes != null ? visibleAxisNodes.measureIndexes[visibleIndex] : 0;
            return GetValueIdByAbsIndex(levelIndex, visibleAxisNodes.indexes[visibleIndex], measureIndex, visibleAxisNodes.additionalTotalsIndexes[visibleIndex]);
        }

        /// <summary>
        /// Describes a level of the axis: its field, its kind and whether it is shown.
        /// </summary>
        public AxisLevelInfo GetLevelInfo(int levelIndex)
        {
            AxisLevelInfo info = new AxisLevelInfo();
            info.Level = levelIndex;
            if (levelIndex < 0 || levelIndex >= fields.Count)
                return info;
            AxisField field = AxisFields.GetAxisFieldByIndex(levelIndex);
            info.IsMeasure = field.IsMeasuresField;
            info.RegionField = field is SubGroupField ? ((SubGroupField)field).ParentAxisField : field;
            if (axisTree != null && levelIndex + 1 < axisTree.AxisTreeLevels.Length)
            {
                info.IsVisible = axisTree.AxisTreeLevels[levelIndex + 1].Visible;
                info.LevelType = axisTree.AxisTreeLevels[levelIndex + 1].AxisLevelType;
            }
            else
            {
                info.IsVisible = true;
                info.LevelType = field.IsMeasuresField ? AxisLevelType.Measures : field.IsSubGroup ? AxisLevelType.SubGroup :
                    field.HasGroups ? AxisLevelType.HasGroup : AxisLevelType.Simple;
            }
            // A sub-group level is the next value of its parent's group.
            for (int i = levelIndex - 1; i >= 0 && AxisFields.GetAxisFieldByIndex(i).IsSubGroup; i--)
                info.SubLevel++;
            if (field.IsSubGroup)
                info.SubLevel++;
            return info;
        }

        /// <summary>
        /// Gets the size (width on X, height on Y) of the visible cell.
        /// </summary>
        public int GetCellSize(int visibleIndex)
        {
            int levelIndex = 0, indexInLevel = 0, measureIndex = 0, additionalTotalIndex = -1;
            if (!VisIndexToTreeCellPos(visibleIndex, ref levelIndex, ref indexInLevel, ref measureIndex, ref additionalTotalIndex))
                return this == slice.XAxisContainer ? slice.DefaultColumnWidth : slice.DefaultRowHeight;
            int indexInProp = axisTree.AxisTreeLevels[levelIndex + 1].Nodes[indexInLevel].SelfNode.IndexInProp;
            return GetCellSizeByNode(levelIndex, indexInProp, measureIndex, additionalTotalIndex);
        }

        /// <summary>
        /// Sets the size (width on X, height on Y) of the visible cell.
        /// </summary>
        public void SetCellSize(int visibleIndex, int value)
        {
            int levelIndex = 0, indexInLevel = 0, measureIndex = 0, additionalTotalIndex = -1;
            if (!VisIndexToTreeCellPos(visibleIndex, ref levelIndex, ref indexInLevel, ref measureIndex, ref additionalTotalIndex))
                return;
            int indexInProp = axisTree.AxisTreeLevels[levelIndex + 1].Nodes[indexInLevel].SelfNode.IndexInProp;
            SetCellSizeByNode(levelIndex, indexInProp, measureIndex, additionalTotalIndex, value);
        }

        /// <summary>Number of levels shown in the grid.</summary>
        public int VisibleLevelsCount { get { return visibleLevelsCount; } }

        /// <summary>Number of visible cells (nodes, totals) along the axis.</summary>
        public int VisibleNodeCount { get { return visibleAxisNodes.count; } }

        /// <summary>Describes the visible level visibleLevelIndex.</summary>
        public AxisLevelInfo GetVisibleLevelInfo(int visibleLevelIndex)
        {
            return GetLevelInfo(GetIndexOfVisibleLevel(visibleLevelIndex));
        }

        /// <summary>Value of the visible cell in the visible level (null for a total above that level).</summary>
        public Variant GetValue(int visibleLevelIndex, int visibleIndex)
        {
            int measureIndex = visibleAxisNodes.measureIndexes != null ? visibleAxisNodes.measureIndexes[visibleIndex] : 0;
            return GetValueByAbsIndex(GetIndexOfVisibleLevel(visibleLevelIndex), visibleAxisNodes.indexes[visibleIndex], measureIndex, visibleAxisNodes.additionalTotalsIndexes[visibleIndex]);
        }

        /// <summary>Caption of the visible cell in the visible level, as the grid shows it.</summary>
        public string GetCaption(int visibleLevelIndex, int visibleIndex)
        {
            int measureIndex = visibleAxisNodes.measureIndexes != null ? visibleAxisNodes.measureIndexes[visibleIndex] : 0;
            return GetCaptionByAbsIndex(GetIndexOfVisibleLevel(visibleLevelIndex), visibleAxisNodes.indexes[visibleIndex], measureIndex, visibleAxisNodes.additionalTotalsIndexes[visibleIndex]);
        }
    }
}
