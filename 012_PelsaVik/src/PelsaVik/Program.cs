/*
 * Entry point: passes CommonInfo.Run a factory that builds F_Main with the command-line arguments.
 */
using System;
using lanroVio;

namespace PelsaVik
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            CommonInfo.Run(() => new F_Main(args));
        }
    }
}
