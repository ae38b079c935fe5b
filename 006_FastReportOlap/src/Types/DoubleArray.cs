/*
 * Stores doubles alongside two parallel int arrays that hold, for each slot, how many times the
 * value was added and the valueIndex passed when it first appeared. AddUnique inserts at the
 * binary-search position and merges repeats, so items stay sorted as long as they were sorted
 * before. Add and the indexer write without regard to order. Recapacity trims storage to Count
 * once filling ends.
 */
using System;
using System.Collections.Generic;

namespace FastReport.Olap.Types
{
    public class DoubleArray
    {
        private double[] items;
        private int[] counts;
        private int[] firstIndex;
        private int capacity;
        private int count;

        public double[] Items
        {
            get { return items; }
        }

        /// <summary>
        /// The array starts with count zero entries already in use, not empty; pass 0 to begin with
        /// nothing.
        /// </summary>
        public DoubleArray(int count)
        {
            this.capacity = count;
            this.count = count;
            this.items = new double[count];
            this.counts = new int[count];
            this.firstIndex = new int[count];
        }

        public int Capacity
        {
            get { return capacity; }
            set
            {
                // When the old or new size is zero, fresh arrays are allocated; otherwise
                // Array.Resize keeps existing entries up to the new size.
                if (capacity == 0 || value == 0)
                {
                    items = new double[value];
                    counts = new int[value];
                    firstIndex = new int[value];
                }
                else
                {
                    Array.Resize(ref items, value);
                    Array.Resize(ref counts, value);
                    Array.Resize(ref firstIndex, value);
                }
                capacity = value;
                if (count > capacity) 
                    count = capacity;             
            }
        }

        public int Count
        {
            get { return count; }
            set
            {
                if (value > capacity) Capacity = value;
                count = value;
            }
        }

        /// <summary>
        /// The step is 4 up to capacity 8, 16 up to 64, then a quarter of the capacity, so 8
        /// becomes 12, 40 becomes 56 and 100 becomes 125.
        /// </summary>
        private void Grow()
        {
            int delta = 4;
            if (capacity > 64) delta = capacity >> 2;
            else if (capacity > 8) delta = 16;
            Capacity += delta;
        }

        public double this[int index]
        {
            get { return items[index]; }
            set
            {
                if (index >= count)
                    Count = index + 1;
                items[index] = value;
            }
        }

        public int GetCountAtIndex(int index)
        {
            return counts[index];
        }

        public int GetFirstValueIndexAtIndex(int index)
        {
            return firstIndex[index];
        }

        public int Add(double value, int valueIndex)
        {
            if (count == capacity) Grow();
            this[count] = value;
            counts[count - 1] = 1;
            firstIndex[count - 1] = valueIndex;
            return count - 1;
        }

        /// <summary>
        /// Example: with items [1, 3], AddUnique(2, 7) gets ~1 from BinarySearch and inserts at 1,
        /// giving [1, 2, 3] with count 1 and first index 7. A later AddUnique(3, 9) finds index 2
        /// and only raises its count to 2, keeping the first valueIndex.
        /// </summary>
        public int AddUnique(double value, int valueIndex)
        {
            if (count == 0) return Add(value, valueIndex);
            int index = BinarySearch(value);
            if (index >= 0)
            {
                counts[index] += 1;
                return index;
            }
            index = ~index;
            Insert(value, index, valueIndex);
            return index;
        }

        public void Recapacity()
        {
          Capacity = count; 
        }

        public int BinarySearch(double value)
        {
            return Array.BinarySearch(items, 0, count, value);
        }

        public int BinarySearch(double value, IComparer<double> comparer)
        {
            return Array.BinarySearch(items, 0, count, value, comparer);
        }

        /// <summary>
        /// index must lie between 0 and Count; the entries from index to the old end move up one
        /// slot in all three arrays before the new value is written.
        /// </summary>
        public void Insert(double value, int index, int valueIndex)
        {
            if (count == capacity) Grow();
            count++;
            Array.Copy(items, index, items, index + 1, count - 1 - index);
            Array.Copy(counts, index, counts, index + 1, count - 1 - index);
            Array.Copy(firstIndex, index, firstIndex, index + 1, count - 1 - index);
            items[index] = value;
            counts[index] = 1;
            firstIndex[index] = valueIndex;
        }
    }
}
