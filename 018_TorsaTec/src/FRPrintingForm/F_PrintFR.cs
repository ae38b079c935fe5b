/*
 * Drives a report printing form: it fills the printer list, fixes the report folder and file name,
 * and loads templates and parameter controls when it opens. Each output button (preview, print,
 * PDF, mail, design) hands a mode to LoadReport. The filter text boxes and combos open lookups,
 * offer autocomplete from the database, and check required fields through Validating handlers that
 * read each panel's Tag. The shared _iNrZest value picks which branches run and which settings are
 * kept. On close, per-report settings are saved and designer events are unhooked before the form
 * disposes itself.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using gnCommonControls;
using lanroVio;
using FastReport;
using GUSLib;

namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        #region Metody i funkcje

        private void F_PrintFR_CloseOnStart(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs once as the form loads. The order matters: reportPath and rptFileName are settled
        /// before LoadTemplates, SetupParameters and WireupDesignerEvents run. RemoveDesignerEvents
        /// in FormClosed undoes the wiring done here.
        /// </summary>
        private void F_PrintFR_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ReportTitle))
            {
                this.Text += " - " + ReportTitle;
            }

            // Users who log in with the User login type cannot open the report designer; other
            // login types keep the button.
            if (CommonInfo.LoginType == TypesOfLogin.User)
                btnDesignReport.Visible = false;

            // Wybieram domyślną drukarkę
            var printDoc = new PrinterSettings();
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                string drukarka = PrinterSettings.InstalledPrinters[i];
                cbPrinters.Items.Add(drukarka);
            }
            // A new PrinterSettings starts with the system default printer, so its name becomes
            // the preselected entry among the installed printers just listed.
            cbPrinters.Text = printDoc.PrinterName;

            // ZestDef reports keep their templates in their own subfolder under the base report
            // path.
            if (_iNrZest == zest.ZestDef)
                reportPath = Path.Combine(reportPath, "ZestDef");

            try
            {
                // CreateDirectory does nothing when the folder exists. Other failures are
                // shown, and the template list then comes up empty.
                Directory.CreateDirectory(reportPath);
            }
            catch (Exception ex)
            { MessageBox.Show("Błąd: " + ex.Message, "Błąd"); }

            // For ZestDef the file name gets the text of _iNrZest plus an underscore as a prefix,
            // so a name "X" becomes that prefix followed by "_X". For other reports an empty name
            // falls back to the text of _iNrZest alone, and a non-empty name is left as it is.
            if (_iNrZest == zest.ZestDef)
                rptFileName = _iNrZest.ToString() + "_" + rptFileName;
            else if (rptFileName == "")
                rptFileName = _iNrZest.ToString();

            LoadTemplates();
            SetupParameters();
            WireupDesignerEvents();
        }

        /// <summary>
        /// The five output buttons differ only in the TypWydruku mode they pass to LoadReport.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Preview);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Print);
        }

        private void btnSaveToPDF_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.PDF);
        }

        private void btnSendEMAIL_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Mail);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDesignReport_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Design);
        }

        /// <summary>
        /// Saved form settings are applied once the form is visible. Only the DokumentMag report
        /// then sets cbWgCeny, choosing index 0 when currBoolValue is false and index 1 when it is
        /// true.
        /// </summary>
        private void F_PrintFR_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            cbSzablon.Focus();

            if (_iNrZest != zest.DokumentMag)
                return;

            if (currBoolValue == false)
                cbWgCeny.SelectedIndex = 0;
            else
                cbWgCeny.SelectedIndex = 1;
        }

        /// <summary>
        /// Keeps the per-report values for the next opening: the copy count for sales and cash
        /// documents, and the day span for ZamowieniaIndeksami. DokumentSprz2 and any other report
        /// store nothing extra. After that the form settings are saved, the designer events are
        /// unhooked and the form disposes itself.
        /// </summary>
        private void F_PrintFR_FormClosed(object sender, FormClosedEventArgs e)
        {
            switch (_iNrZest)
            {
                case zest.DokumentSprz1:
                case zest.DokumentSprzP1:
                    // The NumericUpDown value is a decimal, so it is cast to int and kept as
                    // whole-number text.
                    frmSettings.SetSettingValue("IleKopiiDokSprz", ((int)nudIleKopii.Value).ToString());
                    break;

                case zest.DokumentKasowy:
                    frmSettings.SetSettingValue("IleKopiiDokKas", ((int)nudIleKopii.Value).ToString());
                    break;

                case zest.ZamowieniaIndeksami:
                    // TimeSpan.Days truncates toward zero, so a gap of 9 days and 23 hours between
                    // the two pickers is stored as 9.
                    frmSettings.SetSettingValue("ZamowieniaIndeksami_IleDni", ((DateTime)dtpOdDnia.Value - (DateTime)dtpDoDnia.Value).Days);
                    break;

                case zest.DokumentSprz2:
                    break;
            }

            frmSettings.SaveSettings(this);

            RemoveDesignerEvents();

            Dispose();
        }

        private void chbShowPreviewTable_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region Logika lewego przycisku Nabywcy

        /// <summary>
        /// The price-list report (ZestSprz_1Cennik) looks up buyers and every other report looks up
        /// recipients. Both calls pass true, while the other client buttons pass false.
        /// </summary>
        private void btnKlient_Click(object sender, EventArgs e)
        {
            if (_iNrZest == zest.ZestSprz_1Cennik)
                WyszukajKlienta(true, typKlienta.Nabywca);
            else WyszukajKlienta(true, typKlienta.Odbiorca);
        }

        private void btnKlienci_Click(object sender, EventArgs e)
        {
            WyszukajKlienta(false, typKlienta.Nabywca);
        }

        #endregion

        #region Logika lewego przycisku Odbiorcy

        private void btnOdbiorca_Click(object sender, EventArgs e)
        {
            WyszukajKlienta(false, typKlienta.Odbiorca);
        }

        #endregion

        #region Logika lewego przycisku Miejsca dostawy

        private void btnMiejDost_Click(object sender, EventArgs e)
        {
            WyszukajKlienta(false, typKlienta.MiejsceDost);
        }

        #endregion

        private void btnNrZamWlasnego_Click(object sender, EventArgs e)
        {
            WyszukajZamowienieWlasne();
        }

        private void btnNrZamOdKlienta_Click(object sender, EventArgs e)
        {
            WyszukajZamowienieOdKlienta();
        }

        private void btnNrZamWgKlienta_Click(object sender, EventArgs e)
        {
            WyszukajZamowienieWgKlienta();
        }

        private void btnNrZlecenia_Click(object sender, EventArgs e)
        {
            WyszukajZlecenie();
        }

        private void btnKodyDok_Click(object sender, EventArgs e)
        {
            WyszukajKodyDok();
        }

        private void btnTypyFakt_Click(object sender, EventArgs e)
        {
            WyszukajTypyFaktur();
        }

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            WyszukajIndeks();
        }

        private void btnNrPartii_Click(object sender, EventArgs e)
        {
            WyszukajNrPartii();
        }

        /// <summary>
        /// Shows the stock item name for the typed index in the label, or leaves it empty. If the
        /// WK combo has nothing selected, no query runs.
        /// </summary>
        private void tbIndeks_Leave(object sender, EventArgs e)
        {
            lblNazwaIndeksu.Text = string.Empty;

            if (cbWK.SelectedItem == null)
                return; // Przerwanie na etapie wyświetlania formatki

            // Apostrophes in the index are doubled to keep the SQL literal intact, so O'B is sent
            // as 'O''B'. If the query returns no row or a non-string value, the cast and ?? turn
            // it into an empty label.
            if (tbIndeks.TextLength > 0)
                lblNazwaIndeksu.Text = CommonInfo.ReturnSingleValueFromSQL(string.Format
                                                                               ("SELECT Nazwa FROM tblKartOp WHERE WK={0} AND Indeks='{1}'",
                                                                                Convert.ToInt16(cbWK.SelectedValue),
                                                                                tbIndeks.Text.Replace("'", "''"))) as string ?? string.Empty;
        }

        /// <summary>
        /// Keyboard accelerators take priority over Escape. Any recognized accelerator marks the
        /// key as handled, even when no branch acts on it. Escape closes the form only when it is
        /// not bound as an accelerator.
        /// </summary>
        private void F_PrintFR_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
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

                    // Search opens the lookup for whichever text box has focus. The first focused
                    // box in this sequence wins and ends the switch with break. If none of these
                    // boxes has focus, Search does nothing.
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
                        // Like btnKlient: the price-list report looks up buyers and other reports
                        // look up recipients.
                        if (tbKontrahent.Focused == true)
                        {
                            if (_iNrZest == zest.ZestSprz_1Cennik)
                                WyszukajKlienta(true, typKlienta.Nabywca);
                            else WyszukajKlienta(true, typKlienta.Odbiorca);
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
                        if (tbNrZamWgKlienta.Focused == true)
                        {
                            WyszukajZamowienieWgKlienta();
                            break;
                        }
                        if (tbNrZlecenia.Focused == true)
                        {
                            WyszukajZlecenie();
                            break;
                        }
                        if (tbIndeks.Focused == true)
                        {
                            WyszukajIndeks();
                            break;
                        }
                        if (tbNrPartii.Focused == true)
                        {
                            WyszukajNrPartii();
                            break;
                        }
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

        /// <summary>
        /// Stores the chosen template under the report's key only when the user changes it.
        /// Selections made in code while the combo has no focus, such as when templates are loaded,
        /// do not overwrite the saved value.
        /// </summary>
        private void cbSzablon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSzablon.Focused == true)
                frmSettings.SetSettingValue(this, _iNrZest.ToString(), cbSzablon.Text);
        }

        /// <summary>
        /// Rebuilds the price-list controls only for ZestSprz_1Cennik and only when the user
        /// changes the selection.
        /// </summary>
        private void cbTypCennika_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_iNrZest != zest.ZestSprz_1Cennik)
                return;

            if (cbTypCennika.Focused == true)
                UstawKontrolkiDlaCennika();
        }

        /// <summary>
        /// The same rule for the inventory sheet report (ZestInw_1Arkusz): controls are rearranged
        /// only on a user change.
        /// </summary>
        private void cbPokaz1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_iNrZest != zest.ZestInw_1Arkusz)
                return;

            if (cbPokaz1.Focused == true)
                UstawKontrolkiDlaArkusza();
        }

        /// <summary>
        /// Strips leading and trailing commas from the comma-separated client list, so ",12,34,"
        /// becomes "12,34". Commas inside the list and any spaces are kept, so " ,12" stays
        /// unchanged.
        /// </summary>
        private void tbNabywcy_Leave(object sender, EventArgs e)
        {
            tbNabywcy.Text = tbNabywcy.Text.TrimStart(new char[] { ',' }).TrimEnd(new char[] { ',' });
        }

        private void tbOdbiorcy_Leave(object sender, EventArgs e)
        {
            tbOdbiorcy.Text = tbOdbiorcy.Text.TrimStart(new char[] { ',' }).TrimEnd(new char[] { ',' });
        }

        private void tbMiejscaDostawy_Leave(object sender, EventArgs e)
        {
            tbMiejscaDostawy.Text = tbMiejscaDostawy.Text.TrimStart(new char[] { ',' }).TrimEnd(new char[] { ',' });
        }

        private void cmsEmail_EditTemplate_Click(object sender, EventArgs e)
        {
            F_HTMLEditor htmlEditor = new F_HTMLEditor(mailTemplateName);
            htmlEditor.MdiParent = this.MdiParent;
            htmlEditor.Show();
        }

        /// <summary>
        /// Syncs the menu checkboxes with the stored mail flags before the menu shows. If a flag
        /// differs from the current check state, setting Checked raises CheckedChanged, which
        /// writes that same value back.
        /// </summary>
        private void cmsEMail_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cmsEMail_UzywajDomKlientaPoczty.Checked = mailUseDefClient;
            cmsEMail_CopyMailToSender.Checked = mailCopyToSender;
        }

        /// <summary>
        /// Saves the flag as "1" or "0" under Mailing/UseDefClient in the module's system
        /// variables, then updates the in-memory copy that cmsEMail_Opening reads.
        /// </summary>
        private void cmsEMail_UzywajDomKlientaPoczty_CheckedChanged(object sender, EventArgs e)
        {
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient", "Czy używać domyślnego klienta e-mail", CommonInfo.ConnectionString, cmsEMail_UzywajDomKlientaPoczty.Checked ? "1" : "0", -1);
            mailUseDefClient = cmsEMail_UzywajDomKlientaPoczty.Checked;
        }

        private void cmsEMail_CopyMailToSender_CheckedChanged(object sender, EventArgs e)
        {
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "CopyToSender", "Czy wyslać kopię do nadawcy?", CommonInfo.ConnectionString, cmsEMail_CopyMailToSender.Checked ? "1" : "0", -1);
            mailCopyToSender = cmsEMail_CopyMailToSender.Checked;
        }

        private void cmsPDF_JedenDlaWielu_CheckedChanged(object sender, EventArgs e)
        {
            // Saved as "T" or "F" in the form settings, not in the module's system variables like
            // the mail flags.
            frmSettings.SetSettingValue("SklejajPDF", cmsPDF_JedenDlaWielu.Checked ? "T" : "F");
        }

        private void tbTekst1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills autocomplete suggestions only while the box is empty and only for the listed
        /// stock, sales and inventory reports. The list holds the distinct non-empty RodzajTowaru
        /// values in sorted order. Any database error is swallowed, and the box keeps its current
        /// suggestions.
        /// </summary>
        private void tbTekst2_Enter(object sender, EventArgs e)
        {
            if (tbTekst2.TextLength != 0)
                return;

            if (_iNrZest == zest.ZestMag_1ZestWartDok ||
                _iNrZest == zest.ZestMag_1ZestDokSzcz ||
                _iNrZest == zest.ZestMag_1ZestDokOg ||
                _iNrZest == zest.ZestMag_1ZestDokIndeks ||
                _iNrZest == zest.ZestMag_1StanyMag ||
                _iNrZest == zest.ZestMag_1AnalizaRynkuInd ||
                _iNrZest == zest.ZestMag_2AnalizaRynkuDost ||
                _iNrZest == zest.ZestSprz_1Ogolne ||
                _iNrZest == zest.ZestSprz_2OgolneTyg ||
                _iNrZest == zest.ZestSprz_1SzczegIndeks ||
                _iNrZest == zest.ZestSprz_1Szczegolowe ||
                _iNrZest == zest.ZestSprz_1Fakturami ||
                _iNrZest == zest.ZestInw_1Arkusz)
                try
                {
                    AutoCompleteStringCollection autoColl = new AutoCompleteStringCollection();
                    DataTable dt = CommonInfo.OpenSQLDataTable("select distinct RodzajTowaru from tblKartOp WHERE ISNULL(RodzajTowaru,'')<>'' ORDER BY RodzajTowaru");
                    for (int i = 0; i < dt.Rows.Count; i++)
                        autoColl.Add(dt.Rows[i][0].ToString());
                    tbTekst2.AutoCompleteCustomSource = autoColl;
                }
                catch
                { }
        }

        /// <summary>
        /// Same pattern as tbTekst2_Enter, but the suggestions come from the distinct non-empty
        /// Grupa values.
        /// </summary>
        private void tbTekst3_Enter(object sender, EventArgs e)
        {
            if (tbTekst3.TextLength != 0)
                return;

            if (_iNrZest == zest.ZestMag_1ZestWartDok ||
                _iNrZest == zest.ZestMag_1ZestDokSzcz ||
                _iNrZest == zest.ZestMag_1ZestDokOg ||
                _iNrZest == zest.ZestMag_1ZestDokIndeks ||
                _iNrZest == zest.ZestMag_1StanyMag ||
                _iNrZest == zest.ZestMag_1AnalizaRynkuInd ||
                _iNrZest == zest.ZestMag_2AnalizaRynkuDost ||
                _iNrZest == zest.ZestSprz_1Ogolne ||
                _iNrZest == zest.ZestSprz_2OgolneTyg ||
                _iNrZest == zest.ZestSprz_1SzczegIndeks ||
                _iNrZest == zest.ZestSprz_1Szczegolowe ||
                _iNrZest == zest.ZestSprz_1Fakturami ||
                _iNrZest == zest.ZestInw_1Arkusz)
                try
                {
                    AutoCompleteStringCollection autoColl = new AutoCompleteStringCollection();
                    DataTable dt = CommonInfo.OpenSQLDataTable("select distinct Grupa from tblKartOp WHERE ISNULL(Grupa,'')<>'' ORDER BY Grupa");
                    for (int i = 0; i < dt.Rows.Count; i++)
                        autoColl.Add(dt.Rows[i][0].ToString());
                    tbTekst3.AutoCompleteCustomSource = autoColl;
                }
                catch
                { }
        }

        /// <summary>
        /// Same pattern again with the Typ column. Unlike the two handlers above, this query has no
        /// try/catch, so a database error passes to the caller.
        /// </summary>
        private void tbTekst4_Enter(object sender, EventArgs e)
        {
            if (tbTekst4.TextLength != 0)
                return;

            if (_iNrZest == zest.ZestMag_1ZestWartDok ||
                _iNrZest == zest.ZestMag_1ZestDokSzcz ||
                _iNrZest == zest.ZestMag_1ZestDokOg ||
                _iNrZest == zest.ZestMag_1ZestDokIndeks ||
                _iNrZest == zest.ZestMag_1StanyMag ||
                _iNrZest == zest.ZestMag_1AnalizaRynkuInd ||
                _iNrZest == zest.ZestMag_2AnalizaRynkuDost ||
                _iNrZest == zest.ZestSprz_1Ogolne ||
                _iNrZest == zest.ZestSprz_2OgolneTyg ||
                _iNrZest == zest.ZestSprz_1SzczegIndeks ||
                _iNrZest == zest.ZestSprz_1Szczegolowe ||
                _iNrZest == zest.ZestSprz_1Fakturami ||
                _iNrZest == zest.ZestInw_1Arkusz)
            {
                AutoCompleteStringCollection autoColl = new AutoCompleteStringCollection();
                DataTable dt = CommonInfo.OpenSQLDataTable("select distinct Typ from tblKartOp WHERE ISNULL(Typ,'')<>'' ORDER BY Typ");
                for (int i = 0; i < dt.Rows.Count; i++)
                    autoColl.Add(dt.Rows[i][0].ToString());
                tbTekst4.AutoCompleteCustomSource = autoColl;
            }
        }

        /// <summary>
        /// The keystroke is discarded whenever CommonInfo.IsDigit returns true for the typed
        /// character. tbDoNr and tbKontrahent use the same rule.
        /// </summary>
        private void tbOdNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        private void tbDoNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        private void tbKontrahent_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// A panel counts as required when its Tag converts to true. Convert.ToBoolean returns
        /// false for a null Tag, so a panel with no Tag is optional, and a hidden panel is never
        /// checked. Setting e.Cancel keeps focus on the combo until a warehouse is chosen.
        /// </summary>
        private void cbMagazyn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (panMagazyn.Visible == false)
                return;
            if (System.Convert.ToBoolean(panMagazyn.Tag) == false)
                return;

            e.Cancel = (cbMagazyn.SelectedItem == null);

            if (e.Cancel)
                errorProv.SetError(cbMagazyn, "Magazyn jest wymagany w tym raporcie");
        }

        /// <summary>
        /// Clears the error icon once validation passes. The other *_Validated handlers do the same
        /// for their own controls.
        /// </summary>
        private void cbMagazyn_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbMagazyn, string.Empty);
        }

        private void cbOkresSpraw_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (panOkresSpraw.Visible == false)
                return;
            if (System.Convert.ToBoolean(panOkresSpraw.Tag) == false)
                return;

            e.Cancel = (cbOkresSpraw.SelectedItem == null);

            if (e.Cancel)
                errorProv.SetError(cbOkresSpraw, "Okres sprawozdawczy jest wymagany w tym raporcie");
        }

        private void cbOkresSpraw_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbOkresSpraw, string.Empty);
        }

        private void cbTypFaktury_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (panTypFaktury.Visible == false)
                return;
            if (System.Convert.ToBoolean(panTypFaktury.Tag) == false)
                return;

            e.Cancel = (cbTypFaktury.SelectedItem == null);

            if (e.Cancel)
                errorProv.SetError(cbTypFaktury, "Typ faktury jest wymagany w tym raporcie");
        }

        private void cbTypFaktury_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbTypFaktury, string.Empty);
        }

        /// <summary>
        /// Like the combo checks, but here an empty text box is what fails the required-field rule.
        /// </summary>
        private void tbIndeks_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (panIndeks.Visible == false)
                return;
            if (System.Convert.ToBoolean(panIndeks.Tag) == false)
                return;

            e.Cancel = (tbIndeks.TextLength == 0);

            if (e.Cancel)
                errorProv.SetError(tbIndeks, "Wskaż konkretny indeks do zestawienia");
        }

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeks, string.Empty);
        }

        private void cbWK_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (panWK.Visible == false)
                return;
            if (System.Convert.ToBoolean(panWK.Tag) == false)
                return;

            e.Cancel = (cbWK.SelectedItem == null);

            if (e.Cancel)
                errorProv.SetError(cbWK, "Wyróżnik kartoteki jest wymagany w tym raporcie");
        }

        private void cbWK_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbWK, string.Empty);
        }

        private void tbTekst1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (panTekst1.Visible == false)
                return;
            if (System.Convert.ToBoolean(panTekst1.Tag) == false)
                return;

            e.Cancel = (tbTekst1.TextLength == 0);

            if (e.Cancel)
                errorProv.SetError(tbTekst1, "Pole jest wymagane w tym raporcie");
        }

        private void tbTekst1_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbTekst1, string.Empty);
        }

        /// <summary>
        /// Unlike the other checks, this one ignores the panel's Tag. A non-empty order number must
        /// match at least one row in tslNryZlecen, and a count of 0 cancels leaving the box. An
        /// empty box always passes.
        /// </summary>
        private void tbNrZlecenia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (panNrZlecenia.Visible == false || tbNrZlecenia.TextLength <= 0)
                return;

            e.Cancel = (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tslNryZlecen WHERE NrZLecenia='{0}'", tbNrZlecenia.Text.Replace("'", "''")))) == 0);

            if (e.Cancel)
                errorProv.SetError(tbNrZlecenia, "Brak takiego numeru zlecenia");
        }

        private void tbNrZlecenia_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrZlecenia, string.Empty);
        }

        /// <summary>
        /// Binds the region list from tslRegiony the first time the combo is entered while empty,
        /// and only for the listed sales reports. DisplayMember and ValueMember are set before
        /// DataSource so the binding uses the Nazwa column. Errors are swallowed and leave the
        /// combo unbound.
        /// </summary>
        private void cb1_Enter(object sender, EventArgs e)
        {
            if (cb1.Text.Length != 0)
                return;

            if (_iNrZest == zest.ZestSprz_3OgolneOkr || _iNrZest == zest.ZestSprz_2SzczegoloweOkr || _iNrZest == zest.ZestSprz_1SzczegIndeks || _iNrZest == zest.ZestSprz_1Fakturami || _iNrZest == zest.ZestSprz_1Szczegolowe || _iNrZest == zest.ZestSprz_1Ogolne)
                try
                {
                    DataTable dt = CommonInfo.OpenSQLDataTable("select Nazwa FROM tslRegiony ORDER BY Nazwa");
                    cb1.DisplayMember = "Nazwa";
                    cb1.ValueMember = "Nazwa";
                    cb1.DataSource = dt;
                }
                catch
                { }
        }

        /// <summary>
        /// Keeps the date range ordered: if the end date is earlier than the new start date, the
        /// end date is moved up to match it. dtpOdDnia1_Leave does the same for the second pair of
        /// pickers.
        /// </summary>
        private void dtpOdDnia_Leave(object sender, EventArgs e)
        {
            if ((DateTime)dtpDoDnia.Value < (DateTime)dtpOdDnia.Value)
                dtpDoDnia.Value = dtpOdDnia.Value;
        }

        private void dtpOdDnia1_Leave(object sender, EventArgs e)
        {
            if ((DateTime)dtpDoDnia1.Value < (DateTime)dtpOdDnia1.Value)
                dtpDoDnia1.Value = dtpOdDnia1.Value;
        }

        /// <summary>
        /// Disposes the designer-created components container along with the form when disposing is
        /// true, then lets the base Form release its handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
