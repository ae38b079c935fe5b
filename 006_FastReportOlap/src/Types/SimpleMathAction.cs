/*
 * Names the four arithmetic operations: add, subtract, multiply and divide.
 */
namespace FastReport.Olap.Types
{
	public enum SimpleMathAction
	{
		Add,
		Subtract,
		Multiply,
		Divide
	}
}
