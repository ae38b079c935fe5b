/*
 * A modal dialog that edits one CSV column. The constructor fills the controls from its arguments.
 * Saving marks each blank field, and only when both text boxes are filled does it copy the trimmed
 * values to the properties and close with OK; Cancel closes through the button's DialogResult.
 */
using System;
using System.Windows.Forms;

namespace SYRORIX
{
    /// <summary>
    /// One column of the factoring CSV layout: its position (Lp), header (Nazwa) and source (Pole: a field
    /// name, a "#27"-style constant or an "expr|s|..." formula). OK only with a header and a source given.
    /// </summary>
    public class F_NalZob_Faktoring_Ust_Add : Form
    {
        private readonly NumericUpDown nudLp = new NumericUpDown { Name = "nudLp", Minimum = 1, Maximum = 999, Width = 80 };
        private readonly TextBox tbNazwa = new TextBox { Name = "tbNazwa", Width = 320, MaxLength = 100 };
        private readonly TextBox tbPole = new TextBox { Name = "tbPole", Width = 320, MaxLength = 500 };
        private readonly Button btnSave = new Button { Name = "btnSave", Text = "Zapisz", Width = 90 };
        private readonly Button btnExit = new Button { Name = "btnExit", Text = "Anuluj", Width = 90, DialogResult = DialogResult.Cancel };
        private readonly ErrorProvider errorProv = new ErrorProvider();

        /// <summary>
        /// These are set only on a successful save; after Cancel they keep their defaults of 0 and
        /// null.
        /// </summary>
        public short Lp { get; private set; }
        public string Nazwa { get; private set; }
        public string Pole { get; private set; }

        /// <summary>
        /// The ref arguments are only read, so the caller gets the edited values from the
        /// properties.
        /// </summary>
        public F_NalZob_Faktoring_Ust_Add(ref short Lp, ref string Nazwa, ref string Pole)
        {
            InitializeComponent();
            // An Lp of 0 or below shows as 1.
            nudLp.Value = Math.Max(1, (int)Lp);
            tbNazwa.Text = Nazwa;
            tbPole.Text = Pole;
        }

        private void InitializeComponent()
        {
            var panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), AutoSize = true };
            panel.Controls.Add(new Label { Text = "Lp", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            panel.Controls.Add(nudLp, 1, 0);
            panel.Controls.Add(new Label { Text = "Nazwa kolumny", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            panel.Controls.Add(tbNazwa, 1, 1);
            panel.Controls.Add(new Label { Text = "Pole / wyrażenie", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
            panel.Controls.Add(tbPole, 1, 2);
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 36 };
            buttons.Controls.Add(btnExit);
            buttons.Controls.Add(btnSave);
            btnSave.Click += btnSave_Click;
            Controls.Add(panel);
            Controls.Add(buttons);
            Name = "F_NalZob_Faktoring_Ust_Add";
            Text = "Kolumna pliku CSV";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(470, 150);
            AcceptButton = btnSave;
            CancelButton = btnExit;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both marks are set or cleared before the check, so every blank field is flagged at
            // once.
            errorProv.SetError(tbNazwa, tbNazwa.Text.Trim().Length == 0 ? "Podaj nazwę kolumny" : string.Empty);
            errorProv.SetError(tbPole, tbPole.Text.Trim().Length == 0 ? "Podaj pole lub wyrażenie" : string.Empty);
            if (tbNazwa.Text.Trim().Length == 0 || tbPole.Text.Trim().Length == 0)
                return;
            Lp = (short)nudLp.Value;
            Nazwa = tbNazwa.Text.Trim();
            Pole = tbPole.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
