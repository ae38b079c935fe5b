/*
 * Wizard step for choosing the database and the target version. On load it seeds the version
 * fields from SkrypciarzOptions, fills the database list, and reads the chosen database's current
 * version from toolSysVersion into the label. Unless the user has edited the fields, that version
 * is also copied into them. Programmatic changes go through SilentUpdate so they don't count as
 * user edits. Raising a higher part resets the lower ones to zero. CanGoNext writes the choices
 * back to SkrypciarzOptions.
 */
using lanroVio;

namespace GarsaRa.Skrypciarz;

public partial class SkrypciarzSelect : UserControl, IStep
{
    /// <summary>
    /// Set once the user edits a version field; while set, LoadVersion leaves the fields alone.
    /// </summary>
    bool _versionTouched = false;
    /// <summary>
    /// Raised only inside SilentUpdate so the ValueChanged handlers can tell code from the user.
    /// </summary>
    bool _skipNud = false;

    public SkrypciarzSelect()
    {
        InitializeComponent();
    }

    private void SkrypciarzStep_Load(object sender, EventArgs e)
    {
        SilentUpdate(nudVersionMajor, SkrypciarzOptions.Version.Major);
        SilentUpdate(nudVersionMinor, SkrypciarzOptions.Version.Minor);
        SilentUpdate(nudVersionBuild, SkrypciarzOptions.Version.Build);
        LoadDatabases();
        LoadVersion();
    }

    public bool CanGoNext()
    {

        // Only an item from the list counts; with nothing selected the step refuses to advance.
        if (cbDatabases.SelectedItem is not string db)
        {
            sellaVex.MsgBox.Error("Nie wybrano bazy danych");
            return false;
        }

        SkrypciarzOptions.Database = db;
        SkrypciarzOptions.Version = new((int)nudVersionMajor.Value, (int)nudVersionMinor.Value, (int)nudVersionBuild.Value);
        SkrypciarzOptions.UpdateVersion = cbVersion.Checked;

        return true;
    }

    private void cbDatabases_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadVersion();
    }

    private void nudVersionMajor_ValueChanged(object sender, EventArgs e)
    {
        if (!_skipNud)
            _versionTouched = true;

        // Editing the major part resets minor and build, e.g. 7.2.1 with major raised to 8 becomes
        // 8.0.0.
        SilentUpdate(nudVersionMinor, 0);
        SilentUpdate(nudVersionBuild, 0);
    }

    private void nudVersionMinor_ValueChanged(object sender, EventArgs e)
    {
        if (!_skipNud)
            _versionTouched = true;

        SilentUpdate(nudVersionBuild, 0);
    }

    private void nudVersionBuild_ValueChanged(object sender, EventArgs e)
    {
        if (!_skipNud)
            _versionTouched = true;
    }

    private void cbVersion_CheckedChanged(object sender, EventArgs e)
    {
        nudVersionMajor.Enabled = cbVersion.Checked;
        nudVersionMinor.Enabled = cbVersion.Checked;
        nudVersionBuild.Enabled = cbVersion.Checked;
    }

    private void lbVersion_DoubleClick(object sender, EventArgs e)
    {
        // Double-clicking the current database version copies it into the fields and clears the
        // touched flag. An empty label, after a failed read, is ignored.
        if (!Version.TryParse(lbVersion.Text, out var version))
            return;

        // Major must be set first, because its handler zeroes minor and build; in the other order
        // they would end up zero.
        SilentUpdate(nudVersionMajor, version.Major);
        SilentUpdate(nudVersionMinor, version.Minor);
        SilentUpdate(nudVersionBuild, version.Build);

        _versionTouched = false;
    }

    private void LoadDatabases()
    {
        cbDatabases.Items.Clear();
        var databases = CommonInfo.QueryMany<DatabaseNameRow>("select name from sys.databases where name not in ('master', 'tempdb', 'model', 'msdb')");
        foreach (var dbRes in databases)
            cbDatabases.Items.Add(dbRes.Name);

        // Setting the selection fires SelectedIndexChanged, which already calls LoadVersion. When
        // the current connection's database is not listed, the first entry is selected.
        cbDatabases.SelectedItem = CommonInfo.Conn.Database;
        if (cbDatabases.SelectedItem == null)
            cbDatabases.SelectedIndex = 0;
    }

    private void LoadVersion()
    {
        string txt = "";
        try
        {
            // Doubling ] keeps the name valid inside the bracketed identifier, e.g. a]b becomes
            // [a]]b].
            var dbName = (cbDatabases.SelectedItem as string ?? "").Replace("]", "]]");
            var versionRes = CommonInfo.QueryFirst<VersionRow>($"select top 1 * from [{dbName}].dbo.toolSysVersion where DEL = 0");
            txt = $"{versionRes.NrGlowny}.{versionRes.NrPodrzedny_1}.{versionRes.NrPodrzedny_2}";

            if (!_versionTouched)
            {
                SilentUpdate(nudVersionMajor, versionRes.NrGlowny);
                SilentUpdate(nudVersionMinor, versionRes.NrPodrzedny_1);
                SilentUpdate(nudVersionBuild, versionRes.NrPodrzedny_2);
            }
        }
        catch (Exception ex)
        {
            txt = "";
            // On any failure, such as a database without the table, the label is cleared and
            // untouched fields fall back to 0.0.0.
            if (!_versionTouched)
            {
                SilentUpdate(nudVersionMajor, 0);
                SilentUpdate(nudVersionMinor, 0);
                SilentUpdate(nudVersionBuild, 0);
            }
            sellaVex.MsgBox.Error(ex.Message);
        }
        lbVersion.Text = txt;
    }

    /// <summary>
    /// A value outside the field's 0 to 9999 range throws; in LoadVersion that lands in the catch.
    /// The finally lowers the flag even then.
    /// </summary>
    private void SilentUpdate(NumericUpDown nud, decimal value)
    {
        try
        {
            _skipNud = true;
            nud.Value = value;
        }
        finally
        {
            _skipNud = false;
        }
    }
}

/// <summary>
/// Row shape for the sys.databases query.
/// </summary>
internal class DatabaseNameRow
{
    public string Name { get; init; } = null!;
}

/// <summary>
/// Row shape for the current toolSysVersion row, one property per version part.
/// </summary>
internal class VersionRow
{
    public int NrGlowny { get; init; }
    public int NrPodrzedny_1 { get; init; }
    public int NrPodrzedny_2 { get; init; }
}
