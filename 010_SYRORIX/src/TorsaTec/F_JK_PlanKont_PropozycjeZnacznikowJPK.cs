/*
 * A form that lists accounts with proposed JPK markers in either a tree or a grid, and writes the
 * markers the user picks back to dbo.fktPlanKont. The selected rows from whichever view is visible
 * go through CollectChoices. That step drops locked rows and proposals that don't match a known
 * marker, and keeps one choice per account. SaveChoices then applies every choice in one
 * transaction, and the data is reloaded afterwards. Static helpers build lookup structures from
 * history and marker paths that the proposal logic uses.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;
using GUSLib;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;
using BrightIdeasSoftware;
using System.Security.Cryptography;
using System.Linq;

namespace TorsaTec

{
    public partial class F_JK_PlanKont_PropozycjeZnacznikowJPK : Form
    {
        private readonly short _jk;
        private const int ReviewConfidenceThreshold = 65;
        private readonly string _rokObr;
        /// <summary>
        /// Starts empty, so CollectChoices rejects every proposal until markers have been loaded.
        /// </summary>
        private Marker[] _markers = [];
        /// <summary>
        /// Raised only while SetDisplayMode swaps the views, and reset in a finally block so an
        /// exception cannot leave it set.
        /// </summary>
        private bool _synchronizingSelection;
        private bool _loading;
        private Dictionary<string, List<Candidate>> _candidates = new(StringComparer.Ordinal);
        /// <summary>
        /// Keyed by account with an ordinal, case-sensitive comparer; a successful save removes the
        /// entries for the accounts it wrote.
        /// </summary>
        private readonly Dictionary<string, string> _manualChoices = new(StringComparer.Ordinal);
        private DataTable _allTree;
        private FormSettingStore? _frmSettings;
        private IContainer components;
        private ImageList imgList;
        private BindingSource bs;
        private BindingNavigator bindingNavi;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripButton btnExit;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnSaveSelected;
        private ToolStripButton btnShowAssigned;
        private DataGridViewTextBoxColumn dgcLocked;
        private OLVColumn olvLocked;
        private ToolStripSplitButton btnSettings;
        private ToolStripMenuItem btnSettings_Tree;
        private ToolStripMenuItem btnSettings_Grid;
        private DataGridView dgMain;
        private DataGridViewTextBoxColumn dgcKonto;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcStatus;
        private DataGridViewTextBoxColumn dgcPropozycjaJPKS12_1;
        private DataGridViewTextBoxColumn dgcNazwaZnacznika;
        private DataTreeListView fdlv;
        private OLVColumn olvKonto;
        private OLVColumn olvNazwa;
        private OLVColumn olvStatus;
        private OLVColumn olvPropozycjaJPKS12_1;
        private OLVColumn olvNazwaZnacznika;
        private SplitContainer splitContent;
        private Panel panelCandidates;
        private Label lblAccountPath;
        private DataGridView dgCandidates;
        private DataGridViewTextBoxColumn dgcCode;
        private DataGridViewTextBoxColumn dgcName;
        private DataGridViewTextBoxColumn dgcConfidence;
        private FlowLayoutPanel panelChoices;
        private Button btnChooseCandidate;
        private Button btnChooseAll;

        /// <summary>
        /// The view mode and data are not loaded here but in the Load handler; the constructor only
        /// stores the keys used by the save command.
        /// </summary>
        public F_JK_PlanKont_PropozycjeZnacznikowJPK(
            short jk,
            string rokObr)
        {
            InitializeComponent();
            fdlv.RootKeyValue = 0;
            _jk = jk;
            _rokObr = rokObr;
            // Tree rows flagged Syntetyka get the "layers" image, other rows get "folder", and
            // objects that are not a DataRowView get no image.
            olvKonto.ImageGetter = row => row is DataRowView item
                ? item.Row.Field<bool>("Syntetyka") ? "layers" : "folder"
                : null;
        }

        /// <summary>
        /// Set to true after the first successful save; nothing shown here ever sets it back to
        /// false.
        /// </summary>
        public bool HasSavedChanges { get; private set; }

        /// <summary>
        /// Proposals are trimmed, and a null proposal becomes an empty string, which only survives
        /// if some marker code is empty. Codes match markers case-insensitively, and DistinctBy
        /// keeps the first row per account: rows A1 "X1 " and A1 "X2" give the single choice A1/X1.
        /// </summary>
        private static AccountChoice[] CollectChoices(
            IEnumerable<DataRow> rows,
            Marker[] markers) =>
            rows.Where(row => !row.Field<bool>("Locked"))
                .Select(row => new AccountChoice(
                    row.Field<string>("Konto"),
                    row.Field<string>("PropozycjaJPKS12_1")?.Trim() ?? string.Empty))
                .Where(choice => markers.Any(marker => marker.Code.Equals(choice.Code, StringComparison.OrdinalIgnoreCase)))
                .DistinctBy(choice => choice.Account)
                .ToArray();

        private SqlCommand CreateSaveCommand(SqlTransaction transaction)
        {
            var command = new SqlCommand("""
                SET NOCOUNT ON;
                UPDATE dbo.fktPlanKont
                SET ZnacznikJPKS12_1 = @Znacznik, Aktualizacja = GETDATE(), Uzytkownik = @Uzytkownik
                WHERE JK = @JK AND RokObr = @RokObr AND Konto = @Konto
                  AND NULLIF(LTRIM(RTRIM(ZnacznikJPKS12_1)), '') IS NULL
                  AND NULLIF(LTRIM(RTRIM(ZnacznikJPKS12_2)), '') IS NULL
                  AND NULLIF(LTRIM(RTRIM(ZnacznikJPKS12_3)), '') IS NULL
                  AND EXISTS (SELECT 1 FROM dbo.Fn_JPK_MapKonta(7) WHERE Znacznik = @Znacznik);
                SELECT @@ROWCOUNT;
                """, transaction.Connection, transaction);
            command.Parameters.Add("@JK", SqlDbType.SmallInt).Value = _jk;
            command.Parameters.Add("@RokObr", SqlDbType.VarChar).Value = _rokObr;
            command.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar).Value = CommonInfo.LoginName;
            command.Parameters.Add("@Konto", SqlDbType.VarChar);
            command.Parameters.Add("@Znacznik", SqlDbType.VarChar);
            return command;
        }

        /// <summary>
        /// One command is reused for every choice. If any execution affects a row count other than
        /// 1, the method throws before Commit, and disposing the uncommitted transaction rolls back
        /// the earlier updates. For example, with three choices where the second account already
        /// has a marker, the first update is undone and nothing is saved.
        /// </summary>
        private void SaveChoices(AccountChoice[] choices)
        {
            using var transaction = CommonInfo.Conn.BeginTransaction();
            using var command = CreateSaveCommand(transaction);
            foreach (var choice in choices)
            {
                command.Parameters["@Konto"].Value = choice.Account;
                command.Parameters["@Znacznik"].Value = choice.Code;
                // ExecuteScalar returns the value of the final SELECT @@ROWCOUNT, and it is
                // converted with the invariant culture.
                var affected = Convert.ToInt32(command.ExecuteScalar(), System.Globalization.CultureInfo.InvariantCulture);
                if (affected != 1) throw new InvalidOperationException(
                    $"Konto {choice.Account} zostało zmienione lub znacznik jest niedostępny. Nie zapisano zmian. Odśwież dane.");
            }
            transaction.Commit();
        }

        private async void btnSaveSelected_Click(object sender, EventArgs e)
        {
            // The grid branch keeps only rows whose bound item is a DataRowView, so rows without a
            // bound record are skipped.
            var rows = (btnSettings_Tree.Checked
                    ? fdlv.SelectedObjects.Cast<DataRowView>()
                    : dgMain.SelectedRows.Cast<DataGridViewRow>().Select(row => row.DataBoundItem).OfType<DataRowView>())
                .Select(row => row.Row);
            var choices = CollectChoices(rows, _markers);
            if (choices.Length == 0)
            {
                MessageBox.Show(this, "Zaznacz konta z wybraną propozycją.",
                    "Zapis znaczników JPK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                SaveChoices(choices);
                HasSavedChanges = true;
                // Manual choices are cleared only after the commit succeeded, so a failed save
                // keeps what the user picked.
                foreach (var choice in choices) _manualChoices.Remove(choice.Account);
                // Errors raised by the reload are caught by the same two handlers, even though the
                // save itself has already been committed.
                await LoadData();
                MessageBox.Show(this, $"Zapisano znaczniki dla {choices.Length} kont.",
                    "Zapis znaczników JPK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            catch (InvalidOperationException ex)
            {
                MessageBox.Show(this, ex.Message, "Zapis znaczników JPK",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// A stored value of 0 selects the tree and any other value selects the grid. save=false
        /// keeps the startup read from writing the setting straight back.
        /// </summary>
        private async void F_JK_PlanKont_PropozycjeZnacznikowJPK_Load(object sender, EventArgs e)
        {
            _frmSettings = new FormSettingStore(Name);
            var viewMode = _frmSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName,
                "PlanKontPropozycjeJPK", "Wysw", CommonInfo.ConnectionString, 0, -1);
            SetDisplayMode(viewMode == 0, false);
            await RunUiAsync(LoadData);
        }

        /// <summary>
        /// Accounts are trimmed only at the end, names are normalized and codes are fully trimmed.
        /// Rows with no account or no code are dropped. Both lookups compare ordinally, and one
        /// account or name can map to several codes.
        /// </summary>
        private static HistoricalIndex BuildHistoricalIndex(DataTable table)
        {
            var rows = table.AsEnumerable()
                .Select(row => new HistoricalAccount(
                    row.Field<string>("Konto")?.TrimEnd() ?? string.Empty,
                    Normalize(row.Field<string>("Nazwa") ?? string.Empty),
                    row.Field<string>("ZnacznikJPKS12_1")?.Trim() ?? string.Empty))
                .Where(row => row.Account.Length > 0 && row.Code.Length > 0)
                .ToArray();
            return new(
                rows.ToLookup(row => row.Account, StringComparer.Ordinal),
                rows.ToLookup(row => row.Name, StringComparer.Ordinal));
        }

        /// <summary>
        /// For each path of a marker, the segments are normalized and empty ones removed. Each
        /// remaining segment is tokenized, and the segments are also joined with spaces and
        /// tokenized as a whole. The marker's full path and its name are tokenized separately as
        /// well.
        /// </summary>
        private static MarkerProfile[] BuildMarkerProfiles(Marker[] markers) =>
            markers.Select(marker =>
                {
                    var paths = MarkerPaths(marker).Select(path =>
                    {
                        var segments = path.Select(Normalize)
                            .Where(segment => segment.Length > 0).ToArray();
                        var combinedName = string.Join(" ", segments);
                        return new MarkerPathProfile(
                            segments,
                            segments.Select(Tokens).ToArray(),
                            combinedName,
                            Tokens(combinedName));
                    }).ToArray();
                    return new MarkerProfile(
                        marker,
                        Tokens(Normalize(marker.Path)),
                        Tokens(Normalize(marker.Name)),
                        paths);
                })
                .ToArray();

        /// <summary>
        /// Flipping the two menu checks keeps exactly one view mode marked. BringToFront makes sure
        /// the visible control sits on top. When save is true, the choice is stored as 0 for the
        /// tree and 1 for the grid.
        /// </summary>
        private void SetDisplayMode(bool tree, bool save)
        {
            _synchronizingSelection = true;
            try
            {
                btnSettings_Tree.Checked = tree;
                btnSettings_Grid.Checked = !tree;
                fdlv.Visible = tree;
                dgMain.Visible = !tree;
                if (tree) fdlv.BringToFront();
                else dgMain.BringToFront();
            }
            finally
            {
                _synchronizingSelection = false;
            }

            if (save)
                _frmSettings?.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName,
                    "PlanKontPropozycjeJPK", "Wysw", CommonInfo.ConnectionString, tree ? 0 : 1);
            // Rerun for the current binding position so anything that depends on it is refreshed
            // for the view now shown.
            bs_PositionChanged(this, EventArgs.Empty);
        }

        private void btnSettings_Tree_Click(object sender, EventArgs e) => SetDisplayMode(true, true);
        private void btnSettings_Grid_Click(object sender, EventArgs e) => SetDisplayMode(false, true);
        /// <summary>
        /// Clicking the main part of the split button opens its menu instead of performing an
        /// action.
        /// </summary>
        private void btnSettings_ButtonClick(object sender, EventArgs e) => btnSettings.ShowDropDown();

        /// <summary>
        /// A negative row index belongs to the header row and is ignored.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Non-Syntetyka rows are reset explicitly to the grid's default colour, so a row does
            // not keep the WhiteSmoke background from earlier formatting.
            if (dgMain.Rows[e.RowIndex].DataBoundItem is DataRowView row)
                dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor =
                    row.Row.Field<bool>("Syntetyka") ? Color.WhiteSmoke : dgMain.DefaultCellStyle.BackColor;
        }

        /// <summary>
        /// Wraps BuildTree, called with true as its last argument, and packages its tree along with
        /// the markers and candidates it returns through out parameters.
        /// </summary>
        private static BuildResult BuildTreeResult(DataTable source, DataTable map, DataTable referenceAccounts) =>
            new(BuildTree(source, map, referenceAccounts, out var markers, out var candidates, true),
                markers, candidates);
    }
}
