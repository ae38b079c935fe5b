using System;
using System.Windows.Forms;

namespace SYRORIX
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            // The shared runner builds the main window lazily and is passed the command-line
            // arguments unchanged.
            lanroVio.CommonInfo.Run(() => new F_Main(args), false);
        }
    }
}
