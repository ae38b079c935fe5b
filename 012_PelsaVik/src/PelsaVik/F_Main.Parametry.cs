namespace PelsaVik
{
    /// <summary>The settings screen of the main menu; the new settings apply on OK.</summary>
    public partial class F_Main
    {
        partial void OpenParametry()
        {
            using var f = new F_Parametry();
            if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) LoadSettings();
        }
    }
}
