/*
 * Declares a callback that takes a Node and returns a bool.
 */
namespace FastReport.Olap.Types
{
	public delegate bool TraverseHandler(Node N);
}
