using lanroVio;
using System;
using System.Windows.Forms;

namespace TELDARO
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The command-line arguments go to the main form, which CommonInfo.Run builds from
            // this factory.
            CommonInfo.Run(() => new F_Main( args ), false);
        }
    }
}
