using System.Diagnostics;
using System.Collections.Generic;

namespace FastReport.Olap.Cube
{
    /// <summary>
    /// Contains time statistics that oude in the cube.
    /// You can view the data that are in this class with statistics tools: work of data "plugins", loading data, etc.
    /// </summary>
    public class TimeStats
    {
        /// <summary>
        /// Clear statistic data.
        /// </summary>
        public void Clear()
        {
            // Removes every metric, including running ones. Their elapsed time is lost and they
            // restart from zero on the next Start.
            this.timers.Clear();
        }
        /// <summary>
        /// Start increasing the value of the metric
        /// </summary>
        /// <param name="metric">Metric name</param>
        public void Start(string metric)
        {
            // A repeated Start resumes the existing stopwatch, so time adds up across Start/Stop
            // pairs. For example, 40 ms plus 25 ms reads as 65.
            if (!this.timers.ContainsKey(metric))
                this.timers.Add(metric, Stopwatch.StartNew());
            else
                this.timers[metric].Start();
        }
        /// <summary>
        /// Stop increasing the value of the metric
        /// </summary>
        /// <param name="metric">Metric name</param>
        public void Stop(string metric)
        {
            // Stopping a metric that was never started does nothing.
            if (this.timers.ContainsKey(metric))
                this.timers[metric].Stop();
        }
        /// <summary>
        /// Returns the value of the metric.
        /// </summary>
        /// <param name="metric">Metric name</param>
        /// <returns>Metric value</returns>
        public long this[string metric]
        {
            get
            {
                // An unknown metric reads as 0. A running metric reads its time so far.
                if (this.timers.ContainsKey(metric))
                    return this.timers[metric].ElapsedMilliseconds;
                return 0;
            }
        }

        /// <summary>
        /// The key is the metric name. A null name throws from the dictionary.
        /// </summary>
        private Dictionary<string, Stopwatch> timers = new Dictionary<string, Stopwatch>();
    }
}
