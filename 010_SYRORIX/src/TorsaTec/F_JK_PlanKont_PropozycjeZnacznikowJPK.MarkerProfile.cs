using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System;
using System.Text.RegularExpressions;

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
            MarkerPathProfile[] Paths)
        {
            /// <summary>
            /// The marker's own code and the codes its description points to (upper-case words such as INNE,
            /// ALTERNATYWA or W-0 in its subtype and name): a marker standing for several codes is a weaker proposal.
            /// </summary>
            public HashSet<string> MarkerCodes { get; } = CodesOf(Marker);

            /// <summary>"A_U" for the impairment and depreciation variants (_A, _U) of a code, "W" for its value variant, else empty.</summary>
            public string ValueGroup => ValueSuffix(Marker.Code) is "_A" or "_U" ? "A_U" : ValueSuffix(Marker.Code).TrimStart('_');

            /// <summary>Whether the marker's wording is about a value (initial value, depreciation, write-down).</summary>
            public bool UsesValuePrefiks => Tokens.Any(token => token.StartsWith("wartos", StringComparison.Ordinal)
                || token.StartsWith("umorz", StringComparison.Ordinal) || token.StartsWith("odpis", StringComparison.Ordinal));
        }

        private static readonly Regex CodeWord = new(@"\b[A-Z][A-Z0-9]*(?:[-_][A-Z0-9]+)*\b");

        private static HashSet<string> CodesOf(Marker marker)
        {
            var codes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { marker.Code };
            foreach (Match m in CodeWord.Matches(marker.Subtype + " " + marker.Name))
                if (m.Value.Length > 1 && (m.Value.Contains('-') || m.Value.Contains('_') || m.Value is "INNE" or "ALTERNATYWA"))
                    codes.Add(m.Value);
            return codes;
        }

        /// <summary>Short words that say nothing of an account's meaning (already normalized: lower case, no diacritics).</summary>
        private static readonly HashSet<string> StopWords = new(StringComparer.Ordinal)
        {
            "lub", "ich", "jej", "jego", "ktore", "ktorych", "ktory", "przez", "wraz", "tego", "tych", "nie", "sie", "pod", "nad",
            "bez", "jako", "przy", "ponad", "inne", "innych", "pozostale", "pozostalych", "tytulu", "rodzaju", "wg", "patrz"
        };

        /// <summary>The general parts a marker path starts with (the statement and its sides) that say nothing of the account.</summary>
        private static bool StandardMarkerPartConsumed(string part) =>
            part.Length == 0 || part is "jpk" or "aktywa" or "pasywa" or "bilans" or "rachunek zyskow i strat" or "rzis"
                or "aktywa trwale" or "aktywa obrotowe" or "kapital wlasny" or "zobowiazania i rezerwy na zobowiazania";

        /// <summary>A raw path part without its position number, brackets and surrounding spaces.</summary>
        private static string CleanPart(string part) =>
            PositionNumber.Replace(part, string.Empty).Trim().Trim('(', ')', '[', ']', '.', ',', ';').Trim();

        /// <summary>Whether the last part of a marker's path is written the standard JPK way: it carries the marker's code or ends with its position in brackets.</summary>
        private static bool markerFormatEndsWithStandardJpk(MarkerProfile profile, string rawLast) =>
            rawLast.IndexOf(profile.Marker.Code, StringComparison.OrdinalIgnoreCase) >= 0 || rawLast.TrimEnd().EndsWith(")", StringComparison.Ordinal);

        /// <summary>Whether the last part of a marker's path names the account itself, not a pointer to another structure or its kind.</summary>
        private static bool markerLeafStableForMarker(MarkerProfile profile, string rawLast)
        {
            string leaf = Normalize(rawLast);
            return leaf.Length > 0 && !leaf.Contains("patrz") && !leaf.Contains("struktury") && !leaf.Contains("rodzaju") && !leaf.Contains("alternatyw");
        }

        /// <summary>Points for a marker whose leaf is a standard part or carries its code: from 0 to 6.</summary>
        private static int StandardMarkerBonus(MarkerProfile profile, string markerLeaf)
        {
            if (markerLeaf.Length == 0)
                return 0;
            if (StandardMarkerPartConsumed(markerLeaf))
                return 2;
            return markerLeaf.IndexOf(Normalize(profile.Marker.Code), StringComparison.Ordinal) >= 0 ? 6 : markerLeaf.Any(char.IsDigit) ? 3 : 0;
        }

        /// <summary>Whether the marker stands beside others of the same meaning: several paths or several codes.</summary>
        private static bool semanticSiblingMarkers(MarkerProfile profile) => profile.Paths.Length > 1 || profile.MarkerCodes.Count > 1;

        /// <summary>The share of the marker's tokens found in the account's (0 when either is empty).</summary>
        private static double ContainmentSimilarity(HashSet<string> accountTokens, HashSet<string> markerTokens)
        {
            if (accountTokens.Count == 0 || markerTokens.Count == 0)
                return 0;
            return (double)markerTokens.Count(word => accountTokens.Any(token => SimilarToken(token, word))) / markerTokens.Count;
        }

        /// <summary>Whether the marker's parts stand one after another, in order, among the account's path segments.</summary>
        private static bool ContainsContiguousSegments(string[] segments, string[] markerParts)
        {
            if (markerParts.Length == 0 || markerParts.Length > segments.Length)
                return false;
            for (int start = 0; start + markerParts.Length <= segments.Length; start++)
            {
                int k = 0;
                while (k < markerParts.Length && CompatibleSegments(segments[start + k], markerParts[k]))
                    k++;
                if (k == markerParts.Length)
                    return true;
            }
            return false;
        }

        /// <summary>Loads the chart of accounts and its proposals (the form's refresh).</summary>
        private System.Threading.Tasks.Task LoadData() => LoadProposalsAsync();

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
