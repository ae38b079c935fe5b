// The start of ElteTec: no Main, F_Main constructor or F_Main fields came with the sources; written the way the
// suite's other programs start (CommonInfo.Run, then F_Main_Shown → StartApplication: login, licence, warehouse, ...).
using System;
using System.Windows.Forms;
using lanroVio;

namespace ElteTec
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            CommonInfo.Run(() => new F_Main());
        }
    }

    public partial class F_Main : Form
    {
        private System.ComponentModel.IContainer components;
        readonly FormSettingStore formSettings;
        private bool _loggedIn;
        private bool _sprawdzajStanMin;

        public F_Main()
        {
            InitializeComponent();
            formSettings = new FormSettingStore(Name);
            // The company and warehouse details are painted on the MDI client area.
            foreach (Control ctl in Controls)
            {
                if (ctl is MdiClient)
                {
                    ctl.Paint += mdiBackgroundPaint;
                }
            }
        }
    }
}
