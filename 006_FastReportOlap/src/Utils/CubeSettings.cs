using FastReport.Olap.Cube;
using FastReport.Olap.Forms;
using FastReport.Olap.Types;
using System;
using System.Text;
using System.ComponentModel;

namespace FastReport.Olap.Utils
{
    /// <summary>
    /// Represents the cube settings.
    /// </summary>
    public class CubeSettings
    {
        private Language defaultLanguage;
        private Encoding stringEncoding;
        private ProgressForm progress;
        private bool showProgress;

        /// <summary>
        /// Occurs when progress is beginning.
        /// </summary>
        public event EventHandler StartProgress;

        /// <summary>
        /// Occurs when progress is finished.
        /// </summary>
        public event EventHandler FinishProgress;

        /// <summary>
        /// Occurs while this instance is doing some operation.
        /// </summary>
        public event ProgressEventHandler Progress;

        /// <summary>
        /// Gets or sets the default formula language.
        /// </summary>
        /// <remarks>
        /// Use this property to set the default formula language. If you want to change the formula
        /// language for particular row, measure or footer, use the <see cref="C1DimensionRow.Language"/>, 
        /// <see cref="Measure.Language"/> or <see cref="Footer.Language"/> properties.
        /// </remarks>
        [DefaultValue(Language.CSharp)]
        public Language DefaultLanguage
        {
            get { return defaultLanguage; }
            set { defaultLanguage = value; }
        }

        /// <summary>
        /// Gets or sets the encoding that will be used to convert cube indexes into string value.
        /// </summary>
        /// <remarks>
        /// This property is useful for prepared cubes, where original and prepared strings can
        /// contain non-latin chars.
        /// </remarks>
        public Encoding StringEncoding
        {
            get { return stringEncoding; }
            set { stringEncoding = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether progress window is shown.
        /// </summary>
        /// <remarks>
        /// Set this property to <b>false</b> to suppress any GUI interaction like progress window. By
        /// default it is <b>true</b>.
        /// </remarks>
        [DefaultValue(true)]
        public bool ShowProgress
        {
            get { return showProgress; }
            set { showProgress = value; }
        }

        /// <summary>
        /// When a StartProgress handler is attached it replaces the built-in progress window, and
        /// no window is created.
        /// </summary>
        internal void OnStartProgress(Cube.Cube cube)
        {
            // Cleared first so that OnProgress and OnFinishProgress act only on a window created
            // by this call.
            progress = null;
            if (ShowProgress)
            {
                if (StartProgress != null)
                    StartProgress(cube, EventArgs.Empty);
                else
                {
                    progress = new ProgressForm(cube);
                    progress.ShowProgressMessage(Res.Get("Messages,PreparingData"));
                    progress.Show();
                    progress.Refresh();
                }
            }
        }

        /// <summary>
        /// Each event replaces the built-in window on its own. With no FinishProgress handler, the
        /// window created at start is closed and disposed here.
        /// </summary>
        internal void OnFinishProgress(Cube.Cube cube)
        {
            if (ShowProgress)
            {
                if (FinishProgress != null)
                    FinishProgress(cube, EventArgs.Empty);
                else if (progress != null)
                {
                    progress.Close();
                    progress.Dispose();
                    // Nulled so a repeated finish call does nothing.
                    progress = null;
                }
            }
        }

        /// <summary>
        /// Reports a message with index and total both zero.
        /// </summary>
        internal void OnProgress(Cube.Cube cube, string message)
        {
            OnProgress(cube, message, 0, 0);
        }

        /// <summary>
        /// A Progress handler receives the index and total, but the built-in window shows only the
        /// message text.
        /// </summary>
        internal void OnProgress(Cube.Cube cube, string message, int index, int total)
        {
            if (ShowProgress)
            {
                if (Progress != null)
                    Progress(cube, new ProgressEventArgs(message, index, total));
                else if (progress != null)
                    progress.ShowProgressMessage(message);
            }
        }

        /// <summary>
        /// Creates a new instance of CubeSettings.
        /// </summary>
        public CubeSettings()
        {
            // Must stay in step with the DefaultValue attributes above. StringEncoding has no such
            // attribute, so UTF-8 is set only here.
            showProgress = true;
            stringEncoding = Encoding.UTF8;
        }

    }
}
