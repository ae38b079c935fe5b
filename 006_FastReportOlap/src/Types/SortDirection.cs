/*
 * Names a sort order: None (the zero value), Ascending or Descending.
 */
namespace FastReport.Olap.Types
{
	public enum SortDirection
    {
        None,
        Ascending,
        Descending
    };
}
