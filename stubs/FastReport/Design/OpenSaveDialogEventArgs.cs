// Stand-in for the report engine's save-dialog hook arguments (FastReport.Design).
namespace FastReport.Design
{
    public delegate void OpenSaveDialogEventHandler(object sender, OpenSaveDialogEventArgs e);

    public class OpenSaveDialogEventArgs : EventArgs
    {
        public OpenSaveDialogEventArgs(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; set; }

        public bool Cancel { get; set; }
    }
}
