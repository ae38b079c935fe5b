// The event handlers this program's F_PrintFR.Designer.cs wires and its other files lack, as 018's copy of the form has them.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;

namespace FRPrintingForm
{
    public partial class F_PrintFR
    {
        /// <summary>
        /// Whether the typed character is dropped (true) or reaches the box follows the result of
        /// CommonInfo.IsDigit for it.
        /// </summary>
        private void tbKontrahent_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        private void tbNabywcy_Leave(object sender, EventArgs e)
        {
            // Strips commas at both ends of the comma-separated list, e.g. ",12,15," becomes
            // "12,15"; commas between items stay.
            tbNabywcy.Text = tbNabywcy.Text.TrimStart(new char[] { ',' }).TrimEnd(new char[] { ',' });
        }

        private void tbOdbiorcy_Leave(object sender, EventArgs e)
        {
            // Same end-comma trimming as the buyer list.
            tbOdbiorcy.Text = tbOdbiorcy.Text.TrimStart(new char[] { ',' }).TrimEnd(new char[] { ',' });
        }

        private void tbMiejscaDostawy_Leave(object sender, EventArgs e)
        {
            // Same end-comma trimming as the buyer list.
            tbMiejscaDostawy.Text = tbMiejscaDostawy.Text.TrimStart(new char[] { ',' }).TrimEnd(new char[] { ',' });
        }

        private void cbTypFaktury_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The check runs only when the panel is shown for the current report.
            if (panTypFaktury.Visible == false)
                return;
            // The panel's Tag marks the field as required; Convert.ToBoolean turns a null Tag into
            // false, so an untagged panel is optional.
            if (System.Convert.ToBoolean(panTypFaktury.Tag) == false)
                return;

            // Cancelling keeps focus in the combo until a type is picked.
            e.Cancel = (cbTypFaktury.SelectedItem == null);

            if (e.Cancel)
                errorProv.SetError(cbTypFaktury, "Typ faktury jest wymagany w tym raporcie");
        }

        private void cbTypFaktury_Validated(object sender, EventArgs e)
        {
            // Clears the error mark once validation has passed.
            errorProv.SetError(cbTypFaktury, string.Empty);
        }

        private void F_PrintFR_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
            // Mapped accelerators are handled first; Escape closes the form only when it has no
            // mapping of its own.
            if (Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Print:
                        LoadReport(TypWydruku.Print);
                        break;

                    // The focused box picks the search; the boxes are tested in this order and the
                    // first focused one wins.
                    case Accelerators.Search:
                        if (tbNabywcy.Focused == true)
                        {
                            WyszukajKlienta(false, typKlienta.Nabywca);
                            break;
                        }
                        if (tbOdbiorcy.Focused == true)
                        {
                            WyszukajKlienta(false, typKlienta.Odbiorca);
                            break;
                        }
                        if (tbMiejscaDostawy.Focused == true)
                        {
                            WyszukajKlienta(false, typKlienta.MiejsceDost);
                            break;
                        }
                        // The single contractor box searches receivers, as btnKlient does.
                        // receivers for every other report, as btnKlient does.
                        if (tbKontrahent.Focused == true)
                        {
                            // This is the only call here that passes true as the first argument.
                            WyszukajKlienta(true, typKlienta.Odbiorca);
                            break;
                        }
                        if (tbNrZamowieniaWlasnego.Focused == true)
                        {
                            WyszukajZamowienieWlasne();
                            break;
                        }
                        if (tbKodyDok.Focused == true)
                        {
                            WyszukajKodyDok();
                            break;
                        }
                        if (tbTypyFaktur.Focused == true)
                        {
                            WyszukajTypyFaktur();
                            break;
                        }
                        if (tbNrZamOdKlienta.Focused == true)
                        {
                            WyszukajZamowienieOdKlienta();
                            break;
                        }
                        if (tbIndeks.Focused == true)
                        {
                            WyszukajIndeks();
                            break;
                        }
                        // With no search box focused nothing runs, yet the key is still marked
                        // handled below.
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        private void cmsEMail_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Syncs the menu checks with the current fields before the menu shows.
            cmsEMail_UzywajDomKlientaPoczty.Checked = mailUseDefClient;
            cmsEMail_CopyMailToSender.Checked = mailCopyToSender;
        }

        private void cmsEmail_EditTemplate_Click(object sender, EventArgs e)
        {
            // Opened non-modal as a sibling MDI child of this form, for the template named by
            // mailTemplateName.
            F_HTMLEditor htmlEditor = new F_HTMLEditor(mailTemplateName);
            htmlEditor.MdiParent = this.MdiParent;
            htmlEditor.Show();
        }

