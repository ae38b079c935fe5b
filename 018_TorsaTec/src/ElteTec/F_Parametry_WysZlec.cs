using System.Windows.Forms;
using lanroVio;

namespace ElteTec
{
    /// <summary>
    /// The extra conditions for sending an order notice by e-mail (orders, Settings): toolSysVars ZamEMAIL/WarWys holds
    /// '|'-separated "key;value" pairs that P88Obrot_HelpersClass.SendOrderConf reads; "DPR;1" sends the notice when the
    /// confirmed delivery date changes. Pairs this form doesn't know stay as they are. No form came with the sources.
    /// </summary>
    public class F_Parametry_WysZlec : Form
    {
        private readonly CheckBox chbDPR;
        private readonly List<string> _inne = new List<string>();

        public F_Parametry_WysZlec()
        {
            Name = "F_Parametry_WysZlec";
            Text = "Dodatkowe warunki wysyłki powiadomienia";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(460, 90);
            chbDPR = new CheckBox { Text = "Wysyłaj powiadomienie po zmianie potwierdzonej daty realizacji", AutoSize = true, Location = new Point(12, 14) };
            var btnSave = new Button { Text = "&Zapisz", Location = new Point(280, 52) };
            var btnExit = new Button { Text = "&Anuluj", Location = new Point(370, 52), DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => SaveIt();
            Controls.AddRange(new Control[] { chbDPR, btnSave, btnExit });
            AcceptButton = btnSave;
            CancelButton = btnExit;

            foreach (string warunek in FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "ZamEMAIL", "WarWys", CommonInfo.ConnectionString, string.Empty).Split('|'))
            {
                string[] w = warunek.Split(';');
                if (w.Length == 2 && w[0].Equals("DPR", StringComparison.CurrentCultureIgnoreCase))
                    chbDPR.Checked = w[1] == "1";
                else if (warunek.Length > 0)
                    _inne.Add(warunek);
            }
        }

        private void SaveIt()
        {
            var warunki = new List<string>(_inne) { "DPR;" + (chbDPR.Checked ? "1" : "0") };
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "ZamEMAIL", "WarWys", "Dodatkowe warunki wysyłki powiadomienia", CommonInfo.ConnectionString, string.Join("|", warunki));
            DialogResult = DialogResult.OK;
        }
    }
}
