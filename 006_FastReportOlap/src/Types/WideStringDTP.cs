/*
 * String processor that stores cube values in the reader's and writer's wide-string form and
 * writes null as an empty string; hashing and comparison come from StringDTP.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;
using System.Text;

namespace FastReport.Olap.Types
{
    public class WideStringDTP : StringDTP
    {
        public WideStringDTP() : base(UnicodeEncoding.Unicode)
        {
        }

        internal override StringValue LoadValue(CubeReader reader)
        {
            return new StringValue(reader.ReadWideString());
        }

        internal override void SaveValue(StringValue value, CubeWriter writer)
        {
            if (value.Value == null)
                writer.WriteWideString("");
            else
                writer.WriteWideString(value.Value);
        }
    }
}
