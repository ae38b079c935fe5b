namespace TorsaTec.Dialogs
{
    /// <summary>
    /// Okno podania daty (data wystawienia faktur zbiorczych, data blokady magazynu). DataMin to ostatni zablokowany dzień:
    /// można podać dopiero dzień po nim; DataMax to ostatni dzień, jaki wolno podać.
    /// </summary>
    public class F_Dialog_PodajDate : Form
    {
        private readonly DateTimePicker dtpData = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(12, 12), Width = 200 };
        private readonly Button btnOK = new Button { Text = "OK", Location = new Point(12, 48), DialogResult = DialogResult.OK };
        private readonly Button btnAnuluj = new Button { Text = "Anuluj", Location = new Point(137, 48), DialogResult = DialogResult.Cancel };

        public F_Dialog_PodajDate()
        {
            Text = "Podaj datę";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(224, 84);
            Controls.AddRange(new Control[] { dtpData, btnOK, btnAnuluj });
            AcceptButton = btnOK;
            CancelButton = btnAnuluj;
            dtpData.Value = DateTime.Today;
        }

        /// <summary>Podana data (bez godziny)</summary>
        public DateTime Data
        {
            get => dtpData.Value.Date;
            set => dtpData.Value = value.Date;
        }

        /// <summary>Ostatni zablokowany dzień: najwcześniejsza data do podania to dzień po nim.</summary>
        public DateTime DataMin
        {
            get => dtpData.MinDate.AddDays(-1);
            set
            {
                dtpData.MinDate = value.Date.AddDays(1);
                if (dtpData.Value < dtpData.MinDate) dtpData.Value = dtpData.MinDate;
            }
        }

        /// <summary>Ostatni dzień, jaki wolno podać.</summary>
        public DateTime DataMax
        {
            get => dtpData.MaxDate;
            set
            {
                dtpData.MaxDate = value.Date;
                if (dtpData.Value > dtpData.MaxDate) dtpData.Value = dtpData.MaxDate;
            }
        }
    }
}
