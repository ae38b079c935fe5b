using System.Collections.Generic;
using FastReport.Olap.Types;

namespace FastReport.Olap.Slice
{
    /// <summary>
    /// What the axis zones of the grid ask of the container: level sizes, sorting, hidden cells.
    /// </summary>
    public partial class AxisContainer : ItemsContainer
    {
        /// <summary>
        /// Gets or sets how the axis is sorted.
        /// </summary>
        public AxisSortType AxisSortType
        {
            get { return axisSortType; }
            set
            {
                if (axisSortType == value)
                    return;
                slice.StartChange();
                axisSortType = value;
                slice.StopChange(GetRebuildContainerAlert());
            }
        }

        /// <summary>
        /// The size of a visible level across the axis: the row height of the level on the X axis,
        /// the column width on the Y axis; 0 stored means the slice default.
        /// </summary>
        public int GetVisibleLevelSize(int visibleLevelIndex)
        {
            int size = 0;
            AxisField field = GetVisibleLevelField(visibleLevelIndex);
            if (field != null)
            {
                bool isX = this == slice.XAxisContainer;
                if (field is SubGroupField)
                {
                    SliceField parent = ((SubGroupField)field).ParentAxisField.SliceField;
                    size = isX ? parent.HeightSubGroup : parent.WidthSubGroup;
                }
                else if (field is MeasuresField)
                    size = isX ? ((MeasuresField)field).Height : field.Width;
                else
                    size = isX ? field.SliceField.Height : field.SliceField.Width;
            }
            if (size == 0)
                size = this == slice.XAxisContainer ? slice.DefaultRowHeight : slice.DefaultColumnWidth;
            return size;
        }

        /// <summary>
        /// Sets the size of a visible level (see <see cref="GetVisibleLevelSize"/>).
        /// </summary>
        public void SetVisibleLevelSize(int visibleLevelIndex, int value)
        {
            AxisField field = GetVisibleLevelField(visibleLevelIndex);
            if (field == null)
                return;
            bool isX = this == slice.XAxisContainer;
            if (field is SubGroupField)
            {
                SliceField parent = ((SubGroupField)field).ParentAxisField.SliceField;
                if (isX) parent.HeightSubGroup = value; else parent.WidthSubGroup = value;
            }
            else if (field is MeasuresField)
            {
                if (isX) ((MeasuresField)field).Height = value; else field.Width = value;
            }
            else if (isX)
                field.SliceField.Height = value;
            else
                field.SliceField.Width = value;
        }

        private AxisField GetVisibleLevelField(int visibleLevelIndex)
        {
            if (axisTree == null)
                return null;
            int level = GetIndexOfVisibleLevel(visibleLevelIndex);
            if (level < 0 || level >= fields.Count)
                return null;
            return AxisFields.GetAxisFieldByIndex(level);
        }

        /// <summary>
        /// The value ids of the level's cells from selStart to selEnd (visible indexes), each once.
        /// </summary>
        public List<int> GetDimValuesId(int levelIndex, int selStart, int selEnd)
        {
            List<int> result = new List<int>();
            for (int i = selStart; i <= selEnd && i < visibleAxisNodes.count; i++)
            {
                int id = GetValueId(levelIndex, i);
                if (id >= 0 && !result.Contains(id))
                    result.Add(id);
            }
            return result;
        }

        /// <summary>
        /// Hides a node (or its total) of the level.
        /// </summary>
        public void SetHidden(int levelIndex, int nodeIndex, int measureIndex, bool isTotal, int totalIndex)
        {
            if (!HasMeasuresField || measureIndex < 0 || (measuresLevel > levelIndex && levelIndex != -1))
                measureIndex = 0;
            slice.StartChange();
            if (!isTotal)
                AddCellPropertiesByNodeSelf(nodeIndex, levelIndex, measureIndex, (byte)AxisProperty.Hidden);
            else if (totalIndex < 0)
                AddCellPropertiesByNodeTotalSelf(nodeIndex, levelIndex, measureIndex, (byte)AxisProperty.Hidden);
            else
                AddCellPropertiesByNodeAdditionalTotalSelf(nodeIndex, levelIndex, measureIndex, totalIndex, (byte)AxisProperty.Hidden);
            slice.StopChange(GetRebuildContainerAlert());
        }

        /// <summary>
        /// Shows every node hidden with <see cref="SetHidden"/>.
        /// </summary>
        public void ShowAllHidden()
        {
            slice.StartChange();
            for (int i = 0; i <= levelsCount; i++)
                axisSourceTree.sourceTreeLevels[i].ClearPropertiesByMask(unchecked((byte)~(byte)AxisProperty.Hidden));
            slice.StopChange(GetRebuildContainerAlert());
        }
    }
}
