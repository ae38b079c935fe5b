/*
 * Maps each entry of a base level to an ascending list of second-level indexes and finds a given
 * index in that list by binary search. SetCount allocates the per-entry arrays, and the caller
 * must fill indexes before either lookup runs. All per-entry arrays use the base-level position as
 * their index. FindByIndex returns the slot of a match or -1. FindByIndexStep2 searches only the
 * first freeIndexes slots and, on a miss, returns the slot where the value would be inserted.
 */
namespace FastReport.Olap.Slice
{
    internal struct LevelsIntersection
    {
        internal CellDetailInfoPosition[][] cellDetailInfoPositions;

        internal int count;

        internal bool[] simpleFlags;

        internal int[] counts;
      
        /// <summary>
        /// For each base entry, second-level indexes in ascending order; the binary searches give
        /// wrong results if the order breaks.
        /// </summary>
        internal int[][] indexes;
      
        /// <summary>
        /// Number of leading slots of each indexes row that FindByIndexStep2 searches.
        /// </summary>
        internal int[] freeIndexes;

        internal byte[,] tempBitArray;

        /// <summary>
        /// Replaces every per-entry array, dropping earlier contents; the inner rows of indexes and
        /// cellDetailInfoPositions stay null until filled.
        /// </summary>
        internal void SetCount(int count)
        {
            this.count = count;
            simpleFlags = new bool[count];
            counts = new int[count];
            indexes = new int[count][];
            freeIndexes = new int[count];
            cellDetailInfoPositions = new CellDetailInfoPosition[count][];
        }

        internal bool FindByIndexStep2(int indexInBaseLevel, int indexInSecondLevel, ref int realIndexInSecondLevel)
        {
            if (counts[indexInBaseLevel] == 0)
            {
                realIndexInSecondLevel = -1;
                return false;
            }

            // Nothing is filled yet, so the insertion slot is 0 even though counts is nonzero.
            if (freeIndexes[indexInBaseLevel] == 0)
            {
                realIndexInSecondLevel = 0;
                return false;
            }

            int low = 0;
            int high = freeIndexes[indexInBaseLevel] - 1;
            // Example: filled slots [2,5,9] and a target of 12 give 3, the slot just past the end.
            if (indexes[indexInBaseLevel][high] < indexInSecondLevel)
            {
                realIndexInSecondLevel = high + 1;
                return false;
            }

            if (indexes[indexInBaseLevel][high] == indexInSecondLevel)
            {
                realIndexInSecondLevel = high;
                return true;
            }

            if (indexes[indexInBaseLevel][low] > indexInSecondLevel)
            {
                realIndexInSecondLevel = low;
                return false;
            }

            if (indexes[indexInBaseLevel][low] == indexInSecondLevel)
            {
                realIndexInSecondLevel = low;
                return true;
            }

            while (low <= high)
            {
                int middle = (low + high) >> 1;
                if (indexes[indexInBaseLevel][middle] > indexInSecondLevel)
                {
                    high = middle - 1;
                    continue;
                }

                if (indexes[indexInBaseLevel][middle] < indexInSecondLevel)
                {
                    low = middle + 1;
                    continue;
                }

                realIndexInSecondLevel = middle;
                return true;
            }

            // Here low is the first slot holding a larger value. For [2,5,9] and 6, middle 1 moves
            // low to 2, middle 2 moves high to 1, and 2 is returned.
            realIndexInSecondLevel = low;
            return false;
        }

        internal bool FindByIndex(int indexInBaseLevel, int indexInSecondLevel, ref int realIndexInSecondLevel)
        {
            if (counts[indexInBaseLevel] == 0)
            {
                realIndexInSecondLevel = -1;
                return false;
            }

            int low = 0;
            // Unlike FindByIndexStep2, this searches all counts slots, not just the filled ones.
            int high = counts[indexInBaseLevel] - 1;
            if (indexes[indexInBaseLevel][high] < indexInSecondLevel)
            {
                // Every miss reports -1 here rather than an insertion slot.
                realIndexInSecondLevel = -1;
                return false;
            }

            if (indexes[indexInBaseLevel][high] == indexInSecondLevel)
            {
                realIndexInSecondLevel = high;
                return true;
            }

            if (indexes[indexInBaseLevel][low] > indexInSecondLevel)
            {
                realIndexInSecondLevel = -1;
                return false;
            }

            if (indexes[indexInBaseLevel][low] == indexInSecondLevel)
            {
                realIndexInSecondLevel = low;
                return true;
            }

            while (low <= high)
            {
                int middle = (low + high) >> 1;
                if (indexes[indexInBaseLevel][middle] > indexInSecondLevel)
                {
                    high = middle - 1;
                    continue;
                }

                if (indexes[indexInBaseLevel][middle] < indexInSecondLevel)
                {
                    low = middle + 1;
                    continue;
                }

                realIndexInSecondLevel = middle;
                return true;
            }

            realIndexInSecondLevel = -1;
            return false;
        }
    }
}
