/*
 * Event handlers for a report printing form that sets up printers, template paths and mailing
 * options on load, and saves the user's per-report choices on close. Preview, print, PDF, mail and
 * design actions, including the print accelerator and the automatic preview on Shown, all pass a
 * TypWydruku mode to LoadReport. Load has to finish setting reportPath and rptFileName before it
 * calls LoadTemplates, SetupParameters and WireupDesignerEvents. FormClosed pairs that with
 * SaveSettings and RemoveDesignerEvents. The search helpers open an F_SearchForm over a lookup
 * table and copy the chosen key back into a text box or field.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.IO.Compression;
using System.Windows.Forms;
using System.Drawing.Printing;
using FastReport;
using FastReport.Utils;
using System.Net.Mail;
using GUSLib;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using lanroVio;
using Microsoft.Win32;
using TypeConverter = System.ComponentModel.TypeConverter;

namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        /// <summary>
        /// Handler that closes the form as soon as it fires. It can be attached in place of the
        /// normal start-up path.
        /// </summary>
        private void F_PrintFR_CloseOnStart(object sender, EventArgs e)
        {
            Close();
        }

        private void F_PrintFR_Load(object sender, EventArgs e)
        {
            // Plain user logins cannot open the report designer, so its button is hidden before
            // anything else runs.
            if (CommonInfo.LoginType == TypesOfLogin.User)
                btnDesignReport.Visible = false;
            // A new PrinterSettings starts on the system default printer, so its PrinterName
            // preselects that printer in the list of installed printers.
            PrinterSettings p = new PrinterSettings();
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                String tmpStr = PrinterSettings.InstalledPrinters[i];
                cbPrinters.Items.Add(tmpStr);
            }
            cbPrinters.Text = p.PrinterName;
            // ZestDef reports keep their templates in their own subfolder of reportPath.
            if (_iNrZest == zest.ZestDef)
                reportPath = Path.Combine(reportPath, "ZestDef");
            try
            {
                // A failure to create the folder is shown. The form still opens, and the
                // templates are read only when the folder exists.
                Directory.CreateDirectory(reportPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message, "Błąd");
            }
            // For ZestDef the enum name is prefixed, so a file name of "Faktura" becomes
            // "ZestDef_Faktura". Any other report with an empty file name falls back to its enum
            // name, for example "fk_KsiegaG".
            if (_iNrZest == zest.ZestDef)
                rptFileName = _iNrZest + "_" + rptFileName;
            else if (rptFileName == "")
                rptFileName = _iNrZest.ToString();
            // The mailing flag is kept as "1" or "0" in system variables. It defaults to "0", so
            // it is false when nothing has been stored.
            useDefClient = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient",
                               CommonInfo.ConnectionString, "0") == "1";
            // These calls come last so that they see the final reportPath, rptFileName and
            // useDefClient values set above.
            LoadTemplates(string.Empty);
            SetupParameters();
            WireupDesignerEvents();
        }

        /// <summary>
        /// Each action button only picks the TypWydruku mode. The work itself is done in
        /// LoadReport.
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

        private void cmsEmail_EditTemplate_Click(object sender, EventArgs e)
        {
            // Opens the mail template editor without blocking, under the same MDI parent as this
            // form.
            new F_HTMLEditor(mailTemplateName) {MdiParent = this.MdiParent}.Show();
        }

        private void cmsEMail_UzywajDomKlientaPoczty_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the flag in the same "1"/"0" form that Load reads back, then updates the
            // in-memory field so the next send uses it without a reload.
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient",
                "Czy używać domyślnego klienta e-mail", CommonInfo.ConnectionString,
                cmsEMail_UzywajDomKlientaPoczty.Checked ? "1" : "0");
            useDefClient = cmsEMail_UzywajDomKlientaPoczty.Checked;
        }

        private void cmsEMail_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu item is refreshed from useDefClient each time the menu opens. It is locked
            // for plain user logins, so only other login types can change the shared setting.
            cmsEMail_UzywajDomKlientaPoczty.Checked = useDefClient;
            cmsEMail_UzywajDomKlientaPoczty.Enabled = !(CommonInfo.LoginType == TypesOfLogin.User);
        }

        private void F_PrintFR_Shown(object sender, EventArgs e)
        {
            // Saved settings are applied only after the form is shown, so they override whatever
            // Load put into the controls.
            frmSettings.ApplySettings(this);
            // These four report types go straight to a preview with no user input. Every other
            // type restores the preview-table checkbox ("T" means checked, default "N") and waits
            // in the template combo.
            if (_iNrZest == zest.fk_TrObrRENRONEX || _iNrZest == zest.fk_TranDekr || _iNrZest == zest.fk_TranKasaBank ||
                _iNrZest == zest.fk_ZamRoku)
            {
                LoadReport(TypWydruku.Preview);
            }
            else
            {
                chbShowPreviewTable.Checked = frmSettings.GetSettingValue(this,"ShowPreviewTable","N") == "T";
                cbSzablon.Focus();
            }
        }
        private void F_PrintFR_FormClosed(object sender, FormClosedEventArgs e)
        {
            string loSelector;

            // The chosen template is stored under a key built from the report enum name plus a
            // suffix that depends on the report's options. Concatenating the enum with a string
            // gives its name, so fk_KsiegaG with chZero checked is saved as "fk_KsiegaGW".
            switch (_iNrZest)
            {
                case zest.fk_KsiegaG:
                    if (chZero.Checked) loSelector = "W"; else loSelector = "";
                    frmSettings.SetSettingValue(this, _iNrZest + loSelector, cbSzablon.Text);
                    break;
                case zest.fk_PotwSaldZ:
                    // For the balance confirmation reports, "D" keeps the index of the cbPokaz2
                    // choice and the bare enum name keeps the template.
                    frmSettings.SetSettingValue(this, _iNrZest + "D", cbPokaz2.SelectedIndex.ToString());
                    frmSettings.SetSettingValue(this, _iNrZest + "", cbSzablon.Text);
                    break;
                case zest.fk_PotwSaldW:
                    frmSettings.SetSettingValue(this, _iNrZest + "D", cbPokaz2.SelectedIndex.ToString());
                    frmSettings.SetSettingValue(this, _iNrZest + "", cbSzablon.Text);
                    break;
                case zest.fk_ZestPotwSald:
                    frmSettings.SetSettingValue(this, _iNrZest + "D", cbPokaz2.SelectedIndex.ToString());
                    // "W" stores the chPuste checkbox as "T" or "N".
                    frmSettings.SetSettingValue(this, _iNrZest + "W", chPuste.Checked ? "T" : "N");
                    frmSettings.SetSettingValue(this, _iNrZest + "", cbSzablon.Text);
                    break;
                case zest.fk_Rej_WW:
                    frmSettings.SetSettingValue(this, "fk_Rej_WW_T1", tbT1.Text);
                    frmSettings.SetSettingValue(this, "fk_Rej_WW_T2", tbT2.Text);
                    break;
                case zest.fk_NalZobS:
                    // Choices 1 and 2 of cbPokaz4 share the "W" template key. Every other choice
                    // uses the bare name.
                    if (cbPokaz4.SelectedIndex == 1 || cbPokaz4.SelectedIndex == 2) loSelector = "W"; else loSelector = "";
                    frmSettings.SetSettingValue(this, _iNrZest + loSelector, cbSzablon.Text);
                    break;
                case zest.fk_RejZS:
                case zest.fk_RejSS:
                    loSelector = "";
                    if (chPuste.Checked) loSelector = "gr";
                    frmSettings.SetSettingValue(this, _iNrZest + loSelector, cbSzablon.Text);
                    break;
                case zest.fk_RejZZ:
                    loSelector = "";
                    // The index is checked only when the combo shows text, so an empty combo
                    // always gives the bare key.
                    if (cbPokaz2.Text.Length > 0)
                        if (cbPokaz2.SelectedIndex == 1 || cbPokaz2.SelectedIndex == 2)
                            loSelector = "i";
                    frmSettings.SetSettingValue(this, _iNrZest + loSelector, cbSzablon.Text);
                    break;
                case zest.fk_RejSZ:
                    loSelector = "";
                    // Reads Typ of the selected dtWyb1 row. Types 1 and 4 use the "i" template
                    // key. The check only runs when a register is selected.
                    if (cbWyb1.SelectedIndex >= 0)
                        if (Convert.ToInt32(dtWyb1.Rows[cbWyb1.SelectedIndex]["Typ"]) == 1 ||
                            Convert.ToInt32(dtWyb1.Rows[cbWyb1.SelectedIndex]["Typ"]) == 4)
                            loSelector = "i";
                    frmSettings.SetSettingValue(this, _iNrZest + loSelector, cbSzablon.Text);
                    break;
                case zest.fk_RejKontr:
                    frmSettings.SetSettingValue(this, "fk_RejKontr_RrRej", tbT1.Text);
                    break;
                case zest.fk_NalZobPS:
                    frmSettings.SetSettingValue(this, "fk_NalZobPS_T2", tbT2.Text);
                    break;
                case zest.fk_NalZobZ:
                    frmSettings.SetSettingValue(this, "fk_NalZobZ_T2", tbT2.Text);
                    break;
                case zest.fk_NalZobOds:
                    // An empty combo is stored as an empty string rather than a selected value.
                    // The checkbox is stored as "1" or "0".
                    if (cbWyb1.Text.Length > 0)
                        frmSettings.SetSettingValue(this, "fk_NalZobOds_1", (string)cbWyb1.SelectedValue);
                    else
                        frmSettings.SetSettingValue(this, "fk_NalZobOds_1", "");
                    if (cbWyb2.Text.Length > 0)
                        frmSettings.SetSettingValue(this, "fk_NalZobOds_2", (string)cbWyb2.SelectedValue);
                    else
                        frmSettings.SetSettingValue(this, "fk_NalZobOds_2", "");
                    if (chPuste.Checked)
                        frmSettings.SetSettingValue(this, "fk_NalZobOds_Z2", "1");
                    else
                        frmSettings.SetSettingValue(this, "fk_NalZobOds_Z2", "0");
                    break;
                case zest.fk_KosztyBud_Szcz:
                    loSelector = "";
                    // The selected index becomes the key suffix. Index 2 saves under
                    // "fk_KosztyBud_Szcz2", and index 0 or no selection saves under the bare name.
                    if (cbPokaz2.SelectedIndex > 0)
                        loSelector = Convert.ToString(cbPokaz2.SelectedIndex).Trim();
                    frmSettings.SetSettingValue(this, _iNrZest + loSelector, cbSzablon.Text);
                    // After saving, the combo is reselected by the text equal to the suffix. If no
                    // item matches, it falls back to the first item.
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(loSelector);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;

                case zest.fk_Intrastat:
                    if (chPuste.Checked)
                        frmSettings.SetSettingValue(this, "fk_Intrastat_P", "1");
                    else
                        frmSettings.SetSettingValue(this, "fk_Intrastat_P", "0");
                    break;
                case zest.fk_MonitW:
                    // The Tag holds the text the box started with, or an empty string if it has
                    // none. The mail title setting is written only when the text has changed, and
                    // it stores reportFriendlyName.
                    if (((tbTekst1.Tag as string) ?? string.Empty) != tbTekst1.Text)
                        FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "fk_MonitW",
                            "Tytuł email", CommonInfo.ConnectionString, reportFriendlyName);
                    break;
                case zest.fk_MonitN:
                    if (((tbTekst1.Tag as string) ?? string.Empty) != tbTekst1.Text)
                        FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "fk_MonitN",
                            "Tytuł email", CommonInfo.ConnectionString, reportFriendlyName);
                    break;
                default:
                    // Reports with no special handling store the template name under their enum
                    // name alone.
                    frmSettings.SetSettingValue(this, _iNrZest.ToString(), cbSzablon.Text);
                    break;
            }
            // Every SetSettingValue above only stages a value. SaveSettings runs after all of
            // them, and the designer events are removed as the last step.
            frmSettings.SaveSettings(this);          
            RemoveDesignerEvents();
        }

        private void chbShowPreviewTable_CheckedChanged(object sender, EventArgs e)
        {
            // Only staged here. The value is written out when FormClosed calls SaveSettings.
            frmSettings.SetSettingValue(this, "ShowPreviewTable", chbShowPreviewTable.Checked ? "T" : "N");
        }

        private void F_PrintFR_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys not found in the accelerator table are left unhandled and go on to the focused
            // control.
            e.Handled = false;
            AcceleratorKey ad = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ad))
            {
                // Exit closes the form and Print starts a direct print. Search does nothing, but
                // like any mapped key it is still marked handled.
                switch ((Accelerators) Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Print:
                        LoadReport(TypWydruku.Print);
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }

        private void cbKraj_Leave(object sender, EventArgs e)
        {
            // Clearing the combo clears the country id. Otherwise the selected value, a string,
            // becomes IDKraju.
            if (cbKraj.Text.Length == 0)
                IDKraju = "";
            else
                IDKraju = (string)cbKraj.SelectedValue;
        }

        private void cbOkres_Leave(object sender, EventArgs e)
        {


            // The period combo has no effect for fk_RejMkWplaty.
            if (_iNrZest == zest.fk_RejMkWplaty)
            {
                return;
            }

            // An empty period clears OkrSpr and unchecks the "other period" box if it is shown.
            if (cbOkres.Text.Length == 0)
            {
                OkrSpr = "";
                if (chInneOkr.Visible)
                    chInneOkr.Checked = false;
            }
            else
            {
                OkrSpr = (string)cbOkres.SelectedValue;
                // For the four entry-listing reports, choosing a period clears the explicit date
                // range, so the period and the dates are not both in use.
                if (_iNrZest == zest.fk_ZapisyOE || _iNrZest == zest.fk_ZapisyKOE || _iNrZest == zest.fk_ZapisyD || _iNrZest == zest.fk_ZapisyW)
                {
                    dtpDataOd.Value = null;
                    dtpDataDo.Value = null;
                }
                if (chPustyOkr.Visible)
                    chPustyOkr.Checked = false;
                // The financial year "ROK OBROTOWY" also unchecks the "other period" option.
                if (chInneOkr.Visible && OkrSpr == "ROK OBROTOWY")
                    chInneOkr.Checked = false;
            }
        }

        #region Wyszukiwanie/kalendarz

        /// <summary>
        /// The byte picks the target box: 1 account masks, 2 excluded masks, 3 account from, 4
        /// account to.
        /// </summary>
        private void btnMaskiKont_Click(object sender, EventArgs e)
        {
            WyszukajKonto(1);
        }

        private void btnMaskiBez_Click(object sender, EventArgs e)
        {
            WyszukajKonto(2);
        }

        private void btnKontoOd_Click(object sender, EventArgs e)
        {
            WyszukajKonto(3);
        }

        private void btnKontoDo_Click(object sender, EventArgs e)
        {
            WyszukajKonto(4);
        }

        void WyszukajKonto(byte i)
        {
            // JK starts at -1 and is filled once from the current context, then reused by later
            // searches.
            if (JK == -1)
                JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
            var f1 = new F_SearchForm();
            f1.KeyField = "Konto";
            f1.KeyFieldVisble = true;
            f1.Fields4Filter = new String[] { "Konto", "Nazwa" };
            f1.Fields4FilterType = new String[] { "S", "S" };
            f1.FieldsNames = new String[] { "Konto", "Nazwa" };
            f1.DefaultField = "Konto";
            // Searches the chart of accounts for the current JK and financial year. Quotes in
            // RokObr are doubled so they stay inside the SQL literal, and a null year becomes an
            // empty string.
            f1.SearchQuery = String.Format("SELECT <DisplayFields> FROM fktPlanKont " +
                              " WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", JK,
                              (RokObr ?? string.Empty).Replace("'", "''"));
            f1.ConnectionString = CommonInfo.ConnectionString;
            f1.AlwaysReturnResults = true;
            if (f1.ShowDialog() == DialogResult.OK)
            {
                switch (i)
                {
                    case 1:
                        // Mask boxes gather a comma list: picking "202" when the box holds "201"
                        // gives "201,202". The from/to boxes are overwritten instead. A null key
                        // adds an empty entry.
                        if (tbMaskiKont.TextLength == 0)
                            tbMaskiKont.Text = f1.KeyValue == null ? string.Empty : Convert.ToString(f1.KeyValue);
                        else
                            tbMaskiKont.Text += "," + (f1.KeyValue == null ? string.Empty : Convert.ToString(f1.KeyValue));
                        tbMaskiKont.Focus();
                        break;
                    case 2:
                        if (tbBezMaski.TextLength == 0)
                            tbBezMaski.Text = f1.KeyValue == null ? string.Empty : Convert.ToString(f1.KeyValue);
                        else
                            tbBezMaski.Text += "," + (f1.KeyValue == null ? string.Empty : Convert.ToString(f1.KeyValue));
                        tbBezMaski.Focus();
                        break;
                    case 3:
                        tbKontoOd.Text = f1.KeyValue == null ? string.Empty : Convert.ToString(f1.KeyValue);
                        tbKontoOd.Focus();
                        break;
                    case 4:
                        tbKontoDo.Text = f1.KeyValue == null ? string.Empty : Convert.ToString(f1.KeyValue);
                        tbKontoDo.Focus();
                        break;
                }
            }
        }

        private void btnMaskaOE_Click(object sender, EventArgs e)
        {
            WyszukajOE();
        }

        void WyszukajOE()
        {
            var f1 = new F_SearchForm();
            f1.KeyField = "OE";
            f1.KeyFieldVisble = true;
            f1.Fields4Filter = new String[] { "OE", "Nazwa" };
            f1.Fields4FilterType = new String[] { "S", "S" };
            f1.FieldsNames = new String[] { "OE", "Nazwa" };
            f1.DefaultField = "OE";
            // Only current records (Aktualny=1) can be picked.
            f1.SearchQuery = "SELECT <DisplayFields> FROM fksObiektyEwidencyjne" +
                              " WHERE (Aktualny=1) AND <SearchFields> ORDER BY OE";
            f1.ConnectionString = CommonInfo.ConnectionString;
            f1.AlwaysReturnResults = true;
            if (f1.ShowDialog() == DialogResult.OK)
            {
                tbMaskaOE.Text = f1.KeyValue == null ? string.Empty : Convert.ToString(f1.KeyValue);
            }
        }

        private void WyszukajZlecenie()
        {
            var f1 = new F_SearchForm();
            f1.SearchQuery = "SELECT <DisplayFields> FROM tslNryZlecen ORDER BY OE";
            f1.KeyField = "NrZlecenia";
            f1.KeyFieldVisble = true;
            f1.Fields4Filter = new String[] { "NrZlcenia", "Nazwa", "Nr kontraktu", "IDOdbiocy", "Data rozpoczęcia", "Data zakonczenia", "Data realizacja", "Opis" };
            f1.Fields4FilterType = new String[] { "S", "S", "S", "N", "D", "D", "D", "S" };
            f1.FieldsNames = new String[] { "NrZlecenia", "Nazwa", "NrKontraktu", "IDOdbiorcy", "DataRozpoczecia", "DataZakonczenia", "DataRealizacja", "Opis" };
            f1.DefaultField = "NrZlecenia";
            f1.ConnectionString = CommonInfo.ConnectionString;
            if (f1.ShowDialog() == DialogResult.OK)
            {
                // The text box changes only for a non-null, non-empty key. The key is cast
                // straight to string.
                if (f1.KeyValue != null)
                {
                    string lsTmp = (string)f1.KeyValue;
                    if (lsTmp != string.Empty)
                    {
                        tbZlecenie.Text = lsTmp;
                    }
                }
            }
        }

        private void btnMaskaJN_Click(object sender, EventArgs e)
        {
            string lsTypJN = "";

            // If no JN type is chosen, a warning is shown and focus moves to the combo, but the
            // search still opens with an empty type.
            if (cbWyb1.Text.Length == 0)
            {
                MessageBox.Show("Musi być wybrany typ JN ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbWyb1.Focus();
            }
            else
                lsTypJN = (string)cbWyb1.SelectedValue;
            WyszukajJN(lsTypJN);
        }

        void WyszukajJN(string JN)
        {
            var f1 = new F_SearchForm();
            f1.KeyField = "Symbol";
            f1.KeyFieldVisble = true;
            f1.Fields4Filter = new String[] { "Symbol", "Nazwa" };
            f1.Fields4FilterType = new String[] { "S", "S" };
            f1.FieldsNames = new String[] { "Symbol", "Nazwa" };
            f1.DefaultField = "Symbol";
            // The type is quoted into the SQL literal, with single quotes doubled.
            f1.SearchQuery = string.Format("SELECT <DisplayFields> FROM fksJNWykaz " +
                                          "WHERE (TypJN='{0}') AND <SearchFields> ORDER BY Symbol",
                                          (JN ?? string.Empty).Replace("'", "''"));
            f1.ConnectionString = CommonInfo.ConnectionString;
            f1.AlwaysReturnResults = true;
            if (f1.ShowDialog() == DialogResult.OK)
            {
                tbJN.Text = f1.KeyValue == null ? string.Empty : Convert.ToString(f1.KeyValue);
            }
        }

        private void btnBud_Click(object sender, EventArgs e)
        {
            // The building id is reset before the search, so a cancelled dialog leaves UIDb empty.
            UIDb = Guid.Empty;
            WyszukajBud();
        }

        private void WyszukajBud()
        {
            var f1 = new F_SearchForm();
            f1.KeyField = "UID";
            f1.KeyFieldVisble = false;
            f1.Fields4Filter = new String[] { "NrEwid", "Ulica", "NrDomu", "Kod", "Miasto" };
            f1.Fields4FilterType = new String[] { "S", "S", "S", "S", "S" };
            f1.FieldsNames = new String[] { "NrEwid", "Ulica", "NrDomu", "Kod", "Miasto" };
            f1.DefaultField = "NrEwid";
            f1.SearchQuery = "SELECT <DisplayFields> FROM cztBudynki WHERE <SearchFields> ORDER BY NrEwid";
            f1.ConnectionString = CommonInfo.ConnectionString;
            f1.AlwaysReturnResults = true;
            if (f1.ShowDialog() == DialogResult.OK)
            {
                // The key column UID is hidden and holds a Guid. The box shows that building's
                // NrEwid, read back from cztBudynki, and stays empty if the row is missing or the
                // key is empty.
                UIDb = f1.KeyValue == null ? System.Guid.Empty : (System.Guid)f1.KeyValue;
                tbBud.Text = "";
                if (UIDb != Guid.Empty)
                {
                    DataTable dtTmp = CommonInfo.OpenSQLDataTable(string.Format("SELECT NrEwid FROM cztBudynki " +
                                                               " WHERE UID='{0}'", UIDb), false, null);
                    if (dtTmp.Rows.Count != 0)
                        tbBud.Text = (string)dtTmp.Rows[0]["NrEwid"];
                }
            }
        }

        private void btnKosztyBud_Click(object sender, EventArgs e)
        {
            WyszukajKosztyBud();
        }

        void WyszukajKosztyBud()
        {
            var f1 = new F_SearchForm();
            f1.KeyField = "KosztB";
            f1.KeyFieldVisble = true;
            f1.Fields4Filter = new String[] { "KosztB", "Nazwa" };
            f1.Fields4FilterType = new String[] { "S", "S" };
            f1.FieldsNames = new String[] { "Symbol", "Nazwa" };
            f1.DefaultField = "KosztB";
            // IsNull(Aktualny,1) counts a null flag as current.
            f1.SearchQuery = "SELECT <DisplayFields> FROM fksRozksiegowanieB " +
                               "WHERE (IsNull(Aktualny,1)=1) AND <SearchFields> ORDER BY NrEwid";
            f1.ConnectionString = CommonInfo.ConnectionString;
            f1.AlwaysReturnResults = true;
            if (f1.ShowDialog() == DialogResult.OK)
            {
                // The key is cast directly to string, so a non-string key would throw here.
                tbKosztBud.Text = f1.KeyValue == null ? string.Empty : (string)f1.KeyValue;
            }
        }

        private void tbKontr_Leave(object sender, EventArgs e)
        {
            // An empty box clears the customer label and the mail recipient.
            if (tbKontr.TextLength == 0)
            {
                tbKontr.Text = "";
                lblKontr.Text = "";
                mailToAddress = string.Empty;
                return;
            }

            int liIDKontrahenta = -1;
            string lsPoczNazwa = "";
            // Text that Convert.ToInt32 rejects, such as "Kowal" or a number too large for int, is
            // treated as the start of a name. Text like "1234" is used as the customer id.
            try
            {
                liIDKontrahenta = Convert.ToInt32(tbKontr.Text);
            }
            catch
            {
                lsPoczNazwa = tbKontr.Text;
            }
            if (lsPoczNazwa.Length == 0)
                NazwaKontr(liIDKontrahenta, lsPoczNazwa, 1);
            else
            {
                // The recipient is cleared before the name search, so a cancelled search leaves no
                // address from the previous customer.
                mailToAddress = string.Empty;
                WyszukajKontrahenta(1, lsPoczNazwa);
            }
        }

        /// <summary>
        /// The number passed is the slot filled by WyszukajKontrahenta: 1 main customer, 2 to 4 the
        /// W, W1 and W2 boxes.
        /// </summary>
        private void btnKontr_Click(object sender, EventArgs e)
        {
            WyszukajKontrahenta(1, "");
        }

        private void btnKontrW_Click(object sender, EventArgs e)
        {
            WyszukajKontrahenta(2, "");
        }

        private void btnKontrW1_Click(object sender, EventArgs e)
        {
            WyszukajKontrahenta(3, "");
        }

        private void btnKontrW2_Click(object sender, EventArgs e)
        {
            WyszukajKontrahenta(4, "");
        }

        private void WyszukajKontrahenta(byte Co, string PoczKontr)
        {
            var f1 = new F_SearchForm();
            // Only customers with Rodzaj 'F' are listed. The "Tak" default limits the first
            // filter, Aktualny, to current customers.
            f1.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            f1.KeyField = "IDOdbiorcy";
            f1.KeyFieldVisble = true;
            f1.Fields4Filter = new String[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            f1.Fields4FilterType = new String[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            f1.FieldsNames = new String[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            f1.DefaultValues = new String[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            f1.DefaultField = "Nazwa firmy";
            // A name prefix goes into the sixth filter, "Nazwa firmy", and AutoSearch is turned on
            // so results show at once.
            if (PoczKontr.Length > 0)
            {
                f1.DefaultValues = new String[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, PoczKontr, string.Empty, string.Empty, string.Empty };
                f1.AutoSearch = true;
            }
            f1.ConnectionString = CommonInfo.ConnectionString;
            if (f1.ShowDialog() == DialogResult.OK)
            {
                // NazwaKontr runs only for a non-null key, which is cast to int. Focus still moves
                // to the slot's box either way.
                if (f1.KeyValue != null)
                    NazwaKontr((int)f1.KeyValue, string.Empty, Co);
                switch (Co)
                {
                    case 1:
                        tbKontr.Focus();
                        break;
                    case 2:
                        tbKontrW.Focus();
                        break;
                    case 3:
                        tbKontrW1.Focus();
                        break;
                    // Slot 4 and any unknown slot value focus tbKontrW2.
                    default:
                        tbKontrW2.Focus();
                        break;
                }
            }
        }

        #endregion
    }
}
