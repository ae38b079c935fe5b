/*
 * Five small WinForms windows for long jobs and notices: a progress dialog, a batch log, a
 * start-up splash, a timed info box, and a thread body that runs that box. The progress and log
 * windows are driven from the same UI thread that does the work. Their setters call a private
 * Repaint that, only while the window is visible, refreshes it and pumps pending messages with
 * Application.DoEvents, so each change shows before the job goes on. The two splash forms close
 * themselves from a WinForms Timer started in OnShown.
 */
namespace lanroVio
{
    /// <summary>
    /// Small window that shows the progress of a long job run on the UI thread: InfoMsg (what runs), StepMsg (the
    /// current step) and a progress bar from MinProgressValue to MaxProgressValue moved by StepProgress.
    /// Each change repaints at once. ShowCloseButton ends the job's display with a message and a Close button.
    /// </summary>
    public class F_ProgressForm : Form
    {
        private readonly Label lblInfo = new Label { Dock = DockStyle.Top, Height = 28, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label lblStep = new Label { Dock = DockStyle.Top, Height = 36, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Top, Height = 20, Step = 1 };
        /// <summary>
        /// DialogResult OK makes a ShowDialog call return OK when this is clicked; the button stays
        /// hidden until ShowCloseButton.
        /// </summary>
        private readonly Button btnClose = new Button { Text = "Zamknij", Visible = false, Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.OK };

        public F_ProgressForm()
        {
            Text = "Proszę czekać...";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            // Without a control box the user cannot close the window while the job runs;
            // ShowCloseButton turns it back on.
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 130);
            Padding = new Padding(10);
            // Placed from the fixed 420x130 client area: 420-95 = 325 and 130-33 = 97, near the
            // lower right corner, and the anchor keeps it there.
            btnClose.Location = new Point(ClientSize.Width - 95, ClientSize.Height - 33);
            btnClose.Click += (s, e) => Close();
            // Top-docked controls stack in reverse order of adding, so lblInfo, added last, sits
            // at the top, then lblStep, then the bar.
            Controls.AddRange(new Control[] { btnClose, progressBar, lblStep, lblInfo });
        }

        private void Repaint()
        {
            // Skipped while hidden, so values can be set before Show without pumping messages;
            // DoEvents also handles user input, so clicks are processed mid-job.
            if (Visible) { Refresh(); Application.DoEvents(); }
        }

        public string InfoMsg
        {
            get => lblInfo.Text;
            set { lblInfo.Text = value; Repaint(); }
        }

        public string StepMsg
        {
            get => lblStep.Text;
            set { lblStep.Text = value; Repaint(); }
        }

        public bool HideProgressBar
        {
            get => !progressBar.Visible;
            set { progressBar.Visible = !value; Repaint(); }
        }

        public int MaxProgressValue
        {
            get => progressBar.Maximum;
            // Clamped to at least Minimum: with Minimum 5, setting 3 gives Maximum 5. Unlike the
            // other setters, it does not repaint.
            set { progressBar.Maximum = Math.Max(value, progressBar.Minimum); }
        }

        public int MinProgressValue
        {
            get => progressBar.Minimum;
            // Clamped to at most Maximum, then Value is moved to the new minimum so the bar
            // restarts; with Maximum 10, setting 20 gives Minimum 10 and a full bar.
            set { progressBar.Minimum = Math.Min(value, progressBar.Maximum); progressBar.Value = progressBar.Minimum; }
        }

        public int ProgressValue => progressBar.Value;

        public void StepProgress()
        {
            // The guard keeps surplus calls at Maximum; with Step 1 each call adds one, so N steps
            // fill a bar from 0 to N.
            if (progressBar.Value < progressBar.Maximum) progressBar.PerformStep();
            Repaint();
        }

        public void ResetProgress()
        {
            progressBar.Value = progressBar.Minimum;
            Repaint();
        }

        /// <summary>Shows msg as the last step and a Close button, so the user closes the window.</summary>
        public void ShowCloseButton(string msg)
        {
            // A null or empty msg keeps the current step text.
            if (!string.IsNullOrEmpty(msg)) lblStep.Text = msg;
            // The bar is shown full however many steps actually ran.
            progressBar.Value = progressBar.Maximum;
            btnClose.Visible = true;
            // The control box and AcceptButton let the user close the window from the title bar or
            // with Enter.
            ControlBox = true;
            AcceptButton = btnClose;
            Repaint();
        }
    }

