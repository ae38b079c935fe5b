/*
 * Holds per-level display data for an axis tree. SourceTreeNode is a node record whose Nodes field
 * carries either child nodes or an array of ints. SourceTreeLevel keeps rows of byte flags and of
 * short widths and heights, each row with one entry per node of the level. The counts are set
 * first, CreateLevelPropertiesArrays allocates the outer arrays, and one
 * CreateLevelPropertiesSubArrays overload fills in the rows, either zeroed or copied from another
 * level. When row counts change relative to a source level, ReCreateLevelPropertiesSubArrays
 * resizes the row lists. When a block of nodes grows or shrinks,
 * ReCreateLevelPropertiesSubArraysNewCount shifts every row and updates FullNodeCount, and the
 * mask methods change flag bits across all three flag tables at once.
 */
using System;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;

namespace FastReport.Olap.Slice
{
    internal struct SourceTreeNode
    {
        internal int Id;

        internal AxisTreeNodeType NodeType;

        internal int IndexInProp;

        internal int Count;

        /// <summary>
        /// The treeNodes and indexes properties both read and write this one field, so a node holds
        /// either child nodes or an int array, never both.
        /// </summary>
        internal Object Nodes;
        
        /// <summary>
        /// The getters cast the stored object. Reading through the view that does not match the
        /// stored array throws InvalidCastException, while a null field reads as null in both
        /// views.
        /// </summary>
        internal SourceTreeNode[] treeNodes
        {
            set { this.Nodes = value; }
            get { return (SourceTreeNode[])this.Nodes; }
        }

        internal int[] indexes
        {
            set { this.Nodes = value; }
            get { return (int[])Nodes; }
        }
    }

    internal class SourceTreeLevel
    {
        internal AxisLevelType AxisLevelType;
        
        internal AxisTreeLevelPositionType LevelPositionType;

        internal bool GroupSubLevelVisible = false;

        internal int ExpandedGroupsCount = 0;

        internal int HiddenNodesCount = 0;

        /// <summary>
        /// Length of every row the create methods allocate.
        /// ReCreateLevelPropertiesSubArraysNewCount updates it together with the rows.
        /// </summary>
        internal int FullNodeCount;

        internal int GoodNodeCount;

        internal int CollapsedNodeCount;

        internal int CanCollapseNodeMultiplier = 0;

        internal bool UseCollapsedFromSliceField;

        internal bool TopNCheck = false;

        /// <summary>
        /// Number of rows in PropSelf. The create and recreate methods size the outer array from
        /// it.
        /// </summary>
        internal int PropSelfCount;
        
        /// <summary>
        /// Flag bytes indexed as [row][node].
        /// </summary>
        internal byte[][] PropSelf = null;


        internal int PropTotalSelfCount;
        
        internal byte[][] PropTotalSelf = null;


        /// <summary>
        /// Number of rows in PropAdditionalTotalSelf, and also in AdditionalTotalWidths and
        /// AdditionalTotalHeights, which every method here sizes together.
        /// </summary>
        internal int PropAdditionalTotalSelfCount;
        
        internal byte[][] PropAdditionalTotalSelf = null;

        /// <summary>
        /// Number of rows in both Widths and Heights.
        /// </summary>
        internal int SizeCount;

        internal short[][] Widths = null;
        
        internal short[][] Heights = null;

        internal short[][] AdditionalTotalWidths = null;
        
        internal short[][] AdditionalTotalHeights = null;

        /// <summary>
        /// Allocates only the outer arrays, leaving their rows null, so a
        /// CreateLevelPropertiesSubArrays call has to follow before any row is read. Calling this
        /// again drops all existing rows.
        /// </summary>
        internal void CreateLevelPropertiesArrays()
        {
            this.PropSelf= new byte[this.PropSelfCount][];
            this.PropTotalSelf = new byte[this.PropTotalSelfCount][];
            this.PropAdditionalTotalSelf = new byte[this.PropAdditionalTotalSelfCount][];
            this.Widths = new short[this.SizeCount][];
            this.Heights = new short[this.SizeCount][];
            this.AdditionalTotalWidths = new short [this.PropAdditionalTotalSelfCount][];
            this.AdditionalTotalHeights = new short[this.PropAdditionalTotalSelfCount][];
        }

