/*
 * Ranks proposed JPK markers for chart-of-accounts rows and loads the data the ranking draws on.
 * LoadProposalsAsync reads the year's accounts, the account mapping and earlier marked accounts,
 * builds the tree and candidates on a worker thread, then restores manual choices and rebinds the
 * grid. RankingContext holds the shared state for one path being matched: token weights, segments,
 * preferred codes, expected suffix and reference scores. ScoreCandidate passes that context to a
 * PathScorer, whose best path score plus reference and exact-match bonuses becomes the candidate's
 * score and confidence.
 */
using System;
using System.Threading.Tasks;
using lanroVio;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorsaTec;

public partial class F_JK_PlanKont_PropozycjeZnacznikowJPK
{
    /// <summary>
    /// Its fields are filled in by the caller before any method runs; none of the methods check
    /// them for null.
    /// </summary>
    private sealed class RankingContext
    {
        public System.Collections.Generic.HashSet<string> preferred;
        public string normalizedPath;
        public System.Collections.Generic.Dictionary<string, int> tokenFrequency;
        public F_JK_PlanKont_PropozycjeZnacznikowJPK.MarkerProfile[] all;
        public System.Collections.Generic.HashSet<string> pathTokens;
        public string[] exactCodes;
        public string expectedSuffix;
        public System.Collections.Generic.HashSet<string> leafTokens;
        public System.Collections.Generic.HashSet<string>[] segmentTokens;
        public string[] segments;
        public System.Collections.Generic.Dictionary<string, F_JK_PlanKont_PropozycjeZnacznikowJPK.ReferenceScore> reference;
        /// <summary>
        /// Set lazily by HasNormalizedPath so the delegate is created once and reused.
        /// </summary>
        public System.Func<F_JK_PlanKont_PropozycjeZnacznikowJPK.MarkerPathProfile, bool> pathMatcher;

        public RankingContext() { }

        internal bool IsPreferred(F_JK_PlanKont_PropozycjeZnacznikowJPK.MarkerProfile profile) => preferred.Contains(profile.Marker.Code);
        internal bool HasNormalizedPath(F_JK_PlanKont_PropozycjeZnacznikowJPK.MarkerProfile profile) => System.Linq.Enumerable.Any(profile.Paths, pathMatcher ??= MatchesNormalizedPath);
        internal bool MatchesNormalizedPath(F_JK_PlanKont_PropozycjeZnacznikowJPK.MarkerPathProfile markerPath) => markerPath.Text == normalizedPath;
        /// <summary>
        /// Rarer tokens weigh more: with 100 profiles, a token seen 9 times weighs 1 + ln(1 +
        /// 100/10) ≈ 3.40, and an unseen one weighs 1 + ln 101 ≈ 5.62.
        /// </summary>
        internal double Weight(string token) { tokenFrequency.TryGetValue(token, out var count); return 1 + Math.Log(1 + (double)all.Length / (1 + count)); }
        /// <summary>
        /// Returns the weighted share of target tokens that have a similar token in evidence, from
        /// 0 to 1. An empty target gives 0 instead of dividing by zero.
        /// </summary>
        internal double WeightedCoverage(System.Collections.Generic.HashSet<string> target, System.Collections.Generic.HashSet<string> evidence)
        {
            var total = System.Linq.Enumerable.Sum(target, Weight);
            return total == 0 ? 0 : System.Linq.Enumerable.Sum(System.Linq.Enumerable.Where(target, (string token) => System.Linq.Enumerable.Any(evidence, (string word) => F_JK_PlanKont_PropozycjeZnacznikowJPK.SimilarToken(token, word))), Weight) / total;
        }

