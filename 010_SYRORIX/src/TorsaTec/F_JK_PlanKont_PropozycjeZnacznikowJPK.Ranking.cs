/*
 * Proposes markers for an account by scoring each marker profile's paths against the account's
 * name path. RankCandidates normalizes the path into segments and token sets, then scores every
 * profile through the local Score function. It keeps one candidate per marker code and sorts them.
 * When the top result is weak it may promote INNE, and it caps the top value by its lead over the
 * runner-up. The reference scores it reads come from MatchHistoricalAccounts, which matches
 * history by account or leaf name, or from MatchReferencePatterns. MatchReferencePatterns reads an
 * index that BuildReferencePatternIndex keys by account root and by ReferenceTokenKey. The smaller
 * helpers share Tokens and SimilarToken, and the checkbox handler rebinds the tree and refreshes
 * candidates.
 */
using System.Collections.Concurrent;
using System.Data;
using BrightIdeasSoftware;
namespace TorsaTec
{
	public partial class F_JK_PlanKont_PropozycjeZnacznikowJPK : Form
	{
		/// <summary>
		/// Returns every profile in all as at most one candidate per code, ordered by exact match,
		/// then points, then code; preferredCodes only shifts scores and never filters the result.
		/// </summary>
		private static List<Candidate> RankCandidates(string[] path, string[] preferredCodes, MarkerProfile[] all, Dictionary<string, int> tokenFrequency, Dictionary<string, ReferenceScore> reference)
		{
			// Empty segments are dropped after normalizing, so leaf is the last non-empty segment,
			// or empty when none remain.
			string[] segments = path.Select(Normalize).Where(segment => segment.Length > 0).ToArray();
			HashSet<string>[] segmentTokens = segments.Select(Tokens).ToArray();
			string normalizedPath = string.Join(" ", segments);
			HashSet<string> pathTokens = Tokens(normalizedPath);
			string leaf = segments.LastOrDefault() ?? string.Empty;
			HashSet<string> leafTokens = Tokens(leaf);
			HashSet<string> preferred = preferredCodes.ToHashSet(StringComparer.OrdinalIgnoreCase);
			IEnumerable<MarkerProfile> choices = preferred.Count > 0
				? all.Where(profile => preferred.Contains(profile.Marker.Code))
				: all;
			// The suffix hint is only derived when some selectable profile's code ends in _A, _U
			// or _W; otherwise it stays empty and the +15 bonus can never apply.
			string expectedSuffix = choices.Any(profile => ValueSuffix(profile.Marker.Code).Length > 0)
				? ExpectedSuffix(segments)
				: string.Empty;
			string[] exactCodes = all.Where(profile => preferred.Contains(profile.Marker.Code))
				.Select(profile => profile.Marker.Code)
				.ToArray();

			Candidate Score(MarkerProfile profile)
			{
				bool preferredChoice = preferred.Count > 0 && preferred.Contains(profile.Marker.Code);
				// A preferred profile is scored against every preferred code as a one-part path
				// instead of its own subtype paths; this list is never empty because the profile's
				// own code is in it.
				IEnumerable<string[]> choicePaths = preferredChoice
					? exactCodes.Select(static code => new[] { code })
					: MarkerPaths(profile.Marker);
				double bestPathMatch = 0;
				double bestScore = 0;
				double bestLeafMatch = 0;
				int bestMatchedSegments = 0;
				int bestDepth = 0;
				int bestPenalty = 18;
				// These start values are only kept if no path is scored; any scored path replaces
				// them because its points are clamped to zero or more.
				int bestPoints = -1_000;
				bool bestExact = false;
				foreach (string[] markerPath in choicePaths)
				{
					string[] markerParts = markerPath.Select(Normalize).Where(part => part.Length > 0).ToArray();
					// Leading parts consumed by StandardMarkerPartConsumed are dropped, but the
					// tail is used only if something was dropped and something is left; an
					// all-consumed path falls back to the full parts.
					string[] markerTail = markerParts.SkipWhile(StandardMarkerPartConsumed).ToArray();
					string[] fixedMarkerPath = markerTail.Length < markerParts.Length && markerTail.Length > 0
						? markerTail
						: markerParts;
					string[] rawMarkerParts = markerPath.Select(part => CleanPart(part.Trim())).ToArray();
					bool standardEnd = markerParts.Length <= 1
						|| markerFormatEndsWithStandardJpk(profile, rawMarkerParts.Last())
						|| rawMarkerParts.Last().Any(char.IsDigit)
						|| markerParts.Last().Contains("struktury patrz", StringComparison.Ordinal)
						|| markerParts.Last().Contains("struktury wg patrz", StringComparison.Ordinal)
						|| markerParts.Last().Contains("rodzaju", StringComparison.Ordinal)
						|| markerParts.Last().Contains("alternatyw", StringComparison.Ordinal);
					HashSet<string> markerPathTokens = Tokens(string.Join(" ", markerParts));
					// Unmatched counts only path tokens outside StopWords, so stop words are never
					// penalized. Example: 4 path tokens, 1 of them a stop word, and 2 matches
					// gives unmatched 3 − 2 = 1.
					int matchedPathTokens = pathTokens.Count(token => markerPathTokens.Any(word => SimilarToken(token, word)));
					int usefulPathTokens = pathTokens.Count(token => !StopWords.Contains(token));
					int unmatchedPathTokens = Math.Max(0, usefulPathTokens - matchedPathTokens);
					int markerUsefulTokens = markerPathTokens.Where(token => !StopWords.Contains(token)).Count();
					int unusedMarkerTokens = Math.Max(0, markerUsefulTokens - matchedPathTokens);
					double pathMatch = TokenSimilarity(pathTokens, markerPathTokens);
					int adjacentMatches = 0;
					// Counts consecutive marker parts that appear as consecutive path segments;
					// FindIndex sees only the first occurrence, so a repeated segment name can
					// hide a later adjacency.
					for (int k = 0; k + 1 < fixedMarkerPath.Length; k++)
					{
						int beforePos = Array.FindIndex(segments, segment => segment == fixedMarkerPath[k]);
						int afterPos = Array.FindIndex(segments, segment => segment == fixedMarkerPath[k + 1]);
						if (beforePos >= 0 && afterPos == beforePos + 1)
						{
							adjacentMatches++;
						}
					}
					// If the marker leaf is not stable, markerLeaf is empty and TokenSimilarity
					// returns 0, so leafMatch adds nothing.
					bool markerLeafStable = rawMarkerParts.Length == 0 || markerLeafStableForMarker(profile, rawMarkerParts.Last());
					string markerLeaf = markerLeafStable ? fixedMarkerPath.LastOrDefault() ?? string.Empty : string.Empty;
					HashSet<string> markerLeafTokens = Tokens(markerLeaf);
					double leafMatch = TokenSimilarity(leafTokens, markerLeafTokens);
					double containmentMatch = ContainmentSimilarity(leafTokens, markerLeafTokens) * (markerLeafTokens.Count >= 2 ? 1 : 0.6);
					bool contiguous = ContainsContiguousSegments(segments, fixedMarkerPath);
					bool historicalExact = reference.TryGetValue(profile.Marker.Code, out ReferenceScore historyScore) && historyScore.Confidence >= 98;
					// The 4-point penalty tests the raw path length, not the segment count, and is
					// skipped for INNE profiles and for codes with a historical reference of 98 or
					// more.
					int penalty = path.Length > 2 && !contiguous && adjacentMatches == 0 && !profile.MarkerCodes.Contains("INNE") && !historicalExact ? 4 : 0;
					bool commonMarkerOverGeneric = profile.MarkerCodes.Contains("W-0", StringComparer.OrdinalIgnoreCase);
					// Example: 3 matched and 0 unmatched tokens, 1 unused marker token, and a best
					// similarity of 0.75. That gives 36 − 0 − 5 + Math.Round(28.5) = 59 before the
					// other terms. Math.Round rounds 28.5 to the even 28. A sole preferred code
					// adds 70 and one of several adds 30. A non-preferred profile loses 70
					// whenever preferences exist.
					int points = matchedPathTokens * 12 - unmatchedPathTokens * 11 - unusedMarkerTokens * 5
						+ (int)Math.Round(Math.Max(pathMatch, leafMatch) * 38)
						+ adjacentMatches * 9
						+ (standardEnd ? 8 : 0)
						+ (contiguous ? 22 : 0)
						+ Math.Min(markerPath.Length, 5) * 4
						+ profile.Marker.Code.Split(['-', '_'], StringSplitOptions.RemoveEmptyEntries).Length * 3
						+ StandardMarkerBonus(profile, markerLeaf)
						+ (profile.ValueGroup == "A_U" ? 10 : 0)
						+ (preferredChoice ? preferred.Count == 1 ? 70 : 30 : 0)
						- (preferred.Count > 0 && !preferredChoice ? 70 : 0)
						+ (expectedSuffix.Length > 0 && ValueSuffix(profile.Marker.Code) == expectedSuffix ? 15 : 0)
						- profile.MarkerCodes.Count * 7
						- (profile.UsesValuePrefiks && ValueSuffix(profile.Marker.Code).Length == 0 ? 12 : 0)
						- Math.Min(24, (tokenFrequency.TryGetValue(Normalize(profile.Marker.Code), out int occurrences) ? occurrences : 0) * 2)
						- (profile.MarkerCodes.Contains("INNE") ? 120 : 0)
						- (profile.MarkerCodes.Contains("ALTERNATYWA") ? 200 : 0)
						- (commonMarkerOverGeneric ? 26 : 0)
						- penalty;
					points = Math.Max(0, points);
					int confidence = (int)Math.Round(Math.Max(pathMatch * 1.15, Math.Max(leafMatch, containmentMatch * 0.55)) * 100);
					confidence += standardEnd ? 15 : 0;
					confidence += adjacentMatches * 8;
					confidence += contiguous ? 5 : 0;
					confidence += profile.Marker.Code.Split(['-', '_'], StringSplitOptions.RemoveEmptyEntries).Length * 2;
					confidence += profile.ValueGroup == "A_U" ? 8 : 0;
					confidence -= profile.MarkerCodes.Count * 5;
					confidence -= matchedPathTokens == 0 ? 30 : 0;
					confidence -= unmatchedPathTokens * 8;
					confidence -= unusedMarkerTokens * 4;
					// The strict comparison keeps the earliest path on ties, so the order
					// MarkerPaths yields decides equal scores.
					if (points > bestPoints)
					{
						bestPoints = points;
						bestPathMatch = pathMatch;
						bestLeafMatch = leafMatch;
						bestMatchedSegments = adjacentMatches;
						bestDepth = markerPath.Length;
						// Exact means the normalized fixed marker path equals the account segments
						// part for part.
						bestExact = fixedMarkerPath.Select(Normalize).SequenceEqual(segments);
						// Starts at 72, minus the path penalty and twice the code's token
						// frequency, capped at 24, with a floor of 18. Example: penalty 4 and 5
						// occurrences give 72 − 4 − 10 = 58.
						bestPenalty = Math.Max(18, 72 - penalty - Math.Min(24, (tokenFrequency.TryGetValue(Normalize(profile.Marker.Code), out int bestOccurrences) ? bestOccurrences : 0) * 2));
						bestPenalty = Math.Min(99, bestPenalty + StandardMarkerBonus(profile, fixedMarkerPath.LastOrDefault() ?? string.Empty));
						// Adds 7 per adjacent match, 12 for an exact path, 5 when
						// semanticSiblingMarkers is false and 35 for a single preference, then
						// clamps to 18..99.
						bestPenalty = Math.Clamp(bestPenalty + bestMatchedSegments * 7 + (bestExact ? 12 : 0) + (semanticSiblingMarkers(profile) ? 0 : 5) + (preferred.Count == 1 ? 35 : 0), 18, 99);
						if (commonMarkerOverGeneric)
						{
							bestPenalty = Math.Max(18, bestPenalty - 12);
						}
						if (preferred.Count > 1 && !preferred.Contains(profile.Marker.Code))
						{
							bestPenalty = Math.Max(18, bestPenalty - 20);
						}
						if (preferredChoice)
						{
							bestPenalty = Math.Min(99, bestPenalty + 20);
						}
						// Adds 10 when the marker leaf has at least two words longer than two
						// characters and equals the account leaf after normalizing.
						if (markerLeafTokens.Count(word => word.Length > 2) > 1 && Normalize(markerLeaf) == Normalize(leaf))
						{
							bestPenalty = Math.Min(99, bestPenalty + 10);
						}
					}
				}
				return new Candidate(profile.Marker, Math.Max(18, bestPenalty), bestPoints, bestExact);
			}

			// Grouping is case-insensitive, so codes that differ only in case collapse into one
			// candidate. Inside a group an exact candidate wins, then more points, then the
			// ordinal path.
			List<Candidate> ranked = all
				.Select(Score)
				.GroupBy(candidate => candidate.Marker.Code, StringComparer.OrdinalIgnoreCase)
				.Select(group => group.OrderByDescending(candidate => candidate.UniqueExact).ThenByDescending(candidate => candidate.Points).ThenBy(candidate => candidate.Marker.Path, StringComparer.Ordinal).First())
				.OrderByDescending(candidate => candidate.UniqueExact)
				.ThenByDescending(candidate => candidate.Points)
				.ThenBy(candidate => candidate.Marker.Code, StringComparer.Ordinal)
				.ToList();
			if (ranked.Count == 0)
			{
				return ranked;
			}

			Candidate top = ranked[0];
			int secondPoints = ranked.Count > 1 ? ranked[1].Points : 0;
			int margin = top.Points - secondPoints;
			// A weak top result promotes INNE, if present. Weak means not exact, under 18 points
			// and a lead under 4. Example: top 15 and second 13 give margin 2, so INNE moves first
			// with 16 points and confidence 35. The margin is recomputed against the new second
			// place.
			if (!top.UniqueExact && top.Points < 18 && margin < 4)
			{
				Candidate? inne = ranked.FirstOrDefault(candidate => candidate.Marker.Code.Equals("INNE", StringComparison.OrdinalIgnoreCase));
				if (inne != null)
				{
					ranked.Remove(inne);
					ranked.Insert(0, inne with { Confidence = 35, Points = top.Points + 1 });
					top = ranked[0];
					secondPoints = ranked.Count > 1 ? ranked[1].Points : 0;
					margin = top.Points - secondPoints;
				}
			}

			// Only the first candidate is capped. Example: confidence 90 with margin 7 becomes 68,
			// and no cap drops below 25.
			if (!top.UniqueExact && top.Confidence < 98)
			{
				int ceiling = top.Confidence;
				if (margin < 5)
				{
					ceiling = Math.Min(ceiling, 55);
				}
				else if (margin < 10)
				{
					ceiling = Math.Min(ceiling, 68);
				}
				else if (margin < 18)
				{
					ceiling = Math.Min(ceiling, 80);
				}
				ranked[0] = top with { Confidence = Math.Max(25, ceiling) };
			}
			return ranked;

		}

