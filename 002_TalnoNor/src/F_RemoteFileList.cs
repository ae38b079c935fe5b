/*
 * Shows the plugins a remote service lists for one module and downloads the chosen one into a
 * local plugin folder. When the form is first shown, LoadFiles fetches the list as JSON and binds
 * it to the grid through a BindingSource. ChooseIt runs from the button or the Save accelerator:
 * it reads the current row, checks that every target path stays inside the plugin folder, then
 * fetches the main DLL and each dependency and writes them to disk. Both steps block the UI
 * thread, and the form is disabled while they run. The caller reads DialogResult: OK after every
 * file arrives, Abort when no row is selected or a file can't be placed or fetched.
 */
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Net.Http.Json;
using lanroVio;
using PluginService.Abstractions;

namespace TalnoNor;

public class F_RemoteFileList : Form
{
    /// <summary>
    /// One client is shared by every instance of the form, and all request paths are relative to
    /// its base address.
    /// </summary>
    private static readonly HttpClient HttpClient = new()
    {
        // The setting PluginServiceUri, when set, takes the place of the service's address.
        BaseAddress = new Uri(ConfigurationManager.AppSettings["PluginServiceUri"] ?? "https://wtyczki.example/")
    };

    /// <summary>
    /// Downloads are written to this folder; when it is empty, the path check treats it as the
    /// current directory.
    /// </summary>
    private readonly string _plugInPath;
    private readonly string _moduleName;
    private System.ComponentModel.IContainer? components;

    #region Controls

    private Panel panButtons;

    private Button btnExit;

    private Button btnChooseIt;

    private Label lblChooseFile;

    private DataGridView dgRemoteFileList;

    private DataGridViewTextBoxColumn dgcFileName;

    private DataGridViewTextBoxColumn dgcOpis;

    private DataGridViewTextBoxColumn dgcWersja;

    private BindingSource bs = new BindingSource();

    #endregion

    public F_RemoteFileList(string plugInPath, string moduleName)
    {
        InitializeComponent();
        _plugInPath = plugInPath;
        _moduleName = moduleName;
        // Only the designer columns, bound by DataPropertyName, are shown, so the Dependencies
        // column stays hidden.
        this.dgRemoteFileList.AutoGenerateColumns = false;
    }

    public string FileName
    {
        get
        {
            if (this.bs.Current == null)
                return string.Empty;

            // Column 0 is Nazwa in the table LoadFiles builds, so this is the plugin name without
            // the .dll suffix.
            return (string)((DataRowView)bs.Current)[0];
        }
    }

