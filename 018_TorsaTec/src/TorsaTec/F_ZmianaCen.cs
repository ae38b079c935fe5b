/*
 * Collects the settings of a price change for the caller: whether to count from the net or gross
 * price, the direction and whether the value is a percent or an amount, the rounding step, the
 * positive value, and whether to set a new effective date. The read-only properties read these
 * choices from the controls. Save, by button or accelerator key, runs the child validation first,
 * and the value box rejects anything not above zero, so OK is set only for a positive value. The
 * date checkbox is loaded from a system variable when the form is shown and written back when the
 * user toggles it.
 */
using lanroVio;
using System;
using System.Windows.Forms;

namespace TorsaTec
{
    public partial class F_ZmianaCen : Form
    {
        readonly FormSettingStore frmSettings;

        public enum TypCeny
        {
            CenaNetto,
            CenaBrutto
        }

        public enum SposobZmiany
        {
            ProcentGora,
            ProcentDol,
            KwotaGora,
            KwotaDol
        }

        public enum Zaokraglenie
        {
            Do0_01,
            Do0_10,
            Do1_00,
            Do10_00
        }


        public F_ZmianaCen()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            // Replaces the designer's fixed date with today's date at midnight.
            dtpDataObow.Value = DateTime.Now.Date;
        }


        public decimal GetWartosc
        {
            get
            {
                return tbWartoscDoZmiany.TextAsDecimal();
            }
        }

        public TypCeny GetTypCeny
        {
            get
            {
                if (rbCenaNetto.Checked) return TypCeny.CenaNetto;
                else return TypCeny.CenaBrutto;
            }
        }

        public SposobZmiany GetSposobZmiany
        {
            get
            {
                // The four buttons share one group box, so one is checked; KwotaGora is the
                // fallback branch. The designer checks ProcentGora at start.
                if (rbProcentWDol.Checked) return SposobZmiany.ProcentDol;
                else if (rbProcentWGore.Checked) return SposobZmiany.ProcentGora;
                else if (rbKwotaWDol.Checked) return SposobZmiany.KwotaDol;
                else return SposobZmiany.KwotaGora;
            }
        }

        public Zaokraglenie GetZaokraglenie
        {
            get
            {
                // Do10_00 is the fallback when none of the first three is checked; the designer
                // starts on 0,01.
                if (rbDoPelnych0_01.Checked) return Zaokraglenie.Do0_01;
                else if (rbDo0_1.Checked) return Zaokraglenie.Do0_10;
                else if (rbDo1.Checked) return Zaokraglenie.Do1_00;
                else return Zaokraglenie.Do10_00;
            }
        }


        public bool ZmienDate
        {
            get
            {
                return chbZmienDate.Checked;
            }
        }

        public DateTime DataObow
        {
            get
            {
                return (DateTime)dtpDataObow.Value;
            }
        }



        void SaveIt()
        {
            // ValidateChildren fires tbWartoscDoZmiany_Validating, so a value of 0 keeps the
            // dialog open with the error icon shown.
            if (this.ValidateChildren())
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult Cancel and CausesValidation false, so it
            // closes even while the value is invalid.
            this.Close();
        }

        private void rbProcentWGore_CheckedChanged(object sender, EventArgs e)
        {
            // Each percent button sets "%" when checked, and each amount button sets "(kwota)".
            if (rbProcentWGore.Checked) lblJednostka.Text = "%";
            else lblJednostka.Text = "(kwota)";
        }

        private void rbProcentWDol_CheckedChanged(object sender, EventArgs e)
        {
            if (rbProcentWDol.Checked) lblJednostka.Text = "%";
            else lblJednostka.Text = "(kwota)";
        }

        private void rbKwotaWGore_CheckedChanged(object sender, EventArgs e)
        {
            if (rbKwotaWGore.Checked) lblJednostka.Text = "(kwota)";
            else lblJednostka.Text = "%";
        }

        private void rbKwotaWDol_CheckedChanged(object sender, EventArgs e)
        {
            if (rbKwotaWDol.Checked) lblJednostka.Text = "(kwota)";
            else lblJednostka.Text = "%";
        }

        private void F_ZmianaCen_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey key = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(key))
            {
                Accelerators acc = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (acc)
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Save:
                        SaveIt();
                        break;
                }

                // Set only for keys found in the accelerator table; other keys keep Handled false
                // and reach the focused control.
                e.Handled = true;
            }
        }

        private void F_ZmianaCen_Shown(object sender, EventArgs e)
        {
            // A stored value of 1 checks the box; any other value, including the default 0, leaves
            // it clear.
            chbZmienDate.Checked = (FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Cennik", "ZmieniajDate", CommonInfo.ConnectionString, 0) == 1);
        }

        private void chbZmienDate_CheckedChanged(object sender, EventArgs e)
        {
            // Writes only while the checkbox has focus, that is when the user clicks it, so the
            // load in the Shown handler does not store the value again.
            if (chbZmienDate.Focused)
                FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "Cennik", "ZmieniajDate", "Ustala, czy zmieniać datę na aktualną przy edycji", CommonInfo.ConnectionString, chbZmienDate.Checked == true ? 1 : 0, -1);
        }

        private void tbWartoscDoZmiany_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // For example, "5" passes and "0" fails; on failure the error icon stays until a later
            // successful validation.
            e.Cancel = (tbWartoscDoZmiany.TextAsDecimal() <= decimal.Zero);

            if (e.Cancel)
                errorProv.SetError(tbWartoscDoZmiany, "Wartość musi być większa od zera");
        }

        private void tbWartoscDoZmiany_Validated(object sender, EventArgs e)
        {
            // Clears the error left by a failed validation once the value is accepted.
            errorProv.SetError(tbWartoscDoZmiany, string.Empty);
        }
    }
}
