/*
 * Sorts part of a SortTreeNode array in place with a quicksort that keeps pending subranges on two
 * index stacks instead of recursing. Bounds are inclusive, and any range of 13 or fewer elements
 * (endIndex - startIndex ≤ 12) is finished with insertion sort. Sort stores the array and comparer
 * in fields that the helpers read, so calls on one instance cannot overlap. The stacks start at
 * 2048 entries, grow by 2048 when full and are kept between calls.
 */
using System;

namespace FastReport.Olap.Slice
{
    internal class QuickSortNotRecursed
    {
        private int stackSize;
        private int[] leftStack;
        private int[] rightStack;
        private SortTreeNode[] nodes;
        private SortTreeNodeCompare sortTreeNodeCompare;

        internal QuickSortNotRecursed()
        {
            // Each of the parallel stacks holds the left and right bounds of one pending subrange.
            stackSize = 2048;
            leftStack = new int[stackSize];
            rightStack = new int[stackSize];

        }

        internal void Sort(SortTreeNode[] nodes, int startIndex, int endIndex, SortTreeNodeCompare sortTreeNodeCompare)
        {
            this.nodes = nodes;
            this.sortTreeNodeCompare = sortTreeNodeCompare;
            // Example: indices 0..12 hold 13 elements, the difference is 12, and the range goes
            // straight to insertion sort. Indices 0..13 go to quicksort. An empty or one-element
            // range changes nothing.
            if (endIndex - startIndex > 12)
            {
                internalQuickSort(startIndex, endIndex);
            }
            else
            {
                internalInsertSort(startIndex, endIndex);
            }
        }

        private void internalQuickSort(int startIndex, int endIndex)
        {
            int stackIndex = 0;
            leftStack[0] = startIndex;
            rightStack[0] = endIndex;
            while (stackIndex >= 0)
            {
                int leftIndex = leftStack[stackIndex];
                int rightIndex = rightStack[stackIndex];
                // Pops one range. The inner loop then keeps splitting it and carries on with the
                // smaller part.
                stackIndex -= 1;
                while (rightIndex - leftIndex > 12)
                {
                    {
                        // The shift binds looser than the addition, so this is (leftIndex +
                        // rightIndex) / 2. Example: leftIndex 0 and rightIndex 20 give 10.
                        int middle = leftIndex + rightIndex >> 1;
                        SortTreeNode pivotNode = nodes[middle];
                        // The pivot is taken out, and the left slot becomes a hole holding a copy
                        // of the old left element. The final swap below fills the hole.
                        nodes[middle] = nodes[leftIndex];
                        int nodeIndex = leftIndex + 1;
                        int backNodeIndex = rightIndex;
                        // Moves forward past elements that compare below the pivot.
                        while (nodeIndex < backNodeIndex)
                        {
                            if (this.sortTreeNodeCompare(pivotNode, nodes[nodeIndex]) <= 0)
                                break;
                            nodeIndex += 1;
                        }
                        // Moves backward past elements that compare above the pivot. Elements
                        // equal to the pivot stop both scans.
                        while (backNodeIndex >= nodeIndex && this.sortTreeNodeCompare(nodes[backNodeIndex], pivotNode) > 0)
                        {
                            backNodeIndex -= 1;
                        }
                        // Swaps each out-of-place pair, then rescans from both sides until the
                        // indices cross.
                        while (nodeIndex < backNodeIndex)
                        {
                            SortTreeNode tmpNode = nodes[nodeIndex];
                            nodes[nodeIndex] = nodes[backNodeIndex];
                            nodes[backNodeIndex] = tmpNode;
                            backNodeIndex -= 1;
                            nodeIndex += 1;
                            while (nodeIndex < backNodeIndex)
                            {
                                if (this.sortTreeNodeCompare(pivotNode, nodes[nodeIndex]) <= 0)
                                    break;
                                nodeIndex += 1;
                            }
                            while (backNodeIndex >= nodeIndex && this.sortTreeNodeCompare(nodes[backNodeIndex], pivotNode) > 0)
                            {
                                backNodeIndex -= 1;
                            }
                        }
                        // The element at backNodeIndex is not above the pivot and goes into the
                        // hole. The pivot takes its place, so left..back-1 ≤ pivot ≤
                        // back+1..right.
                        nodes[leftIndex] = nodes[backNodeIndex];
                        nodes[backNodeIndex] = pivotNode;
                        // Pushes the larger side and keeps working on the smaller one. This bounds
                        // how deep the stack grows. A side is pushed only if it holds at least two
                        // elements.
                        if (backNodeIndex - leftIndex <= rightIndex - backNodeIndex)
                        {
                            if (backNodeIndex + 1 < rightIndex)
                            {
                                stackIndex += 1;
                                // The stacks grow by another 2048 entries when a push would pass
                                // the current capacity.
                                if (stackIndex > stackSize - 1)
                                {
                                    stackSize += 2048;
                                    Array.Resize<int>(ref leftStack, stackSize);
                                    Array.Resize<int>(ref rightStack, stackSize);
                                }
                                leftStack[stackIndex] = backNodeIndex + 1;
                                rightStack[stackIndex] = rightIndex;
                            }
                            rightIndex = backNodeIndex - 1;

                        }
                        else
                        {
                            if (backNodeIndex - 1 > leftIndex)
                            {
                                stackIndex += 1;
                                if (stackIndex > stackSize - 1)
                                {
                                    stackSize += 2048;
                                    Array.Resize<int>(ref leftStack, stackSize);
                                    Array.Resize<int>(ref rightStack, stackSize);
                                }
                                leftStack[stackIndex] = leftIndex;
                                rightStack[stackIndex] = backNodeIndex - 1;
                            }
                            leftIndex = backNodeIndex + 1;
                        }
                    }
                }
                // Whatever is left of the range, 13 elements or fewer, is finished by insertion
                // sort.
                if (leftIndex < rightIndex)
                    internalInsertSort(leftIndex, rightIndex);
            }
        }

        /// <summary>
        /// Shifts an element left only while its neighbour compares strictly greater, so equal
        /// nodes keep their order. Example: [3,1,2] becomes [1,3,2], then [1,2,3].
        /// </summary>
        private void internalInsertSort(int leftIndex, int rightIndex)
        {
            for (int i = leftIndex + 1; i <= rightIndex; ++i)
            {
                SortTreeNode val = nodes[i];
                int j;
                // The lower limit is leftIndex, so the scan stays within the range.
                for (j = i - 1; j >= leftIndex && this.sortTreeNodeCompare(nodes[j], val) > 0; --j)
                    nodes[j + 1] = nodes[j];
                nodes[j + 1] = val;
            }
        }
    }
}
