/*
 * Date-only processor: cube storage keeps just the 32-bit Date part, and loading rebuilds the
 * value with a zero time part.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
    public class DateDTP : DateTimeDTP
    {
        internal override DateTimeValue LoadValue(CubeReader reader)
        {
            return new DateTimeValue(reader.ReadInt32(), 0);
        }

        internal override void SaveValue(DateTimeValue value, CubeWriter writer)
        {
            writer.Write(value.Date);
        }
    }
}
