/*
 * Ranks and applies marker proposals for accounts, then lets the user pick a marker by hand for
 * the current account row. Names are compared by normalizing them to lowercase ASCII words,
 * cutting them into tokens and scoring the share of tokens that match loosely. The ranked
 * candidates cached in _candidates become status text, and a chosen marker is written into the row
 * and recorded in _manualChoices. The tree list and the grid stay in step through the shared
 * _synchronizingSelection flag, and arrow-key navigation skips locked rows.
 */
using BrightIdeasSoftware;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using static System.Text.NormalizationForm;

namespace TorsaTec;

public partial class F_JK_PlanKont_PropozycjeZnacznikowJPK : Form
{
    /// <summary>
    /// Assumes the list is sorted best first. A tie is reported only when the top candidate has at
    /// least 70 points and the runner-up has exactly the same points; for example 80 and 80 gives
    /// "N% - remis", while 60 and 60 falls through to the confidence bands.
    /// </summary>
    private static string ProposalStatus(List<Candidate> ranked)
    {
        if (ranked.Count == 0) return "Brak";
        var top = ranked[0];
        if (top.UniqueExact) return "100% - bardzo pewny";
        if (top.Points >= 70 && ranked.Count > 1 && top.Points == ranked[1].Points)
            return $"{top.Confidence}% - remis";
        var description = top.Confidence >= 95 ? "bardzo pewny" :
            top.Confidence >= 85 ? "pewny" :
            top.Confidence >= ReviewConfidenceThreshold ? "do sprawdzenia" :
            top.Confidence >= 45 ? "słaba propozycja" : "bardzo słaba propozycja";
        return $"{top.Confidence}% - {description}";
    }

    private static double TextSimilarity(string left, string right)
    {
        // Two empty strings score 0, not 1.
        if (left.Length == 0 || right.Length == 0) return 0;
        if (left == right) return 1;
        var leftTokens = Tokens(left);
        var rightTokens = Tokens(right);
        // A token set can be empty even for non-empty text when every word is two characters or
        // shorter or is a stop word.
        if (leftTokens.Count == 0 || rightTokens.Count == 0) return 0;
        var matches = leftTokens.Count(token => rightTokens.Any(word => SimilarToken(token, word)));
        // This is a Dice-style score: 2 × matched left tokens / total tokens. For {rozrachunki,
        // odbiorcami} against {rozrachunkow, dostawcami}, only the first pair matches (shared
        // "rozra", lengths differ by 1), so the score is 2 × 1 / 4 = 0.5.
        return 2D * matches / (leftTokens.Count + rightTokens.Count);
    }

    /// <summary>
    /// Tokens match in three cases: they are equal, one is a prefix of the other and the shorter
    /// has at least 4 characters, or both have at least 5 characters, share their first 5, and
    /// differ in length by at most 5 (not for the synthetic okres_* tokens, so "okres_do12" and
    /// "okres_pow12" stay apart). So "rozrachunki" and "rozrachunkow" match, but "rozr" and
    /// "rozliczenia" do not.
    /// </summary>
    private static bool SimilarToken(string left, string right) =>
        left == right || (Math.Min(left.Length, right.Length) >= 4 &&
            (left.StartsWith(right, StringComparison.Ordinal) ||
             right.StartsWith(left, StringComparison.Ordinal))) ||
        (left.Length >= 5 && right.Length >= 5 &&
             left.IndexOf('_') < 0 && right.IndexOf('_') < 0 &&
             Math.Abs(left.Length - right.Length) <= 5 &&
             left.AsSpan(0, 5).SequenceEqual(right.AsSpan(0, 5)));