        /// <summary>
        /// Gives every row FullNodeCount zeroed entries.
        /// </summary>
        internal void CreateLevelPropertiesSubArrays()
        {
            for (int i = 0; i < this.PropSelfCount; i++)
            {
                this.PropSelf[i] = new byte[this.FullNodeCount];
            }

            for (int i = 0; i < this.PropTotalSelfCount; i++)
            {
                this.PropTotalSelf[i] = new byte[this.FullNodeCount];
            }

            for (int i = 0; i < this.PropAdditionalTotalSelfCount; i++)
            {
                this.PropAdditionalTotalSelf[i] = new byte[this.FullNodeCount];
                this.AdditionalTotalWidths[i] = new short[this.FullNodeCount];
                this.AdditionalTotalHeights[i] = new short[this.FullNodeCount];
            }

            for (int i = 0; i < this.SizeCount; i++)
            {
                this.Widths[i] = new short[this.FullNodeCount];
                this.Heights[i] = new short[this.FullNodeCount];
            }
        }

        /// <summary>
        /// Allocates the rows the same way, but copies the flag rows and the additional total sizes
        /// from sourceTreeLevel. That level needs at least as many rows in each table, each at
        /// least FullNodeCount long.
        /// </summary>
        internal void CreateLevelPropertiesSubArrays(SourceTreeLevel sourceTreeLevel)
        {
            for (int i = 0; i < this.PropSelfCount; i++)
            {
                this.PropSelf[i] = new byte[this.FullNodeCount];
                Array.Copy(sourceTreeLevel.PropSelf[i], this.PropSelf[i], this.FullNodeCount);
            }

            for (int i = 0; i < this.PropTotalSelfCount; i++)
            {
                this.PropTotalSelf[i] = new byte[this.FullNodeCount];
                Array.Copy(sourceTreeLevel.PropTotalSelf[i], this.PropTotalSelf[i], this.FullNodeCount);
            }

            for (int i = 0; i < this.PropAdditionalTotalSelfCount; i++)
            {
                this.PropAdditionalTotalSelf[i] = new byte[this.FullNodeCount];
                Array.Copy(sourceTreeLevel.PropAdditionalTotalSelf[i], this.PropAdditionalTotalSelf[i], this.FullNodeCount);
                this.AdditionalTotalWidths[i] = new short[this.FullNodeCount];
                Array.Copy(sourceTreeLevel.AdditionalTotalWidths[i], this.AdditionalTotalWidths[i], this.FullNodeCount);
                this.AdditionalTotalHeights[i] = new short[this.FullNodeCount]; 
                Array.Copy(sourceTreeLevel.AdditionalTotalHeights[i], this.AdditionalTotalHeights[i], this.FullNodeCount);
            }

            // Widths and Heights are not copied; they start at zero.
            for (int i = 0; i < this.SizeCount; i++)
            {
                this.Widths[i] = new short[this.FullNodeCount];
                this.Heights[i] = new short[this.FullNodeCount];
            }
        }