		/// <summary>
		/// The score is twice the fuzzy matches counted from the left side, divided by both sizes.
		/// Example: 2 of 3 left tokens match a 2-token right set, giving 4/5 = 0.8.
		/// </summary>
		private static double TokenSimilarity(HashSet<string> left, HashSet<string> right)
		{
			if (left.Count == 0 || right.Count == 0)
			{
				return 0;
			}
			int matches = left.Count(token => right.Any(word => SimilarToken(token, word)));
			return (2.0 * matches) / (left.Count + right.Count);
		}

		private static Dictionary<string, ReferenceScore> MatchHistoricalAccounts(string konto, string[] path, HistoricalIndex history)
		{
			string leaf = Normalize(path.LastOrDefault() ?? string.Empty);
			// Candidates come from the account's own history and from any account whose stored
			// name equals the normalized leaf; Distinct prevents a record found both ways from
			// counting twice.
			IEnumerable<HistoricalAccount> matches = history.ByAccount[konto].Concat(history.ByName[leaf]).Distinct();
			Dictionary<string, ReferenceScore> result = new(StringComparer.OrdinalIgnoreCase);
			foreach (HistoricalAccount match in matches)
			{
				// Same account and same name scores 100, same account alone 98, and name alone 88.
				// Per code the highest score is kept and every record adds one sample.
				int similarity = match.Account == konto ? (leaf == match.Name ? 100 : 98) : 88;
				if (result.TryGetValue(match.Code, out ReferenceScore existing))
				{
					result[match.Code] = new(Math.Max(existing.Confidence, similarity), existing.Samples + 1);
				}
				else
				{
					result[match.Code] = new(similarity, 1);
				}
			}
			return result;
		}

