/*
 * Lists the plugin libraries found under a plugin folder and lets the user pick one, delete one,
 * or download more. LoadFiles builds a four-column table: top-level RENRONEX*.dll files are
 * flagged "R", and folder modules stored as <dir>\<dir>.dll are flagged "S". A fresh BindingSource
 * over that table feeds the read-only grid. FileName rebuilds the selected library's full path
 * from the name and the flag, and deletion and the caller's OK result both depend on it.
 * Downloading first checks connectivity with a ping, then reloads the list so the returned file is
 * selected.
 */
using sellaVex;
using lanroVio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace TalnoNor;

public class F_FileList : Form
{
    /// <summary>
    /// Root folder that LoadFiles scans; also the base for every path FileName returns.
    /// </summary>
    private readonly string _plugInPath;
    private IContainer components;
    private Panel panButtons;
    private Button btnExit;
    private Button btnChooseIt;
    private Label lblChooseFile;
    private DataGridView dgFileList;
    private Button btnPobierz;
    private Button btnDeleteIt;
    private DataGridViewTextBoxColumn dgcFileName;
    private DataGridViewTextBoxColumn dgcOpis;
    private DataGridViewTextBoxColumn dgcWersja;
    /// <summary>
    /// Replaced on every LoadFiles call. Before the first load it is empty, so FileName returns an
    /// empty string.
    /// </summary>
    private BindingSource bs = new BindingSource();
    private string _svcAddress = string.Empty;

    public F_FileList(string plugInPath)
    {
        InitializeComponent();
        _plugInPath = plugInPath;
        // Only the three designer columns are shown; auto-generation would also display the hidden
        // FileInstallation flag.
        dgFileList.AutoGenerateColumns = false;
    }

    /// <summary>
    /// Column 0 holds the bare name and column 3 the flag set in LoadFiles. For example,
    /// "RENRONEXA" flagged "R" gives &lt;plugInPath&gt;\RENRONEXA.dll.
    /// </summary>
    public string FileName
    {
        get
        {
            if (bs.Current == null)
            {
                return string.Empty;
            }

            var fileName = (string)((DataRowView)bs.Current)[0];
            if ((string)((DataRowView)bs.Current)[3] == "S")
            {
                // A subfolder module lives at <name>\<name>.dll, so the name is doubled into a
                // relative path; e.g. "RENRONEXX" becomes "RENRONEXX\RENRONEXX" before ".dll" is
                // appended.
                fileName = Path.Combine(fileName, fileName);
            }

            return Path.Combine(_plugInPath, fileName + ".dll");
        }
    }