        /// <summary>
        /// Brings the row lists to this level's counts, taking sourceTreeLevel's counts as the ones
        /// the arrays have now. Surplus rows are cut off, and extra rows are added with
        /// FullNodeCount entries each.
        /// </summary>
        internal void ReCreateLevelPropertiesSubArrays(SourceTreeLevel sourceTreeLevel)
        {
            // Shrinking: rows past the new count are set to null before Array.Resize drops them
            // from the list.
            if (this.PropSelfCount < sourceTreeLevel.PropSelfCount)
            {
                for (int i = this.PropSelfCount; i < sourceTreeLevel.PropSelfCount; i++)
                {
                    this.PropSelf[i] = null;
                }
                Array.Resize<byte[]>(ref this.PropSelf, this.PropSelfCount);
            }
            else if (this.PropSelfCount > sourceTreeLevel.PropSelfCount)
            {
                // Growing: Array.Resize extends the list with null entries, then each new row is
                // allocated. Example: going from 2 to 4 rows creates rows 2 and 3 as copies of row
                // 0. When the source had no rows, the new rows stay zeroed.
                Array.Resize<byte[]>(ref this.PropSelf, this.PropSelfCount);
                for (int i = sourceTreeLevel.PropSelfCount; i < this.PropSelfCount; i++)
                {
                    this.PropSelf[i] = new byte[this.FullNodeCount];
                    if (sourceTreeLevel.PropSelfCount != 0)
                        Array.Copy(PropSelf[0], PropSelf[i], this.FullNodeCount);
                }
            }

            if (this.PropTotalSelfCount < sourceTreeLevel.PropTotalSelfCount)
            {
                for (int i = this.PropTotalSelfCount; i < sourceTreeLevel.PropTotalSelfCount; i++)
                {
                    this.PropTotalSelf[i] = null;
                }
                Array.Resize<byte[]>(ref this.PropTotalSelf, this.PropTotalSelfCount);
            }
            else if (this.PropTotalSelfCount > sourceTreeLevel.PropTotalSelfCount)
            {
                Array.Resize<byte[]>(ref this.PropTotalSelf, this.PropTotalSelfCount);
                for (int i = sourceTreeLevel.PropTotalSelfCount; i < this.PropTotalSelfCount; i++)
                {
                    this.PropTotalSelf[i] = new byte[this.FullNodeCount];
                    if (sourceTreeLevel.PropTotalSelfCount != 0)
                        Array.Copy(PropTotalSelf[0], PropTotalSelf[i], this.FullNodeCount);
                }
            }

            if (this.PropAdditionalTotalSelfCount < sourceTreeLevel.PropAdditionalTotalSelfCount)
            {
                for (int i = this.PropAdditionalTotalSelfCount; i < sourceTreeLevel.PropAdditionalTotalSelfCount; i++)
                {
                    this.PropAdditionalTotalSelf[i] = null;
                    this.AdditionalTotalWidths[i] = null;
                    this.AdditionalTotalHeights[i] = null;
                }
                Array.Resize<byte[]>(ref this.PropAdditionalTotalSelf, this.PropAdditionalTotalSelfCount);
                Array.Resize<short[]>(ref this.AdditionalTotalWidths, this.PropAdditionalTotalSelfCount);
                Array.Resize<short[]>(ref this.AdditionalTotalHeights, this.PropAdditionalTotalSelfCount);
            }
            else if (this.PropAdditionalTotalSelfCount > sourceTreeLevel.PropAdditionalTotalSelfCount)
            {
                // For additional totals, only the flags are copied from row 0. The new width and
                // height rows start at zero.
                Array.Resize<byte[]>(ref this.PropAdditionalTotalSelf, this.PropAdditionalTotalSelfCount);
                Array.Resize<short[]>(ref this.AdditionalTotalWidths, this.PropAdditionalTotalSelfCount);
                Array.Resize<short[]>(ref this.AdditionalTotalHeights, this.PropAdditionalTotalSelfCount);
                for (int i = sourceTreeLevel.PropAdditionalTotalSelfCount; i < this.PropAdditionalTotalSelfCount; i++)
                {
                    this.PropAdditionalTotalSelf[i] = new byte[this.FullNodeCount];
                    this.AdditionalTotalWidths[i] = new short[this.FullNodeCount];
                    this.AdditionalTotalHeights[i] = new short[this.FullNodeCount];
                    if (sourceTreeLevel.PropAdditionalTotalSelfCount != 0)
                        Array.Copy(PropAdditionalTotalSelf[0], this.PropAdditionalTotalSelf[i], this.FullNodeCount);
                }
            }

            if (this.SizeCount < sourceTreeLevel.SizeCount)
            {
                for (int i = this.SizeCount; i < sourceTreeLevel.SizeCount; i ++)
                {
                    this.Widths[i] = null;
                    this.Heights[i] = null;
                }
                Array.Resize<short[]>(ref this.Widths, this.SizeCount);
                Array.Resize<short[]>(ref this.Heights, this.SizeCount);
            }
            else if (this.SizeCount > sourceTreeLevel.SizeCount)
            {
                Array.Resize<short[]>(ref this.Widths, this.SizeCount);
                Array.Resize<short[]>(ref this.Heights, this.SizeCount);
                // New size rows are always zeroed.
                for (int i = sourceTreeLevel.SizeCount; i < this.SizeCount; i++)
                {
                    this.Widths[i] = new short[this.FullNodeCount];
                    this.Heights[i] = new short[this.FullNodeCount];
                }
            }
        }

