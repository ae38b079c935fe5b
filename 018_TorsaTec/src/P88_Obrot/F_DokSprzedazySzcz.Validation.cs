/*
 * Validation and small event handlers for a sales document form. Each Validating handler checks
 * one control, sets e.Cancel so that focus stays on it while the value is invalid, and shows a
 * message through the shared errorProv. The paired Validated handler clears that message once the
 * control passes. Several checks depend on form state: the korekta flag, typFa, the visibility of
 * gbZaliczka or gbDNW, and a settings toggle. Three optional code combos are instead reset to
 * DBNull through their data binding.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using gnCommonControls;
using sellaVex;
using lanroVio;
using TorsaTec;

namespace ElteTec
{
    public partial class F_DokSprzedazySzcz : Form
    {
        private void cbSposobZaplaty_Validating(object sender, CancelEventArgs e)
        {
            // If the typed text matches no list entry, SelectedItem is null, so the value is
            // rejected even though the combo shows some text.
            e.Cancel = this.cbSposobZaplaty.SelectedItem == null;
            if (!e.Cancel)
                return;
            this.errorProv.SetError((Control)this.cbSposobZaplaty, "Wybierz sposób zapłaty z listy");
        }

        private void cbSposobZaplaty_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError((Control)this.cbSposobZaplaty, string.Empty);
        }

        private void tbKwotaZaliczki_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // The error is cleared up front so that a hidden field, or a value that now passes,
            // leaves no stale message from an earlier failed attempt.
            this.errorProv.SetError((Control)this.tbKwotaZaliczki, string.Empty);
            if (!this.tbKwotaZaliczki.Visible)
                return;
            // The sign rule flips for correction documents. With korekta set, -100 passes and 0 or
            // 50 fails. Otherwise 0.01 passes and 0 or -5 fails. Zero is rejected in both cases.
            if (this.korekta)
            {
                e.Cancel = this.tbKwotaZaliczki.TextAsDecimal() >= 0M;
                if (!e.Cancel)
                    return;
                this.errorProv.SetError((Control)this.tbKwotaZaliczki, "Kwota zaliczki musi być ujemna");
            }
            else
            {
                e.Cancel = this.tbKwotaZaliczki.TextAsDecimal() <= 0M;
                if (!e.Cancel)
                    return;
                this.errorProv.SetError((Control)this.tbKwotaZaliczki, "Kwota zaliczki musi być większa od zera");
            }
        }

        private void tbKwotaZaliczki_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError((Control)this.tbKwotaZaliczki, string.Empty);
        }

        private void cbID_BankiWlasne_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.cbID_BankiWlasne.SelectedItem == null;
            if (e.Cancel)
            {
                // On failure the account label is blanked so it does not keep showing the
                // previously chosen account. On success UstawKonto runs instead.
                this.lblKonto.Text = string.Empty;
                this.errorProv.SetError((Control)this.cbID_BankiWlasne, "Nie wybrano prawidłowego konta bankowego");
            }
            else
                this.UstawKonto();
        }

        private void cbID_BankiWlasne_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError((Control)this.cbID_BankiWlasne, string.Empty);
        }

        private void tbNrFaZal_Validating(object sender, CancelEventArgs e)
        {
            if (!this.gbZaliczka.Visible || this.typFa == "KZA")
                return;
            // KZA has already returned above, so only an RZA document whose row has no ID_FaZal is
            // rejected here.
            e.Cancel = this.drv["ID_FaZal"] == DBNull.Value && (this.typFa == "RZA" || this.typFa == "KZA");
            if (!e.Cancel)
                return;
            this.errorProv.SetError((Control)this.tbNrFaZal, "Nie wybrano faktury zaliczkowej");
        }

        private void tbNrFaZal_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError((Control)this.tbNrFaZal, string.Empty);
        }

        private void cbKierunekRozchodu_Validating(object sender, CancelEventArgs e)
        {
            if (this.cbKierunekRozchodu.SelectedItem == null)
            {
                // An unmatched entry is cleared in the row first, and ReadValue then pulls the
                // null back into the combo. This keeps the row and the display in step whether or
                // not the field is required.
                this.drv["KodKierRozchodu"] = DBNull.Value;
                this.cbKierunekRozchodu.DataBindings[0].ReadValue();
                this.cbKierunekRozchodu.ResetText();
            }
            // The field is mandatory only while the btnSettings_KierunekRozchoduWym toggle is
            // checked. Otherwise an empty value is accepted.
            if (!this.btnSettings_KierunekRozchoduWym.Checked)
                return;
            e.Cancel = this.cbKierunekRozchodu.SelectedItem == null;
            if (!e.Cancel)
                return;
            this.errorProv.SetError((Control)this.cbKierunekRozchodu, "Wybierz kierunek rozchodu");
        }

        private void cbKierunekRozchodu_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError((Control)this.cbKierunekRozchodu, string.Empty);
        }

        private void cbKodTransakcji_Validating(object sender, CancelEventArgs e)
        {
            // These three DNW combos never cancel. When the group is visible and no list item is
            // chosen, the text is blanked, DBNull is selected and WriteValue pushes the null into
            // the bound row, so unmatched typed text is never stored.
            if (!this.gbDNW.Visible || this.cbKodTransakcji.SelectedItem != null)
                return;
            this.cbKodTransakcji.Text = string.Empty;
            this.cbKodTransakcji.SelectedValue = DBNull.Value;
            this.cbKodTransakcji.DataBindings[0].WriteValue();
        }

        private void cbKodTransportu_Validating(object sender, CancelEventArgs e)
        {
            if (!this.gbDNW.Visible || this.cbKodTransportu.SelectedItem != null)
                return;
            this.cbKodTransportu.Text = string.Empty;
            this.cbKodTransportu.SelectedValue = DBNull.Value;
            this.cbKodTransportu.DataBindings[0].WriteValue();
        }

        private void cbKodDostawy_Validating(object sender, CancelEventArgs e)
        {
            if (!this.gbDNW.Visible || this.cbKodDostawy.SelectedItem != null)
                return;
            this.cbKodDostawy.Text = string.Empty;
            this.cbKodDostawy.SelectedValue = DBNull.Value;
            this.cbKodDostawy.DataBindings[0].WriteValue();
        }

        private void cbPrzyczynaKorekty_Validating(object sender, CancelEventArgs e)
        {
            if (!this.korekta)
                return;
            // This compares Text rather than SelectedItem, so any non-empty typed reason passes,
            // even one that is not in the list.
            e.Cancel = this.cbPrzyczynaKorekty.Text == string.Empty;
            if (!e.Cancel)
                return;
            this.errorProv.SetError((Control)this.cbPrzyczynaKorekty, "Przyczyna korekty jest wymagana");
        }

        private void cbPrzyczynaKorekty_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError((Control)this.cbPrzyczynaKorekty, string.Empty);
        }

        private void cbPP_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.cbPP.SelectedItem == null;
            if (!e.Cancel)
                return;
            this.errorProv.SetError((Control)this.cbPP, "Wybierz prawidłową wartość z listy");
        }

        private void cbPP_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError((Control)this.cbPP, string.Empty);
        }

        private void cbSprzWys_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Focused limits the prompt to changes the user makes in the combo, not ones set from
            // code. The selected index is stored per module and login only after a Yes answer.
            if (!(this.cbSprzWys.Focused && MsgBox.YesNo("Czy zapamiętać ten wybór sprzedaży wysyłkowej dla następnych faktur?", "Uwaga")))
                return;
            this.frmSettings.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Faktura", "SprzWys", CommonInfo.ConnectionString, this.cbSprzWys.SelectedIndex);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.LoadDodInfoData(this.id, -1);
        }

        private void tbFaktor_Validating(object sender, CancelEventArgs e)
        {
            // An empty factor field is allowed.
            if (this.tbFaktor.TextLength == 0)
            {
                e.Cancel = false;
            }
            else
            {
                // If an earlier handler has already cancelled, the check is skipped.
                if (!e.Cancel)
                {
                    int result;
                    // Non-numeric text fails TryParse and leaves e.Cancel false, so it passes
                    // without an error. Numeric text is rejected when SprawdzPlatnika returns
                    // true.
                    if (int.TryParse(this.tbFaktor.Text, out result))
                        e.Cancel = P88Obrot_HelpersClass.SprawdzPlatnika(result);
                    if (e.Cancel)
                        this.errorProv.SetError((Control)this.tbFaktor, "Nieprawidłowy ID faktora");
                }
            }
        }

        private void tbFaktor_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError((Control)this.tbFaktor, string.Empty);
        }

        private void btnFaktor_Click(object sender, EventArgs e)
        {
            this.Wyszukaj_Klienta("F");
        }

        private void cbID_BankiWlasne2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guarded by focus on the second bank box, so the account label is refreshed only for
            // user-driven changes there.
            if (!this.cbID_BankiWlasne2.Focused)
                return;
            this.UstawKonto2();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not during finalization.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
