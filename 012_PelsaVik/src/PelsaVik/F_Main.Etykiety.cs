/*
 * Opens the two label screens as modal dialogs owned by the main window, disposing each one when
 * it closes.
 */
namespace PelsaVik
{
    /// <summary>The label screens of the main menu.</summary>
    public partial class F_Main
    {
        partial void OpenStworzEtykiete()
        {
            using var f = new F_StworzEtykiete();
            f.ShowDialog(this);
        }

        partial void OpenKonwertujEtykiete()
        {
            using var f = new F_KonwertujEtykiete();
            f.ShowDialog(this);
        }
    }
}