        /// <summary>
        /// Replaces the block of oldCount node entries starting at startIndex with newCount zeroed
        /// entries in every row. The entries after the block move so that they follow the new
        /// block.
        /// </summary>
        internal void ReCreateLevelPropertiesSubArraysNewCount(int newCount, int oldCount, int startIndex)
        {
            // Example of growing: FullNodeCount 10, startIndex 3, oldCount 2 and newCount 5 give
            // 13 entries. That makes oldIndex 5, newIndex 8 and countToCopy 5, so entries 5 to 9
            // move to 8 to 12 and entries 3 to 7 are zeroed.
            int newFullNodeCount = this.FullNodeCount + newCount - oldCount;
            // When the counts are equal nothing changes; even the block's old values are not
            // cleared.
            if (newFullNodeCount == this.FullNodeCount)
                return;
            
            int oldIndex = startIndex + oldCount;
            int newIndex = startIndex + newCount;
            int countToCopy = this.FullNodeCount - oldIndex;
            
            // When growing, rows are resized first so the tail has room to move right. Array.Copy
            // handles the overlap within one array.
            if (newFullNodeCount > this.FullNodeCount)
            {
                for (int i = 0; i < this.PropSelfCount; i++)
                {
                    Array.Resize<byte>(ref this.PropSelf[i], newFullNodeCount);
                    Array.Copy(this.PropSelf[i], oldIndex, this.PropSelf[i], newIndex, countToCopy);
                    for (int j = 0; j < newCount; j++)
                    {
                        this.PropSelf[i][j+startIndex] = 0;
                    }
                }

                for (int i = 0; i < this.PropTotalSelfCount; i++)
                {
                    Array.Resize<byte>(ref this.PropTotalSelf[i], newFullNodeCount);
                    Array.Copy(this.PropTotalSelf[i], oldIndex, this.PropTotalSelf[i], newIndex, countToCopy);
                    for (int j = 0; j < newCount; j++)
                    {
                        this.PropTotalSelf[i][j + startIndex] = 0;
                    }
                }

                for (int i = 0; i < this.PropAdditionalTotalSelfCount; i++)
                {
                    Array.Resize<byte>(ref this.PropAdditionalTotalSelf[i], newFullNodeCount);
                    Array.Resize<short>(ref this.AdditionalTotalWidths[i], newFullNodeCount);
                    Array.Resize<short>(ref this.AdditionalTotalHeights[i], newFullNodeCount);
                    Array.Copy(this.PropAdditionalTotalSelf[i], oldIndex, this.PropAdditionalTotalSelf[i], newIndex, countToCopy);
                    Array.Copy(this.AdditionalTotalWidths[i], oldIndex, this.AdditionalTotalWidths[i], newIndex, countToCopy);
                    Array.Copy(this.AdditionalTotalHeights[i], oldIndex, this.AdditionalTotalHeights[i], newIndex, countToCopy);
                    for (int j = 0; j < newCount; j++)
                    {
                        this.PropAdditionalTotalSelf[i][j + startIndex] = 0;
                        this.AdditionalTotalWidths[i][j + startIndex] = 0;
                        this.AdditionalTotalHeights[i][j + startIndex] = 0;
                    }
                }

                for (int i = 0; i < this.SizeCount; i++)
                {
                    Array.Resize<short>(ref this.Widths[i], newFullNodeCount);
                    Array.Resize<short>(ref this.Heights[i], newFullNodeCount);
                    Array.Copy(this.Widths[i], oldIndex, this.Widths[i], newIndex, countToCopy);
                    Array.Copy(this.Heights[i], oldIndex, this.Heights[i], newIndex, countToCopy);
                    for (int j = 0; j < newCount; j++)
                    {
                        this.Widths[i][j + startIndex] = 0;
                        this.Heights[i][j + startIndex] = 0;
                    }
                }
            }
            else
            {
                // When shrinking, the tail moves left before Array.Resize cuts the row, since
                // cutting first would lose it. Example: FullNodeCount 10, startIndex 3, oldCount 4
                // and newCount 1 give 7. Entries 7 to 9 move to 4 to 6, entry 3 is cleared, and
                // the row ends at 7 entries.
                for (int i = 0; i < this.PropSelfCount; i++)
                {
                    Array.Copy(this.PropSelf[i], oldIndex, this.PropSelf[i], newIndex, countToCopy);
                    Array.Clear(this.PropSelf[i], startIndex, newCount);
                    Array.Resize<byte>(ref this.PropSelf[i], newFullNodeCount);
                }

                for (int i = 0; i < this.PropTotalSelfCount; i++)
                {
                    Array.Copy(this.PropTotalSelf[i], oldIndex, this.PropTotalSelf[i], newIndex, countToCopy);
                    Array.Clear(this.PropTotalSelf[i], startIndex, newCount);
                    Array.Resize<byte>(ref this.PropTotalSelf[i], newFullNodeCount);
                }

                for (int i = 0; i < this.PropAdditionalTotalSelfCount; i++)
                {
                    Array.Copy(this.PropAdditionalTotalSelf[i], oldIndex, this.PropAdditionalTotalSelf[i], newIndex, countToCopy);
                    Array.Copy(this.AdditionalTotalWidths[i], oldIndex, this.AdditionalTotalWidths[i], newIndex, countToCopy);
                    Array.Copy(this.AdditionalTotalHeights[i], oldIndex, this.AdditionalTotalHeights[i], newIndex, countToCopy);
                    Array.Clear(this.PropAdditionalTotalSelf[i], startIndex, newCount);
                    Array.Clear(this.AdditionalTotalWidths[i], startIndex, newCount);
                    Array.Clear(this.AdditionalTotalHeights[i], startIndex, newCount);
                    Array.Resize<byte>(ref this.PropAdditionalTotalSelf[i], newFullNodeCount);
                    Array.Resize<short>(ref this.AdditionalTotalWidths[i], newFullNodeCount);
                    Array.Resize<short>(ref this.AdditionalTotalHeights[i], newFullNodeCount);
                }

                for (int i = 0; i < this.SizeCount; i++)
                {
                    Array.Copy(this.Widths[i], oldIndex, this.Widths[i], newIndex, countToCopy);
                    Array.Copy(this.Heights[i], oldIndex, this.Heights[i], newIndex, countToCopy);
                    Array.Clear(this.Widths[i], startIndex, newCount);
                    Array.Clear(this.Heights[i], startIndex, newCount);
                    Array.Resize<short>(ref this.Widths[i], newFullNodeCount);
                    Array.Resize<short>(ref this.Heights[i], newFullNodeCount);
                }
            }

            // Updated last, because every step above reads the old count.
            this.FullNodeCount = newFullNodeCount;
        }

