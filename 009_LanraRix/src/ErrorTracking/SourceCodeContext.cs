/*
 * Lines around a source line, split into before, the line itself and after.
 */
namespace LanraRix.ErrorTracking;

internal record SourceCodeContext(
    ICollection<string> PreContext,
    string ContextLine,
    ICollection<string> PostContext);
