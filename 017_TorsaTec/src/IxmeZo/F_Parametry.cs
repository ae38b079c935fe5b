/*
 * Edits the program parameters in a three-tab dialog and writes them to two stores: global
 * application settings through a FormSettingStore instance, and mailing system variables through
 * FormSettingStore's static methods. The Lokalne and Mailing tabs are filled only when first
 * selected, in tabCtrl_Selected, and each has a loaded flag; a save skips any tab whose flag is
 * still false. Each Lokalne control keeps its value as loaded in its Tag, so SaveTabLokalne writes
 * a setting only when the control differs from that value. Saving runs ValidateChildren first,
 * which fires the Validating handlers; these report problems through errorProv and block the save.
 * Some actions write settings at once, without waiting for Save: the default-client checkbox, the
 * "Załóż wszystkie" button, and leaving a changed warehouse box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using TorsaTec;

namespace IxmeZo
{
    public partial class F_Parametry : Form
    {
        /// <summary>
        /// Set by LoadTabMailing. SaveTabMailing returns early while it is false, so an unopened
        /// tab never writes its empty boxes over the stored mailing values.
        /// </summary>
        bool tabMailingLoaded = false;
        /// <summary>
        /// Set at the end of LoadTabLokalne. It gates SaveTabLokalne, and also
        /// tbMagazyn_Validating, so a save before the tab was opened does not run a warehouse
        /// lookup on an empty box.
        /// </summary>
        bool tabLokalneLoaded = false;
        /// <summary>
        /// The stored sender address read in LoadTabMailing. When it is empty, the SMTP boxes are
        /// not filled from storage.
        /// </summary>
        private String _emailAddress = String.Empty;

        /// <summary>
        /// Keyed by the form's Name. It serves global app settings (Get/SetGlobalAppSettingValue)
        /// and the per-form remembered search field (Get/SetSettingValue).
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Receives references to the mailing controls. It loads and saves its own settings
        /// alongside them in LoadTabMailing and SaveTabMailing.
        /// </summary>
        private readonly SmtpOAuthSettingsControl smtpOAuthSettings;

        /// <summary>
        /// Collapsed height of panKodyDok, which leaves only the header row visible. chbMoreKodyDok
        /// is anchored bottom-right, so it keeps its gap to the bottom edge: at full height 304 it
        /// sits at y=274, and it moves up with the edge into the 31-pixel strip.
        /// </summary>
        private const int minPanelHeight = 31;
        /// <summary>
        /// The toggle shows this text while the panel is expanded, and maxStringInfo while it is
        /// collapsed.
        /// </summary>
        private const string minStringInfo = "mniej...";
        private const string maxStringInfo = "więcej...";

        /// <summary>
        /// InitializeComponent must run first. It sets this.Name, which frmSettings is keyed by,
        /// and it creates the controls handed to the OAuth settings control. That control is added
        /// last, so the top-down flow panel places it below the designer's panels.
        /// </summary>
        public F_Parametry()
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(this.Name);
            smtpOAuthSettings = new SmtpOAuthSettingsControl(cbEncryption, tbSMTPAccount, tbSMTPPassword, tbSMTPSerwer, tbSMTPPort, tbEMail, chbReqAuth);
            flpMailing.Controls.Add(smtpOAuthSettings);
        }

        /// <summary>
        /// The Globalne tab holds only an empty flow panel, so there is nothing to load.
        /// </summary>
        private static void LoadTabGlobalne()
        { }

        /// <summary>
        /// The order matters. The warehouse box is filled before OtworzKodyDok, because the
        /// document-code queries filter on its number. OtworzKodyDok also restores the client
        /// numbers from StoreCodeList, so SprawdzKlienta runs after it to look up their names.
        /// </summary>
        private void LoadTabLokalne()
        {
            // A stored "-1" (also the default when the key is missing) leaves the box empty rather
            // than showing -1.
            short curr_value = frmSettings.GetGlobalAppSettingValue("Magazyn", "-1").ParseOrDefault<short>();
            tbMagazyn.Text = curr_value == -1 ? String.Empty : curr_value.ToString();
            // Original value for change detection in SaveTabLokalne, tbMagazyn_Leave and
            // tbMagazyn_Validated; all three compare it through Convert.ToInt32.
            tbMagazyn.Tag = tbMagazyn.TextAsInt();
            
            // Flags are stored as "T" or "N"; any other stored text reads as unchecked.
            chbPozwolNaZmianeMag.Checked = frmSettings.GetGlobalAppSettingValue("ZmianaMag", "N") == "T";
            chbPozwolNaZmianeMag.Tag = chbPozwolNaZmianeMag.Checked;

            chbZmianaDaty.Checked = frmSettings.GetGlobalAppSettingValue("ZmianaDaty", "N") == "T";
            chbZmianaDaty.Tag = chbZmianaDaty.Checked;

            // Fills the warehouse name label; the found/not found result is not used here.
            SprawdzMagazyn();

            OtworzWK();
            OtworzKodyDok();
            // Fills the name labels for the client numbers that OtworzKodyDok just wrote into the
            // two boxes.
            SprawdzKlienta(tbKlientLT);
            SprawdzKlienta(tbKlientReg);

            chbKlawiaturaEkranowa.Checked = frmSettings.GetGlobalAppSettingValue("UseOnScreenKbd", "N") == "T";
            chbKlawiaturaEkranowa.Tag = chbKlawiaturaEkranowa.Checked;

            // Defaults to 300 seconds. The Tag holds a boxed int, because SaveTabLokalne unboxes
            // it with (int).
            int iTimeOut = frmSettings.GetGlobalAppSettingValue("SQLTimeOut", "300").ParseOrDefault<int>();
            tbSQLTimeOut.Text = iTimeOut.ToString();
            tbSQLTimeOut.Tag = iTimeOut;

            tabLokalneLoaded = true;
        }

        /// <summary>
        /// Each value is read by module name, section "Mailing" and key. The last argument is the
        /// fallback when nothing is stored.
        /// </summary>
        private void LoadTabMailing()
        {
            _emailAddress = FormSettingStore.GetSysVarsText(
                    CommonInfo.ModuleName,
                    "Mailing",
                    "Email",
                    CommonInfo.ConnectionString,
                    String.Empty
                );
            tbEMail.Text = _emailAddress;

            // The group starts disabled. The flag is set before the reads, so later Validating and
            // save logic treats the tab as loaded.
            gbUwierzytelnianie.Enabled = false;
            tabMailingLoaded = true;

            ////Ustawienia SMTP
            if (_emailAddress.Length > 0)
            {
                // Load and save use the same key string "SMPTServer", so the two must change
                // together. With no stored address, these boxes stay empty until the user types
                // into them.
                tbSMTPSerwer.Text = FormSettingStore.GetSysVarsText(
                    CommonInfo.ModuleName,
                    "Mailing",
                    "SMPTServer",
                    CommonInfo.ConnectionString,
                    String.Empty);
                // The default "0" is rejected by tbSMTPPort_Validating once an address is entered.
                tbSMTPPort.Text = FormSettingStore.GetSysVarsText(
                    CommonInfo.ModuleName,
                    "Mailing",
                    "SMTPPort",
                    CommonInfo.ConnectionString,
                    "0");
                cbEncryption.Text = FormSettingStore.GetSysVarsText(
                    CommonInfo.ModuleName,
                    "Mailing",
                    "SMTPEnc",
                    CommonInfo.ConnectionString,
                    "brak");
                // Authentication is stored as "1" or "0".
                chbReqAuth.Checked = FormSettingStore.GetSysVarsText(
                    CommonInfo.ModuleName,
                    "Mailing",
                    "SMTPAuth",
                    CommonInfo.ConnectionString,
                    "0") == "1";
                tbSMTPAccount.Text = FormSettingStore.GetSysVarsText(
                    CommonInfo.ModuleName,
                    "Mailing",
                    "SMTPAccount",
                    CommonInfo.ConnectionString,
                    String.Empty);
                tbSMTPPassword.Text = FormSettingStore.GetSysVarsText(
                    CommonInfo.ModuleName,
                    "Mailing",
                    "SMTPPwd",
                    CommonInfo.ConnectionString,
                    String.Empty);

                // Setting Checked raises CheckedChanged only when the value actually changes, so
                // this line sets the group state explicitly in every case.
                gbUwierzytelnianie.Enabled = chbReqAuth.Checked;
            }

            // Read even when no address is stored. Checking the box here raises its CheckedChanged
            // handler, which writes the same value straight back to storage.
            chbUzywajDomKlientaEMAIL.Checked = FormSettingStore.GetSysVarsText(
                CommonInfo.ModuleName,
                "Mailing",
                "UseDefClient",
                CommonInfo.ConnectionString,
                "0") == "1";
            // Runs after the referenced boxes are filled, so the OAuth control sees the loaded
            // values.
            smtpOAuthSettings.LoadSettings();
        }

        /// <summary>
        /// Every field is written unconditionally, each with a description text. The values are
        /// then copied into CommonInfo, so the running session holds the new settings.
        /// </summary>
        private void SaveTabMailing()
        {
            if (!tabMailingLoaded) { return; }

            // The OAuth control saves before the plain SMTP fields are written.
            smtpOAuthSettings.SaveSettings();

            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "Email",
                "Adres email", CommonInfo.ConnectionString, tbEMail.Text);
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer",
                "Adres serwera SMTP", CommonInfo.ConnectionString, tbSMTPSerwer.Text);
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort",
                "Port dla usługi SMPT", CommonInfo.ConnectionString, tbSMTPPort.Text);
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPEnc",
                "Szyfrowanie SMTP", CommonInfo.ConnectionString, cbEncryption.Text);
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAuth",
                "Wymagaj autentykacji SMTP", CommonInfo.ConnectionString, chbReqAuth.Checked ? "1" : "0");
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAccount",
                "Konto logowania serwera SMTP", CommonInfo.ConnectionString, tbSMTPAccount.Text);
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPwd",
                "Hasło logowania do autentykacji SMTP", CommonInfo.ConnectionString, tbSMTPPassword.Text);

            CommonInfo.SMTPEmail = tbEMail.Text;
            CommonInfo.SMTPSerwer = tbSMTPSerwer.Text;
            // The port is stored in the settings as the box text, but CommonInfo receives its
            // numeric value.
            CommonInfo.SMTPPort = tbSMTPPort.TextAsInt();
            CommonInfo.SMTPEnc = cbEncryption.Text;
            CommonInfo.SMTPAuth = chbReqAuth.Checked;
            CommonInfo.SMTPAccount = tbSMTPAccount.Text;
            CommonInfo.SMTPPwd = tbSMTPPassword.Text;
        }

        /// <summary>
        /// Each setting is written only when its control differs from the value recorded in Tag at
        /// load time.
        /// </summary>
        private void SaveTabLokalne()
        {
            if (!tabLokalneLoaded) return;

            // A changed warehouse also becomes the current context in CommonInfo right away.
            if (tbMagazyn.TextAsInt() != Convert.ToInt32(tbMagazyn.Tag))
            {
                frmSettings.SetGlobalAppSettingValue("Magazyn", tbMagazyn.Text);
                CommonInfo.CurrentIDContext = Convert.ToInt16(tbMagazyn.TextAsInt());
            }

            if (chbPozwolNaZmianeMag.Checked != Convert.ToBoolean(chbPozwolNaZmianeMag.Tag))
            {
                frmSettings.SetGlobalAppSettingValue("ZmianaMag", chbPozwolNaZmianeMag.Checked ? "T" : "N");
            }

            // cbWK.Tag holds the index set by OtworzWK. The stored value is the WK code, or "-1"
            // when nothing is selected.
            if (cbWK.SelectedIndex != Convert.ToInt32(cbWK.Tag))
            {
                frmSettings.SetGlobalAppSettingValue("WK", cbWK.SelectedItem == null ? "-1" : Convert.ToInt16(cbWK.SelectedValue).ToString());
            }

            if ((bool)chbKlawiaturaEkranowa.Tag != chbKlawiaturaEkranowa.Checked)
            {
                // Checked writes "T" and unchecked writes "F"; the loader treats anything other
                // than "T" as unchecked.
                frmSettings.SetGlobalAppSettingValue("UseOnScreenKbd", chbKlawiaturaEkranowa.Checked ? "T" : "F");
            }

            // tbSQLTimeOut.Tag was stored as an int in LoadTabLokalne, so the direct unboxing cast
            // here depends on that.
            if (tbSQLTimeOut.TextAsInt() != (int)tbSQLTimeOut.Tag)
            {
                frmSettings.SetGlobalAppSettingValue("SQLTimeOut", tbSQLTimeOut.TextAsInt().ToString());
            }

            // Each combo Tag is the SelectedIndex recorded by OtworzKodyDok, so this flag is true
            // when any of the six selections moved.
            bool kodyZmienione = cbKodDokPobr.SelectedIndex != (int)cbKodDokPobr.Tag || cbKodDokZwrot.SelectedIndex != (int)cbKodDokZwrot.Tag
                || cbKodDokZakup.SelectedIndex != (int)cbKodDokZakup.Tag || cbKodDokLikwidacja.SelectedIndex != (int)cbKodDokLikwidacja.Tag
                || cbKodDokWydanieDoReg.SelectedIndex != (int)cbKodDokWydanieDoReg.Tag || cbKodDokZwrotZReg.SelectedIndex != (int)cbKodDokZwrotZReg.Tag;
            // Entries have the form "PREFIX;code" and are later joined with "|". LT and WR append
            // ";client". For example, Pobranie 5 and Likwidacja 7 with client 120 give
            // "PN;5|LT;7;120", the format that OtworzKodyDok parses.
            List<string> ustwDok = new List<string>();
            // A combo with no selection adds no entry. The (short) unboxing casts assume KodDok
            // arrives as a short.
            if (cbKodDokPobr.SelectedItem != null)
            {
                ustwDok.Add("PN;" + ((short)cbKodDokPobr.SelectedValue).ToString());
            }

            if (cbKodDokZwrot.SelectedItem != null)
            {
                ustwDok.Add("ZN;" + ((short)cbKodDokZwrot.SelectedValue).ToString());
            }

            if (cbKodDokZakup.SelectedItem != null)
            {
                ustwDok.Add("PZ;" + ((short)cbKodDokZakup.SelectedValue).ToString());
            }

            if (cbKodDokLikwidacja.SelectedItem != null)
            {
                // Only LT and WR carry a client number, and OtworzKodyDok reads the third part
                // only for these two prefixes.
                ustwDok.Add("LT;" + ((short)cbKodDokLikwidacja.SelectedValue).ToString() + ";" + tbKlientLT.TextAsInt().ToString());
            }

            if (cbKodDokWydanieDoReg.SelectedItem != null)
            {
                ustwDok.Add("WR;" + ((short)cbKodDokWydanieDoReg.SelectedValue).ToString() + ";" + tbKlientReg.TextAsInt().ToString());
            }

            if (cbKodDokZwrotZReg.SelectedItem != null)
            {
                ustwDok.Add("ZR;" + ((short)cbKodDokZwrotZReg.SelectedValue).ToString());
            }


            // StoreCodeList is written, with all selected codes, only when at least one code changed.
            if (kodyZmienione)
            {
                frmSettings.SetGlobalAppSettingValue("StoreCodeList", string.Join("|", ustwDok));
            }

            // Stored as "T" or "N", like the warehouse-change flag.
            if (chbZmianaDaty.Checked != Convert.ToBoolean(chbZmianaDaty.Tag))
            {
                frmSettings.SetGlobalAppSettingValue("ZmianaDaty", chbZmianaDaty.Checked ? "T" : "N");
            }
        }

        /// <summary>
        /// The Globalne tab has nothing to save.
        /// </summary>
        private static void SaveTabGlobalne()
        {}

        /// <summary>
        /// The form uses AutoValidate EnableAllowFocusChange, so focus can leave invalid fields;
        /// ValidateChildren reruns every Validating handler here. Tabs are saved in the order
        /// Globalne, Lokalne, Mailing before the dialog closes with OK.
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
                // ProcessControls4Errors fills this builder from the errors set on errorProv, and
                // the builder's text is appended to the warning.
                StringBuilder errorFields = new StringBuilder();
                CommonInfo.ProcessControls4Errors(errorProv, this, ref errorFields);
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione:\n" + errorFields, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens a customer search and writes the chosen IDOdbiorcy into the text box passed as
        /// sender. The filter captions, filter types ("N" numeric, "S" string) and column names are
        /// parallel arrays of six. The query template limits rows to payer-level records
        /// (IDPlatnika null or equal to the customer's own ID), Rodzaj 'F' and Aktualny=1.
        /// </summary>
        private void Wyszukaj_Klienta(Object sender)
        {
            F_SearchForm searchForm = new F_SearchForm();
            // The field last used for searching is remembered per form, with "Nazwa firmy" as the
            // first default.
            string defField = frmSettings.GetSettingValue("WyszukajKlienta", "Nazwa firmy");
            searchForm.KeyField = "IDOdbiorcy";
            searchForm.KeyFieldVisble = true;
            searchForm.Fields4Filter = new string[] { "ID Płatnika", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
            searchForm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            searchForm.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
            searchForm.DefaultField = defField;
            searchForm.KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto" };
            searchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDODbiorcy)=IDODbiorcy AND Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
            searchForm.ConnectionString = CommonInfo.ConnectionString;
            if (searchForm.ShowDialog() == DialogResult.OK)
            {
                // If the user picked a different search field, it is stored so the next search
                // opens with it.
                if (defField != searchForm.DefaultField)
                    frmSettings.SetSettingValue("WyszukajKlienta", searchForm.DefaultField);

                (sender as gnTextBoxCtrl).Text = searchForm.KeyValue?.ToString() ?? String.Empty;
                (sender as gnTextBoxCtrl).Focus();
                // The dialog is disposed on both paths: here after a selection, and below after a
                // cancel.
                searchForm.Dispose();
                return;
            }
            searchForm.Dispose();
        }

        /// <summary>
        /// Chooses the name label by the sender's Name: tbKlientLT fills lblKlientLTNazwa, and any
        /// other box fills lblKlientRegNazwa. Returns true when the customer exists, showing the
        /// company name and an address tooltip; otherwise it clears both and returns false.
        /// </summary>
        private Boolean SprawdzKlienta(Object sender)
        {
            Boolean result = false;
            Label lblDesc;

            if ((sender as gnTextBoxCtrl).Name.Equals(tbKlientLT.Name))
            {
                lblDesc = lblKlientLTNazwa;
            }
            else
            {
                lblDesc = lblKlientRegNazwa;
            }

            // Reads the customer's data as of P88ObrNarzSettings.DataBiezaca, formatted as eight
            // digits year-month-day. The OUTER APPLY adds the newest tblKlienciStatusVAT row of
            // Typ 0, or nulls when there is none.
            DataTable DaneKlienta = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL.SposobZaplaty, KL.DomyslnaWaluta, KL.ILoscDniDoZaplaty, KL.DomyslnyBankWlasny, TAB.DataSpr, TAB.Stan
	                                                    FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') KL
                                                        OUTER APPLY
                                                        (
                                                        SELECT TOP 1 * FROM tblKlienciStatusVAT WHERE IDOdbiorcy=KL.IDODbiorcy AND Typ=0 ORDER BY DataSpr DESC
                                                        ) TAB", (sender as gnTextBoxCtrl).TextAsInt(), P88ObrNarzSettings.DataBiezaca), false);
            if (DaneKlienta.Rows.Count > 0)
            {
                // "as string ?? string.Empty" turns DBNull into an empty string. Line breaks
                // become spaces so the name fits one label row.
                lblDesc.Text = (DaneKlienta.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                // Tooltip layout is the street, then a line break, then postal code and city.
                toolTip.SetToolTip(lblDesc, String.Format("{0}\n{1} {2}", DaneKlienta.Rows[0]["Ulica"] as string ?? string.Empty, DaneKlienta.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty, DaneKlienta.Rows[0]["Miasto"] as string ?? string.Empty));
                result = true;
            }
            else
            {
                lblDesc.Text = String.Empty;
                toolTip.SetToolTip(lblDesc, String.Empty);
            }

            return result;
        }

        /// <summary>
        /// Opens the add-customer form with -1 and, on OK, writes the new customer number into the
        /// box. The name label is updated the next time SprawdzKlienta runs for that box, for
        /// example when the box is left.
        /// </summary>
        private static void DodajKlienta(Object sender)
        {
            using (F_Klienci_Add frmKlient = new F_Klienci_Add(-1))
            {
                if (frmKlient.ShowDialog() == DialogResult.OK)
                {
                    (sender as gnTextBoxCtrl).Text = frmKlient.CurrIDOdbiorcy.ToString();
                }
            }
        }

        /// <summary>
        /// An empty box is looked up as -1. A login of type User may see only warehouses granted to
        /// that login for this module with Dostep=1; any other login type may see any warehouse.
        /// Single quotes in the login and module names are doubled to fit the SQL literals.
        /// </summary>
        private bool SprawdzMagazyn()
        {
            bool result = false;
            int nrMag = (tbMagazyn.Text.Trim() == string.Empty) ? -1 : tbMagazyn.TextAsInt();
            DataTable DaneMagazynu = new DataTable();

            if (CommonInfo.LoginType == TypesOfLogin.User)
                DaneMagazynu = CommonInfo.OpenSQLDataTable(String.Format(@" SELECT Nazwa FROM tslMagazyn WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA
                                                            INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                            INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                            WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1 ) AND Nr_Mag={2}", (CommonInfo.LoginName ?? string.Empty).Replace("'", "''"), (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''")
                                                                        , nrMag), false);
            else
                DaneMagazynu = CommonInfo.OpenSQLDataTable(String.Format(@" SELECT Nazwa FROM tslMagazyn WHERE Nr_Mag={0}", nrMag), false);

            if (DaneMagazynu.Rows.Count > 0)
            {
                // Fills the name label and reports success; otherwise the label is cleared and
                // false is returned.
                lblNazwaMagazynu.Text = (DaneMagazynu.Rows[0]["Nazwa"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                result = true;
            }
            else
                lblNazwaMagazynu.Text = String.Empty;

            return result;
        }

        /// <summary>
        /// Opens the warehouse picker at the current context, or -1 when there is none. On OK, the
        /// context in CommonInfo changes at once, before any save, and the box shows the chosen
        /// number.
        /// </summary>
        private void WybierzMagazyn()
        {
            using (F_WyborMagazynu frmMag = new F_WyborMagazynu(CommonInfo.CurrentIDContext == null ? (short)-1 : (short)CommonInfo.CurrentIDContext, false))
            {
                if (frmMag.ShowDialog() == DialogResult.OK)
                {
                    CommonInfo.CurrentIDContext = frmMag.CurrMag();
                    tbMagazyn.Text = frmMag.CurrMag().ToString();
                }
            }
        }

        /// <summary>
        /// Pass -1 to create a warehouse, or an existing number to edit it, as the Edit accelerator
        /// and btnEdit do. On OK, the box receives the warehouse's number.
        /// </summary>
        private void DodajMagazyn(short nrMag)
        {
            using (F_Magazyn_Add frmFirmaMag = new F_Magazyn_Add(nrMag))
            {
                if (frmFirmaMag.ShowDialog() == DialogResult.OK)
                {
                    tbMagazyn.Text = frmFirmaMag.CurrNrMag.ToString();
                }
            }
        }

        /// <summary>
        /// Rebinds all six document-code combos to the codes of the warehouse in tbMagazyn, then
        /// restores their selections from StoreCodeList. Five combos list Rodzaj=2 codes, each
        /// bound to its own copy of the table, because combos bound to one DataSource share a
        /// currency manager and would move together. Zakup lists Rodzaj=1 codes.
        /// </summary>
        private void OtworzKodyDok()
        {
            DataTable dtKodyDokPobr = new DataTable(), dtKodyDokLikw = new DataTable(), dtKodyDokPrzyj = new DataTable(), dtKodyDokRozch = new DataTable();

            int Nr_Mag = -1;
            if (tbMagazyn.Text.Trim() != string.Empty)
                Nr_Mag = tbMagazyn.TextAsInt();

            // The display text joins code and name, so code 12 named "Pobranie" shows as "12 -
            // Pobranie". An empty warehouse box queries Nr_Mag=-1.
            DataTable dtKodyDok = CommonInfo.OpenSQLDataTable(string.Format(@"select KodDok, Symbol, CAST(KodDok AS VARCHAR) + ' - ' + Nazwa AS Nazwa from tslKodyDok WHERE Wycofany=0 AND Nr_Mag={0} AND Rodzaj=2 ORDER BY KodDok", Nr_Mag), false);
            dtKodyDokPobr = dtKodyDok.Copy();
            dtKodyDokLikw = dtKodyDok.Copy();
            dtKodyDokPrzyj = dtKodyDok.Copy();
            dtKodyDokRozch = dtKodyDok.Copy();

            DataTable dtRochody = CommonInfo.OpenSQLDataTable(string.Format(@"select KodDok, Symbol, CAST(KodDok AS VARCHAR) + ' - ' + Nazwa AS Nazwa from tslKodyDok WHERE Wycofany=0 AND Nr_Mag={0} AND Rodzaj=1 ORDER BY KodDok", Nr_Mag), false);

            cbKodDokPobr.DisplayMember = "Nazwa";
            cbKodDokPobr.ValueMember  = "KodDok";
            cbKodDokPobr.DataSource = dtKodyDok;
            // Binding selects the first row automatically; -1 clears that so an unset code stays
            // blank. The Tag records this as the baseline index.
            cbKodDokPobr.SelectedIndex = -1;
            cbKodDokPobr.Tag = cbKodDokPobr.SelectedIndex;

            cbKodDokZwrot.DisplayMember = "Nazwa";
            cbKodDokZwrot.ValueMember = "KodDok";
            cbKodDokZwrot.DataSource = dtKodyDokPobr;
            cbKodDokZwrot.SelectedIndex = -1;
            cbKodDokZwrot.Tag = cbKodDokZwrot.SelectedIndex;

            cbKodDokLikwidacja.DisplayMember = "Nazwa";
            cbKodDokLikwidacja.ValueMember = "KodDok";
            cbKodDokLikwidacja.DataSource = dtKodyDokLikw;
            cbKodDokLikwidacja.SelectedIndex = -1;
            cbKodDokLikwidacja.Tag = cbKodDokLikwidacja.SelectedIndex;

            cbKodDokWydanieDoReg.DisplayMember = "Nazwa";
            cbKodDokWydanieDoReg.ValueMember = "KodDok";
            cbKodDokWydanieDoReg.DataSource = dtKodyDokPrzyj;
            cbKodDokWydanieDoReg.SelectedIndex = -1;
            cbKodDokWydanieDoReg.Tag = cbKodDokWydanieDoReg.SelectedIndex;

            cbKodDokZwrotZReg.DisplayMember = "Nazwa";
            cbKodDokZwrotZReg.ValueMember = "KodDok";
            cbKodDokZwrotZReg.DataSource = dtKodyDokRozch;
            cbKodDokZwrotZReg.SelectedIndex = -1;
            cbKodDokZwrotZReg.Tag = cbKodDokZwrotZReg.SelectedIndex;

            cbKodDokZakup.DisplayMember = "Nazwa";
            cbKodDokZakup.ValueMember = "KodDok";
            cbKodDokZakup.DataSource = dtRochody;
            cbKodDokZakup.SelectedIndex = -1;
            cbKodDokZakup.Tag = cbKodDokZakup.SelectedIndex;


            // A missing setting yields an empty string. Split then returns a single empty entry,
            // which the length check below skips.
            string ustwDok = frmSettings.GetGlobalAppSettingValue("StoreCodeList", string.Empty);
            string[] myKodDok = ustwDok.Split('|');

            foreach (var item in myKodDok)
            {
                string[] currKodDok = item.Split(';');
                // Entries with fewer than two parts are ignored, and codes must parse above 0.
                if (currKodDok.Length >= 2)
                {
                    short currVal = currKodDok[1].ParseOrDefault<short>();
                    if (currKodDok[0].Equals("PN") && currVal > 0)
                    {
                        // Tag is updated after each restore, so restored selections count as
                        // unchanged in SaveTabLokalne.
                        cbKodDokPobr.SelectedValue = currVal;
                        cbKodDokPobr.Tag = cbKodDokPobr.SelectedIndex;
                    }
                    else if (currKodDok[0].Equals("ZN") && currVal > 0)
                    {
                        cbKodDokZwrot.SelectedValue = currVal;
                        cbKodDokZwrot.Tag = cbKodDokZwrot.SelectedIndex;
                    }
                    else if (currKodDok[0].Equals("LT") && currVal > 0)
                    {
                        cbKodDokLikwidacja.SelectedValue = currVal;
                        cbKodDokLikwidacja.Tag = cbKodDokLikwidacja.SelectedIndex;
                        if (currKodDok.Length == 3)
                        {
                            // The third part, when present, is the liquidation client number.
                            tbKlientLT.Text = currKodDok[2];
                        }
                    }
                    else if (currKodDok[0].Equals("PZ") && currVal > 0)
                    {
                        cbKodDokZakup.SelectedValue = currVal;
                        cbKodDokZakup.Tag = cbKodDokZakup.SelectedIndex;
                    }
                    else if (currKodDok[0].Equals("WR") && currVal > 0)
                    {
                        cbKodDokWydanieDoReg.SelectedValue = currVal;
                        cbKodDokWydanieDoReg.Tag = cbKodDokWydanieDoReg.SelectedIndex;

                        if (currKodDok.Length == 3)
                        {
                            // The third part, when present, is the regeneration client number.
                            tbKlientReg.Text = currKodDok[2];
                        }
                    }
                    else if (currKodDok[0].Equals("ZR") && currVal > 0)
                    {
                        cbKodDokZwrotZReg.SelectedValue = currVal;
                        cbKodDokZwrotZReg.Tag = cbKodDokZwrotZReg.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Lists kartoteki with TypKartoteki=1 by name. A stored WK that does not parse as a short
        /// leaves no selection. The Tag records the index after the restore, as the baseline for
        /// SaveTabLokalne.
        /// </summary>
        private void OtworzWK()
        {
            DataTable dt = CommonInfo.OpenSQLDataTable("select WK, Nazwa from tslKartMag where TypKartoteki=1 ORDER By Nazwa", false);

            cbWK.DisplayMember = "Nazwa";
            cbWK.ValueMember = "WK";
            cbWK.DataSource = dt;
            cbWK.SelectedIndex = -1;

            short currWK;
            if(short.TryParse(frmSettings.GetGlobalAppSettingValue("WK", string.Empty), out currWK))
            {
                cbWK.SelectedValue = currWK;
            }

            cbWK.Tag = cbWK.SelectedIndex;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. A key found in
        /// Parametry.accelHash is marked handled even when its action does nothing for the focused
        /// control. The Search, InsertDict and Edit actions depend on which box has focus.
        /// </summary>
        private void F_Parametry_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Edit:
                        if(tbMagazyn.Focused == true)
                        {
                            short curr_value = -1;
                            if (tbMagazyn.Text.Trim().Length > 0)
                                curr_value = Convert.ToInt16(tbMagazyn.TextAsInt());

                            DodajMagazyn(curr_value);
                        }
                        break;

                    case Accelerators.Search:
                        if(tbKlientLT.Focused == true)
                            Wyszukaj_Klienta(tbKlientLT);                            
                        else if(tbKlientReg.Focused == true)
                            Wyszukaj_Klienta(tbKlientReg);
                        else if(tbMagazyn.Focused == true)
                            WybierzMagazyn();
                        break;

                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Save:
                        SaveIt();
                        break;

                    case Accelerators.InsertDict:
                        if(tbKlientLT.Focused == true)
                            DodajKlienta(tbKlientLT);
                        else if(tbKlientReg.Focused == true)
                            DodajKlienta(tbKlientReg);
                        else if (tbMagazyn.Focused == true)
                            DodajMagazyn(-1);
                        break;
                }

                e.Handled = true;
            }
            else
            {
                // Alt+1, Alt+2 and Alt+3 switch tabs. Switching raises tabCtrl_Selected, so lazy
                // loading happens as with a mouse click.
                if (e.Alt)
                {
                    switch(e.KeyCode)
                    {
                        case Keys.D1:
                            tabCtrl.SelectedTab = tabGlobalne;
                            e.Handled = true;
                            break;

                        case Keys.D2:
                            tabCtrl.SelectedTab = tabLokalne;
                            e.Handled = true;
                            break;

                        case Keys.D3:
                            tabCtrl.SelectedTab = tabMailing;
                            e.Handled = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The designer leaves chbMoreKodyDok unchecked, so calling its handler here collapses the
        /// document-code panel from its designed 304 pixels to minPanelHeight.
        /// </summary>
        private void F_Parametry_Load(object sender, EventArgs e)
        {
            LoadTabGlobalne();
            chbMoreKodyDok_CheckedChanged(null, EventArgs.Empty);
        }

        private void chbReqAuth_CheckedChanged(object sender, EventArgs e)
        {
            // The credential group is usable only while authentication is required.
            gbUwierzytelnianie.Enabled = chbReqAuth.Checked;
        }

        private void chbUzywajDomKlientaEMAIL_CheckedChanged(object sender, EventArgs e)
        {
            // Writes to storage on every change, independently of Save and Zakończ.
            FormSettingStore.SetSysVarsText(
                    CommonInfo.ModuleName,
                    "Mailing",
                    "UseDefClient",
                    "Czy używać domyślnego klienta e-mail",
                    CommonInfo.ConnectionString,
                    chbUzywajDomKlientaEMAIL.Checked ? "1" : "0");
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only by a user choice, not by the Text assignment in
        /// LoadTabMailing. The port becomes 587 only when SSL is chosen and authentication is
        /// already checked; otherwise it is left alone.
        /// </summary>
        private void cbEncryption_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if(cbEncryption.Text == "SSL" && chbReqAuth.Checked == true)
            {
                tbSMTPPort.Text = "587";
            }
        }

        /// <summary>
        /// Each tab loads once. The Mailing tab also moves focus to the address box on every visit.
        /// </summary>
        private void tabCtrl_Selected(object sender, TabControlEventArgs e)
        {
            if(e.TabPage == tabMailing)
            {
                if (!tabMailingLoaded)
                {
                    LoadTabMailing();
                }

                tbEMail.Focus();
            }
            else if(e.TabPage == tabLokalne)
            {
                if(!tabLokalneLoaded)
                {
                    LoadTabLokalne();
                }
            }
        }

        private void btnSzukajKlientLT_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta(tbKlientLT);
        }

        private void btnSzukajKlientReg_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta(tbKlientReg);
        }

        private void btnMagazynZnajdz_Click(object sender, EventArgs e)
        {
            WybierzMagazyn();
        }

        private void btnMagazynAdd_Click(object sender, EventArgs e)
        {
            DodajMagazyn(-1);
        }

        /// <summary>
        /// Opens the warehouse form in edit mode for the number in the box, or in add mode (-1)
        /// when the box is blank.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            short curr_value = -1;
            if (tbMagazyn.Text.Trim().Length > 0)
                curr_value = Convert.ToInt16(tbMagazyn.TextAsInt());

            DodajMagazyn(curr_value);
        }

        /// <summary>
        /// Checked means expanded: full height with the up image at index 1. Unchecked collapses
        /// the panel to minPanelHeight with the down image at index 0.
        /// </summary>
        private void chbMoreKodyDok_CheckedChanged(object sender, EventArgs e)
        {
            if(chbMoreKodyDok.Checked == true)
            {
                panKodyDok.Height = 304;
                chbMoreKodyDok.Text = minStringInfo;
                chbMoreKodyDok.Image = imgList.Images[1];
            }
            else
            {
                panKodyDok.Height = minPanelHeight;
                chbMoreKodyDok.Text = maxStringInfo;
                chbMoreKodyDok.Image = imgList.Images[0];
            }
        }

        /// <summary>
        /// After a new kartoteka is added, OtworzWK rebinds the list and resets Tag to the stored
        /// selection. Selecting the new WK afterwards therefore differs from Tag, and
        /// SaveTabLokalne writes it.
        /// </summary>
        private void btnWK_Click(object sender, EventArgs e)
        {
            using (F_KartMag_Add frmKartMag = new F_KartMag_Add(-1))
            {
                if(frmKartMag.ShowDialog() == DialogResult.OK)
                {
                    OtworzWK();
                    cbWK.SelectedValue = frmKartMag.CurrWK;
                }
            }
        }

        /// <summary>
        /// Uses the warehouse in CommonInfo.CurrentIDContext, not the box text. The generated code
        /// list is stored at once and then reloaded into the combos, which also resets their Tags.
        /// </summary>
        private void btnZalozDokAutom_Click(object sender, EventArgs e)
        {
            if (CommonInfo.CurrentIDContext != null)
            {
                string ustwDok = P88ObrNarzSettings.InicjalizujDokumenty(Convert.ToInt16(CommonInfo.CurrentIDContext));
                frmSettings.SetGlobalAppSettingValue("StoreCodeList", ustwDok);
                OtworzKodyDok();
            }
        }

        /// <summary>
        /// Leaving the box with a number different from the loaded one clears StoreCodeList in
        /// storage, because the stored codes came from the old warehouse's list. Leave fires before
        /// Validated, so the OtworzKodyDok call there finds the list empty and leaves all combos
        /// blank.
        /// </summary>
        private void tbMagazyn_Leave(object sender, EventArgs e)
        {
            if(tbMagazyn.TextAsInt() != Convert.ToInt32(tbMagazyn.Tag))
            {
                frmSettings.SetGlobalAppSettingValue("StoreCodeList", string.Empty);
            }
        }

        private void tbKlientLT_Leave(object sender, EventArgs e)
        {
            SprawdzKlienta(tbKlientLT);
        }

        private void tbKlientReg_Leave(object sender, EventArgs e)
        {
            SprawdzKlienta(tbKlientReg);
        }

        private void btnAddKlientLT_Click(object sender, EventArgs e)
        {
            DodajKlienta(tbKlientLT);
        }

        private void btnAddKlientReg_Click(object sender, EventArgs e)
        {
            DodajKlienta(tbKlientReg);
        }

        /// <summary>
        /// The server is required only when an address is entered.
        /// </summary>
        private void tbSMTPSerwer_Validating(object sender, CancelEventArgs e)
        {
            if (tbEMail.TextLength == 0)
                return;

            e.Cancel = (tbSMTPSerwer.TextLength == 0);
            if(e.Cancel == true)
            {
                errorProv.SetError(tbSMTPSerwer, "Adres serwera SMPT jest wymagany");
            }
        }

        private void tbSMTPSerwer_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPSerwer, String.Empty);
        }

        private void tbSMTPPort_Validating(object sender, CancelEventArgs e)
        {
            if (tbEMail.TextLength == 0)
                return;

            // Rejects a port of 0, the load default, once an address is entered.
            e.Cancel = (tbSMTPPort.TextAsInt() == 0);
            if (e.Cancel == true)
            {
                errorProv.SetError(tbSMTPPort, "Port serwera SMPT jest wymagany");
            }
        }

        private void tbSMTPPort_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPPort, String.Empty);
        }

        private void tbSMTPAccount_Validating(object sender, CancelEventArgs e)
        {
            // Account and password are required when an address is entered or authentication is
            // checked. On a never-opened Mailing tab, both conditions are false, so
            // ValidateChildren passes these checks.
            if (tbEMail.TextLength == 0 && chbReqAuth.Checked == false)
                return;

            e.Cancel = (tbSMTPAccount.TextLength == 0);
            if (e.Cancel == true)
            {
                errorProv.SetError(tbSMTPAccount, "Konto logowania jest wymagane");
            }
        }

        private void tbSMTPAccount_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPAccount, String.Empty);
        }

        private void tbSMTPPassword_Validating(object sender, CancelEventArgs e)
        {
            if (tbEMail.TextLength == 0 && chbReqAuth.Checked == false)
                return;

            e.Cancel = (tbSMTPPassword.TextLength == 0);
            if (e.Cancel == true)
            {
                errorProv.SetError(tbSMTPPassword, "Hasło  do konta logowania jest wymagane");
            }
        }

        private void tbSMTPPassword_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPPassword, String.Empty);
        }

        private void tbIDPlatnika_Validated(object sender, EventArgs e)
        {

        }

        private void tbMagazyn_Validating(object sender, CancelEventArgs e)
        {
            // Before the tab is loaded, the box is empty, and a lookup would fail the whole save.
            if (tabLokalneLoaded == false)
                return;

            // An unknown warehouse, or one not granted to a User login, keeps the error and blocks
            // Save.
            e.Cancel = !SprawdzMagazyn();
            if (e.Cancel == true)
            {
                errorProv.SetError(tbMagazyn, "Nieprawidłowy nr magazynu");
            }
        }

        private void tbMagazyn_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbMagazyn, String.Empty);

            // Tag is not updated here, so the comparison stays against the number loaded from
            // settings. A differing number rebinds the code combos to the new warehouse.
            if(tbMagazyn.TextAsInt() != Convert.ToInt32(tbMagazyn.Tag))
            {
                OtworzKodyDok();
            }
        }

        private void tbSQLTimeOut_Validating(object sender, CancelEventArgs e)
        {
            // The box accepts digits only. This check rejects negative values and allows 0.
            e.Cancel = !(tbSQLTimeOut.TextAsInt() >= 0);
            if(e.Cancel == true)
            {
                errorProv.SetError(tbSQLTimeOut, "Czas zadania SQL musi być dodatni lub 0");
            }
        }

        private void tbSQLTimeOut_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSQLTimeOut, String.Empty);
        }

        /// <summary>
        /// A code may not repeat one chosen for liquidation or either regeneration combo; -1 stands
        /// for an empty combo. Pobranie is not compared with Zwrot or Zakup, so it may share a code
        /// with them.
        /// </summary>
        private void cbKodDokPobr_Validating(object sender, CancelEventArgs e)
        {
            if (cbKodDokPobr.SelectedIndex == -1)
                return;

            short kodDok = (short)cbKodDokPobr.SelectedValue;
            
            e.Cancel = !(kodDok != (short)(cbKodDokLikwidacja.SelectedItem == null ? (short)-1 : (short)cbKodDokLikwidacja.SelectedValue) &&
                        kodDok != (short)(cbKodDokWydanieDoReg.SelectedItem == null ? (short)-1 : (short)cbKodDokWydanieDoReg.SelectedValue) &&
                        kodDok != (short)(cbKodDokZwrotZReg.SelectedItem == null ? (short)-1 : (short)cbKodDokZwrotZReg.SelectedValue));
            if(e.Cancel == true)
            {
                errorProv.SetError(cbKodDokPobr, "Kod dokumentu nie może się powtórzyć z kodami likwidacji i regeneracji");
            }
        }

        private void cbKodDokPobr_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKodDokPobr, String.Empty);
        }

        private void cbKodDokZwrot_Validating(object sender, CancelEventArgs e)
        {
            if (cbKodDokZwrot.SelectedIndex == -1)
                return;

            short kodDok = (short)cbKodDokZwrot.SelectedValue;

            e.Cancel = !(kodDok != (short)(cbKodDokLikwidacja.SelectedItem == null ? (short)-1 : (short)cbKodDokLikwidacja.SelectedValue) &&
                        kodDok != (short)(cbKodDokWydanieDoReg.SelectedItem == null ? (short)-1 : (short)cbKodDokWydanieDoReg.SelectedValue) &&
                        kodDok != (short)(cbKodDokZwrotZReg.SelectedItem == null ? (short)-1 : (short)cbKodDokZwrotZReg.SelectedValue));
            if (e.Cancel == true)
            {
                errorProv.SetError(cbKodDokZwrot, "Kod dokumentu nie może się powtórzyć z kodami likwidacji i regeneracji");
            }
        }

        private void cbKodDokZwrot_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKodDokZwrot, String.Empty);
        }

        /// <summary>
        /// Liquidation is compared with all four other Rodzaj=2 combos, so its code must be unique
        /// among them.
        /// </summary>
        private void cbKodDokLikwidacja_Validating(object sender, CancelEventArgs e)
        {
            if (cbKodDokLikwidacja.SelectedIndex == -1)
                return;

            short kodDok = (short)cbKodDokLikwidacja.SelectedValue;

            e.Cancel = !(kodDok != (short)(cbKodDokZwrot.SelectedItem == null ? (short)-1 : (short)cbKodDokZwrot.SelectedValue) &&
                        kodDok != (short)(cbKodDokPobr.SelectedItem == null ? (short)-1 : (short)cbKodDokPobr.SelectedValue) &&
                        kodDok != (short)(cbKodDokWydanieDoReg.SelectedItem == null ? (short)-1 : (short)cbKodDokWydanieDoReg.SelectedValue) &&
                        kodDok != (short)(cbKodDokZwrotZReg.SelectedItem == null ? (short)-1 : (short)cbKodDokZwrotZReg.SelectedValue));
            if (e.Cancel == true)
            {
                errorProv.SetError(cbKodDokLikwidacja, "Kod dokumentu nie może się powtórzyć z kodami pobrania/wydania i regeneracji");
            }
        }

        private void cbKodDokLikwidacja_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKodDokLikwidacja, String.Empty);
        }

        /// <summary>
        /// Compared with Pobranie, Zwrot and Likwidacja only. The two regeneration combos may
        /// therefore hold the same code.
        /// </summary>
        private void cbKodDokWydanieDoReg_Validating(object sender, CancelEventArgs e)
        {
            if (cbKodDokWydanieDoReg.SelectedIndex == -1)
                return;

            short kodDok = (short)cbKodDokWydanieDoReg.SelectedValue;

            e.Cancel = !(kodDok != (short)(cbKodDokPobr.SelectedItem == null ? (short)-1 : (short)cbKodDokPobr.SelectedValue) &&
                        kodDok != (short)(cbKodDokZwrot.SelectedItem == null ? (short)-1 : (short)cbKodDokZwrot.SelectedValue) &&
                        kodDok != (short)(cbKodDokLikwidacja.SelectedItem == null ? (short)-1 : (short)cbKodDokLikwidacja.SelectedValue));
            if (e.Cancel == true)
            {
                errorProv.SetError(cbKodDokWydanieDoReg, "Kod dokumentu nie może się powtórzyć z kodami pobrania/wydania i likwidacji");
            }
        }

        private void cbKodDokWydanieDoReg_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKodDokWydanieDoReg, String.Empty);
        }

        private void cbKodDokZwrotZReg_Validating(object sender, CancelEventArgs e)
        {
            if (cbKodDokZwrotZReg.SelectedIndex == -1)
                return;

            short kodDok = (short)cbKodDokZwrotZReg.SelectedValue;

            e.Cancel = !(kodDok != (short)(cbKodDokPobr.SelectedItem == null ? (short)-1 : (short)cbKodDokPobr.SelectedValue) &&
                        kodDok != (short)(cbKodDokZwrot.SelectedItem == null ? (short)-1 : (short)cbKodDokZwrot.SelectedValue) &&
                        kodDok != (short)(cbKodDokLikwidacja.SelectedItem == null ? (short)-1 : (short)cbKodDokLikwidacja.SelectedValue));
            if (e.Cancel == true)
            {
                errorProv.SetError(cbKodDokZwrotZReg, "Kod dokumentu nie może się powtórzyć z kodami pobrania/wydania i likwidacji");
            }
        }

        private void cbKodDokZwrotZReg_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKodDokZwrotZReg, String.Empty);
        }
    }
}
