using FastReport.Olap.Types;

namespace FastReport.Olap.Slice
{
    public partial class AxisContainer : ItemsContainer
    {
        /// <summary>
        /// Walks the visible header cells of the axis from the given cell and level range and
        /// hands each one to drawHandler, until the handler asks to stop.
        /// </summary>
        /// <param name="startDrawLevel">First level to draw.</param>
        /// <param name="stopDrawLevel">Last level to draw.</param>
        /// <param name="startDrawCell">First visible cell to draw.</param>
        /// <param name="drawHandler">Receives each cell; returning true stops the walk.</param>
        public void TraverseAxis(int startDrawLevel, int stopDrawLevel, int startDrawCell, SliceAxisDrawCellHandler drawHandler)
        {
            if (axisTree == null || visibleAxisNodes == null)
                return;
            AxisTravers travers = new AxisTravers(this);
            if (axisType == Types.AxisType.Tree)
                travers.TraverseAxis_Tree(startDrawCell, drawHandler);
            else
                travers.TraverseAxis_Grid(startDrawLevel, stopDrawLevel, startDrawCell, drawHandler);
        }

        /// <summary>
        /// Gets or sets how the axis shows its levels: as a grid of columns or as a tree.
        /// </summary>
        public AxisType AxisType
        {
            get { return axisType; }
            set
            {
                if (axisType == value)
                    return;
                slice.StartChange();
                axisType = value;
                slice.StopChange(GetRebuildContainerAlert());
            }
        }

        #region Inner Class

        /// <summary>
        /// The state of one walk over the axis: a snapshot of the container's trees and counts,
        /// and the start markers the draw methods consume.
        /// </summary>
        private partial class AxisTravers
        {
            private AxisContainer axisContainer;
            private AxisTree axisTree;
            private AxisSourceTree axisSourceTree;
            private VisibleAxisNodes visibleAxisNodes;
            private int levelsCount;
            private int visibleLevelCount;
            private int measuresLevel;
            private int measuresCountOrOne;
            private AxisSortType axisSortType;

            private SliceAxisDrawCellHandler drawHandler;
            private SliceDrawHeader emptySliceDrawHeader = new SliceDrawHeader();
            // Slot i + 1 holds the start member of level i; -1 draws all members.
            private int[] startDrawIndexesInLevel;
            private int startDrawMeasureIndex = -1;
            private int startDrawAdditionalTotalIndex = -2;
            private bool terminateDrawFlag;
            private bool hasNonCollapsedTotal;
            // First free cell position per level, for cells that span several levels.
            private int[] arrayCellsCount;

            internal AxisTravers(AxisContainer axisContainer)
            {
                this.axisContainer = axisContainer;
                axisTree = axisContainer.axisTree;
                axisSourceTree = axisContainer.axisSourceTree;
                visibleAxisNodes = axisContainer.visibleAxisNodes;
                levelsCount = axisContainer.levelsCount;
                visibleLevelCount = axisContainer.visibleLevelsCount;
                measuresLevel = axisContainer.measuresLevel;
                measuresCountOrOne = axisContainer.measuresCountOrOne;
                axisSortType = axisContainer.axisSortType;
                startDrawIndexesInLevel = new int[levelsCount + 1];
                for (int i = 0; i < startDrawIndexesInLevel.Length; i++)
                    startDrawIndexesInLevel[i] = -1;
                arrayCellsCount = new int[levelsCount + 2];
            }
        }

        #endregion Inner Class
    }
}