        internal F_JK_PlanKont_PropozycjeZnacznikowJPK.Candidate ScoreCandidate(F_JK_PlanKont_PropozycjeZnacznikowJPK.MarkerProfile profile)
        {
            var scorer = new F_JK_PlanKont_PropozycjeZnacznikowJPK.PathScorer();
            scorer.context = this;
            scorer.profile = profile;
            scorer.marker = scorer.profile.Marker;
            scorer.suffix = F_JK_PlanKont_PropozycjeZnacznikowJPK.ValueSuffix(scorer.marker.Code);
            var marker = scorer.marker;
            var suffix = scorer.suffix;
            // An exact hit needs a non-empty path, exactly one exact code equal to this marker's
            // code ignoring case, and a matching suffix when one is expected.
            var hardExact = pathTokens.Count > 0 && exactCodes.Length == 1 && marker.Code.Equals(exactCodes[0], StringComparison.OrdinalIgnoreCase) && (expectedSuffix.Length == 0 || suffix == expectedSuffix);
            // Takes the best of the marker's paths. A marker with no paths scores 0.
            var score = System.Linq.Enumerable.Max(System.Linq.Enumerable.DefaultIfEmpty(System.Linq.Enumerable.Select(scorer.profile.Paths, scorer.ScorePath), 0));
            var evidence = 0;
            var state = 0;
            // Reference history counts only if it fits the preferred set and expected suffix.
            // Confidence of 98 or more overrides both checks. The bonus is 55, 35 or 20 depending
            // on that confidence.
            if (reference.TryGetValue(marker.Code, out var referenceScore) && (preferred.Count == 0 || preferred.Contains(marker.Code) || referenceScore.Confidence >= 98) && (expectedSuffix.Length == 0 || F_JK_PlanKont_PropozycjeZnacznikowJPK.ValueSuffix(marker.Code) == expectedSuffix || referenceScore.Confidence >= 98))
            {
                evidence = referenceScore.Samples;
                state = referenceScore.Confidence;
                score += state >= 85 ? 55 : state >= 70 ? 35 : 20;
            }
            if (hardExact) score += 250;
            // Integer arithmetic, for example score 90 with no reference gives max(0, 60) = 60.
            // Score 200 gives 133, which is clamped to 96, or to 99 when the reference confidence
            // is at least 98. Exact hits are always 100.
            var confidence = hardExact ? 100 : Math.Clamp(Math.Max(state, score * 2 / 3), 5, state >= 98 ? 99 : 96);
            return new F_JK_PlanKont_PropozycjeZnacznikowJPK.Candidate(marker, confidence, score, hardExact, evidence);
        }
    }

    private sealed class PathScorer
    {
        public F_JK_PlanKont_PropozycjeZnacznikowJPK.MarkerProfile profile;
        public F_JK_PlanKont_PropozycjeZnacznikowJPK.Marker marker;
        public string suffix;
        public F_JK_PlanKont_PropozycjeZnacznikowJPK.RankingContext context;

        public PathScorer() { }

        /// <summary>
        /// Base score is at most 82 times a 45/35/20 blend of path coverage, name-to-leaf coverage
        /// and overall token similarity. Segment, preference and suffix adjustments follow, and the
        /// result is never negative.
        /// </summary>
        internal int ScorePath(F_JK_PlanKont_PropozycjeZnacznikowJPK.MarkerPathProfile markerPath)
        {
            var segments = markerPath.Segments;
            var tokens = markerPath.Tokens;
            var nameTokens = profile.NameTokens;
            var total = (int)Math.Round(82 * (0.45 * context.WeightedCoverage(tokens, context.pathTokens) + 0.35 * context.WeightedCoverage(nameTokens, context.leafTokens) + 0.20 * F_JK_PlanKont_PropozycjeZnacznikowJPK.TokenSimilarity(tokens, context.pathTokens)));
            // Segments are compared from the end, so position 1 is the leaf: a compatible leaf
            // adds 22, a merely similar one (≥ .55) adds 10, and each compatible ancestor adds 8.
            // The ^position indexing relies on each SegmentTokens array having as many entries as
            // its Segments.
            for (var position = 1; position <= Math.Min(context.segments.Length, segments.Length); position++)
            {
                if (F_JK_PlanKont_PropozycjeZnacznikowJPK.CompatibleSegments(context.segmentTokens[^position], markerPath.SegmentTokens[^position])) total += position == 1 ? 22 : 8;
                else if (position == 1 && F_JK_PlanKont_PropozycjeZnacznikowJPK.TokenSimilarity(context.segmentTokens[^position], markerPath.SegmentTokens[^position]) >= .55) total += 10;
            }
            if (context.preferred.Count > 0) total += context.preferred.Contains(marker.Code) ? 24 : -8;
            // With an expected suffix, a match gains 22, a different suffix loses 32 and no suffix
            // loses 10. Without one, _A and _U are penalised and _W slightly favoured.
            if (context.expectedSuffix.Length > 0) total += suffix == context.expectedSuffix ? 22 : suffix.Length > 0 ? -32 : -10;
            else if (suffix == "_A" || suffix == "_U") total -= 12;
            else if (suffix == "_W") total += 3;
            // The catch-all code is capped so it only wins when nothing else scores above 8.
            if (marker.Code.Equals("INNE", StringComparison.OrdinalIgnoreCase)) total = Math.Min(total, 8);
            return Math.Max(0, total);
        }
    }

