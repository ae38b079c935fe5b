using System;
using System.Windows.Forms;
using lanroVio;

namespace TalnoNor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
#if DEBUG
            string connString = "Data Source=192.168.1.10,1433;Initial Catalog=dev;Integrated Security=False;Persist Security Info=True;User ID=sa;Password=<password>;Application Name=RENRONEX-FK";
            CommonInfo.Run(() => new F_PlugIns(@"C:\Temp\PluginManager\RENRONEX-FK", "RENRONEX-FK", "TEST", connString));

#else
               CommonInfo.Run(()=>new F_PlugIns());
#endif

        }

    }
}
