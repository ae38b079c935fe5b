/*
 * An internal enum naming which of three dialog buttons was chosen.
 */
namespace sellaVex
{
    enum DialogBoxResult
    {
        Button1,
        Button2,
        Button3
    }
}
