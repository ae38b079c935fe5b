/*
 * Names two languages: CSharp has value 0 and Vb has value 1.
 */
namespace FastReport.Olap.Types
{
	public enum Language
	{
		CSharp,
		Vb
	}
}
