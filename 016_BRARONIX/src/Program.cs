using System;
using System.Windows.Forms;
using lanroVio;

namespace BRARONIX
{
  static class Program
  {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
      // The main form starts with licence activation switched off, and the command-line arguments
      // are passed to it.
      CommonInfo.Run(
        () => new F_Main(args)
        , withoutLicenseActivation: true);
    }
  }
}
