// Stand-in for the check-box grid column that ships inside the report engine's assembly
// (FastReport.DevComponents.DotNetBar.Controls): a plain check-box column keeping the image and state settings.
namespace FastReport.DevComponents.DotNetBar.Controls
{
    public class DataGridViewCheckBoxXColumn : DataGridViewCheckBoxColumn
    {
        public Image CheckBoxImageChecked { get; set; }

        public Image CheckBoxImageUnChecked { get; set; }

        public bool Checked { get; set; }

        public CheckState CheckState { get; set; }

        public object CheckValue { get; set; }
    }
}
