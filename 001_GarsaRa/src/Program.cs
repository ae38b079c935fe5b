using lanroVio;
using System;
using System.Linq;
using System.Windows.Forms;

namespace GarsaRa;

// Interface implemented by the last step in the wizard (the one that performs the
// actual action - "Wykonaj"). F_Main calls Run() when the user confirms this step.
public interface IFinalStep : IStep
{
    /// <summary>
    /// Called instead of advancing; F_Main does not push any further step after it.
    /// </summary>
    void Run();
}

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        // The mode is chosen only by the exact, case-sensitive argument "-skrypciarz"; without it
        // the upgrade wizard starts.
        CommonInfo.Run(() => new F_Main(args.Contains("-skrypciarz")), true);
    }
}
