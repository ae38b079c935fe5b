/*
 * Lets the user set a backup folder for each database server, leaving it empty to skip that
 * server. On load, saved connections are grouped by server into rows, which are stored back into
 * the options and shown in the grid. Selecting a row shows its path; typing writes it straight
 * into that row; the browse button fills the box from a folder dialog.
 */
using lanroVio;
using RENRONEX.SqlFolderBrowser;

namespace GarsaRa.Modyfikator
{
    public partial class ModyfikatorBackup : UserControl
    {
        public ModyfikatorBackup()
        {
            InitializeComponent();
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.AutoGenerateColumns = false;
        }

        private void ModyfikatorBackup_Load(object sender, EventArgs e)
        {
            // Backup is only overwritten after ToList finishes, so the lambda still looks up the
            // previous rows. Example: connections on servers A, A, B with a saved row for A keep
            // A's path, and a new row is made for B.
            dgMain.DataSource = ModyfikatorOptions.Backup = ModyfikatorOptions.Connections
                .GroupBy(x => x.DataSource)
                .Select(group =>
                {
                    var backupRow = ModyfikatorOptions.Backup!.FirstOrDefault(x => x.DataSource == group.Key) ?? new(group.Key);
                    backupRow.Connections = [.. group];
                    return backupRow;
                })
                .ToList();
        }

        private void dgMain_SelectionChanged(object sender, EventArgs e)
        {
            var backupRow = dgMain.CurrentRow?.DataBoundItem as BackupRow;

            tbPath.Enabled = btnFolder.Enabled = backupRow != null;
            tbPath.Text = backupRow?.Path ?? "";
        }

        private void tbPath_TextChanged(object sender, EventArgs e)
        {
            if (dgMain.CurrentRow?.DataBoundItem is not BackupRow backupRow) return;

            backupRow.Path = tbPath.Text;
            dgMain.InvalidateRow(dgMain.CurrentRow?.Index ?? 0);
        }

        private void btnFolder_Click(object sender, EventArgs e)
        {
            // Every row comes from a non-empty group built on load, so the row always has a first
            // connection.
            if (dgMain.CurrentRow?.DataBoundItem is not BackupRow backupRow) return;

            using SqlFolderBrowserDialog fbd = new(backupRow.Connections[0].ToConnectionString()) { SelectedPath = tbPath.Text };
            if (fbd.ShowDialog(this) != DialogResult.OK) return;

            tbPath.Text = fbd.SelectedPath;
        }
    }
}
