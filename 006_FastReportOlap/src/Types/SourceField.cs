/*
 * Declares a callback that takes an untyped node object and returns a bool.
 */
namespace FastReport.Olap.Types
{
    public delegate bool ProviderTraverseHandler(object Node);
}
