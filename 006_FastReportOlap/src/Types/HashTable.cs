/*
 * Assigns each distinct value a sequential index and hands back the existing index when an equal
 * value comes again. No values are stored here: each of the fixed number of buckets holds indices
 * into uniqueValues.values, kept in value order by the processor's Compare, so a lookup hashes to
 * one bucket and binary-searches it. The search reads values through those indices, so the value
 * for each new index must be placed at that index before its bucket is searched again.
 */
using System;
using FastReport.Olap.Cube;

namespace FastReport.Olap.Types
{
    public class HashTable<T, T2> : IDisposable where T : struct, IComparable<T>, IVariantable
    {
        private UniqueValues<T, T2> uniqueValues;
        private CommonDataTypeProcessor<T, T2> dataTypeProcessor;
        private ushort hashTableSize;
        private Int32Array[] hashTable;
        private int[] hashCount;      // счётчик значений хэша в хэш таблице.

        internal int BinarySearch(Int32Array bucket, T value)
        {
            int lo = 0;
            int hi = bucket.Count - 1;
            while (lo <= hi)
            {
                int mid = lo + ((hi - lo) >> 1);
                int compareResult = dataTypeProcessor.Compare(uniqueValues.values[bucket[mid]], value);

                // This comparison often either succeeds or fails, 
                // so a "==" is somewhat faster than just going straight to the "<" and ">".
                if (compareResult == 0)
                {
                    return mid;
                }
                else if (compareResult < 0)
                {
                    lo = mid + 1;
                }
                else
                {
                    hi = mid - 1;
                }
            }
            // Not found: the complement of the insertion point, which is always negative. With
            // bucket values 10 and 30, a search for 20 ends with lo = 1 and returns -2.
            return ~lo;
        }

        public int Count { get; private set; }

        public int[] HashCount { get { return hashCount; } } // use for statistics only 

        public HashTable(CommonDataTypeProcessor<T, T2> dataTypeProcessor, UniqueValues<T, T2> uniqueValues)
        {
            this.uniqueValues = uniqueValues;
            this.dataTypeProcessor = dataTypeProcessor;
            this.hashTableSize = CommonDataTypeProcessor<T, T2>.HashTableSize;
            this.hashCount = new int[hashTableSize];

            this.hashTable = new Int32Array[hashTableSize];
            this.Count = 0;
        }

        public Int32Array this[ushort index]
        {
            get
            {
                return hashTable[index];
            }
        }

        public int AddNullItem()
        {
            return this.Count++; //добавляем без сравнения, так в HashTable значение под номером 0 - это NULL
        }

        /// <summary>
        /// Adding a value to the hash table.
        /// </summary>
        /// <param name="value">Value</param>
        /// <returns>Index value</returns>
        public int AddItem(T value)
        {
            int index;
            // The remainder lies strictly between minus and plus the table size, so Math.Abs maps
            // it into range; a hash of -7 with size 5 gives -2, which becomes bucket 2.
            int hashIndex = Math.Abs(dataTypeProcessor.GetValueHash(value) % (int)this.hashTableSize);

            // Buckets are created on first use, so a bucket stays null while its count is zero;
            // Recapacity relies on that count to skip such buckets.
            if (hashCount[hashIndex] == 0)
            {
                index = Count;
                this.hashTable[hashIndex] = new Int32Array(0);
                this.hashTable[hashIndex].Add(index);
                hashCount[hashIndex] += 1;
                Count++;
            }
            else
            {
                var bucket = this.hashTable[hashIndex];
                int compareIndex = BinarySearch(bucket, value);

                if (compareIndex < 0)
                {
                    index = this.Count;

                    // Inserting at the position BinarySearch reported keeps the bucket sorted for
                    // later searches.
                    bucket.Insert(index, ~compareIndex);

                    hashCount[hashIndex] += 1;
                    Count++;
                }
                else
                {
                    // An equal value is already present, so its index is returned and Count stays
                    // the same.
                    index = bucket[compareIndex];
                }
            }
            return index;
        }

        public void Recapacity()
        {
            for (int i = 0; i < (int)hashTableSize; i++)
            {
                if (hashCount[i] != 0)
                    this.hashTable[i].Recapacity();
            }
        }

        public void Dispose()
        {
            dataTypeProcessor = null;
            uniqueValues = null;
        }
    }
}
