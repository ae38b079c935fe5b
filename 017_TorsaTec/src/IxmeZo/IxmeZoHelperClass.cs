/*
 * Opens an on-screen input form bound to the given control, with numPad choosing F_NumPad over
 * F_Keyboard, after closing any keyboard or numpad form already found open.
 */
using lanroVio;
using System.Windows.Forms;

namespace IxmeZo
{
    public static class IxmeZoHelperClass
    {
        public static void PokazKlawiature(Control control, bool numPad)
        {
            var openKbd = CommonInfo.FindFormOpen<F_Keyboard>();
            openKbd?.Close();
            var openNumPad = CommonInfo.FindFormOpen<F_NumPad>();
            openNumPad?.Close();
            if (numPad)
            {
                // ControlForKbd is set in the initializer, before Show, so the form has its target
                // control when it first appears.
                var numPd = new F_NumPad()
                {
                    ControlForKbd = control
                };
                numPd.Show();
            }
            else
            {
                var kbd = new F_Keyboard()
                {
                    ControlForKbd = control
                };
                kbd.Show();
            }
        }
    }
}
