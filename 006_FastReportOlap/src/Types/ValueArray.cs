/*
 * Keeps a growable array of value-type items, sized like the int and double arrays, except that it
 * starts with no storage until the first Add or Count change. Unlike them, setting Capacity to 0
 * drops the storage to null, and Grow is public, so code outside the class can enlarge it.
 */
using System;

namespace FastReport.Olap.Types
{
    public class ValueArray<T> where T : struct, IVariantable
    {
        private T[] items;
        private int capacity;
        private int count;

        public T[] Items
        {
            get { return items; }
        }

        public int Capacity
        {
            get { return capacity; }
            set
            {
                if (value == 0)
                    items = null;
                else if (capacity == 0)
                    items = new T[value];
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

        public void Grow()
        {
            int delta = 4;
            if (capacity > 64) delta = capacity >> 2;
            else if (capacity > 8) delta = 16;
            Capacity += delta;
        }

        public T this[int index]
        {
            get { return items[index]; }
            set
            {
                if (index >= count)
                    Count = index + 1;
                items[index] = value;
            }
        }

        public int Add(T value)
        {
            if (count == capacity) Grow();
            this[count] = value;
            return count - 1;
        }

        public void Recapacity()
        {
          Capacity = count; 
        }

        /// <summary>
        /// Items are ordered by T's default comparer, so T must implement IComparable&lt;T&gt; or
        /// IComparable or Array.BinarySearch throws InvalidOperationException; only the first Count
        /// entries are searched.
        /// </summary>
        public int BinarySearch(T value)
        {
            return Array.BinarySearch(items, 0, count, value);
        }

        public void Insert(T value, int index)
        {
            if (count == capacity) Grow();
            count++;
            Array.Copy(items, index, items, index + 1, count - 1 - index);
            items[index] = value;
        }
    }
}
