// Stand-in for the report engine's process-wide settings (FastReport.Utils.Config): the designer's save hook, the
// preview's buttons and the after-print event, as the program sets them.
using FastReport.Design;

namespace FastReport.Utils
{
    public static class Config
    {
        public static DesignerSettings DesignerSettings { get; } = new();

        public static PreviewSettings PreviewSettings { get; } = new();

        public static ReportSettings ReportSettings { get; } = new();
    }

    public class DesignerSettings
    {
        /// <summary>Raised when the designer saves, so the program can choose the file or cancel.</summary>
        public event OpenSaveDialogEventHandler CustomSaveDialog;

        internal bool HasCustomSaveDialog => CustomSaveDialog != null;

        internal void OnCustomSaveDialog(object sender, OpenSaveDialogEventArgs e) => CustomSaveDialog?.Invoke(sender, e);
    }

    public class PreviewSettings
    {
        public PreviewButtons Buttons { get; set; } = PreviewButtons.All;
    }

    public class ReportSettings
    {
        public event EventHandler ReportPrinted;

        internal void OnReportPrinted(Report report) => ReportPrinted?.Invoke(report, EventArgs.Empty);
    }
}
