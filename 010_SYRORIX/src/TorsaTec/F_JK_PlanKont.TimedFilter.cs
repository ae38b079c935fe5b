/*
 * Finds an account in the chart-of-accounts tree by text. It searches the rows of the tree's bound
 * view and, when nothing after the selected row fits, falls back to the earliest match.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace TorsaTec
{
    public partial class F_JK_PlanKont
    {
        /// <summary>
        /// Search of the chart-of-accounts tree: the first account (from the selected one on) whose
        /// columns contain the text is revealed and selected; mode 1 matches from the start of the
        /// account number or anywhere in the other columns.
        /// </summary>
        private void TimedFilter(ObjectListView olv, string tekst, int tryb)
        {
            // Only a DataTreeListView is searched, and only with non-blank text; anything else
            // leaves the selection unchanged.
            if (!(olv is DataTreeListView tree) || string.IsNullOrWhiteSpace(tekst)) return;
            IEnumerable wiersze = tree.DataSource switch
            {
                DataTable t => t.DefaultView,
                DataView v => v,
                BindingSource b => b.List,
                _ => null
            };
            if (wiersze == null) return;
            tekst = tekst.Trim();
            object start = tree.SelectedObject;
            bool poStarcie = start == null;
            object pierwszy = null;
            foreach (object w in wiersze)
            {
                if (!(w is DataRowView drv)) continue;
                if (!poStarcie)
                {
                    // The selected row is recognized by reference or by its DataRow. Rows up to
                    // and including it only record the earliest match as a fallback, so repeating
                    // a search moves on to the next match.
                    if (ReferenceEquals(w, start) || drv.Row == (start as DataRowView)?.Row) poStarcie = true;
                    if (pierwszy == null && Pasuje(drv, tekst, tryb)) pierwszy = w;
                    continue;
                }
                if (Pasuje(drv, tekst, tryb)) { pierwszy = w; break; }
            }
            if (pierwszy != null) tree.Reveal(pierwszy, true);
        }

        private static bool Pasuje(DataRowView drv, string tekst, int tryb)
        {
            foreach (DataColumn c in drv.Row.Table.Columns)
            {
                string s = Convert.ToString(drv[c.ColumnName]);
                // Mode 1 with "20": account "201" matches through Konto, but "120" matches only if
                // another column contains "20".
                if (tryb == 1 && c.ColumnName.Equals("Konto", StringComparison.OrdinalIgnoreCase)
                    ? s.StartsWith(tekst, StringComparison.OrdinalIgnoreCase)
                    : s.IndexOf(tekst, StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;
            }
            return false;
        }
    }
}