    private static HashSet<string> Tokens(string text)
    {
        // The text is expected in Normalize form, with single spaces and no punctuation. Being a
        // set, a repeated word counts once.
        var result = text.Split(' ', StringSplitOptions.RemoveEmptyEntries)
            .Where(token => token.Length > 2 && token != "oraz" && token != "dla" && token != "tym")
            .ToHashSet(StringComparer.Ordinal);
        // These synthetic tokens contain an underscore, which normalized text never has, so they
        // cannot collide with a real word. For example, "zobowiazania do 12 miesiecy" yields
        // {zobowiazania, miesiecy, okres_do12}, because "do" and "12" are too short to be tokens.
        if (text.Contains("krotkotermin", StringComparison.Ordinal) || text.Contains("do 12", StringComparison.Ordinal))
            result.Add("okres_do12");
        if (text.Contains("dlugotermin", StringComparison.Ordinal) ||
            text.Contains("pow 12", StringComparison.Ordinal) ||
            text.Contains("powyzej 12", StringComparison.Ordinal))
            result.Add("okres_pow12");
        return result;
    }

    private static string Normalize(string text)
    {
        var sb = new StringBuilder();
        // A leading position label such as "II.", "a)" or "3." is removed first. The letter ł is
        // replaced by hand because it has no FormD decomposition. Decomposition then splits the
        // other accented letters so their marks can be dropped.
        var lower = PositionNumber.Replace(text.Trim(), string.Empty).ToLowerInvariant().Replace('ł', 'l')
            .Normalize(FormD);
        foreach (var ch in lower)
            if (CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark)
                sb.Append(ch);
        // Each run of characters outside a-z and 0-9 becomes one space. For example, "B.
        // Należności krótkoterminowe" becomes "naleznosci krotkoterminowe".
        return WordSeparators.Replace(sb.ToString(), " ").Trim();
    }

    /// <summary>
    /// The pattern is anchored at the start and ignores case, so a lowercase Roman label such as
    /// "iv)" is removed as well.
    /// </summary>
    private static Regex PositionNumber { get; } = new(@"^(?:[IVXLC]+|[A-Za-z]|\d+)\s*[.)]\s*", RegexOptions.IgnoreCase);

    private static Regex WordSeparators { get; } = new("[^a-z0-9]+");
    /// <summary>
    /// Maps each digit key to the distinct non-empty "Znacznik" codes from the table that begin
    /// with one of that key's prefixes. Codes are deduplicated case-insensitively, and a key with
    /// no matching codes gets an empty array.
    /// </summary>
    private static Dictionary<char, string[]> BuildPreferredGroups(DataTable map)
    {
        var groups = new Dictionary<char, string[]> {
            ['0'] = new[] { "BAAI", "BAAII", "BAAIV" },
            ['1'] = new[] { "BABIII", "BAAIV3", "BPBII1a", "BPBII2a", "BPBII3a", "BPBIII1a", "BPBIII2a", "BPBIII3a" },
            ['2'] = new[] { "BAAIII", "BABII", "BPBII", "BPBIII1", "BPBIII2", "BPBIII3" },
            ['3'] = new[] { "BABI1", "BABI4", "BABI5" },
            ['4'] = new[] { "RPBI", "RPBII", "RPBIII", "RPBIV", "RPBV", "RPBVI", "RPBVII" },
            ['5'] = new[] { "RKBI", "RKD", "RKE" },
            ['6'] = new[] { "BABI2", "BABI3", "BAAV", "BABIV", "BPBIV", "RPAII", "RPAIII" },
            ['7'] = new[] { "RPAI_", "RPAIV_", "RPBVIII_", "RKBII_", "RPD", "RPE", "RPG", "RPH" },
            ['8'] = new[] { "BPA", "BPBI", "BPBIII4", "RPJ", "RPK" },
            ['9'] = new[] { "INNE" }
        };
        var markers = map.AsEnumerable().Select(row => row.Field<string>("Znacznik")?.Trim() ?? string.Empty)
            .Where(marker => marker.Length > 0).Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
        return groups.ToDictionary(pair => pair.Key,
            pair => markers.Where(marker => pair.Value.Any(prefix => MatchesMarkerPrefix(marker, prefix))).ToArray());
    }
    private static bool MatchesMarkerPrefix(string marker, string prefix)
    {
        if (!marker.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) return false;
        return marker.Length == prefix.Length || prefix[^1] != 'I' && prefix[^1] != 'V' ||
               marker[prefix.Length] != 'I' && marker[prefix.Length] != 'V';
    }
    private static void SetChoice(DataRow row, Marker marker, string status)
    {
        // Locked rows keep their existing values; the column names here are the contract with the
        // bound table.
        if (row.Field<bool>("Locked")) return;
        row["PropozycjaJPKS12_1"] = marker.Code;
        row["NazwaZnacznika"] = marker.Name;
        row["Status"] = status;
    }
    private void UpdateCandidates()
    {
        // Skipped while data is loading, so rebinding does not read half-filled rows.
        if (_loading) return;
        var row = bs.Current as DataRowView;
        var editable = row != null && !row.Row.Field<bool>("Locked");
        panelCandidates.Enabled = editable;
        lblAccountPath.Text = editable ? row!.Row.Field<string>("Sciezka") :
            row != null && row.Row.Field<bool>("Locked") ? "Konto ma przypisany znacznik - tylko do odczytu" : "Wybierz konto";
        // The grid is cleared when the row is locked or has no cached candidates. Because of this,
        // the button state on the next line must be computed after this binding.
        dgCandidates.DataSource = editable && _candidates.TryGetValue(row!.Row.Field<string>("Konto")!, out var list) ? list : null;
        btnChooseCandidate.Enabled = editable && dgCandidates.Rows.Count > 0;
    }
    private void ChooseMarker(Marker marker)
    {
        if (bs.Current is not DataRowView row || row.Row.Field<bool>("Locked")) return;
        var konto = row.Row.Field<string>("Konto")!;
        // The choice is keyed by account number and overwrites any earlier manual choice for that
        // account.
        _manualChoices[konto] = marker.Code;
        SetChoice(row.Row, marker, ManualStatus(konto, marker));
        fdlv.RefreshObject(row);
    }

