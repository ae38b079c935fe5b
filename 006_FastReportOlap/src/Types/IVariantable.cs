/*
 * An interface for objects with a Variant property that can be read and set.
 */
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
	public interface IVariantable
	{
		Variant Variant { get; set; }
	}
}
