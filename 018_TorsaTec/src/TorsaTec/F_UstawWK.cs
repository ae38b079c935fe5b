using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// The WK (item kinds, e.g. packaging) a shortage RW of a recipe leaves out (production plan, Settings): toolSysVars
    /// Prod/PominWKNied, a list such as "3|7" that F_PlanProd hands to the position picker. No form came with the sources.
    /// </summary>
    public class F_UstawWK : Form
    {
        private readonly TextBox tbWK;

        public F_UstawWK()
        {
            Name = "F_UstawWK";
            Text = "WK pomijane dla RW niedoborów";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(380, 100);
            var lbl = new Label { Text = "WK oddzielone znakiem | (np. 3|7):", AutoSize = true, Location = new Point(12, 14) };
            tbWK = new TextBox { Location = new Point(12, 34), Width = 356, MaxLength = 200 };
            var btnSave = new Button { Text = "&Zapisz", Location = new Point(200, 66) };
            var btnExit = new Button { Text = "&Anuluj", Location = new Point(290, 66), DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => SaveIt();
            Controls.AddRange(new Control[] { lbl, tbWK, btnSave, btnExit });
            AcceptButton = btnSave;
            CancelButton = btnExit;
            tbWK.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Prod", "PominWKNied", CommonInfo.ConnectionString, string.Empty);
        }

        private void SaveIt()
        {
            // Only whole WK numbers are kept, in the form F_PozycjeDoWyboru reads.
            var wk = new List<string>();
            foreach (string s in tbWK.Text.Split('|', ','))
            {
                if (short.TryParse(s.Trim(), out short v))
                    wk.Add(v.ToString());
                else if (s.Trim().Length > 0)
                {
                    sellaVex.MsgBox.Show($"Błędny numer WK: {s.Trim()}");
                    return;
                }
            }
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Prod", "PominWKNied", "WK pomijane dla RW niedoborów", CommonInfo.ConnectionString, string.Join("|", wk));
            DialogResult = DialogResult.OK;
        }
    }
}
