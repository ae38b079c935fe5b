/*
 * Lists gradient fill directions; None is the zero value.
 */
namespace FastReport.Olap.Types
{
	public enum GradientType
	{
		None,
		Horizontal,
		Vertical,
		HorizontalCenter,
		VerticalCenter,
		Diagonal1,
		Diagonal2,
		Diagonal1Center,
		Diagonal2Center,
		Corner1,
		Corner2,
		Corner3,
		Corner4,
		Center
	}
}
