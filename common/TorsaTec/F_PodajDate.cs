/*
 * Fixed-size dialog with a title label, a date picker showing dd-MM-yyyy, and OK and Cancel
 * buttons whose DialogResult values close the form. SetTitle sets both the label and the window
 * caption. EnteredValue returns the picker's date with the time part removed.
 */
namespace TorsaTec
{
    /// <summary>
    /// Okno podania jednej daty (np. daty zatwierdzenia paczki).
    /// </summary>
    public class F_PodajDate : Form
    {
        private readonly Label lblTytul = new() { Left = 12, Top = 12, Width = 260 };
        private readonly DateTimePicker dtpData = new() { Left = 12, Top = 36, Width = 130, Format = DateTimePickerFormat.Custom, CustomFormat = "dd-MM-yyyy" };

        public F_PodajDate()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(284, 104);
            var btnOK = new Button { Text = "OK", Left = 96, Top = 70, Width = 85, DialogResult = DialogResult.OK };
            var btnExit = new Button { Text = "Anuluj", Left = 187, Top = 70, Width = 85, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lblTytul, dtpData, btnOK, btnExit });
            // Enter triggers OK and Esc triggers Anuluj.
            AcceptButton = btnOK;
            CancelButton = btnExit;
        }

        public void SetTitle(string tytul)
        {
            lblTytul.Text = tytul;
            Text = tytul;
        }

        /// <summary>Podana data (bez godziny)</summary>
        public DateTime EnteredValue
        {
            get => dtpData.Value.Date;
            // The setter stores the value including any time, which the getter then drops;
            // DateTimePicker throws ArgumentOutOfRangeException for dates outside its MinDate and
            // MaxDate.
            set => dtpData.Value = value;
        }
    }
}
