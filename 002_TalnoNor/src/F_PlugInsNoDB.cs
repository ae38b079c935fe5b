/*
 * Lists the plug-in DLLs in a folder and lets the user pick, delete or download one. The Shown
 * event fills the grid through LoadFiles, which rebuilds the shared bs field each time. FileName,
 * ChooseIt and DeleteIt all read the current row of that field. Download first pings a fixed host
 * and, if the ping succeeds, opens F_RemoteFileList, then reloads and selects the file it returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using sellaVex;
using lanroVio;

namespace TalnoNor
{
    public partial class F_PlugInsNoDB: System.Windows.Forms.Form
    {
        public F_PlugInsNoDB(string plugInPath, string moduleName)
        {
            InitializeComponent();
            _plugInPath = plugInPath;
            _moduleName = moduleName;
            dgFileList.AutoGenerateColumns = false;
        }
        public string FileName
        {
            get
            {
                if (bs.Current == null) return String.Empty;
                // Column 0 holds the name without extension, so ".dll" is added back: row "P88X"
                // in folder C:\p gives C:\p\P88X.dll.
                return Path.Combine(_plugInPath, ((DataRowView)bs.Current)[0]+".dll");
            }
        }

		private void F_PlugInsNoDB_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey aK = new AcceleratorKey(e.KeyData);

			// Only keys found in the accelerator table are marked handled, even when none of the
			// three cases below applies.
			if (Parametry.accelHash.ContainsKey(aK))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
					{
						Close();
						break;
					}
					case Accelerators.Delete:
					{
						DeleteIt();
						break;
					}
					case Accelerators.Save:
					{
						ChooseIt();
						break;
					}
				}
				e.Handled = true;
			}
		}
	
        private void F_PlugInsNoDB_Shown(object sender, EventArgs e)
        {
            LoadFiles(String.Empty);
        }

        private void btnChooseIt_Click(object sender, EventArgs e)
        {
			ChooseIt();
        }

        private void btnPobierz_Click(object sender, EventArgs e)
        {
            bool _online;
            using (System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping())
            {
                string host = "8.8.8.8";
                byte[] buffer = new byte[32];
                int timeout = 1000;
                System.Net.NetworkInformation.PingOptions pingOptions = new System.Net.NetworkInformation.PingOptions();
                try
                {
                    System.Net.NetworkInformation.PingReply reply = myPing.Send(host, timeout, buffer, pingOptions);
                    // Any status other than Success counts as offline; only PingException is
                    // caught, so other exceptions from Send propagate.
                    _online = (reply.Status == System.Net.NetworkInformation.IPStatus.Success);
                }
                catch (System.Net.NetworkInformation.PingException)
                {
                    _online = false;
                }
            }
            if (_online)
            {
                using (F_RemoteFileList f= new F_RemoteFileList(_plugInPath, _moduleName))
                {
                    if (f.ShowDialog() == DialogResult.OK) LoadFiles(f.FileName);
                }
            }
            else
            {
                MessageBox.Show("Nie nawiązano połączenia z internetem", "Uwaga");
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
        private void ChooseIt()
        {
			if (bs.Current != null)
			{
				// OK is set only when a row is current, so a caller reading FileName after OK gets
				// a path, not an empty string.
				DialogResult = DialogResult.OK;
			}
			else
			{
				DialogResult = DialogResult.Cancel;
			}
	
			Close();
		}

        private void DeleteIt()
        {
			if (bs.Current != null && MsgBox.YesNo("Czy usunąć wybrany plik?", "Uwaga"))
			{
				try
				{
					File.Delete(Path.Combine(_plugInPath, ((DataRowView)bs.Current)[0] + ".dll"));
					// Reloading rebuilds the list without the deleted file and does not preselect
					// any row.
					LoadFiles(String.Empty);
				}
				catch (Exception oEX)
				{
					MessageBox.Show("Błąd kasowania: " + oEX.Message, "Uwaga");
				}
			}
		}

        void LoadFiles(string currentFile)
        {
            // A fresh BindingSource replaces the old one, and the grid is rebound below; FileName
            // and DeleteIt read whichever instance is current.
            bs = new BindingSource();
            DataTable tb = new DataTable();
            DataColumn col = new DataColumn("FileName", typeof(String));
            tb.Columns.Add(col);
            col = new DataColumn("FileDesc", typeof(String));
            tb.Columns.Add(col);
            col = new DataColumn("FileVersion", typeof(String));
            tb.Columns.Add(col);
            string[] listOfDlls = Directory.GetFiles(_plugInPath, "P88*.dll");
            foreach (string s in listOfDlls)
            {
                DataRow tr = tb.NewRow();
                tr[0] = Path.GetFileNameWithoutExtension(s);
                FileVersionInfo fi = FileVersionInfo.GetVersionInfo(s);
                // Comments takes priority; FileDescription is used only when Comments is an empty
                // string.
                tr[1] = (fi.Comments == String.Empty) ? fi.FileDescription : fi.Comments;
                tr[2] = fi.FileVersion;
                tb.Rows.Add(tr);
            }
            bs.DataSource = tb;
            dgFileList.DataSource = bs;
			// Sorting by name happens before Find, so the index returned matches the sorted view
			// the grid shows.
			bs.Sort = "FileName";

			if (currentFile != String.Empty)
			{
				int idx = bs.Find("FileName", currentFile);
				// Find returns -1 when the name is absent, and the position then stays at its
				// default.
				if (idx >= 0)
				{
					bs.Position = idx;
				}
			}
		}
    }
}
