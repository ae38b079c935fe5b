/*
 * Loads the local and mailing tabs of a settings form from the settings stores, and saves the
 * global, local and mailing tabs back to them. Each load method stores the loaded value in the
 * control's Tag as a baseline. The global and local save methods write a value only when it
 * differs from that Tag. The mailing save writes every field. The local and mailing saves also
 * copy current values into the runtime objects FiscalParams and CommonInfo. The flags
 * tabLokalneLoaded and tabMailingLoaded gate the local and mailing saves, so a tab that was never
 * loaded is not written.
 */
using System;
using System.Windows.Forms;
using GalvaRa;
using lanroVio;

namespace ElteTec;

public partial class F_Parametry : Form
{
   /// <summary>
   /// Reads two per-user integer flags (1 means checked) and the fiscal-printer settings, which are
   /// stored as "T"/"N" text. The fiscal detail controls are filled only when the printer is
   /// enabled.
   /// </summary>
   private void LoadTabLokalne()
   {
      chbPobierajKursyWalut.Checked = frmSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "KursyWalut", "PobierajKursy", CommonInfo.ConnectionString) == 1;
      // The Tag keeps the loaded state, so SaveTabLokalne writes this flag only if the user
      // changed it.
      chbPobierajKursyWalut.Tag = chbPobierajKursyWalut.Checked;
      chbInformujOStanieMin.Checked = frmSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "StanyMag", "StanMinInfo", CommonInfo.ConnectionString) == 1;
      chbInformujOStanieMin.Tag = chbInformujOStanieMin.Checked;
      chbDrukarkaFiskalna.Checked = frmSettings.GetGlobalAppSettingValue("UseFiscalPrinter", "N") == "T";
      chbDrukarkaFiskalna.Tag = chbDrukarkaFiskalna.Checked;
      // These Tags get baseline values before the fiscal branch. That way each Tag holds the type
      // SaveTabLokalne casts it to even when the printer is disabled; a (bool) cast of a null Tag
      // would throw.
      cbCOMPortMain.Tag = string.Empty;
      cbProtokol.Tag = cbProtokol.SelectedIndex;
      // The delay baseline comes from the runtime FiscalParams value, not from the control.
      // SaveTabLokalne converts it with Convert.ToDecimal, so an int Tag compares correctly.
      nudDelayTime.Tag = FiscalParams.DelayFiscComm;
      cbKodowanie.Tag = cbKodowanie.SelectedIndex;
      chbPytajONIP.Tag = false;
      chbFaNaDruk.Tag = false;
      chbUseBlockMode.Tag = false;
      chbLoginAsCashierName.Tag = false;
      chbIgnorujPE.Tag = false;
      chbSkipForInvoice.Tag = false;
      tbStawkaVATM.Tag = tbStawkaVATM.Text;
      if (chbDrukarkaFiskalna.Checked)
      {
         cbCOMPortMain.Text = frmSettings.GetGlobalAppSettingValue("FiscalPrinterPort", string.Empty);
         cbCOMPortMain.Tag = cbCOMPortMain.Text;
         // The stored text defaults to "200". A non-numeric stored value makes Convert.ToDecimal
         // throw, and a value outside the control's Minimum..Maximum makes the Value setter throw.
         nudDelayTime.Value = Convert.ToDecimal(frmSettings.GetGlobalAppSettingValue("DelayFiscComm", "200"));
         nudDelayTime.Tag = nudDelayTime.Value;
         // The protocol is stored as its display text and looked up with FindString, a prefix
         // search.
         cbProtokol.SelectedIndex = cbProtokol.FindString(frmSettings.GetGlobalAppSettingValue("FiscalProtocol", string.Empty));
         // When no item matches, FindString yields -1 and the selection falls back to the first
         // item. This needs at least one item in the list.
         if (cbProtokol.SelectedIndex == -1)
         {
            cbProtokol.SelectedIndex = 0;
         }

         cbProtokol.Tag = cbProtokol.SelectedIndex;
         // The code page uses the same text lookup with a first-item fallback as the protocol.
         cbKodowanie.SelectedIndex = cbKodowanie.FindString(frmSettings.GetGlobalAppSettingValue("FiscalCodePage", string.Empty));
         if (cbKodowanie.SelectedIndex == -1)
         {
            cbKodowanie.SelectedIndex = 0;
         }

         cbKodowanie.Tag = cbKodowanie.SelectedIndex;
         chbUseBlockMode.Checked = frmSettings.GetGlobalAppSettingValue("UseBlockMode", "N") == "T";
         chbUseBlockMode.Tag = chbUseBlockMode.Checked;
         chbLoginAsCashierName.Checked = frmSettings.GetGlobalAppSettingValue("UseLoginNameASCashierName", "N") == "T";
         chbLoginAsCashierName.Tag = chbLoginAsCashierName.Checked;
         chbIgnorujPE.Checked = frmSettings.GetGlobalAppSettingValue("IgnorePEError", "N") == "T";
         chbIgnorujPE.Tag = chbIgnorujPE.Checked;
         chbPytajONIP.Checked = frmSettings.GetGlobalAppSettingValue("FiscalAskVATID", "N") == "T";
         chbPytajONIP.Tag = chbPytajONIP.Checked;
         chbSkipForInvoice.Checked = frmSettings.GetGlobalAppSettingValue("SkipPrintingInvoiceWithVATID", "N") == "T";
         chbSkipForInvoice.Tag = chbSkipForInvoice.Checked;
         chbFaNaDruk.Checked = frmSettings.GetGlobalAppSettingValue("FiscalPrintInvoice", "N") == "T";
         chbFaNaDruk.Tag = chbFaNaDruk.Checked;
         // The VAT letter defaults to an empty string. Its Tag is compared as a string on save.
         tbStawkaVATM.Text = frmSettings.GetGlobalAppSettingValue("FiscalVATMLetter", "");
         tbStawkaVATM.Tag = tbStawkaVATM.Text;
         // VATvaluesFromPrinter is read only here, inside the printer-enabled branch.
         // SaveTabLokalne writes it back on every save.
         VATvaluesFromPrinter = frmSettings.GetGlobalAppSettingValue("FiscalVATValues", string.Empty);
      }

      // A missing key yields "300", which becomes 300. A stored value that does not parse becomes
      // 0. The Tag keeps the int that the (int) cast at save time expects.
      int intValue = frmSettings.GetGlobalAppSettingValue("SQLTimeOut", "300").ParseOrDefault<int>(0);
      tbSQLTimeOut.Text = intValue.ToString();
      tbSQLTimeOut.Tag = intValue;
      // The flag is set last, so if any read above throws, SaveTabLokalne later returns without
      // writing.
      tabLokalneLoaded = true;
   }

   /// <summary>
   /// Reads the mailing address first. The SMTP details are read only when that address is
   /// non-empty; otherwise those controls keep their designer values and the authentication group
   /// stays disabled.
   /// </summary>
   private void LoadTabMailing()
   {
      _emailAddress = lanroVio.FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "Email", lanroVio.CommonInfo.ConnectionString, string.Empty);
      // The list gets a single entry, so index 0 (SMTP) is the only selectable protocol.
      cbProtocols.Items.AddRange(new object[1] { "SMTP - rekomendowany" });
      tbEMail.Text = _emailAddress;
      gbUwierzytelnianie.Enabled = false;
      tabMailingLoaded = true;
      if (_emailAddress.Length > 0)
      {
         try
         {
            // The protocol is stored as an integer. Any nonzero stored value still shows SMTP,
            // with a warning that EWS/Exchange WebDAV is not supported. The next save writes index
            // 0 over it.
            int sysVarsInt = lanroVio.FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Mailing", "Protocol", lanroVio.CommonInfo.ConnectionString);
            cbProtocols.SelectedIndex = 0;
            if (sysVarsInt != 0)
            {
               MessageBox.Show("Zapisana konfiguracja EWS/Exchange WebDAV nie jest obsługiwana przez MailKit. Skonfiguruj wysyłkę przez SMTP.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
         }
         catch
         {
            // If the protocol read throws, the list still falls back to SMTP.
            cbProtocols.SelectedIndex = 0;
         }

         tbEMailBcc.Text = lanroVio.FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "EmailBcc", lanroVio.CommonInfo.ConnectionString);
         // The key "SMPTServer" is spelled this way in both load and save; the two must match for
         // the value to round-trip.
         tbSMTPSerwer.Text = lanroVio.FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMPTServer", lanroVio.CommonInfo.ConnectionString);
         // Defaults: port "25" and encryption "brak" when the key is absent.
         tbSMTPPort.Text = lanroVio.FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPPort", lanroVio.CommonInfo.ConnectionString, "25");
         cbEncryption.Text = lanroVio.FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPEnc", lanroVio.CommonInfo.ConnectionString, "brak");
         // Authentication is stored as text "1"/"0", not as an integer, and is compared as a
         // string here.
         chbReqAuth.Checked = lanroVio.FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPAuth", lanroVio.CommonInfo.ConnectionString, "0") == "1";
         tbSMTPAccount.Text = lanroVio.FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPAccount", lanroVio.CommonInfo.ConnectionString);
         tbSMTPPassword.Text = lanroVio.FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPPwd", lanroVio.CommonInfo.ConnectionString);
         // NumericUpDown.Value throws if the stored delay lies outside the control's range.
         nudSMTPDelay.Value = lanroVio.FormSettingStore.GetSysVarsInt(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPDelay", lanroVio.CommonInfo.ConnectionString);
         // The credential group is editable only when authentication is required.
         gbUwierzytelnianie.Enabled = chbReqAuth.Checked;
      }

      // The default-client flag and the OAuth settings are loaded whether or not an address
      // exists.
      chbUzywajDomKlientaEMAIL.Checked = lanroVio.FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "UseDefClient", lanroVio.CommonInfo.ConnectionString, "0") == "1";
      smtpOAuthSettings.LoadSettings();
   }

   /// <summary>
   /// Writes every mailing field unconditionally, with no Tag comparison, but only after
   /// LoadTabMailing has run. It then mirrors the same values into CommonInfo so the running
   /// session uses them.
   /// </summary>
   private void SaveTabMailing()
   {
      if (tabMailingLoaded)
      {
         smtpOAuthSettings.SaveSettings();
         // The protocol is saved as the selected index, which LoadTabMailing reads back with
         // GetSysVarsInt.
         lanroVio.FormSettingStore.SetSysVarsInt(lanroVio.CommonInfo.ModuleName, "Mailing", "Protocol", "Protokół", lanroVio.CommonInfo.ConnectionString, cbProtocols.SelectedIndex);
         lanroVio.FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "Email", "Adres email", lanroVio.CommonInfo.ConnectionString, tbEMail.Text);
         lanroVio.FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "EmailBcc", "Adres email (Bcc)", lanroVio.CommonInfo.ConnectionString, tbEMailBcc.Text);
         lanroVio.FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMPTServer", "Adres serwera SMTP", lanroVio.CommonInfo.ConnectionString, tbSMTPSerwer.Text);
         lanroVio.FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPPort", "Port dla usługi SMPT", lanroVio.CommonInfo.ConnectionString, tbSMTPPort.Text);
         lanroVio.FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPEnc", "Szyfrowanie SMTP", lanroVio.CommonInfo.ConnectionString, cbEncryption.Text);
         lanroVio.FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPAuth", "Wymagaj autentykacji SMTP", lanroVio.CommonInfo.ConnectionString, chbReqAuth.Checked ? "1" : "0");
         lanroVio.FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPAccount", "Konto logowania serwera SMTP", lanroVio.CommonInfo.ConnectionString, tbSMTPAccount.Text);
         lanroVio.FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPPwd", "Hasło logowania do autentykacji SMTP", lanroVio.CommonInfo.ConnectionString, tbSMTPPassword.Text);
         // Convert.ToInt32 on a decimal rounds to the nearest integer, with ties to even; for
         // example, 2.5 becomes 2.
         lanroVio.FormSettingStore.SetSysVarsInt(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPDelay", "Opóźnienie wysyłki", lanroVio.CommonInfo.ConnectionString, Convert.ToInt32(nudSMTPDelay.Value));
         CommonInfo.SMTPEmail = tbEMail.Text;
         CommonInfo.SMTPEmailBcc = tbEMailBcc.Text;
         CommonInfo.SMTPSerwer = tbSMTPSerwer.Text;
         CommonInfo.SMTPPort = tbSMTPPort.TextAsInt();
         CommonInfo.SMTPProtocol = cbProtocols.SelectedIndex;
         CommonInfo.SMTPEnc = cbEncryption.Text;
         CommonInfo.SMTPAuth = chbReqAuth.Checked;
         CommonInfo.SMTPAccount = tbSMTPAccount.Text;
         CommonInfo.SMTPPwd = tbSMTPPassword.Text;
         CommonInfo.SMTPDelay = Convert.ToInt32(nudSMTPDelay.Value);
      }
   }

   /// <summary>
   /// For each setting, persists it only when it differs from its Tag, but always assigns the
   /// runtime FiscalParams value. The runtime therefore matches the form even when nothing was
   /// written.
   /// </summary>
   private void SaveTabLokalne()
   {
      if (!tabLokalneLoaded)
      {
         return;
      }

      // The Tag holds a boxed bool set in LoadTabLokalne; Convert.ToBoolean unboxes it.
      if (Convert.ToBoolean(chbPobierajKursyWalut.Tag) != chbPobierajKursyWalut.Checked)
      {
         frmSettings.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "KursyWalut", "PobierajKursy", CommonInfo.ConnectionString, chbPobierajKursyWalut.Checked ? 1 : 0);
      }

      if (Convert.ToBoolean(chbInformujOStanieMin.Tag) != chbInformujOStanieMin.Checked)
      {
         frmSettings.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "StanyMag", "StanMinInfo", CommonInfo.ConnectionString, chbInformujOStanieMin.Checked ? 1 : 0);
      }

      if (Convert.ToBoolean(chbDrukarkaFiskalna.Tag) != chbDrukarkaFiskalna.Checked)
      {
         frmSettings.SetGlobalAppSettingValue("UseFiscalPrinter", chbDrukarkaFiskalna.Checked ? "T" : "N");
      }

      FiscalParams.UseFiscalPrinter = chbDrukarkaFiskalna.Checked;
      // The port is compared case-insensitively, so changing only the letter case (for example
      // "com1" to "COM1") is not stored. FiscalParams still receives the new text on the next
      // line.
      if (!cbCOMPortMain.Text.Equals(cbCOMPortMain.Tag as string ?? string.Empty, StringComparison.CurrentCultureIgnoreCase))
      {
         frmSettings.SetGlobalAppSettingValue("FiscalPrinterPort", cbCOMPortMain.Text);
      }

      FiscalParams.FiscalPrinterPort = cbCOMPortMain.Text;
      // Convert.ToDecimal accepts both Tag forms: the int from FiscalParams and the decimal from
      // the control.
      if (nudDelayTime.Value != Convert.ToDecimal(nudDelayTime.Tag))
      {
         frmSettings.SetGlobalAppSettingValue("DelayFiscComm", Convert.ToInt32(nudDelayTime.Value).ToString());
      }

      FiscalParams.DelayFiscComm = Convert.ToInt32(nudDelayTime.Value);
      if (cbProtokol.SelectedIndex != Convert.ToInt32(cbProtokol.Tag))
      {
         // The protocol is saved as display text so that FindString in LoadTabLokalne can find it
         // again.
         frmSettings.SetGlobalAppSettingValue("FiscalProtocol", cbProtokol.Text);
      }

      try
      {
         // Enum.Parse<T>(string) requires the text to be a member name, matched case-sensitively,
         // or a number. Any other text, including empty, throws and falls back to Novitus.
         FiscalParams.FiscalProtocol = Enum.Parse<GalvaRa.FiscalLib.FiscalProtocol>(cbProtokol.Text);
      }
      catch
      {
         FiscalParams.FiscalProtocol = GalvaRa.FiscalLib.FiscalProtocol.Novitus;
      }

      if (cbKodowanie.SelectedIndex != Convert.ToInt32(cbKodowanie.Tag))
      {
         frmSettings.SetGlobalAppSettingValue("FiscalCodePage", cbKodowanie.Text);
      }

      try
      {
         // Same parsing as the protocol, falling back to Mazovia when the text is not a CodePage
         // member.
         FiscalParams.FiscalCodePage = Enum.Parse<GalvaRa.FiscalLib.CodePage>(cbKodowanie.Text);
      }
      catch
      {
         FiscalParams.FiscalCodePage = GalvaRa.FiscalLib.CodePage.Mazovia;
      }

      // A direct (bool) cast needs the Tag to hold a bool, which LoadTabLokalne sets either as a
      // default or from the stored value.
      if ((bool)chbUseBlockMode.Tag != chbUseBlockMode.Checked)
      {
         frmSettings.SetGlobalAppSettingValue("UseBlockMode", chbUseBlockMode.Checked ? "T" : "N");
      }

      FiscalParams.UseBlockMode = chbUseBlockMode.Checked;
      if ((bool)chbLoginAsCashierName.Tag != chbLoginAsCashierName.Checked)
      {
         frmSettings.SetGlobalAppSettingValue("UseLoginNameASCashierName", chbLoginAsCashierName.Checked ? "T" : "N");
      }

      FiscalParams.UseLoginNameASCashierName = chbLoginAsCashierName.Checked;
      if ((bool)chbIgnorujPE.Tag != chbIgnorujPE.Checked)
      {
         frmSettings.SetGlobalAppSettingValue("IgnorePEError", chbIgnorujPE.Checked ? "T" : "N");
      }

      FiscalParams.IgnorePEError = chbIgnorujPE.Checked;
      if ((bool)chbPytajONIP.Tag != chbPytajONIP.Checked)
      {
         frmSettings.SetGlobalAppSettingValue("FiscalAskVATID", chbPytajONIP.Checked ? "T" : "N");
      }

      FiscalParams.FiscalAskVATID = chbPytajONIP.Checked;
      if ((bool)chbSkipForInvoice.Tag != chbSkipForInvoice.Checked)
      {
         frmSettings.SetGlobalAppSettingValue("SkipPrintingInvoiceWithVATID", chbSkipForInvoice.Checked ? "T" : "N");
      }

      FiscalParams.SkipPrintingInvoiceWithVATID = chbSkipForInvoice.Checked;
      if ((bool)chbFaNaDruk.Tag != chbFaNaDruk.Checked)
      {
         frmSettings.SetGlobalAppSettingValue("FiscalPrintInvoice", chbFaNaDruk.Checked ? "T" : "N");
      }

      FiscalParams.FiscalPrintInvoice = chbFaNaDruk.Checked;
      // Unlike the port, the VAT letter comparison is ordinal and case-sensitive, so "a" to "A"
      // counts as a change.
      if ((string)tbStawkaVATM.Tag != tbStawkaVATM.Text)
      {
         frmSettings.SetGlobalAppSettingValue("FiscalVATMLetter", tbStawkaVATM.Text);
      }

      FiscalParams.FiscalVATMLetter = tbStawkaVATM.Text;
      // The VAT values are written on every save, with no comparison against a baseline.
      frmSettings.SetGlobalAppSettingValue("FiscalVATValues", VATvaluesFromPrinter);
      FiscalParams.FiscalVATValues = VATvaluesFromPrinter;
      // The SQL timeout is only persisted; no runtime object is updated here. The Tag is the int
      // stored by LoadTabLokalne.
      if (tbSQLTimeOut.TextAsInt() != (int)tbSQLTimeOut.Tag)
      {
         frmSettings.SetGlobalAppSettingValue("SQLTimeOut", tbSQLTimeOut.TextAsInt().ToString());
      }
   }

   /// <summary>
   /// Has no loaded-flag check. The (bool) and (int) casts require every Tag here to hold a value
   /// of that type, or they throw. Currency and payment method are written with an empty module
   /// name rather than CommonInfo.ModuleName.
   /// </summary>
   private void SaveTabGlobalne()
   {
      // Convert.ToString turns a null Tag into an empty string, so an empty field with a null Tag
      // is not written.
      if (!Convert.ToString(tbWalutaPracy.Tag).Equals(tbWalutaPracy.Text))
      {
         lanroVio.FormSettingStore.SetSysVarsText(string.Empty, "WAL", "PL", "Waluta", lanroVio.CommonInfo.ConnectionString, tbWalutaPracy.Text);
      }

      if (!Convert.ToString(cbSposobZaplaty.Tag).Equals(cbSposobZaplaty.Text))
      {
         lanroVio.FormSettingStore.SetSysVarsText(string.Empty, "WAL", "SposobZaplaty", "Waluta", lanroVio.CommonInfo.ConnectionString, cbSposobZaplaty.Text);
      }

      if (chbPokazujAkronimMD.Checked != (bool)chbPokazujAkronimMD.Tag)
      {
         lanroVio.FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "Klienci", "PokazujAkronimMD", "Określa, czy ma być pokazywany akronim czy nazwa", lanroVio.CommonInfo.ConnectionString, chbPokazujAkronimMD.Checked ? 1 : 0);
      }

      if (chbZapUpust.Checked != (bool)chbZapUpust.Tag)
      {
         lanroVio.FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "SzFa", "ZapUpustKlienta", "Określa, czy ma być zapamiętywany upust", lanroVio.CommonInfo.ConnectionString, chbZapUpust.Checked ? 1 : 0);
      }

      // ObrotParams is updated only when the value changed, unlike the local tab, which always
      // updates its runtime values.
      if (cbNalZob.SelectedIndex != (int)cbNalZob.Tag)
      {
         lanroVio.FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "NalZob", "ProwadzNalZob", "Prowadź analizę nal. i zob. poza RENRONEX-FK", lanroVio.CommonInfo.ConnectionString, cbNalZob.SelectedIndex);
         ObrotParams.ProwadzNalZob = cbNalZob.SelectedIndex;
      }

      if (chbGrupujPrzelewy.Checked != (bool)chbGrupujPrzelewy.Tag)
      {
         frmSettings.SetGlobalAppSettingValue("GrupujPrzelewy", chbGrupujPrzelewy.Checked ? "T" : "N");
      }

      if (chbDataPrzelewu.Checked != (bool)chbDataPrzelewu.Tag)
      {
         frmSettings.SetGlobalAppSettingValue("PrzelewUstawBiezDate", chbDataPrzelewu.Checked ? "T" : "N");
      }

      if (chbZaznaczajWplaty.Checked != (bool)chbZaznaczajWplaty.Tag)
      {
         frmSettings.SetGlobalAppSettingValue("ZaznaczajWplaty", chbZaznaczajWplaty.Checked ? "T" : "N");
      }

      if (chbUzyjNrKSeF.Checked != (bool)chbUzyjNrKSeF.Tag)
      {
         frmSettings.SetGlobalAppSettingValue("UzyjNrKSeF", chbUzyjNrKSeF.Checked ? "T" : "N");
      }

      if (!tbMaskaFaktury.Text.Equals(Convert.ToString(tbMaskaFaktury.Tag), StringComparison.CurrentCultureIgnoreCase))
      {
         lanroVio.FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "FaRR", "FormatNru", "Format numeracji dla faktur RR", lanroVio.CommonInfo.ConnectionString, tbMaskaFaktury.Text);
      }

      if (!tbMaskaZlec.Text.Equals(Convert.ToString(tbMaskaZlec.Tag), StringComparison.CurrentCultureIgnoreCase))
      {
         lanroVio.FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Zlecenia", "MaskaZlecenia", "Maska numeracji zleceń", lanroVio.CommonInfo.ConnectionString, tbMaskaZlec.Text);
      }

      if (chbIndeksKlienta.Checked != (bool)chbIndeksKlienta.Tag)
      {
         // The stored value is inverted: checked is saved as 0 and unchecked as 1.
         lanroVio.FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "Config", "IndeksKlienta", "Indeks klienta z listy wyboru", lanroVio.CommonInfo.ConnectionString, !chbIndeksKlienta.Checked ? 1 : 0);
      }

      // The change check uses the selected index, but the value stored is the item text.
      if ((int)cbEDIKodDost.Tag != cbEDIKodDost.SelectedIndex)
      {
         lanroVio.FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "EDI", "SupplierItemCode", "Określa co jest kodem dostawcy dla EDI", lanroVio.CommonInfo.ConnectionString, cbEDIKodDost.Text);
      }

      if ((int)cbEDIOpisIndeksu.Tag != cbEDIOpisIndeksu.SelectedIndex)
      {
         lanroVio.FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "EDI", "SupplierDescrItem", "Określa co jest kodem dostawcy dla EDI", lanroVio.CommonInfo.ConnectionString, cbEDIOpisIndeksu.Text);
      }

      if ((int)cbEDIOgraniczDoWK.Tag != cbEDIOgraniczDoWK.SelectedIndex)
      {
         // With no selection, -1 is stored. Otherwise SelectedValue is unboxed as short, so the
         // list's values must be boxed shorts or the cast throws.
         lanroVio.FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "EDI", "LimitToWK", "Określa, że import ma dotyczyć tylko WK", lanroVio.CommonInfo.ConnectionString, cbEDIOgraniczDoWK.SelectedItem == null ? -1 : (short)cbEDIOgraniczDoWK.SelectedValue);
      }

      // SelectedValue is compared as a string, with null treated as empty text. The Tag must
      // therefore be a string for the comparison to work.
      if ((string)cbEDIKolejnoscAnalizy.Tag != (cbEDIKolejnoscAnalizy.SelectedValue as string ?? string.Empty))
      {
         lanroVio.FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "EDI", "SearchOrder", "KOlejność analizy zamówienia", lanroVio.CommonInfo.ConnectionString, cbEDIKolejnoscAnalizy.SelectedValue as string ?? string.Empty);
      }

      if (chbEDIPominOpis.Checked != (bool)chbEDIPominOpis.Tag)
      {
         lanroVio.FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "EDI", "PominOpis", "NIe importuj opisu pozycji", lanroVio.CommonInfo.ConnectionString, chbEDIPominOpis.Checked ? 1 : 0);
      }

      if (chbEDIEksportBezNrZam.Checked != (bool)chbEDIEksportBezNrZam.Tag)
      {
         lanroVio.FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "EDI", "EkspBezNrZam", "EDI Pozwól na ekport bez nr zam.", lanroVio.CommonInfo.ConnectionString, chbEDIEksportBezNrZam.Checked ? 1 : 0);
      }

      if (chbEDIRemoveHyphen.Checked != (bool)chbEDIRemoveHyphen.Tag)
      {
         lanroVio.FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "EDI", "NIPBezKresek", "EDI eksportuj NIP bez kresek i spacji", lanroVio.CommonInfo.ConnectionString, chbEDIRemoveHyphen.Checked ? 1 : 0);
      }

      if (rbZam_DokMag.Checked != (bool)rbZam_DokMag.Tag)
      {
         // Inverted like the client-index flag: checked DokMag is saved as 0, otherwise 1.
         lanroVio.FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "Zamow", "TypAktualizacji", "Typ aktualizacji zamówień", lanroVio.CommonInfo.ConnectionString, !rbZam_DokMag.Checked ? 1 : 0);
      }

      // The folder path is compared case-insensitively. A null Tag makes Equals return false, so
      // the text is written.
      if (!tbFolderDokInd.Text.Equals((string)tbFolderDokInd.Tag, StringComparison.CurrentCultureIgnoreCase))
      {
         lanroVio.FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "KartOp", "Folder dok.", "Folder dokumentów indeksu", lanroVio.CommonInfo.ConnectionString, tbFolderDokInd.Text);
      }
   }

   /// <summary>
   /// Saves the global, local and mailing tabs in that order, then closes the form. If a save
   /// throws, Close is not reached and the form stays open.
   /// </summary>
   private void SaveIt()
   {
      SaveTabGlobalne();
      SaveTabLokalne();
      SaveTabMailing();
      Close();
   }

   /// <summary>
   /// The Save button runs the full save-and-close sequence.
   /// </summary>
   private void btnSave_Click(object sender, EventArgs e)
   {
      SaveIt();
   }
}
