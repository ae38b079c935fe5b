/*
 * Interns the text built by FastString in a caller-supplied dictionary, so builders sharing one
 * pool return a single instance for equal strings.
 */
using System.Collections.Generic;

namespace FastReport.Olap.Utils
{
    public class FastStringWithPool : FastString
    {
        private Dictionary<string, string> pool;

        public FastStringWithPool(Dictionary<string, string> pool) : base()
        {
            this.pool = pool;
        }

        public override string ToString()
        {
            string s0 = base.ToString();
            string s1;
            // The first occurrence is stored as both key and value, and later equal strings get
            // that stored instance back.
            if (pool.TryGetValue(s0, out s1))
                return s1;
            else
                return pool[s0] = s0;
        }
    }
}
