/*
 * Builds the account tree for the marker proposal view. Each account from the source table becomes
 * a row whose ParentID points at its nearest kept ancestor, found by stripping the last hyphen
 * segment of the account number. Accounts that already carry a marker become locked rows. Analytic
 * accounts get ranked marker candidates from the map, reference patterns and historical accounts.
 * Synthetic accounts with children are filled afterwards from their analytics' codes.
 * BindVisibleTree then projects the full tree into a filtered copy for the list view, relinking
 * rows whose parents are hidden.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TorsaTec;

public partial class F_JK_PlanKont_PropozycjeZnacznikowJPK
{
    static DataTable BuildTree(DataTable source, DataTable map, DataTable referenceAccounts, out Marker[] markers, out Dictionary<string, List<Candidate>> candidates, bool includeAssigned = false)
    {
        // Only map rows with a non-blank code become markers, with code, name and subtype trimmed.
        markers = [.. map.AsEnumerable()
            .Where(row => !string.IsNullOrWhiteSpace(row.Field<string>("Znacznik")))
            .Select(row => new Marker(row.Field<string>("Znacznik")!.Trim(), row.Field<string>("Nazwa")?.Trim() ?? string.Empty, row.Field<string>("Podtyp")?.Trim() ?? string.Empty))
            .Distinct()];

        var preferredGroups = BuildPreferredGroups(map);
        // Maps each code to its display path, ignoring case; when a code occurs more than once,
        // the first marker wins.
        var markerNames = markers.GroupBy(marker => marker.Code, StringComparer.OrdinalIgnoreCase).ToDictionary(group => group.Key, group => group.First().Path, StringComparer.OrdinalIgnoreCase);
        // Account numbers are trimmed only at the end; two accounts equal after trimming make
        // ToDictionary throw.
        var accounts = source.AsEnumerable().ToDictionary(row => row.Field<string>("Konto")!.TrimEnd(), row => row);
        // Unless includeAssigned is set, accounts with a marker are left out of the tree, so their
        // children attach to a higher ancestor.
        var candidateAccounts = accounts.Where(pair => includeAssigned || !HasAssignedMarker(pair.Value)).ToDictionary(pair => pair.Key, pair => pair.Value);
        var historicalIndex = BuildHistoricalIndex(referenceAccounts);
        var markerProfiles = BuildMarkerProfiles(markers);
        // Counts how often each token occurs across all marker profiles, compared ordinally.
        var markerUsage = markerProfiles.SelectMany(profile => profile.Tokens).GroupBy(token => token, StringComparer.Ordinal).ToDictionary(group => group.Key, group => group.Count(), StringComparer.Ordinal);

        var result = new DataTable();
        result.Columns.Add("ID", typeof(int));
        result.Columns.Add("ParentID", typeof(int));
        result.Columns.Add("Konto", typeof(string));
        result.Columns.Add("Nazwa", typeof(string));
        result.Columns.Add("Syntetyka", typeof(bool));
        result.Columns.Add("Status", typeof(string)).DefaultValue = string.Empty;
        result.Columns.Add("PropozycjaJPKS12_1", typeof(string)).DefaultValue = string.Empty;
        result.Columns.Add("NazwaZnacznika", typeof(string)).DefaultValue = string.Empty;
        result.Columns.Add("Sciezka", typeof(string));
        result.Columns.Add("Locked", typeof(bool));
        result.Columns.Add("LockSymbol", typeof(string));
        candidates = [];

        // IDs run from 1 in dictionary enumeration order, leaving 0 to mean "no parent".
        var ids = candidateAccounts.Keys.Select((konto, index) => (konto, id: index + 1)).ToDictionary(item => item.konto, item => item.id);
        // Built from all accounts, not only candidates, so a synthetic account counts as having
        // children even when those children are assigned and left out.
        var accountsWithChildren = accounts.Keys.Select(ParentAccount).Where(parent => parent.Length > 0).ToHashSet(StringComparer.Ordinal);

        foreach (var pair in candidateAccounts)
        {
            // Climbs to the nearest ancestor that is itself in the tree. For 201-01-005 with
            // 201-01 left out, it tries 201; if no ancestor is found, ParentID becomes 0.
            var parent = ParentAccount(pair.Key);
            while (parent.Length > 0 && !candidateAccounts.ContainsKey(parent))
                parent = ParentAccount(parent);

            // Collects names from the account up to its root, skipping levels missing from the
            // source, then reverses them so the joined path reads root first.
            var path = new List<string>();
            for (var item = pair.Key; item.Length > 0; item = ParentAccount(item))
                if (accounts.TryGetValue(item, out var pathRow)) path.Add(pathRow.Field<string>("Nazwa")?.Trim() ?? string.Empty);
            path.Reverse();

            var assigned = HasAssignedMarker(pair.Value);
            var row = result.Rows.Add(ids[pair.Key], parent.Length > 0 ? ids[parent] : 0, pair.Key, pair.Value["Nazwa"], pair.Value["Syntetyka"], string.Empty, string.Empty, string.Empty, string.Join(" / ", path), assigned, assigned ? "🔒" : string.Empty);

            if (assigned)
            {
                // Only the first code fills the proposal column; the name column lists every
                // distinct code, labelling codes that are absent from the map.
                var assignedCodes = new[] { "ZnacznikJPKS12_1", "ZnacznikJPKS12_2", "ZnacznikJPKS12_3" }.Select(column => pair.Value.Field<string>(column)?.Trim() ?? string.Empty).Where(code => code.Length > 0).Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
                row["PropozycjaJPKS12_1"] = pair.Value.Field<string>("ZnacznikJPKS12_1")?.Trim() ?? string.Empty;
                row["NazwaZnacznika"] = string.Join("; ", assignedCodes.Select(code => markerNames.GetValueOrDefault(code) ?? $"{code} (brak w słowniku)"));
                row["Status"] = "Przypisany";
                continue;
            }

            // Synthetic accounts with children get an empty candidate list here and are filled by
            // ApplySyntheticConsensus once all analytics are ranked.
            if (pair.Value.Field<bool>("Syntetyka") && accountsWithChildren.Contains(pair.Key))
            {
                candidates[pair.Key] = [];
                continue;
            }

            // Preferred marker codes are looked up by the first character of the account number.
            var preferred = pair.Key.Length > 0 && preferredGroups.TryGetValue(pair.Key[0], out var groupCodes) ? groupCodes : [];
            var references = MatchReferencePatterns(pair.Key, [.. path]);
            // A historical match replaces a pattern match for the same key only when its
            // confidence is strictly higher.
            foreach (var reference in MatchHistoricalAccounts(pair.Key, [.. path], historicalIndex))
                if (!references.TryGetValue(reference.Key, out var existing) || reference.Value.Confidence > existing.Confidence)
                    references[reference.Key] = reference.Value;

            var ranked = RankCandidates([.. path], preferred, markerProfiles, markerUsage, references);
            ranked = KeepUsefulCandidates(ranked);
            candidates[pair.Key] = ranked;
            var topCandidate = ranked.FirstOrDefault();
            row["Status"] = ProposalStatus(ranked);
            if (topCandidate != null) SetChoice(row, topCandidate.Marker, ProposalStatus(ranked));
        }

        // Must run after the loop, because it reads the analytic candidates stored above.
        ApplySyntheticConsensus(result, source, candidates, markers);
        return result;
    }

    private void BindVisibleTree(string? selectedAccount = null, bool expandAll = false)
    {
        // Nothing can be bound until a tree has been built and stored.
        if (_allTree == null) return;

        // Remembers the current account so the selection can be restored after rebinding.
        selectedAccount ??= (bs.Current as DataRowView)?.Row.Field<string>("Konto");
        // Locked rows are hidden unless the show-assigned button is checked.
        var visibleRows = _allTree.AsEnumerable().Where(row => btnShowAssigned.Checked || !row.Field<bool>("Locked")).ToArray();
        var visibleByAccount = visibleRows.ToDictionary(row => row.Field<string>("Konto")!, StringComparer.Ordinal);
        var filteredTree = _allTree.Clone();
        foreach (var row in visibleRows)
        {
            var copy = filteredTree.NewRow();
            copy.ItemArray = row.ItemArray;
            // The parent link is recomputed to the nearest visible ancestor, so no row points at a
            // hidden parent.
            var parent = ParentAccount(row.Field<string>("Konto")!);
            while (parent.Length > 0 && !visibleByAccount.ContainsKey(parent)) parent = ParentAccount(parent);
            copy["ParentID"] = parent.Length == 0 ? 0 : visibleByAccount[parent].Field<int>("ID");
            filteredTree.Rows.Add(copy);
        }
        // The previously bound table is disposed only after the view has been bound to the new
        // one.
        var previousTable = bs.DataSource as DataTable;

        fdlv.BeginUpdate();
        try
        {
            fdlv.CollapseAll();
            fdlv.ClearObjects();
            fdlv.DataSource = null;
            fdlv.RebuildColumns();
            // With assigned rows shown, the lock column is moved to the first position.
            if (btnShowAssigned.Checked) olvLocked.DisplayIndex = 0;
            bs.DataSource = filteredTree;
            fdlv.DataSource = bs;
        }
        finally
        {
            fdlv.EndUpdate();
            previousTable?.Dispose();
        }
        // Expanding is queued with BeginInvoke so that it runs after the current rebinding call
        // has returned.
        if (expandAll) BeginInvoke(() => fdlv.ExpandAll());
        if (selectedAccount != null)
        {
            // Find returns -1 when the account is no longer visible, which leaves the position
            // unchanged.
            var position = bs.Find("Konto", selectedAccount);
            if (position >= 0) bs.Position = position;
        }
    }

    /// <summary>
    /// Caps the list at 12 entries. If the INNE marker ranks below the cut, it replaces the 12th
    /// entry: 15 candidates with INNE 14th yield the first 11 plus INNE.
    /// </summary>
    private static List<Candidate> KeepUsefulCandidates(List<Candidate> ranked)
    {
        if (ranked.Count <= 12) return ranked;

        var visible = ranked.Take(12).ToList();
        var fallback = ranked.FirstOrDefault(candidate => candidate.Marker.Code.Equals("INNE", StringComparison.OrdinalIgnoreCase));
        if (fallback != null && visible.All(candidate => !candidate.Marker.Code.Equals("INNE", StringComparison.OrdinalIgnoreCase)))
            visible[^1] = fallback;
        return visible;
    }

    private static void ApplySyntheticConsensus(DataTable tree, DataTable source, Dictionary<string, List<Candidate>> candidates, Marker[] markers)
    {
        var accounts = source.AsEnumerable().ToDictionary(row => row.Field<string>("Konto")!.TrimEnd(), row => row, StringComparer.Ordinal);
        var fallback = markers.FirstOrDefault(marker => marker.Code.Equals("INNE", StringComparison.OrdinalIgnoreCase));
        var syntheticCodes = new Dictionary<string, HashSet<string>>(StringComparer.Ordinal);

        // Each analytic account contributes its assigned first code or, failing that, its top
        // candidate when that candidate reaches the review threshold.
        foreach (var pair in accounts.Where(pair => !pair.Value.Field<bool>("Syntetyka")))
        {
            var code = pair.Value.Field<string>("ZnacznikJPKS12_1")?.Trim();
            if (string.IsNullOrWhiteSpace(code) && candidates.TryGetValue(pair.Key, out var analyticProposals))
            {
                var analyticTop = analyticProposals.FirstOrDefault();
                if (analyticTop is not null && analyticTop.Confidence >= ReviewConfidenceThreshold) code = analyticTop.Marker.Code;
            }
            if (string.IsNullOrWhiteSpace(code)) continue;
            // The code is added to every synthetic ancestor, not only the nearest one.
            for (var parent = ParentAccount(pair.Key); parent.Length > 0; parent = ParentAccount(parent))
                if (accounts.TryGetValue(parent, out var parentRow) && parentRow.Field<bool>("Syntetyka"))
                {
                    if (!syntheticCodes.TryGetValue(parent, out var existing)) syntheticCodes[parent] = existing = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    existing.Add(code);
                }
        }

        // Only unlocked synthetic rows are updated, longest account numbers first.
        foreach (var row in tree.AsEnumerable().Where(row => row.Field<bool>("Syntetyka") && !row.Field<bool>("Locked")).OrderByDescending(row => row.Field<string>("Konto")!.Length))
        {
            var konto = row.Field<string>("Konto")!;
            if (!syntheticCodes.TryGetValue(konto, out var childCodes) || childCodes.Count == 0) continue;

            var syntheticCodesArray = childCodes.ToArray();
            Candidate consensus;
            // One shared code gives a candidate for that marker with at least 90% confidence and
            // 180 points, keeping any higher values already ranked. A code missing from the map
            // leaves the row unchanged.
            if (syntheticCodesArray.Length == 1)
            {
                var marker = markers.FirstOrDefault(item => item.Code.Equals(syntheticCodesArray[0], StringComparison.OrdinalIgnoreCase));
                if (marker == null) continue;
                var existing = candidates.GetValueOrDefault(konto)?.FirstOrDefault(item => item.Marker.Code.Equals(marker.Code, StringComparison.OrdinalIgnoreCase));
                consensus = new Candidate(marker, Math.Max(existing?.Confidence ?? 0, 90), Math.Max(existing?.Points ?? 0, 180), existing?.UniqueExact ?? false, syntheticCodesArray.Length);
            }
            else
            {
                // Mixed codes fall back to INNE at 95%; without an INNE marker the row is left as
                // it is.
                if (fallback == null) continue;
                consensus = new Candidate(fallback, 95, 220, false, syntheticCodesArray.Length);
            }

            var list = candidates.GetValueOrDefault(konto) ?? [];
            // The consensus goes first and any earlier candidate with the same code is dropped,
            // then the list is capped again.
            list = [consensus, .. list.Where(item => !item.Marker.Code.Equals(consensus.Marker.Code, StringComparison.OrdinalIgnoreCase))];
            list = KeepUsefulCandidates(list);
            candidates[konto] = list;
            SetChoice(row, consensus.Marker, syntheticCodesArray.Length == 1 ? $"{consensus.Confidence}% - zgodny z analitykami" : "95% - niejednorodne analityki");
        }
    }

    private static string ParentAccount(string konto)
    {
        // Strips the last hyphen segment: 201-01-005 gives 201-01, and 201 gives an empty string,
        // which callers treat as the root.
        var separator = konto.LastIndexOf('-');
        return separator < 0 ? string.Empty : konto[..separator];
    }
}