		/// <summary>
		/// Applies only generalizable account-number/name rules.
		/// Historical source samples are ignored here.
		/// </summary>
		private static Dictionary<string, ReferenceScore> MatchReferencePatterns(string konto, string[] path)
		{
			HashSet<string> tokens = Tokens(Normalize(string.Join(" ", path)));
			// The root is the account text before the first '-', or the whole account when it has
			// none.
			string root = konto.Split('-', 2)[0];
			ReferencePatternIndex lookup = ReferencePatternLookup.Value;
			// Score is the share of pattern terms found fuzzily among the path tokens. An exact
			// number prefix adds 0.45, either the whole account or the prefix followed by '-'. A
			// shared root alone adds 0.12. Example: 2 of 3 terms plus a root match gives 0.79.
			// Only scores of at least 0.6 count, and the best six are kept, longer prefixes first
			// on ties.
			var matches = lookup.ByRoot[root]
				.Concat(tokens.SelectMany(token => lookup.ByToken[ReferenceTokenKey(token)]))
				.Distinct()
				.ToArray()
				.Select(pattern =>
				{
					// Patterns without terms score 0 and are always removed by the 0.6 filter.
					if (pattern.Terms.Length == 0)
					{
						return (Pattern: pattern, Overlap: 0.0, NumberMatch: false);
					}
					double overlap = pattern.Terms.Count(term => tokens.Any(token => SimilarToken(term, token))) / (double)pattern.Terms.Length;
					bool numberMatch = konto == pattern.NumberPrefix || konto.StartsWith(pattern.NumberPrefix + "-", StringComparison.Ordinal);
					bool numberPartialMatch = pattern.NumberPrefix.Split('-', 2)[0] == root;
					double score = overlap + (numberMatch ? 0.45 : numberPartialMatch ? 0.12 : 0);
					return (Pattern: pattern, Overlap: score, NumberMatch: numberMatch);
				})
				.Where(match => match.Overlap >= 0.6)
				.OrderByDescending(match => match.Overlap)
				.ThenByDescending(match => match.Pattern.NumberPrefix.Length)
				.Take(6)
				.ToArray();
			Dictionary<string, List<(double Score, int Samples)>> votes = new(StringComparer.OrdinalIgnoreCase);
			foreach ((ReferencePattern pattern, double overlap, bool numberMatch) in matches)
			{
				int totalSamples = pattern.Votes.Sum(static vote => vote.Samples);
				if (totalSamples <= 0)
				{
					continue;
				}
				foreach (ReferenceVote vote in pattern.Votes.Where(static vote => vote.Samples > 0))
				{
					double share = vote.Samples / (double)totalSamples;
					// Number matches take their base from the vote's sample count; term-only
					// matches take it from the overlap tiers.
					double baseConfidence = numberMatch
						? vote.Samples >= 10 ? 99 : vote.Samples >= 3 ? 96 : 88
						: overlap >= 0.9 ? 86 : overlap >= 0.75 ? 78 : 68;
					if (!votes.TryGetValue(vote.Code, out List<(double Score, int Samples)>? items))
					{
						votes[vote.Code] = items = [];
					}
					// Each vote is weighted by its share of the pattern's samples, and overlap is
					// capped at 1 because the number bonus can lift it to 1.45. Example: a number
					// match, 12 of 20 samples, gives 99 × 0.6 = 59.4.
					items.Add((baseConfidence * share * Math.Min(1, overlap), vote.Samples));
				}
			}
			// Per code, the best of at most three scores counts in full and the next two add 15%
			// each, capped at 99. Example: 59.4, 40 and 20 give 68.4, rounded to 68; samples are
			// summed over those three.
			return votes.ToDictionary(
				static pair => pair.Key,
				pair =>
				{
					(double Score, int Samples)[] ranked = [.. pair.Value.OrderByDescending(value => value.Score).Take(3)];
					return new ReferenceScore(
						(int)Math.Round(Math.Min(99, ranked[0].Score + ranked.Skip(1).Sum(value => value.Score * 0.15))),
						ranked.Sum(static value => value.Samples));
				},
				StringComparer.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Indexing and lookup both go through this key, so tokens sharing their first four
		/// characters find the same patterns.
		/// </summary>
		private static string ReferenceTokenKey(string token) => token.Length < 4 ? token : token[..4];

		private static ReferencePatternIndex BuildReferencePatternIndex()
		{
			// Patterns are indexed by the root of their number prefix and by the key of each
			// non-empty normalized term, matching the two lookups in MatchReferencePatterns.
			ReferencePattern[] patterns = [.. ReferencePatterns];
			var byRoot = patterns.ToLookup(pattern => pattern.NumberPrefix.Split('-', 2)[0], StringComparer.Ordinal);
			var tokenIndex = patterns
				.SelectMany(pattern => pattern.Terms
					.Select(Normalize)
					.Where(term => term.Length > 0)
					.Select(term => (Token: ReferenceTokenKey(term), Pattern: pattern)))
				.ToLookup(item => item.Token, item => item.Pattern, StringComparer.Ordinal);
			return new ReferencePatternIndex(byRoot, tokenIndex);
		}
		/// <summary>
		/// A row counts as assigned when any of the three marker columns holds non-blank text.
		/// </summary>
		private static bool HasAssignedMarker(DataRow row)
		{
			return !string.IsNullOrWhiteSpace(row.Field<string>("ZnacznikJPKS12_1"))
				|| !string.IsNullOrWhiteSpace(row.Field<string>("ZnacznikJPKS12_2"))
				|| !string.IsNullOrWhiteSpace(row.Field<string>("ZnacznikJPKS12_3"));
		}

		private void btnShowAssigned_CheckedChanged(object sender, EventArgs e)
		{
			// The selected account is read before rebinding, because BindVisibleTree replaces the
			// rows behind bs.Current.
			string? selectedAccount = (bs.Current as DataRowView)?.Row.Field<string>("Konto");
			olvLocked.IsVisible = btnShowAssigned.Checked;
			dgcLocked.Visible = btnShowAssigned.Checked;
			BindVisibleTree(selectedAccount, false);
			UpdateCandidates();
		}

		/// <summary>
		/// Each '|' alternative becomes one path: its '/' parts, trimmed and without empties,
		/// followed by the marker name. Example: "A/B|C" with name N gives [A,B,N] and [C,N]. An
		/// empty subtype still yields [N].
		/// </summary>
		private static IEnumerable<string[]> MarkerPaths(Marker marker)
			=> marker.Subtype.Split('|').Select(alternative => alternative.Trim())
				.Select(alternative => alternative.Split('/').Select(part => part.Trim()).Where(part => part.Length > 0).Append(marker.Name).ToArray());

		/// <summary>
		/// Needs at least one fuzzy match, two or more unless the smaller side has one token, and
		/// matches covering half the smaller side. Example: 3 against 4 tokens passes with 2
		/// matches but fails with 1.
		/// </summary>
		private static bool CompatibleSegments(string left, string right)
		{
			if (left.Length == 0 || right.Length == 0)
			{
				return false;
			}
			if (left == right)
			{
				return true;
			}
			HashSet<string> leftTokens = Tokens(left), rightTokens = Tokens(right);
			int matches = leftTokens.Count(token => rightTokens.Any(word => SimilarToken(token, word)));
			int smallest = Math.Min(leftTokens.Count, rightTokens.Count);
			return matches > 0 && (matches > 1 || smallest == 1) && matches * 2 >= smallest;
		}

		/// <summary>
		/// Applies the same rule to ready token sets, without the exact-text shortcut.
		/// </summary>
		private static bool CompatibleSegments(HashSet<string> leftTokens, HashSet<string> rightTokens)
		{
			if (leftTokens.Count == 0 || rightTokens.Count == 0)
			{
				return false;
			}
			int matches = leftTokens.Count(token => rightTokens.Any(word => SimilarToken(token, word)));
			int smallest = Math.Min(leftTokens.Count, rightTokens.Count);
			return matches > 0 && (matches > 1 || smallest == 1) && matches * 2 >= smallest;
		}

		private static string ExpectedSuffix(string[] path)
		{
			// Segments are checked from last to first, and within one segment the _U stems are
			// tested before the _A stems.
			foreach (string part in path.Reverse())
			{
				if (part.Contains("umorzen", StringComparison.Ordinal) || part.Contains("amortyzac", StringComparison.Ordinal))
				{
					return "_U";
				}
				if (part.Contains("odpis", StringComparison.Ordinal) || part.Contains("utrat", StringComparison.Ordinal) || part.Contains("aktualizac", StringComparison.Ordinal))
				{
					return "_A";
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Only a final _A, _U or _W after the last underscore counts. Example: "X_Y_U" gives "_U",
		/// while "X_B" gives an empty string.
		/// </summary>
		private static string ValueSuffix(string code)
		{
			int separator = code.LastIndexOf('_');
			string suffix = separator >= 0 ? code[separator..] : string.Empty;
			return suffix is "_A" or "_U" or "_W" ? suffix : string.Empty;
		}

	}
}
