/*
 * Index kinds, clustered or nonclustered; Clustered is the zero default value.
 */
namespace GarsaRa.Schema;

public enum IndexKind
{
    Clustered,
    NonClustered
}
