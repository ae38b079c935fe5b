using System;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;
namespace ObroNo
{
static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The form is created through a factory so CommonInfo can set up the context before
            // the main window exists.
            CommonInfo.Run(() => new F_Main(args));
        }
    }
}
