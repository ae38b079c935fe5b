/*
 * Finds the cube's slices through event subscriptions rather than through a stored list. The
 * invocation list of the cube's alert event holds handlers whose targets are FilterManagers. Each
 * FilterManager has its own invocation list whose Slice targets are the slices. Count and GetSlice
 * walk these lists in the same order, so index i matches the i-th counted slice. Save writes the
 * slice count and then each slice as a separate stream block. Load reads the same layout from the
 * stream handed over by PrepareLoad, and it raises OnNeedSlice when the stream holds more slices
 * than exist.
 */
using System;
using System.IO;

using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using FastReport.Olap.Slice;

namespace FastReport.Olap.Cube
{
    /// <summary>
    /// SlicesManager
    /// </summary>
    public class SlicesManager
    {
        Cube cube = null;
        /// <summary>
        /// Set by PrepareLoad and cleared at the end of Load, so each prepared stream is read at
        /// most once.
        /// </summary>
        private Stream cubeStream;
        private int majorVersion = 2;
        private int minorVersion = 2;

        /// <summary>
        /// Base constructor
        /// </summary>
        /// <param name="cube"></param>
        public SlicesManager(Cube cube)
        {
            this.cube = cube;
        }

        #region EventNotyfierMethods
        /// <summary>
        /// Must come before Load, which returns without doing anything when no stream was prepared.
        /// </summary>
        internal void PrepareLoad(int majorVersion, int minorVersion, Stream stream)
        {
            this.majorVersion = majorVersion;
            this.minorVersion = minorVersion;
            this.cubeStream = stream;
        }

        /// <summary>
        /// Load passes the stored slice total here, so handlers get that count in SliceIndex rather
        /// than the index of one slice.
        /// </summary>
        private void NeedSlice(int index)
        {
            if (this.OnNeedSlice != null)
            {
                SlicesManagerNeedSliceEventArgs args = new SlicesManagerNeedSliceEventArgs(index);
                this.OnNeedSlice(this, args);
            }
        }
        #endregion

        /// <summary>
        /// Load data from stream
        /// </summary>
        /// <param name="closeFilter"></param>
        public void Load(bool closeFilter = false)
        {
            if(cubeStream == null)
            {
                return;
            }

            CubeReader reader = new CubeReader(cubeStream);
            try
            {
                int ci = this.Count;
                // Suppose the stream stores 3 slices but only 1 exists: handlers are asked for 3
                // and the count is taken again; if it is still below 3, no slice is loaded at all.
                int c =  reader.ReadInt32();
                if (c > ci)
                {
                    // more slices are needed for loading
                    this.NeedSlice(c);
                    ci = Count;
                }
                // When more slices exist than were stored, only the first c are loaded and the
                // rest keep their state.
                if (c <= ci)
                {
                    for (int i = 0; i < c; i++)
                    {
                        // Each slice block is copied into its own memory stream, which is closed
                        // once that slice has loaded.
                        Stream stream = new MemoryStream();
                        reader.ReadStream(stream);
                        try
                        {
                            if (closeFilter)
                            {
                                // With closeFilter set, the slice's filter manager is reopened
                                // before the slice reads its data.
                                this.GetSlice(i).FilterManager.Reopen();
                            }
                            this.GetSlice(i).Load(stream);
                        }
                        finally
                        {
                            stream.Close();
                        }
                    }
                }
            }
            finally
            {
                // This runs even when loading fails, and the prepared stream is dropped either
                // way, so a retry needs another PrepareLoad.
                reader.Dispose();
                cubeStream = null;
            }
        }

        /// <summary>
        /// Save data from current state to stream
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="extras"></param>
        public void Save(CubeWriter writer, SliceSaveExtras extras = SliceSaveExtras.None)
        {
            // The layout mirrors Load: an Int32 count, then one stream block per slice in GetSlice
            // order.
            int c = Count;
            writer.Write(c);
            for(int i = 0; i < c; i++)
            {
                Stream stream = new MemoryStream();
                try
                {
                    this.GetSlice(i).Save(stream, extras);
                    // Rewinds so WriteStream copies the slice data from its start.
                    stream.Position = 0;
                    writer.WriteStream(stream);
                }
                finally
                {
                    stream.Dispose();
                }
            }
        }
        /// <summary>
        /// Getting slice by index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public Slice.Slice GetSlice(int index)
        {
            Slice.Slice result = null;

            if(cube == null)
            {
                return result;
            }

            // Without a cube or any alert subscribers there are no slices, and the result is null.
            Delegate[] actions = cube.GetAlertInvocations();
            if (actions == null)
            {
                return result;
            }
            foreach (CubeAlertEventHandler cubeHandler in actions)
            {
                // Only FilterManager targets are followed, and index is counted down over their
                // Slice targets; with managers A holding s0 and B holding s1, index 1 passes s0
                // and returns s1.
                if(cubeHandler.Target is global::FastReport.Olap.Slice.FilterManager)
                {
                    Delegate[] filterActions = (cubeHandler.Target as global::FastReport.Olap.Slice.FilterManager).GetAlertInvocations();
                    if (filterActions != null)
                    {
                        foreach (FiltersAlertEventHandler filterHandler in filterActions)
                        {
                            if (filterHandler.Target is global::FastReport.Olap.Slice.Slice)
                            {
                                if (index == 0)
                                {
                                    return (filterHandler.Target as global::FastReport.Olap.Slice.Slice);
                                }
                                --index;
                            }
                        }
                    }
                }
            }
            // Reached for negative indexes or indexes at or beyond Count, so callers get null
            // rather than an exception.
            return result;
        }

        /// <summary>
        /// Counting slices
        /// </summary>
        /// <returns></returns>
        public int Count
        {
            get
            {
                // Uses the same two-level walk as GetSlice, so the total covers every Slice target
                // under every FilterManager subscriber.
                int result = 0;

                if(cube == null)
                {
                    return result;
                }

                Delegate[] actions = cube.GetAlertInvocations();
                if (actions == null)
                {
                    return result;
                }
                foreach(CubeAlertEventHandler cubeHandler in actions)
                {
                    if(cubeHandler.Target is FilterManager)
                    {
                        Delegate[] filterActions = (cubeHandler.Target as FilterManager).GetAlertInvocations();
                        if(filterActions != null)
                        {
                            foreach(FiltersAlertEventHandler filterHandler in filterActions)
                            {
                                if(filterHandler.Target is global::FastReport.Olap.Slice.Slice)
                                {
                                    ++result;
                                }
                            }
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Occurs when loading cube
        /// </summary>
        public event SlicesManagerNeedSliceEventHandler OnNeedSlice;
    }
}