    /// <summary>
    /// KeyPreview lets the form see keys before the grid does. Any key found in the accelerator
    /// table is marked handled, even one outside these three cases.
    /// </summary>
    private void F_FileList_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        var acceleratorKey = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(acceleratorKey))
        {
            switch ((Accelerators)Parametry.accelHash[(object)e.KeyData])
            {
                case Accelerators.Exit:
                    Close();
                    break;
                case Accelerators.Delete:
                    DeleteIt();
                    break;
                case Accelerators.Save:
                    ChooseIt();
                    break;
            }

            e.Handled = true;
        }
    }

    /// <summary>
    /// Loading on Shown rather than in the constructor means the folder is scanned each time the
    /// dialog opens, with no row preselected.
    /// </summary>
    private void F_FileList_Shown(object sender, EventArgs e)
    {
        LoadFiles(string.Empty);
    }

    private void btnChooseIt_Click(object sender, EventArgs e)
    {
        ChooseIt();
    }

    /// <summary>
    /// Sends a 32-byte ping with a one-second timeout. A PingException leaves reply null, and
    /// status 0 is IPStatus.Success, so both failures show the same warning.
    /// </summary>
    private void btnPobierz_Click(object sender, EventArgs e)
    {
        using var ping = new Ping();
        // The host pinged before the download list opens: the setting PluginServicePingHost, else 8.8.8.8.
        var address = ConfigurationManager.AppSettings["PluginServicePingHost"] ?? "8.8.8.8";
        byte[] buffer = new byte[32];
        var timeout = 1000;
        var options = new PingOptions();
        PingReply reply = null;
        try
        {
            reply = ping.Send(address, timeout, buffer, options);
        }
        catch (PingException)
        {
        }
        if (reply == null || reply.Status != 0)
        {
            MessageBox.Show("Nie nawiązano połączenia z internetem", "Uwaga");
        }
        else
        {
            // After an OK result, the list is reloaded and the cursor moves to the name the remote
            // dialog returned.
            using (F_RemoteFileList fileList = new F_RemoteFileList(_plugInPath, CommonInfo.ModuleName))
            {
                if (fileList.ShowDialog() == DialogResult.OK)
                    LoadFiles(fileList.FileName);
            }
        }
    }

    private void btnDeleteIt_Click(object sender, EventArgs e)
    {
        DeleteIt();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// OK is set only when a row is current, so a caller that sees OK always gets a non-empty
    /// FileName.
    /// </summary>
    private void ChooseIt()
    {
        if (bs.Current != null)
        {
            DialogResult = DialogResult.OK;
        }
        else
        {
            DialogResult = DialogResult.Cancel;
        }

        Close();
    }

    /// <summary>
    /// Deletes the file at the selected row's full path after a yes/no confirmation, then rescans
    /// so the row disappears. On failure the error is shown and the list is left as it was.
    /// </summary>
    private void DeleteIt()
    {
        if (bs.Current != null && MsgBox.YesNo("Czy usunąć wybrany plik?", "Uwaga"))
        {
            try
            {
                File.Delete(FileName);
                LoadFiles(string.Empty);
            }
            catch (Exception exception)
            {
                MessageBox.Show("Błąd kasowania: " + exception.Message, "Uwaga");
            }
        }
    }

    private void LoadFiles(string currentFile)
    {
        bs = new BindingSource();
        DataTable dataTable = new DataTable();
        DataColumn column = new DataColumn("FileName", typeof(string));
        dataTable.Columns.Add(column);
        column = new DataColumn("FileDesc", typeof(string));
        dataTable.Columns.Add(column);
        column = new DataColumn("FileVersion", typeof(string));
        dataTable.Columns.Add(column);
        column = new DataColumn("FileInstallation", typeof(string));
        dataTable.Columns.Add(column);
        // Top-level libraries are listed only when they match the RENRONEX prefix, while subfolder
        // modules are listed by folder name with no prefix filter.
        foreach (var file in Directory.GetFiles(_plugInPath, "RENRONEX*.dll"))
        {
            var dataRow = dataTable.NewRow();
            dataRow[0] = Path.GetFileNameWithoutExtension(file);
            var versionInfo = FileVersionInfo.GetVersionInfo(file);
            // Comments win unless they are exactly empty; only then is FileDescription used.
            dataRow[1] = versionInfo.Comments == string.Empty ? versionInfo.FileDescription : versionInfo.Comments;
            dataRow[2] = versionInfo.FileVersion;
            dataRow[3] = "R";
            dataTable.Rows.Add(dataRow);
        }

        // A folder counts as a module only if it contains a DLL with its own name; for example,
        // folder X needs X\X.dll.
        foreach (var directory in Directory.GetDirectories(_plugInPath))
        {
            var path = Path.Combine(directory, Path.GetFileName(directory) + ".dll");
            if (File.Exists(path))
            {
                var dataRow = dataTable.NewRow();
                dataRow[0] = Path.GetFileNameWithoutExtension(path);
                var versionInfo = FileVersionInfo.GetVersionInfo(path);
                dataRow[1] = versionInfo.Comments == string.Empty ? versionInfo.FileDescription : versionInfo.Comments;
                dataRow[2] = versionInfo.FileVersion;
                dataRow[3] = "S";
                dataTable.Rows.Add(dataRow);
            }
        }

        bs.DataSource = dataTable;
        dgFileList.DataSource = bs;
        // Sorting after binding shows names alphabetically. Find then returns an index in the
        // sorted view, which is what Position expects.
        bs.Sort = "FileName";
        // If the name is not found, the position stays on the first sorted row.
        if (currentFile != string.Empty)
        {
            var index = bs.Find("FileName", currentFile);
            if (index >= 0)
            {
                bs.Position = index;
            }
        }
    }

    /// <summary>
    /// Releases the designer's component container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. btnExit is the CancelButton with a Cancel result, so Esc closes the dialog
    /// as cancelled.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(F_FileList));
        this.panButtons = new System.Windows.Forms.Panel();
        this.btnDeleteIt = new System.Windows.Forms.Button();
        this.btnPobierz = new System.Windows.Forms.Button();
        this.btnExit = new System.Windows.Forms.Button();
        this.btnChooseIt = new System.Windows.Forms.Button();
        this.lblChooseFile = new System.Windows.Forms.Label();
        this.dgFileList = new System.Windows.Forms.DataGridView();
        this.dgcFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcWersja = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.panButtons.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgFileList)).BeginInit();
        this.SuspendLayout();
        this.panButtons.Controls.Add(this.btnDeleteIt);
        this.panButtons.Controls.Add(this.btnPobierz);
        this.panButtons.Controls.Add(this.btnExit);
        this.panButtons.Controls.Add(this.btnChooseIt);
        this.panButtons.Dock = System.Windows.Forms.DockStyle.Right;
        this.panButtons.Location = new Point(698, 0);
        this.panButtons.Name = "panButtons";
        this.panButtons.Size = new Size(128, 519);
        this.panButtons.TabIndex = 2;
        this.btnDeleteIt.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
        this.btnDeleteIt.Image = (Image)resources.GetObject("btnDeleteIt.Image");
        this.btnDeleteIt.ImageAlign = ContentAlignment.MiddleLeft;
        this.btnDeleteIt.Location = new Point(15, 126);
        this.btnDeleteIt.Name = "btnDeleteIt";
        this.btnDeleteIt.Size = new Size(101, 25);
        this.btnDeleteIt.TabIndex = 4;
        this.btnDeleteIt.Text = "Usuń plik";
        this.btnDeleteIt.TextAlign = ContentAlignment.MiddleRight;
        this.btnDeleteIt.UseVisualStyleBackColor = true;
        this.btnDeleteIt.Click += new System.EventHandler(this.btnDeleteIt_Click);
        this.btnPobierz.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
        this.btnPobierz.Image = (Image)resources.GetObject("btnPobierz.Image");
        this.btnPobierz.ImageAlign = ContentAlignment.MiddleLeft;
        this.btnPobierz.Location = new Point(15, 83);
        this.btnPobierz.Name = "btnPobierz";
        this.btnPobierz.Size = new Size(101, 25);
        this.btnPobierz.TabIndex = 2;
        this.btnPobierz.Text = "Pobierz plik";
        this.btnPobierz.TextAlign = ContentAlignment.MiddleRight;
        this.btnPobierz.UseVisualStyleBackColor = true;
        this.btnPobierz.Click += new System.EventHandler(this.btnPobierz_Click);
        this.btnExit.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
        this.btnExit.CausesValidation = false;
        this.btnExit.DialogResult = DialogResult.Cancel;
        this.btnExit.Image = (Image)resources.GetObject("btnExit.Image");
        this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
        this.btnExit.Location = new Point(15, 174);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new Size(101, 25);
        this.btnExit.TabIndex = 3;
        this.btnExit.Text = "Zakończ";
        this.btnExit.TextAlign = ContentAlignment.MiddleRight;
        this.btnExit.UseVisualStyleBackColor = true;
        this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
        this.btnChooseIt.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
        this.btnChooseIt.Image = (Image)resources.GetObject("btnChooseIt.Image");
        this.btnChooseIt.ImageAlign = ContentAlignment.MiddleLeft;
        this.btnChooseIt.Location = new Point(15, 21);
        this.btnChooseIt.Name = "btnChooseIt";
        this.btnChooseIt.Size = new Size(101, 25);
        this.btnChooseIt.TabIndex = 0;
        this.btnChooseIt.Text = "Wybierz";
        this.btnChooseIt.TextAlign = ContentAlignment.MiddleRight;
        this.btnChooseIt.UseVisualStyleBackColor = true;
        this.btnChooseIt.Click += new System.EventHandler(this.btnChooseIt_Click);
        this.lblChooseFile.AutoSize = true;
        this.lblChooseFile.Location = new Point(12, 9);
        this.lblChooseFile.Name = "lblChooseFile";
        this.lblChooseFile.Size = new Size(72, 15);
        this.lblChooseFile.TabIndex = 0;
        this.lblChooseFile.Text = "Wybierz plik";
        this.dgFileList.AllowUserToAddRows = false;
        this.dgFileList.AllowUserToDeleteRows = false;
        this.dgFileList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgFileList.Columns.AddRange(this.dgcFileName, this.dgcOpis, this.dgcWersja);
        this.dgFileList.Location = new Point(12, 42);
        this.dgFileList.Name = "dgFileList";
        this.dgFileList.ReadOnly = true;
        this.dgFileList.RowHeadersVisible = false;
        this.dgFileList.Size = new Size(676, 465);
        this.dgFileList.TabIndex = 1;
        this.dgcFileName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.dgcFileName.DataPropertyName = "FileName";
        this.dgcFileName.HeaderText = "Nazwa";
        this.dgcFileName.Name = "dgcFileName";
        this.dgcFileName.ReadOnly = true;
        this.dgcOpis.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.dgcOpis.DataPropertyName = "FileDesc";
        this.dgcOpis.FillWeight = 120f;
        this.dgcOpis.HeaderText = "Opis";
        this.dgcOpis.Name = "dgcOpis";
        this.dgcOpis.ReadOnly = true;
        this.dgcWersja.DataPropertyName = "FileVersion";
        this.dgcWersja.HeaderText = "Wersja";
        this.dgcWersja.MinimumWidth = 100;
        this.dgcWersja.Name = "dgcWersja";
        this.dgcWersja.ReadOnly = true;
        this.AutoScaleDimensions = new SizeF(7f, 15f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnExit;
        this.ClientSize = new Size(826, 519);
        this.Controls.Add(this.dgFileList);
        this.Controls.Add(this.lblChooseFile);
        this.Controls.Add(this.panButtons);
        this.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "F_FileList";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Lista plików";
        this.Shown += new System.EventHandler(this.F_FileList_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_FileList_KeyDown);
        this.panButtons.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dgFileList)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
