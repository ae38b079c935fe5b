/*
 * Asks for a from-to range and, on Wstaw, builds the sum for the letter passed in: for "W" with 2
 * to 4 the loop gives "W2", then "+W3", then "+W4", so W2+W3+W4. An end below the start moves the
 * focus back to it and keeps the dialog open.
 */
using System;
using System.Windows.Forms;

namespace SYRORIX
{
    /// <summary>
    /// The sum of a range of rows ("W") or columns ("K") of a multi-column report, put into an
    /// algorithm as W1+W2+... (XXins).
    /// </summary>
    public partial class F_ZestW_Def_AddSW : Form
    {
        private readonly string _Co;
        private NumericUpDown nudOd, nudDo;
        private Button btnOK, btnAnuluj;

        /// <summary>The expression to insert; empty until confirmed.</summary>
        public string XXins { get; private set; } = string.Empty;

        public F_ZestW_Def_AddSW(string Co)
        {
            _Co = Co;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Controls.Add(new Label { Text = _Co == "K" ? "Kolumny od:" : "Wiersze od:", AutoSize = true, Location = new System.Drawing.Point(12, 16) });
            nudOd = new NumericUpDown { Location = new System.Drawing.Point(100, 12), Width = 60, Minimum = 1, Maximum = 999, Name = "nudOd" };
            Controls.Add(new Label { Text = "do:", AutoSize = true, Location = new System.Drawing.Point(170, 16) });
            nudDo = new NumericUpDown { Location = new System.Drawing.Point(200, 12), Width = 60, Minimum = 1, Maximum = 999, Name = "nudDo" };
            btnOK = new Button { Text = "Wstaw", Location = new System.Drawing.Point(12, 50), Width = 110, Name = "btnOK" };
            btnAnuluj = new Button { Text = "Anuluj", Location = new System.Drawing.Point(150, 50), Width = 110, Name = "btnAnuluj", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) =>
            {
                int od = (int)nudOd.Value, @do = (int)nudDo.Value;
                if (@do < od) { nudDo.Focus(); return; }
                var sb = new System.Text.StringBuilder();
                for (int i = od; i <= @do; i++)
                    sb.Append(i > od ? "+" : string.Empty).Append(_Co).Append(i);
                XXins = sb.ToString();
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { nudOd, nudDo, btnOK, btnAnuluj });
            Name = "F_ZestW_Def_AddSW";
            Text = _Co == "K" ? "Suma kolumn" : "Suma wierszy";
            ClientSize = new System.Drawing.Size(280, 90);
            CancelButton = btnAnuluj;
        }
    }
}
