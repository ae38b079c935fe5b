/*
 * Time-only processor: cube storage keeps just the 32-bit Time part, and loading rebuilds the
 * value with a zero date part.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
    public class TimeDTP : DateTimeDTP
    {
        internal override DateTimeValue LoadValue(CubeReader reader)
        {
            return new DateTimeValue(0, reader.ReadInt32());
        }

        internal override void SaveValue(DateTimeValue value, CubeWriter writer)
        {
            writer.Write(value.Time);
        }
    }
}
