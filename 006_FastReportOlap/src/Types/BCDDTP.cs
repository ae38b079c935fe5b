/*
 * Stores decimal cube values in the reader's and writer's BCD form; all other conversions are
 * inherited from DecimalDTP.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
    public class BCDDTP : DecimalDTP
    {
        internal override DecimalValue LoadValue(CubeReader reader)
        {
            return new DecimalValue(reader.ReadBCD());
        }

        internal override void SaveValue(DecimalValue value, CubeWriter writer)
        {
            writer.WriteBCD(value.Value);
        }
    }
}