    private async System.Threading.Tasks.Task LoadProposalsAsync()
    {
        // The current account is captured before the reload so BindVisibleTree can reselect it.
        var selected = (bs.Current as DataRowView)?.Row.Field<string>("Konto");
        this._loading = true;
        try
        {
            const string planSql =
@"
SELECT Konto, Nazwa, Syntetyka, ZnacznikJPKS12_1, ZnacznikJPKS12_2, ZnacznikJPKS12_3
FROM fktPlanKont
WHERE JK = @JK AND RokObr = @RokObr
ORDER BY Konto";
            using var cm1 = new SqlCommand(planSql, CommonInfo.Conn);
            cm1.Parameters.Add("@JK", SqlDbType.SmallInt).Value = this._jk;
            cm1.Parameters.Add("@RokObr", SqlDbType.VarChar).Value = this._rokObr;
            using var da1 = new SqlDataAdapter(cm1);
            using var source = new DataTable();
            da1.Fill(source);

            using var cm2 = new SqlCommand("SELECT * FROM dbo.Fn_JPK_MapKonta(7)", CommonInfo.Conn);
            using var da2 = new SqlDataAdapter(cm2);
            using var map = new DataTable();
            da2.Fill(map);

            // The reference query takes accounts from all years that already have a first marker.
            // The current year comes first, then newer years before older.
            const string referenceSql =
@"
SELECT Konto, Nazwa, ZnacznikJPKS12_1, RokObr
FROM fktPlanKont
WHERE JK = @JK
  AND NULLIF(LTRIM(RTRIM(ZnacznikJPKS12_1)), '') IS NOT NULL
ORDER BY CASE WHEN RokObr = @RokObr THEN 0 ELSE 1 END, RokObr DESC";
            using var cm3 = new SqlCommand(referenceSql, CommonInfo.Conn);
            cm3.Parameters.Add("@JK", SqlDbType.SmallInt).Value = this._jk;
            cm3.Parameters.Add("@RokObr", SqlDbType.VarChar).Value = this._rokObr;
            using var da3 = new SqlDataAdapter(cm3);
            using var referenceAccounts = new DataTable();
            da3.Fill(referenceAccounts);

            // Only tree building runs off the UI thread. The three queries above run synchronously
            // on the shared connection.
            var built = await Task.Run(() => BuildTreeResult(source, map, referenceAccounts));
            var tree = built.Tree;
            var markers = built.Markers;
            var candidates = built.Candidates;
            this._markers = markers;
            this._candidates = candidates;
            foreach (DataRow row in tree.Rows)
            {
                // Manual choices are reapplied only to unlocked rows, and only when the saved code
                // still exists among the loaded markers.
                if (row.Field<bool>("Locked") || !this._manualChoices.TryGetValue(row.Field<string>("Konto"), out var manualCode)) continue;
                var manual = System.Linq.Enumerable.FirstOrDefault(markers, item => item.Code == manualCode);
                if (manual is null) continue;
                SetChoice(row, manual, ManualStatus(row.Field<string>("Konto"), manual));
            }
            // The previous tree is disposed only after the new one is fully built, so a failed
            // load keeps the old data bound.
            this._allTree?.Dispose();
            this._allTree = tree;
            this.BindVisibleTree(selected, true);
        }
        catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
        finally { this._loading = false; }
        // These run after the finally block, so they also run after a handled SqlException,
        // against whatever tree is still bound.
        this.bs_PositionChanged(this, EventArgs.Empty);
        this.UpdateCandidates();
    }
}
