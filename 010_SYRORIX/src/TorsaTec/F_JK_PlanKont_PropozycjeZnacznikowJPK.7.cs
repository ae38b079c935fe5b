using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TorsaTec
{
    public partial class F_JK_PlanKont_PropozycjeZnacznikowJPK : Form
    {
        private sealed partial record HistoricalIndex
        {
        }

        /// <summary>
        /// Per-path profile of a marker: the path split into Segments, with SegmentTokens holding
        /// one token set per segment, alongside the full path Text and the token set for the whole
        /// path.
        /// </summary>
        sealed private record MarkerPathProfile(
            string[] Segments,
            HashSet<string>[] SegmentTokens,
            string Text,
            HashSet<string> Tokens);

        sealed private record MarkerProfile(
            Marker Marker,
            HashSet<string> Tokens,
            HashSet<string> NameTokens,
            MarkerPathProfile[] Paths);

        /// <summary>
        /// Candidates maps a string key to its proposed candidate list.
        /// </summary>
        sealed private record BuildResult(
            DataTable Tree,
            Marker[] Markers,
            Dictionary<string, List<Candidate>> Candidates);

        /// <summary>
        /// Reference patterns indexed twice, by root and by token; an absent key yields an empty
        /// sequence.
        /// </summary>
        sealed private record ReferencePatternIndex(
            ILookup<string, ReferencePattern> ByRoot,
            ILookup<string, ReferencePattern> ByToken);
    }
}
