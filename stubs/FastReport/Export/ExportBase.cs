// Stand-in for the report engine's export base (FastReport.Export).
namespace FastReport.Export
{
    public abstract class ExportBase
    {
        /// <summary>Writes the prepared report to the file.</summary>
        public abstract void Export(Report report, string fileName);
    }
}
