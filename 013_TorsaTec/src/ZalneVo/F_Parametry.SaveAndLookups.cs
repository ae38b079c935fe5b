/*
 * Saves the parameter dialog's global, local and mailing tabs, and provides the customer,
 * warehouse and document-code lookups that fill its fields. Most controls keep the value they had
 * at load in their Tag, and each save step writes a setting only when the current value differs
 * from that Tag. Each step also copies values into the static runtime holders (CommonInfo,
 * DetalParams, GalvaRa.FiscalParams) so the running session uses them. SaveIt runs validation
 * first and then saves the global, local and mailing tabs in that order. OtworzKodyDok sets the
 * document-code combos' Tags that the local save later compares against.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace ZalneVo;

public partial class F_Parametry : Form
{
    /// <summary>
    /// Returns at once if the mailing tab was never loaded, so the empty controls do not overwrite
    /// the stored mail settings. Unlike the other tabs, each value here is written on every save
    /// without a Tag comparison.
    /// </summary>
    private void SaveTabMailing()
    {
        if (!tabMailingLoaded)
        {
            return;
        }

        // The OAuth settings are saved through their own object before the plain SMTP values are
        // written to the system variables.
        smtpOAuthSettings.SaveSettings();

        FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "Email", "Adres email", CommonInfo.ConnectionString, tbEMail.Text, -1);
        FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer", "Adres serwera SMTP", CommonInfo.ConnectionString, tbSMTPSerwer.Text, -1);
        FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort", "Port dla usługi SMPT", CommonInfo.ConnectionString, tbSMTPPort.Text, -1);
        FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPEnc", "Szyfrowanie SMTP", CommonInfo.ConnectionString, cbEncryption.Text, -1);
        // The authentication flag is stored as "1" or "0" here, not as the "T"/"N" used by the
        // local tab.
        FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAuth", "Wymagaj autentykacji SMTP", CommonInfo.ConnectionString, chbReqAuth.Checked ? "1" : "0", -1);
        FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAccount", "Konto logowania serwera SMTP", CommonInfo.ConnectionString, tbSMTPAccount.Text, -1);
        FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPwd", "Hasło logowania do autentykacji SMTP", CommonInfo.ConnectionString, tbSMTPPassword.Text, -1);

        // Refreshes the in-memory SMTP settings so mail sent later in this session uses the new
        // values. The port goes through TextAsInt rather than being stored as text.
        CommonInfo.SMTPEmail = tbEMail.Text;
        CommonInfo.SMTPSerwer = tbSMTPSerwer.Text;
        CommonInfo.SMTPPort = tbSMTPPort.TextAsInt();
        CommonInfo.SMTPEnc = cbEncryption.Text;
        CommonInfo.SMTPAuth = chbReqAuth.Checked;
        CommonInfo.SMTPAccount = tbSMTPAccount.Text;
        CommonInfo.SMTPPwd = tbSMTPPassword.Text;
    }

    #region Zapis i Walidacja lokalne
    /// <summary>
    /// Writes changed local settings through frmSettings' global app settings. Fiscal printer
    /// values in GalvaRa.FiscalParams are updated on every save, even when unchanged, while most
    /// other values here are only persisted. Skipped entirely if the tab was never loaded.
    /// </summary>
    private void SaveTabLokalne()
    {
        if (!tabLokalneLoaded)
        {
            return;
        }

        // Convert.ToBoolean turns a null Tag into false, whereas the direct (bool) casts used
        // further down throw on a null Tag. Every flag is stored as "T" or "N".
        if (Convert.ToBoolean(chbDrukarkaFiskalna.Tag) != chbDrukarkaFiskalna.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("UseFiscalPrinter", chbDrukarkaFiskalna.Checked ? "T" : "N");
        }
        GalvaRa.FiscalParams.UseFiscalPrinter = chbDrukarkaFiskalna.Checked;
        // The port names are compared ignoring case, so "com1" against a stored "COM1" counts as
        // unchanged. A Tag that is not a string is treated as empty.
        if (!cbCOMPortMain.Text.Equals(cbCOMPortMain.Tag as string ?? string.Empty, StringComparison.CurrentCultureIgnoreCase))
        {
            frmSettings.SetGlobalAppSettingValue("FiscalPrinterPort", cbCOMPortMain.Text);
        }
        GalvaRa.FiscalParams.FiscalPrinterPort = cbCOMPortMain.Text;
        // The NumericUpDown holds a decimal, but it is stored as an integer string. For example,
        // 250.0 is written as "250".
        if (nudDelayTime.Value != Convert.ToDecimal(nudDelayTime.Tag))
        {
            frmSettings.SetGlobalAppSettingValue("DelayFiscComm", Convert.ToInt32(nudDelayTime.Value).ToString());
        }
        GalvaRa.FiscalParams.DelayFiscComm = Convert.ToInt32(nudDelayTime.Value);
        // The change check compares the selected index with the index kept in Tag, but the combo's
        // text is what gets stored.
        if (cbProtokol.SelectedIndex != Convert.ToInt32(cbProtokol.Tag))
        {
            frmSettings.SetGlobalAppSettingValue("FiscalProtocol", cbProtokol.Text);
        }
        try
        {
            // Enum.Parse throws when the text is not a member name of FiscalProtocol, for example
            // when it is empty. In that case the runtime value falls back to Novitus, although the
            // text itself may already have been stored above.
            GalvaRa.FiscalParams.FiscalProtocol = Enum.Parse<GalvaRa.FiscalLib.FiscalProtocol>(cbProtokol.Text);
        }
        catch
        {
            GalvaRa.FiscalParams.FiscalProtocol = GalvaRa.FiscalLib.FiscalProtocol.Novitus;
        }
        if (cbKodowanie.SelectedIndex != Convert.ToInt32(cbKodowanie.Tag))
        {
            frmSettings.SetGlobalAppSettingValue("FiscalCodePage", cbKodowanie.Text);
        }
        try
        {
            // The code page follows the same pattern: unparsable text falls back to Mazovia at
            // runtime.
            GalvaRa.FiscalParams.FiscalCodePage = Enum.Parse<GalvaRa.FiscalLib.CodePage>(cbKodowanie.Text);
        }
        catch
        {
            GalvaRa.FiscalParams.FiscalCodePage = GalvaRa.FiscalLib.CodePage.Mazovia;
        }
        if ((bool)chbUseBlockMode.Tag != chbUseBlockMode.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("UseBlockMode", chbUseBlockMode.Checked ? "T" : "N");
        }
        GalvaRa.FiscalParams.UseBlockMode = chbUseBlockMode.Checked;
        if ((bool)chbOpenDrawer.Tag != chbOpenDrawer.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("OpenDrawer", chbOpenDrawer.Checked ? "T" : "N");
        }
        GalvaRa.FiscalParams.OpenDrawer = chbOpenDrawer.Checked;
        if ((bool)chbLoginAsCashierName.Tag != chbLoginAsCashierName.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("UseLoginNameASCashierName", chbLoginAsCashierName.Checked ? "T" : "N");
        }
        GalvaRa.FiscalParams.UseLoginNameASCashierName = chbLoginAsCashierName.Checked;
        if ((bool)chbEnableLog.Tag != chbEnableLog.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("EnableLog", chbEnableLog.Checked ? "T" : "N");
        }
        GalvaRa.FiscalParams.EnableLog = chbEnableLog.Checked;
        if (Convert.ToBoolean(chbIgnorujPE.Tag) != chbIgnorujPE.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("IgnorePEError", chbIgnorujPE.Checked ? "T" : "N");
        }
        GalvaRa.FiscalParams.IgnorePEError = chbIgnorujPE.Checked;
        if (Convert.ToBoolean(chbPytajONIP.Tag) != chbPytajONIP.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("FiscalAskVATID", chbPytajONIP.Checked ? "T" : "N");
        }
        GalvaRa.FiscalParams.FiscalAskVATID = chbPytajONIP.Checked;
        if (Convert.ToBoolean(chbFaNaDruk.Tag) != chbFaNaDruk.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("FiscalPrintInvoice", chbFaNaDruk.Checked ? "T" : "N");
        }
        GalvaRa.FiscalParams.FiscalPrintInvoice = chbFaNaDruk.Checked;
        if (Convert.ToBoolean(chbNrRejNaDruk.Tag) != chbNrRejNaDruk.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("FiscalPrintRegNo", chbNrRejNaDruk.Checked ? "T" : "N");
        }
        GalvaRa.FiscalParams.FiscalPrintRegNo = chbNrRejNaDruk.Checked;
        // The VAT values read from the printer are written and applied on every save, with no
        // change check.
        frmSettings.SetGlobalAppSettingValue("FiscalVATValues", VATvaluesFromPrinter);
        GalvaRa.FiscalParams.FiscalVATValues = VATvaluesFromPrinter;

        if (Convert.ToBoolean(chbWyszukiwanieNazwa.Tag) != chbWyszukiwanieNazwa.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("SzukajNazwyWewnatrzTekstu", chbWyszukiwanieNazwa.Checked ? "T" : "N");
        }
        DetalParams.SzukajNazwyWewnatrzTekstu = chbWyszukiwanieNazwa.Checked;
        if (Convert.ToBoolean(chbProwadzMagazyn.Tag) != chbProwadzMagazyn.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("UseDocMag", chbProwadzMagazyn.Checked ? "T" : "N");
        }
        // If the warehouse is not managed, the purchase-price option is forced off before the
        // comparison below. A stored "T" therefore becomes "N" on this save.
        if (!chbProwadzMagazyn.Checked)
        {
            chbPokazCenyDostaw.Checked = false; // CENY DOSTAWY
        }
        if (Convert.ToBoolean(chbPokazCenyDostaw.Tag) != chbPokazCenyDostaw.Checked) // CENY DOSTAWY
        {
            frmSettings.SetGlobalAppSettingValue("ShowPurchisePrice", chbPokazCenyDostaw.Checked ? "T" : "N");
        }
        // Segmenty CENOWE
        if (Convert.ToBoolean(chbCenaSegmentowa.Tag) != chbCenaSegmentowa.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("ShowSegmentPrice", chbCenaSegmentowa.Checked ? "T" : "N");
        }
        // Only a string SelectedValue counts as a market segment. Anything else, including no
        // selection, compares and saves as an empty string.
        if (Convert.ToString(cbSegmentRynku.Tag) != (cbSegmentRynku.SelectedValue as string ?? string.Empty))
        {
            frmSettings.SetGlobalAppSettingValue("SegmentMarket", cbSegmentRynku.SelectedValue as string ?? string.Empty);
        }
        // The Tag comes from OtworzKodyDok. The stored value is the selected KodDok cast to Int16,
        // or "-1" when nothing is selected. The cast assumes the bound KodDok column holds Int16
        // values.
        if (Convert.ToInt16(cbSprzedaz.Tag) != (cbSprzedaz.SelectedItem != null ? (Int16)cbSprzedaz.SelectedValue : 0))
        {
            frmSettings.SetGlobalAppSettingValue("SaleCode", (cbSprzedaz.SelectedItem != null ? (Int16)cbSprzedaz.SelectedValue : (Int16)(-1)).ToString());
        }
        if (Convert.ToInt16(cbKorekta.Tag) != (cbKorekta.SelectedItem != null ? (Int16)cbKorekta.SelectedValue : 0))
        {
            frmSettings.SetGlobalAppSettingValue("SaleCorCode", (cbKorekta.SelectedItem != null ? (Int16)cbKorekta.SelectedValue : (Int16)(-1)).ToString());
        }
        if (Convert.ToBoolean(chbUzyjWagi.Tag) != chbUzyjWagi.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("UseScale", chbUzyjWagi.Checked ? "T" : "N");
        }
        if (!cbCOMPortsScale.Text.Equals(cbCOMPortsScale.Tag as string ?? string.Empty, StringComparison.CurrentCultureIgnoreCase))
        {
            frmSettings.SetGlobalAppSettingValue("ScalePort", cbCOMPortsScale.Text);
        }
        if (cbScaleProtocol.SelectedIndex != Convert.ToInt32(cbScaleProtocol.Tag))
        {
            frmSettings.SetGlobalAppSettingValue("ScaleProtocol", cbScaleProtocol.Text);
        }
        if (tbIDPlatnika.Text != Convert.ToString(tbIDPlatnika.Tag))
        {
            frmSettings.SetGlobalAppSettingValue("DefaultCustomer", tbIDPlatnika.Text);
        }
        // A changed warehouse number also switches CurrentIDContext for the session.
        // Convert.ToInt16 throws OverflowException for numbers outside the Int16 range.
        if (tbMagazyn.Text != Convert.ToString(tbMagazyn.Tag))
        {
            frmSettings.SetGlobalAppSettingValue("Magazyn", tbMagazyn.Text);
            CommonInfo.CurrentIDContext = Convert.ToInt16(tbMagazyn.TextAsInt());
        }
        if (chbBezFaktur.Checked != (bool)chbBezFaktur.Tag)
        {
            frmSettings.SetGlobalAppSettingValue("BezFaktur", chbBezFaktur.Checked ? "T" : "N");
        }
        // These two flags are stored as "T"/"F", not "T"/"N".
        if ((bool)chbKlawiaturaEkranowa.Tag != chbKlawiaturaEkranowa.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("UseOnScreenKbd", chbKlawiaturaEkranowa.Checked ? "T" : "F");
        }
        if ((bool)chbWypelniajUzywajacTimera.Tag != chbWypelniajUzywajacTimera.Checked)
        {
            frmSettings.SetGlobalAppSettingValue("UseTimer", chbWypelniajUzywajacTimera.Checked ? "T" : "F");
        }
        // The (Int32) cast requires the Tag to hold a boxed int. Any other type throws
        // InvalidCastException.
        if (tbSQLTimeOut.TextAsInt() != (Int32)tbSQLTimeOut.Tag)
        {
            frmSettings.SetGlobalAppSettingValue("SQLTimeOut", tbSQLTimeOut.TextAsInt().ToString());
        }
        string value;
        // Each payment-type combo is reduced to its string SelectedValue, or an empty string. That
        // value is compared with the string kept in Tag, and the setting is written only on a
        // difference.
        value = cbTypPlatnosci_Got.SelectedValue as string ?? string.Empty;
        if (value != (string)cbTypPlatnosci_Got.Tag)
        {
            frmSettings.SetGlobalAppSettingValue("Cash", value);
        }
        value = cbTypPlatnosci_Kar.SelectedValue as string ?? string.Empty;
        if (value != (string)cbTypPlatnosci_Kar.Tag)
        {
            frmSettings.SetGlobalAppSettingValue("CreditCard", value);
        }
        value = cbTypPlatnosci_Inne.SelectedValue as string ?? string.Empty;
        if (value != (string)cbTypPlatnosci_Inne.Tag)
        {
            frmSettings.SetGlobalAppSettingValue("OtherPay", value);
        }
    }
    #endregion

    #region Zapis i Walidacja globalne
    /// <summary>
    /// Writes changed shared values to the database system variables under "RENRONEX-OBROT". It has
    /// no loaded-tab guard, so every Tag it casts must already be set. The loyalty-card settings
    /// also update DetalParams.
    /// </summary>
    private void SaveTabGlobalne()
    {
        if (chbAnalizaNaleznosci.Checked != (bool)chbAnalizaNaleznosci.Tag)
        {
            FormSettingStore.SetSysVarsInt("RENRONEX-OBROT", "NalZob", "ProwadzNalZob", "Prowadź analizę nal. i zob. poza RENRONEX-FK", CommonInfo.ConnectionString, chbAnalizaNaleznosci.Checked != false ? 1 : 0, -1);
        }
        if (chbKSK.Checked != (bool)chbKSK.Tag)
        {
            FormSettingStore.SetSysVarsInt("RENRONEX-OBROT", "Sprzedaz", "KSK", "Akceptuj karty lojalnościowe", CommonInfo.ConnectionString, chbKSK.Checked != false ? 1 : 0, -1);
            DetalParams.KSK = chbKSK.Checked;
        }
        if (chbKSKWyliczajObrot.Checked != (bool)chbKSKWyliczajObrot.Tag)
        {
            FormSettingStore.SetSysVarsInt("RENRONEX-OBROT", "Sprzedaz", "KSK_WylObr", "Wyliczaj obrót do rabatu", CommonInfo.ConnectionString, chbKSKWyliczajObrot.Checked != false ? 1 : 0, -1);
            DetalParams.KSK_WyliczajObrot = chbKSKWyliczajObrot.Checked;
        }
        if (tbKSKLiczbaMies.TextAsInt() != (Int32)tbKSKLiczbaMies.Tag)
        {
            // This branch updates the in-memory month count first and then writes the stored value
            // from it.
            DetalParams.KSK_ObrotMies = tbKSKLiczbaMies.TextAsInt();
            FormSettingStore.SetSysVarsInt("RENRONEX-OBROT", "Sprzedaz", "KSK_WylObrMies", "Z ilu mies. liczyć obrót", CommonInfo.ConnectionString, DetalParams.KSK_ObrotMies, -1);
        }
        // Wartość KSK_WK
        short value = -1;
        // The value stays -1 when nothing is selected or when the selected row's value is DBNull.
        if (cbKSK_WK.SelectedItem != null)
        {
            if (cbKSK_WK.SelectedValue != DBNull.Value)
            {
                value = Convert.ToInt16(cbKSK_WK.SelectedValue);
            }
        }
        // The (Int16) cast requires the Tag to hold a boxed short. An int in the Tag would throw
        // here.
        if (value != (Int16)cbKSK_WK.Tag)
        {
            FormSettingStore.SetSysVarsInt("RENRONEX-OBROT", "Sprzedaz", "KSK_WK", "Kartoteka dla rabatow KSK", CommonInfo.ConnectionString, value, -1);
            DetalParams.KSK_WK = value;
        }
        // Wartości KSK_PozObr(2)
        DetalParams.KSK_PozObr_1 = tbKSKPoziomObrotu_1.TextAsDecimal();
        DetalParams.KSK_PozRab_1 = tbKSKProcentRabatu_1.TextAsDecimal();
        DetalParams.KSK_PozObr_2 = tbKSKPoziomObrotu_2.TextAsDecimal();
        DetalParams.KSK_PozRab_2 = tbKSKProcentRabatu_2.TextAsDecimal();
        // The two levels are packed into one text value. For example, turnover 1500 with 5% and
        // 3000 with 7.5% gives "1500.00:5.0|3000.00:7.5". The invariant culture keeps the decimal
        // point as '.' whatever the user's locale.
        const string format = "{0}:{1}|{2}:{3}";
        string poziomy = string.Format(format,
            DetalParams.KSK_PozObr_1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
            DetalParams.KSK_PozRab_1.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture),
            DetalParams.KSK_PozObr_2.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
            DetalParams.KSK_PozRab_2.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture));
        // The string loaded for all four fields is kept only in the first turnover box's Tag, so
        // one comparison covers them all.
        if (poziomy != (string)tbKSKPoziomObrotu_1.Tag)
        {
            FormSettingStore.SetSysVarsText("RENRONEX-OBROT", "Sprzedaz", "KSK_PozObr", "Poziomy obrotów dla KSK", CommonInfo.ConnectionString, poziomy, -1);
        }
    }
    #endregion

    #region Zapis, wyszukiwanie i inne widoki
    /// <summary>
    /// ValidateChildren raises validation on the child controls. Only when all of them pass are the
    /// three tabs saved and the dialog closed with OK. Otherwise nothing is saved, and the messages
    /// collected from the error provider are shown while the form stays open.
    /// </summary>
    private void SaveIt()
    {
        if (ValidateChildren())
        {
            SaveTabGlobalne();
            SaveTabLokalne();
            SaveTabMailing();

            DialogResult = DialogResult.OK;
            Close();
        }
        else
        {
            var errMsg = new System.Text.StringBuilder();
            CommonInfo.ProcessControls4Errors(errorProv, this, ref errMsg);
            MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione:\n" + errMsg?.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
    #endregion

    #region Klient, Magazyn i Dokumenty
    /// <summary>
    /// Opens a customer search dialog and remembers the last-used search column in the
    /// "WyszukajKlienta" setting, with "Nazwa firmy" as the default.
    /// </summary>
    private void Wyszukaj_Klienta()
    {
        var src = new F_SearchForm();
        var defField = frmSettings.GetSettingValue("WyszukajKlienta", "Nazwa firmy");
        src.KeyField = "IDOdbiorcy";
        src.KeyFieldVisble = true;
        // The filter labels, their types (N numeric, S text) and the column names are parallel
        // arrays, matched by position. For example, "ID Płatnika" searches IDOdbiorcy as a number.
        src.Fields4Filter = ["ID Płatnika", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP"];
        src.Fields4FilterType = ["N", "S", "S", "S", "S", "S"];
        src.FieldsNames = ["IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP"];
        src.DefaultField = defField;
        src.KeyFieldColDescr = ["IDOdbiorcy", "Akronim", "Miasto"];
        // The query keeps only customers that are their own payer (IDPlatnika null or equal to
        // IDOdbiorcy), with Rodzaj 'F' and Aktualny=1. The <DisplayFields> and <SearchFields>
        // placeholders are left in the query for F_SearchForm.
        src.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDODbiorcy)=IDODbiorcy AND Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
        src.ConnectionString = CommonInfo.ConnectionString;
        if (src.ShowDialog() == DialogResult.OK)
        {
            if (defField != src.DefaultField)
            {
                frmSettings.SetSettingValue("WyszukajKlienta", src.DefaultField);
            }
            // A null KeyValue leaves the payer box empty.
            tbIDPlatnika.Text = (src.KeyValue)?.ToString() ?? string.Empty;
            tbIDPlatnika.Focus();
        }
    }

    /// <summary>
    /// Looks up the payer typed in the box through Fn_KlienciBiezDane for today's date, formatted
    /// yyyyMMdd. It shows the name, with line breaks turned into spaces, and puts the address in a
    /// tooltip. Returns true only if a row was found, and clears the label and tooltip otherwise.
    /// </summary>
    private bool SprawdzKlienta()
    {
        bool result = false;
        // OUTER APPLY attaches the latest Typ=0 VAT status row by DataSpr, and still returns the
        // customer when no status row exists. The ID goes through TextAsInt, so a number is placed
        // in the SQL.
        var kli = CommonInfo.OpenSQLDataTable($@"SELECT KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL.SposobZaplaty, KL.DomyslnaWaluta, KL.ILoscDniDoZaplaty, KL.DomyslnyBankWlasny, TAB.DataSpr, TAB.Stan
	                                                    FROM dbo.Fn_KlienciBiezDane({tbIDPlatnika.TextAsInt()}, '{DateTime.Now.Date:yyyyMMdd}') KL
                                                        OUTER APPLY
                                                        (
                                                        SELECT TOP 1 * FROM tblKlienciStatusVAT WHERE IDOdbiorcy=KL.IDODbiorcy AND Typ=0 ORDER BY DataSpr DESC
                                                        ) TAB");
        if (kli.Rows.Count > 0)
        {
            lblNazwaFirmy.Text = (kli.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
            toolTip.SetToolTip(lblNazwaFirmy, $"{kli.Rows[0]["Ulica"] as string ?? string.Empty}\n{kli.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty} {kli.Rows[0]["Miasto"] as string ?? string.Empty}");
            result = true;
        }
        else
        {
            lblNazwaFirmy.Text = string.Empty;
            toolTip.SetToolTip(lblNazwaFirmy, string.Empty);
        }
        return result;
    }

    /// <summary>
    /// Opens the add-customer form, created with -1. On OK, the new customer's ID is put into the
    /// payer box.
    /// </summary>
    private void DodajKlienta()
    {
        // wywolaj formularz dodawania klienta
        using var dodaKli = new TorsaTec.F_Klienci_Add(-1);
        {
            if (dodaKli.ShowDialog() == DialogResult.OK)
            {
                tbIDPlatnika.Text = dodaKli.CurrIDOdbiorcy.ToString();
            }
        }
    }

    // Metoda Sprawdza czy Magazyn istnieje
    private bool SprawdzMagazyn()
    {
        // A blank box becomes warehouse -1.
        bool Result = false;
        int NrMag = tbMagazyn.Text.Trim() == string.Empty ? -1 : tbMagazyn.TextAsInt();
        DataTable Mag = new DataTable();
        // For a User login, only warehouses the user may access in the current module (Dostep=1)
        // count. Single quotes in the login and module names are doubled so they stay inside the
        // SQL string literals.
        if (CommonInfo.LoginType == TypesOfLogin.User)
        {
            string login = (CommonInfo.LoginName ?? string.Empty).Replace("'", "''");
            string modul = (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''");
            Mag = CommonInfo.OpenSQLDataTable($@" SELECT Nazwa FROM tslMagazyn WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA
                                                            INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                            INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                            WHERE UZ.Login='{login}' AND NazwaMod = '{modul}' AND Dostep=1 ) AND Nr_Mag={NrMag}");
        }
        else
        {
            Mag = CommonInfo.OpenSQLDataTable($" SELECT Nazwa FROM tslMagazyn WHERE Nr_Mag={NrMag}");
        }
        // The label shows the warehouse name with line breaks turned into spaces, or is cleared
        // when no warehouse matches.
        if (Mag.Rows.Count > 0)
        {
            lblNazwaMagazynu.Text = (Mag.Rows[0]["Nazwa"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
            Result = true;
        }
        else
        {
            lblNazwaMagazynu.Text = string.Empty;
        }

        return Result;
    }

    /// <summary>
    /// Opens the warehouse picker on the current context, or -1 when none is set. On OK, the picked
    /// warehouse becomes both the session context and the box's text.
    /// </summary>
    private void WybierzMagazyn()
    {
        using var fwm = new TorsaTec.F_WyborMagazynu(CommonInfo.CurrentIDContext == null ? (short)-1 : (Int16)CommonInfo.CurrentIDContext);
        if (fwm.ShowDialog() == DialogResult.OK)
        {
            CommonInfo.CurrentIDContext = fwm.CurrMag();
            tbMagazyn.Text = (fwm.CurrMag()).ToString();
        }
    }

    /// <summary>
    /// Opens the add-warehouse form for the given number. On OK, the number it reports is written
    /// into the warehouse box.
    /// </summary>
    private void DodajMagazyn(Int16 nrMag)
    {
        using var dodaMag = new TorsaTec.F_Magazyn_Add((Int16)nrMag);
        {
            if (dodaMag.ShowDialog() == DialogResult.OK)
            {
                tbMagazyn.Text = dodaMag.CurrNrMag.ToString();
            }
        }
    }

    /// <summary>
    /// Loads the active sales document codes (Rodzaj=2, FnDok=2, not withdrawn) for the warehouse
    /// in the box, or for -1 when the box is blank. It binds them to the sale and correction
    /// combos.
    /// </summary>
    private void OtworzKodyDok()
    {
        var kodDok = new DataTable();
        int nrMag = -1;

        if (tbMagazyn.Text.Trim() != string.Empty)
        {
            nrMag = tbMagazyn.TextAsInt();
        }


        DataTable tmp = CommonInfo.OpenSQLDataTable("select KodDok, Symbol, CAST(KodDok AS VARCHAR) + ' - ' + Nazwa AS Nazwa from tslKodyDok WHERE Wycofany=0 AND Nr_Mag=" + nrMag + " AND Rodzaj=2 AND FnDok=2 ORDER BY KodDok");
        // The copy gives each combo its own table. Two combos bound to the same DataTable would
        // share one currency manager, so picking in one would move the other.
        kodDok = tmp.Copy();

        cbSprzedaz.DisplayMember = "Nazwa";
        cbSprzedaz.ValueMember = "KodDok";
        cbSprzedaz.DataSource = tmp;

        Int16 val = 0;
        // A saved code is preselected only when the warehouse is managed. Otherwise the selection
        // is cleared.
        if (chbProwadzMagazyn.Checked)
        {
            val = frmSettings.GetGlobalAppSettingValue("SaleCode", "-1").ParseOrDefault<Int16>();
            cbSprzedaz.SelectedValue = val;
        }
        else
        {
            cbSprzedaz.SelectedItem = null;
        }
        // The selected code, or -1 when nothing is selected, becomes the baseline that
        // SaveTabLokalne compares against.
        cbSprzedaz.Tag = (cbSprzedaz.SelectedItem != null ? (Int16)cbSprzedaz.SelectedValue : -1);

        cbKorekta.DisplayMember = "Nazwa";
        cbKorekta.ValueMember = "KodDok";
        cbKorekta.DataSource = kodDok;
        val = 0;
        if (chbProwadzMagazyn.Checked)
        {
            // The correction code is restored from "SaleCorCode" the same way, with the same -1
            // baseline when nothing is selected.
            val = frmSettings.GetGlobalAppSettingValue("SaleCorCode", "-1").ParseOrDefault<Int16>();
            cbKorekta.SelectedValue = val;
        }
        else
        {
            cbKorekta.SelectedItem = null;
        }
        cbKorekta.Tag = cbKorekta.SelectedItem != null ? (Int16)cbKorekta.SelectedValue : -1;
    } 
    #endregion
}