    /// <summary>
    /// Log of a batch job: numbered positions (AddLogPos), each ended with OK, an error or a message, a progress bar
    /// and a final "end of processing" line. The log can be saved to a text file.
    /// </summary>
    public class F_LogWindow : Form
    {
        /// <summary>
        /// There are three columns: position number, operation text, and accumulated state.
        /// SetState writes into the third subitem.
        /// </summary>
        private readonly ListView lvLog = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HeaderStyle = ColumnHeaderStyle.Nonclickable };
        private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Bottom, Height = 16, Step = 1 };
        private readonly Panel panButtons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
        /// <summary>
        /// This is the row the PosState methods write to. It is null before the first AddLogPos and
        /// after ClearLog or PosEndProcess.
        /// </summary>
        private ListViewItem _current;

        public F_LogWindow()
        {
            Text = "Log";
            Size = new Size(720, 460);
            StartPosition = FormStartPosition.CenterScreen;
            lvLog.Columns.Add("Lp", 50);
            lvLog.Columns.Add("Operacja", 440);
            lvLog.Columns.Add("Stan", 200);
            var btnSave = new Button { Text = "Zapisz...", Location = new Point(8, 6), Width = 90 };
            var btnClose = new Button { Text = "Zamknij", Location = new Point(104, 6), Width = 90 };
            btnSave.Click += (s, e) => SaveLog();
            btnClose.Click += (s, e) => Close();
            panButtons.Controls.AddRange(new Control[] { btnSave, btnClose });
            // lvLog, added first, is docked last and fills what the bottom-docked bar and button
            // panel leave.
            Controls.AddRange(new Control[] { lvLog, progressBar, panButtons });
        }

        /// <summary>The file the log was last saved to.</summary>
        public string FileName { get; private set; }

        private void Repaint()
        {
            if (Visible) { lvLog.Refresh(); progressBar.Refresh(); Application.DoEvents(); }
        }

        public void SetTitle(string title) { Text = title; Repaint(); }

        public void ClearLog() { lvLog.Items.Clear(); _current = null; progressBar.Value = progressBar.Minimum; Repaint(); }

        public void AddLogPos(int nr, string text)
        {
            // The state cell starts empty so the first SetState writes without a separator.
            _current = new ListViewItem(new[] { nr.ToString(), text, "" });
            lvLog.Items.Add(_current);
            _current.EnsureVisible();
            Repaint();
        }

        private void SetState(string state, Color color)
        {
            // With no current row, a new one is made with the next number and empty text, so a
            // state reported before any AddLogPos still shows.
            if (_current == null) AddLogPos(lvLog.Items.Count + 1, "");
            // States accumulate. PosStateOK followed by PosStateMessage("x") gives "OK; x", and
            // the row takes the colour of the last call.
            _current.SubItems[2].Text = string.IsNullOrEmpty(_current.SubItems[2].Text) ? state : _current.SubItems[2].Text + "; " + state;
            _current.ForeColor = color;
            Repaint();
        }

        public void PosStateOK() => SetState("OK", Color.DarkGreen);
        public void PosStateError(string error) => SetState("Błąd: " + error, Color.Red);
        public void PosStateMessage(string message) => SetState(message, Color.DarkBlue);

        public void PosEndProcess()
        {
            // Numbered one past the row count: after three rows, the closing line gets 4.
            AddLogPos(lvLog.Items.Count + 1, "Koniec przetwarzania");
            _current.Font = new Font(lvLog.Font, FontStyle.Bold);
            progressBar.Value = progressBar.Maximum;
            // Cleared so that a later state call starts a new row instead of changing the closing
            // line.
            _current = null;
            Repaint();
        }

        public void ProgressBarMaxValue(int max)
        {
            // A negative max becomes 0, and Value restarts at 0.
            progressBar.Maximum = Math.Max(max, 0);
            progressBar.Value = 0;
            Repaint();
        }

        public void ProgressBarStep()
        {
            if (progressBar.Value < progressBar.Maximum) progressBar.PerformStep();
            Repaint();
        }

        /// <summary>The log as text lines: number, operation, state, separated by tabs.</summary>
        public IEnumerable<string> LogLines() =>
            lvLog.Items.Cast<ListViewItem>().Select(i => string.Join("\t", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));

        private void SaveLog()
        {
            // The dialog offers text files and suggests the name log.txt.
            using (var dlg = new SaveFileDialog { Filter = "Pliki tekstowe (*.txt)|*.txt", FileName = "log.txt" })
            {
                // Cancelling writes nothing and leaves FileName as it was.
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                // Each row is written as one tab-separated line from LogLines.
                File.WriteAllLines(dlg.FileName, LogLines());
                FileName = dlg.FileName;
            }
        }
    }

    /// <summary>Start-up splash: the program's picture, closed by a click, a key or after three seconds.</summary>
    public class F_SplashScreen : Form
    {
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 3000 };

        public F_SplashScreen(Image image)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackgroundImage = image;
            BackgroundImageLayout = ImageLayout.Stretch;
            // The window takes the picture's size; a null picture or one at most 1 pixel wide
            // gives 480x300 instead.
            ClientSize = image != null && image.Width > 1 ? image.Size : new Size(480, 300);
            // KeyPreview routes key presses to the form's KeyDown, so any key closes it.
            KeyPreview = true;
            _timer.Tick += (s, e) => Close();
            Click += (s, e) => Close();
            KeyDown += (s, e) => Close();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Starting the timer here counts the three seconds from display, not from
            // construction.
            _timer.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Stopped on close so a pending Tick does not call Close again.
            _timer.Stop();
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A short information shown for a few seconds without stopping the caller (started by SplashInfoThread).</summary>
    public class F_SplashInfoMsg : Form
    {
        /// <summary>
        /// The window closes itself 4000 ms after it is shown.
        /// </summary>
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 4000 };

        public F_SplashInfoMsg(string message)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Text = "Informacja";
            ClientSize = new Size(380, 110);
            var lbl = new Label { Dock = DockStyle.Fill, Text = message, TextAlign = ContentAlignment.MiddleCenter, Padding = new Padding(8) };
            // The label fills the whole window, so clicks land on it rather than on the form.
            lbl.Click += (s, e) => Close();
            Controls.Add(lbl);
            _timer.Tick += (s, e) => Close();
        }

        /// <summary>
        /// The label is the only control added, so index 0 is it.
        /// </summary>
        public string Message => Controls[0].Text;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Thread body that shows an F_SplashInfoMsg: new Thread(SplashInfoThread.DoWork).Start("text").</summary>
    public static class SplashInfoThread
    {
        public static void DoWork(object message)
        {
            // Application.Run gives the calling thread its own message loop and returns when the
            // form closes; the using then disposes the form and its timer. Convert.ToString turns
            // a null message into an empty string.
            using (var f = new F_SplashInfoMsg(Convert.ToString(message)))
                Application.Run(f);
        }
    }
}
