/*
 * Keeps a growable int array under the same sizing rules as the double version: count and capacity
 * are tracked separately, growth steps are 4, 16 or a quarter of the capacity, and Recapacity
 * trims the spare slots. Insert and BinarySearch work on the first Count entries only, so sorted
 * lookups hold only while callers insert at the positions BinarySearch reports.
 */
using System;
using System.Collections.Generic;

namespace FastReport.Olap.Types
{
    public class Int32Array
    {
        private int[] items;
        private int capacity;
        private int count;

        public int[] Items
        {
            get { return items; }
        }

        public Int32Array(int count)
        {
            this.capacity = count;
            this.count = count;
            this.items = new int[count];
        }

        public int Capacity
        {
            get { return capacity; }
            set
            {
                if (capacity == 0 || value == 0)
                    items = new int[value];
                else Array.Resize(ref items, value);

                capacity = value;
                if (count > capacity) count = capacity;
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

        private void Grow()
        {
            int delta = 4;
            if (capacity > 64) delta = capacity >> 2;
            else if (capacity > 8) delta = 16;
            Capacity += delta;
        }

        public int this[int index]
        {
            get { return items[index]; }
            // Writing at or past Count extends Count to index + 1 and grows Capacity to exactly
            // that size if needed, so setting index 10 on a 4-element array makes Count 11.
            set
            {
                if (index >= count)
                    Count = index + 1;
                items[index] = value;
            }
        }

        public int Add(int value)
        {
            if (count == capacity) Grow();
            this[count] = value;
            return count - 1;
        }

        public void Recapacity()
        {
            Capacity = count; 
        }

        public int BinarySearch(int value)
        {
            return Array.BinarySearch(items, 0, count, value);
        }

        public int BinarySearch(int value, IComparer<int> comparer)
        {
            return Array.BinarySearch(items, 0, count, value, comparer);
        }

        /// <summary>
        /// The old Count - index entries from index onward shift up one slot; index must be between
        /// 0 and Count.
        /// </summary>
        public void Insert(int value, int index)
        {
            if (count == capacity) Grow();
            count++;
            Array.Copy(items, index, items, index + 1, count - 1 - index);
            items[index] = value;
        }
    }
}
