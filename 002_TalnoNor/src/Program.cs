using System;
using System.Configuration;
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
               CommonInfo.Run(()=>{ LogIn(); return new F_PlugIns(); });
#endif

        }

        /// <summary>
        /// Alone, nothing hands the form its login and connection: the user logs in (F_Login) as in the
        /// programs that open F_PlugIns, and the module is the one the setting ModuleName names.
        /// A cancelled login ends the program.
        /// </summary>
        static void LogIn()
        {
            using var f = new F_Login();
            if (f.ShowDialog() != DialogResult.OK) Environment.Exit(0);
            CommonInfo.LoginName = f.LoginName;
            CommonInfo.UserName = f.UserName;
            CommonInfo.ConnectionString = f.ConnString;
            CommonInfo.ModuleName = ConfigurationManager.AppSettings["ModuleName"] ?? string.Empty;
        }

    }
}