        /// <summary>
        /// Drops every table but keeps the counts. CreateLevelPropertiesArrays and a sub-array call
        /// are needed before the tables are used again.
        /// </summary>
        internal void FreeLevelPropertiesArrays()
        {
            this.PropSelf = null;
            this.PropTotalSelf = null;
            this.PropAdditionalTotalSelf = null;
            this.Widths = null;
            this.Heights = null;
            this.AdditionalTotalWidths = null;
            this.AdditionalTotalHeights = null;
        }

        /// <summary>
        /// Shallow copy: the copy shares every table and row with this level.
        /// </summary>
        internal SourceTreeLevel CreateCopy()
        {
            SourceTreeLevel sourceTreeLevel = (SourceTreeLevel)this.MemberwiseClone();

            return sourceTreeLevel;
        }

        /// <summary>
        /// Copies the outer arrays, but Clone on a jagged array copies only the row references, so
        /// the rows are still shared. A write into a row shows in both levels, while replacing or
        /// resizing a row list does not. All seven tables must be allocated, or Clone is called on
        /// null.
        /// </summary>
        internal SourceTreeLevel CreateFullCopy()
        {
            SourceTreeLevel sourceTreeLevel = (SourceTreeLevel)this.MemberwiseClone();

            sourceTreeLevel.PropSelf = (byte[][])this.PropSelf.Clone();
            sourceTreeLevel.PropTotalSelf = (byte[][])this.PropTotalSelf.Clone();
            sourceTreeLevel.PropAdditionalTotalSelf = (byte[][])this.PropAdditionalTotalSelf.Clone();

            sourceTreeLevel.Widths = (short[][])this.Widths.Clone();
            sourceTreeLevel.Heights = (short[][])this.Heights.Clone();
            sourceTreeLevel.AdditionalTotalWidths = (short[][])this.AdditionalTotalWidths.Clone();
            sourceTreeLevel.AdditionalTotalHeights = (short[][])this.AdditionalTotalHeights.Clone();

            return sourceTreeLevel;
        }

        /// <summary>
        /// ANDs every flag byte in the three flag tables with mask, clearing the bits that are 0 in
        /// mask. Widths and heights are untouched. Example: mask 0xFE turns 0x03 into 0x02.
        /// </summary>
        internal void ClearPropertiesByMask(Byte mask)
        {
            for (int j = 0; j < this.FullNodeCount; j++)
            {
                for (int i = 0; i < this.PropSelfCount; i++)
                {
                    this.PropSelf[i][j] &= mask;
                }
                
                for (int i = 0; i < this.PropTotalSelfCount; i++)
                {
                    this.PropTotalSelf[i][j] &= mask;
                }

                for (int i = 0; i < this.PropAdditionalTotalSelfCount; i++)
                {
                    this.PropAdditionalTotalSelf[i][j] &= mask;
                }
            }
        }

        /// <summary>
        /// ORs mask into every flag byte of the three flag tables, setting its bits for every node
        /// and row. Widths and heights are untouched.
        /// </summary>
        internal void SetPropertiesByMask(Byte mask)
        {
            for (int j = 0; j < this.FullNodeCount; j++)
            {
                for (int i = 0; i < this.PropSelfCount; i++)
                {
                    this.PropSelf[i][j] |= mask;
                }
                
                for (int i = 0; i < this.PropTotalSelfCount; i++)
                {
                    this.PropTotalSelf[i][j] |= mask;
                }

                for (int i = 0; i < this.PropAdditionalTotalSelfCount; i++)
                {
                    this.PropAdditionalTotalSelf[i][j] |= mask;
                }
            }
        }
    }
}