    private void F_RemoteFileList_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        var accelKey = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(accelKey))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    {
                        this.Close();
                        break;
                    }

                case Accelerators.Save:
                    {
                        this.ChooseIt();
                        break;
                    }
            }

            // Any key found in the accelerator table is marked handled, even one this form has no
            // case for.
            e.Handled = true;
        }
    }

    private void F_RemoteFileList_Shown(object sender, EventArgs e)
    {
        LoadFiles();
    }

    private void btnWgrajPlik_Click(object sender, EventArgs e)
    {
        this.ChooseIt();
    }

    private void btnChooseIt_Click(object sender, EventArgs e)
    {
        this.ChooseIt();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void ChooseIt()
    {
        if (this.bs.Current != null)
        {
            var dat = (DataRowView)this.bs.Current;
            var name = (string)dat["Nazwa"];
            var version = (string)dat["Wersja"];
            // The as cast yields null for DBNull as well, so a missing value becomes an empty
            // list.
            var dependencies = dat["Dependencies"] as string[] ?? [];
            // The main DLL must stay at index 0, because the download loop relies on it; for
            // example, name Foo with dependencies [A.dll] gives [Foo.dll, A.dll].
            string[] files = [name + ".dll", ..dependencies];
            // Every path is checked before anything is downloaded, so a single name that leaves
            // the folder aborts the whole choice.
            if (!files.All(IsInPlugInFolder))
            {
                MessageBox.Show("Brak dostępu do wskazanego pliku", "Uwaga");
                this.DialogResult = DialogResult.Abort;
                this.Close();
                return;
            }

            var destFilePath = Path.Combine(_plugInPath, files[0]);

            if (File.Exists(destFilePath))
            {
                var currVersion = FileVersionInfo.GetVersionInfo(destFilePath).FileVersion;
                // The user is asked only when the installed file version equals the listed one; a
                // different version is overwritten without asking.
                if (currVersion == version && MessageBox.Show("Taki plik już był wgrany, czy nadpisać?", "Uwaga",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }
            
            
            this.Enabled = false;

            try
            {
                foreach ((var index, var file) in files.Index())
                {
                    // Dependencies are requested under the plugin's name, as Foo/A.dll, but are
                    // saved flat in the plugin folder as A.dll.
                    var fileName = index == 0 ? file : $"{name}/{file}";
                    using var req = new HttpRequestMessage(
                        HttpMethod.Get,
                        $"Plugins/GetFile/{_moduleName}/{fileName}");
                    // ResponseHeadersRead lets the body stream straight into the file instead of
                    // being buffered first.
                    using var response = HttpClient.Send(req, HttpCompletionOption.ResponseHeadersRead);
                    var filePath = Path.Combine(_plugInPath, file);
                    if (response.IsSuccessStatusCode)
                    {
                        // FileMode.Create truncates any existing file with that name.
                        using var fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                        response.Content.ReadAsStream().CopyTo(fs);
                    }
                    else
                    {
                        MessageBox.Show("Brak dostępu do wskazanego pliku", "Uwaga");
                        this.DialogResult = DialogResult.Abort;
                        // Files written in earlier iterations stay on disk.
                        break;
                    }
                }

                if (this.DialogResult != DialogResult.Abort)
                    this.DialogResult = DialogResult.OK;
            }
            catch (Exception e)
            {
                // Returning here skips Close, so the form stays open and is re-enabled for another
                // attempt.
                MessageBox.Show("Problem z wgraniem: \n" + e.Message, "Uwaga");
                this.Enabled = true;
                return;
            }

            this.Enabled = true;
        }
        else
        {
            this.DialogResult = DialogResult.Abort;
        }

        this.Close();
    }

    private bool IsInPlugInFolder(string? file)
    {
        if (string.IsNullOrEmpty(file))
            return false;

        // The trailing separator stops a sibling such as C:\Plugins2 from passing as inside
        // C:\Plugins. GetFullPath resolves .. segments, so ..\x.dll under C:\Plugins becomes
        // C:\x.dll and fails the prefix check.
        var root = Path.GetFullPath(string.IsNullOrEmpty(_plugInPath) ? "." : _plugInPath);
        if (!Path.EndsInDirectorySeparator(root))
            root += Path.DirectorySeparatorChar;

        var fullPath = Path.GetFullPath(Path.Combine(_plugInPath, file));
        return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }

    private void LoadFiles()
    {
        PluginInfo[]? plugIns = null;
        Enabled = false;
        try
        {
            using var req = new HttpRequestMessage(
                HttpMethod.Get,
                $"Plugins/GetPluginList/{_moduleName}");
            using var response = HttpClient.Send(req);
            response.EnsureSuccessStatusCode();
            // The async read is blocked on because the whole load runs synchronously on the UI
            // thread.
            plugIns = response.Content.ReadFromJsonAsync<PluginInfo[]>().ConfigureAwait(false).GetAwaiter().GetResult();
        }
        catch (Exception e)
        {
            // After a failure plugIns stays null, and an empty table is still bound below.
            MessageBox.Show($"Błąd: {HttpClient.BaseAddress}\r{e.Message}");
        }

        this.Enabled = true;
        // A fresh BindingSource replaces the field, so FileName and ChooseIt read the rows bound
        // here.
        this.bs = new BindingSource();
        var dtFilesList = new DataTable();
        dtFilesList.Columns.Add("Nazwa", typeof(string));
        dtFilesList.Columns.Add("Opis", typeof(string));
        dtFilesList.Columns.Add("Wersja", typeof(string));
        // The string array is stored as it is, and ChooseIt reads it back by this column name.
        dtFilesList.Columns.Add("Dependencies", typeof(string[]));
        if (plugIns != null)
        {
            foreach (var plugIn in plugIns)
            {
                var newRow = dtFilesList.NewRow();
                newRow[0] = plugIn.Name;
                newRow[1] = plugIn.Description;
                newRow[2] = plugIn.Version;
                newRow[3] = plugIn.Dependencies;
                dtFilesList.Rows.Add(newRow);
            }
        }
        
        this.bs.DataSource = dtFilesList;
        this.dgRemoteFileList.DataSource = this.bs;
        // The grid shows rows ordered by plugin name, and bs.Current follows that sorted view.
        bs.Sort = "Nazwa";
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// btnExit is set as the CancelButton, and KeyPreview lets F_RemoteFileList_KeyDown see keys
    /// before the grid does.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RemoteFileList));
        this.panButtons = new System.Windows.Forms.Panel();
        this.btnExit = new System.Windows.Forms.Button();
        this.btnChooseIt = new System.Windows.Forms.Button();
        this.lblChooseFile = new System.Windows.Forms.Label();
        this.dgRemoteFileList = new System.Windows.Forms.DataGridView();
        this.dgcFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcWersja = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.panButtons.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgRemoteFileList)).BeginInit();
        this.SuspendLayout();
        // 
        // panButtons
        // 
        this.panButtons.Controls.Add(this.btnExit);
        this.panButtons.Controls.Add(this.btnChooseIt);
        this.panButtons.Dock = System.Windows.Forms.DockStyle.Right;
        this.panButtons.Location = new System.Drawing.Point(698, 0);
        this.panButtons.Name = "panButtons";
        this.panButtons.Size = new System.Drawing.Size(128, 519);
        this.panButtons.TabIndex = 2;
        // 
        // btnExit
        // 
        this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnExit.CausesValidation = false;
        this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
        this.btnExit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.btnExit.Location = new System.Drawing.Point(15, 52);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(101, 25);
        this.btnExit.TabIndex = 3;
        this.btnExit.Text = "Zakończ";
        this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnExit.UseVisualStyleBackColor = true;
        this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
        // 
        // btnChooseIt
        // 
        this.btnChooseIt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnChooseIt.Image = ((System.Drawing.Image)(resources.GetObject("btnChooseIt.Image")));
        this.btnChooseIt.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.btnChooseIt.Location = new System.Drawing.Point(15, 21);
        this.btnChooseIt.Name = "btnChooseIt";
        this.btnChooseIt.Size = new System.Drawing.Size(101, 25);
        this.btnChooseIt.TabIndex = 0;
        this.btnChooseIt.Text = "Wybierz";
        this.btnChooseIt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnChooseIt.UseVisualStyleBackColor = true;
        this.btnChooseIt.Click += new System.EventHandler(this.btnChooseIt_Click);
        // 
        // lblChooseFile
        // 
        this.lblChooseFile.AutoSize = true;
        this.lblChooseFile.Location = new System.Drawing.Point(12, 9);
        this.lblChooseFile.Name = "lblChooseFile";
        this.lblChooseFile.Size = new System.Drawing.Size(141, 15);
        this.lblChooseFile.TabIndex = 0;
        this.lblChooseFile.Text = "Wybierz plik do pobrania";
        // 
        // dgRemoteFileList
        // 
        this.dgRemoteFileList.AllowUserToAddRows = false;
        this.dgRemoteFileList.AllowUserToDeleteRows = false;
        this.dgRemoteFileList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgRemoteFileList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcFileName,
            this.dgcOpis,
            this.dgcWersja});
        this.dgRemoteFileList.Location = new System.Drawing.Point(12, 42);
        this.dgRemoteFileList.Name = "dgRemoteFileList";
        this.dgRemoteFileList.ReadOnly = true;
        this.dgRemoteFileList.RowHeadersVisible = false;
        this.dgRemoteFileList.Size = new System.Drawing.Size(676, 465);
        this.dgRemoteFileList.TabIndex = 1;
        // 
        // dgcFileName
        // 
        this.dgcFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.dgcFileName.DataPropertyName = "Nazwa";
        this.dgcFileName.HeaderText = "Nazwa";
        this.dgcFileName.Name = "dgcFileName";
        this.dgcFileName.ReadOnly = true;
        // 
        // dgcOpis
        // 
        this.dgcOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.dgcOpis.DataPropertyName = "Opis";
        this.dgcOpis.HeaderText = "Opis";
        this.dgcOpis.Name = "dgcOpis";
        this.dgcOpis.ReadOnly = true;
        // 
        // dgcWersja
        // 
        this.dgcWersja.DataPropertyName = "Wersja";
        this.dgcWersja.HeaderText = "Wersja";
        this.dgcWersja.MinimumWidth = 100;
        this.dgcWersja.Name = "dgcWersja";
        this.dgcWersja.ReadOnly = true;
        // 
        // F_RemoteFileList
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnExit;
        this.ClientSize = new System.Drawing.Size(826, 519);
        this.Controls.Add(this.dgRemoteFileList);
        this.Controls.Add(this.lblChooseFile);
        this.Controls.Add(this.panButtons);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "F_RemoteFileList";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Lista plików w zdalnej lokalizacji";
        this.Shown += new System.EventHandler(this.F_RemoteFileList_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RemoteFileList_KeyDown);
        this.panButtons.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dgRemoteFileList)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
