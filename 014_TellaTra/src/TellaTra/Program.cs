/*
 * Starts the application by handing a factory for the main form to the statically imported Run
 * helper.
 */
using static lanroVio.CommonInfo;
using System;
using System.Windows.Forms;

namespace TellaTra
{
    internal static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace.
        /// </summary>
		[STAThread]
        static void Main()
        {
            // Each call of the lambda creates a new F_Main form.
            Run(() => { return new F_Main(); }, false);
        }
    }
}
