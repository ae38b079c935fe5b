/*
 * Shows an F_NumPad or F_Keyboard form bound to the given control, after closing any open instance
 * of either.
 */
using System.Windows.Forms;
using lanroVio;

namespace PelsaVik
{
    public static class PELSAVIKHelperClass
    {
        public static void PokazKlawiature(Control control, bool numPad)
        {
            // Both kinds are closed whatever numPad is, so an earlier form is not left open beside
            // the new one; ?. skips Close when none is found.
            CommonInfo.FindFormOpen<F_Keyboard>()?.Close();
            CommonInfo.FindFormOpen<F_NumPad>()?.Close();

            if (numPad)
            {
                F_NumPad kbd = new F_NumPad
                {
                    ControlForKbd = control
                };
                // Show is modeless, so this method returns without waiting for input.
                kbd.Show();
            }
            else
            {
                F_Keyboard kbd = new F_Keyboard
                {
                    ControlForKbd = control
                };
                kbd.Show();
            }
        }
    }
}
