/*
 * Starts the program by handing CommonInfo.Run a factory for the main window.
 */
using System;
using lanroVio;

namespace ZalneVo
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