    private string ManualStatus(string konto, Marker marker)
    {
        // The chosen marker's confidence is looked up among the account's ranked candidates. A
        // marker ranked at 72 gives "72% - ręcznie", and a marker absent from the list gives plain
        // "Ręcznie".
        var confidence = _candidates.TryGetValue(konto, out var ranked)
            ? ranked.FirstOrDefault(item => item.Marker.Code == marker.Code)?.Confidence
            : null;
        return confidence is null ? "Ręcznie" : $"{confidence}% - ręcznie";
    }

    private void btnChooseCandidate_Click(object sender, EventArgs e)
    {
        if (dgCandidates.CurrentRow?.DataBoundItem is Candidate candidate) ChooseMarker(candidate.Marker);
    }
    private void dgCandidates_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // A row index of -1 is the header row, so header double-clicks are ignored.
        if (e.RowIndex >= 0) btnChooseCandidate_Click(sender, EventArgs.Empty);
    }
    private void btnChooseAll_Click(object sender, EventArgs e)
    {
        if (bs.Current is not DataRowView row || row.Row.Field<bool>("Locked")) return;
        using var picker = new F_JK_PlanKont_ZnacznikJPK(F_JK_PlanKont_ZnacznikJPK.TypZnacznikaJPK.MapKonta);
        if (picker.ShowDialog(this) != DialogResult.OK) return;
        // The picker's code is resolved against _markers, and an unknown code leaves the row
        // unchanged.
        var marker = _markers.FirstOrDefault(item => item.Code == picker.CurZnacznik);
        if (marker != null) ChooseMarker(marker);
    }

    private async void btnRefresh_Click(object sender, EventArgs e)
    {
        await RunUiAsync(LoadData);
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void bs_PositionChanged(object sender, EventArgs e)
    {
        // Moving the tree selection raises fdlv_SelectionChanged, which would set bs.Position
        // again. The flag breaks that loop, and the tree is followed only in tree view.
        if (_loading || _synchronizingSelection || bs.Current == null) return;
        _synchronizingSelection = true;
        try
        {
            if (btnSettings_Tree.Checked)
            {
                fdlv.Reveal(bs.Current, false);
                fdlv.SelectObject(bs.Current);
                fdlv.EnsureModelVisible(bs.Current);
            }
        }
        finally { _synchronizingSelection = false; }
        UpdateCandidates();
    }

    private void fdlv_SelectionChanged(object sender, EventArgs e)
    {
        // The same guard works in reverse: a position change made here must not push the selection
        // back into the tree.
        if (_loading || _synchronizingSelection || fdlv.SelectedObject == null) return;
        var position = bs.IndexOf(fdlv.SelectedObject);
        if (position < 0) return;
        _synchronizingSelection = true;
        try { bs.Position = position; }
        finally { _synchronizingSelection = false; }
        UpdateCandidates();
    }

    /// <summary>
    /// Steps from the current index in the given direction and returns the first unlocked row, or
    /// -1. For rows [locked, open, locked], a start of 0 and direction +1 returns 1; a start of 1
    /// and direction +1 returns -1.
    /// </summary>
    private static int NextAnalyticIndex(IReadOnlyList<DataRowView> rows, int currentIndex, int direction)
    {
        for (var index = currentIndex + direction; index >= 0 && index < rows.Count; index += direction)
            if (!rows[index].Row.Field<bool>("Locked")) return index;
        return -1;
    }

    private void MoveToAnalytic(int direction)
    {
        if (btnSettings_Tree.Checked)
        {
            var rows = Enumerable.Range(0, fdlv.GetItemCount()).Select(index => (DataRowView)fdlv.GetModelObject(index)!).ToArray();
            // With no selection, the search starts just outside the list, at -1 going down or at
            // Length going up, so the first step can land on the first or last row.
            var current = fdlv.SelectedObject == null ? direction > 0 ? -1 : rows.Length : fdlv.IndexOf(fdlv.SelectedObject);
            var next = NextAnalyticIndex(rows, current, direction);
            if (next < 0) return;
            fdlv.SelectObject(rows[next]);
            fdlv.EnsureModelVisible(rows[next]);
            return;
        }
        var gridRows = dgMain.Rows.Cast<DataGridViewRow>().Select(row => (DataRowView)row.DataBoundItem).ToArray();
        var currentRow = dgMain.CurrentCell?.RowIndex ?? (direction > 0 ? -1 : gridRows.Length);
        var nextRow = NextAnalyticIndex(gridRows, currentRow, direction);
        if (nextRow < 0) return;
        // The current column is kept so the caret does not jump sideways; without a current cell,
        // the account column is used.
        var column = dgMain.CurrentCell?.ColumnIndex ?? dgcKonto.Index;
        dgMain.ClearSelection();
        dgMain.CurrentCell = dgMain.Rows[nextRow].Cells[column];
        dgMain.Rows[nextRow].Selected = true;
    }

    private async void F_JK_PlanKont_PropozycjeZnacznikowJPK_KeyDown(object sender, KeyEventArgs e)
    {
        // Plain Up and Down in either list are taken over so that locked rows are skipped.
        // SuppressKeyPress stops the control's own navigation from moving a second row.
        if (e.Modifiers == Keys.None && e.KeyCode is Keys.Up or Keys.Down &&
            (fdlv.ContainsFocus || dgMain.ContainsFocus))
        {
            MoveToAnalytic(e.KeyCode == Keys.Down ? 1 : -1);
            e.Handled = true;
            e.SuppressKeyPress = true;
            return;
        }
        if (e.KeyCode == Keys.Escape)
        {
            Close();
            e.Handled = true;
        }
        else if (e.KeyCode == Keys.F5)
        {
            e.Handled = true;
            await RunUiAsync(LoadData);
        }
    }

    /// <summary>
    /// Errors are shown instead of rethrown, which matters because the callers are async void
    /// handlers where an escaping exception would not be caught. SQL errors go to the shared
    /// handler and all others to a message box.
    /// </summary>
    private async Task RunUiAsync(Func<Task> action)
    {
        try
        {
            await action();
        }
        catch (SqlException ex)
        {
            lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            (bs.DataSource as DataTable)?.Dispose();
            components?.Dispose();
        }
        base.Dispose(disposing);
    }
}