        private void cmsEMail_UzywajDomKlientaPoczty_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the choice as "1" or "0" in the Mailing system variables; CheckedChanged
            // fires only when the value differs, so the sync in cmsEMail_Opening writes nothing
            // when the field already matches the check.
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient", "Czy używać domyślnego klienta e-mail", CommonInfo.ConnectionString, cmsEMail_UzywajDomKlientaPoczty.Checked ? "1" : "0", -1);
            mailUseDefClient = cmsEMail_UzywajDomKlientaPoczty.Checked;
        }

        private void cmsEMail_CopyMailToSender_CheckedChanged(object sender, EventArgs e)
        {
            // Same storage as the default-client choice, under CopyToSender.
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "CopyToSender", "Czy wyslać kopię do nadawcy?", CommonInfo.ConnectionString, cmsEMail_CopyMailToSender.Checked ? "1" : "0", -1);
            mailCopyToSender = cmsEMail_CopyMailToSender.Checked;
        }

        private void cmsPDF_JedenDlaWielu_CheckedChanged(object sender, EventArgs e)
        {
            // Kept in this form's settings as "T" or "F" under SklejajPDF.
            frmSettings.SetSettingValue("SklejajPDF", cmsPDF_JedenDlaWielu.Checked ? "T" : "F");
        }

        private void cbOkresSpraw_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (panOkresSpraw.Visible == false)
                return;
            if (System.Convert.ToBoolean(panOkresSpraw.Tag) == false)
                return;

            // Same required-field rule as the invoice type: a visible panel with a true Tag needs
            // a selection.
            e.Cancel = (cbOkresSpraw.SelectedItem == null);

            if (e.Cancel)
                errorProv.SetError(cbOkresSpraw, "Okres sprawozdawczy jest wymagany w tym raporcie");
        }

        private void cbOkresSpraw_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbOkresSpraw, string.Empty);
        }

        private void tbDoNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit rule as the contractor box.
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        private void tbOdNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit rule as the contractor box.
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        private void cbMagazyn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (panMagazyn.Visible == false)
                return;
            if (System.Convert.ToBoolean(panMagazyn.Tag) == false)
                return;

            // Same required-field rule as the invoice type.
            e.Cancel = (cbMagazyn.SelectedItem == null);

            if (e.Cancel)
                errorProv.SetError(cbMagazyn, "Magazyn jest wymagany w tym raporcie");
        }

        private void cbMagazyn_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbMagazyn, string.Empty);
        }

        private void cbWK_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (panWK.Visible == false)
                return;
            if (System.Convert.ToBoolean(panWK.Tag) == false)
                return;

            // Same required-field rule as the invoice type.
            e.Cancel = (cbWK.SelectedItem == null);

            if (e.Cancel)
                errorProv.SetError(cbWK, "Wyróżnik kartoteki jest wymagany w tym raporcie");
        }

        private void cbWK_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbWK, string.Empty);
        }

        private void tbIndeks_Leave(object sender, EventArgs e)
        {
            // Cleared first, so an empty index or one with no match leaves the label blank.
            lblNazwaIndeksu.Text = string.Empty;

            if (cbWK.SelectedItem == null)
                return; // Przerwanie na etapie wyświetlania formatki

            // Looks the name up by the card type chosen in cbWK and the typed index, with each
            // single quote doubled, e.g. AB'1 goes in as 'AB''1'; any result that isn't a string
            // gives an empty label.
            if (tbIndeks.TextLength > 0)
                lblNazwaIndeksu.Text = CommonInfo.ReturnSingleValueFromSQL(string.Format
                                                                               ("SELECT Nazwa FROM tblKartOp WHERE WK={0} AND Indeks='{1}'",
                                                                                Convert.ToInt16(cbWK.SelectedValue),
                                                                                tbIndeks.Text.Replace("'", "''"))) as string ?? string.Empty;
        }

        private void tbIndeks_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (panIndeks.Visible == false)
                return;
            if (System.Convert.ToBoolean(panIndeks.Tag) == false)
                return;

            // Unlike the combos, this one requires non-empty text rather than a selection.
            e.Cancel = (tbIndeks.TextLength == 0);

            if (e.Cancel)
                errorProv.SetError(tbIndeks, "Wskaż konkretny indeks do zestawienia");
        }

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeks, string.Empty);
        }

        private void cbPokaz1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No report of this program changes its controls with the first choice.
        }
    }
}
