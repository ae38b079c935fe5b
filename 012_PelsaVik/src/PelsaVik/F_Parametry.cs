/*
 * Provides a modal, tabbed dialog for editing application parameters: a local tab with warehouse,
 * customer, search, barcode-mask, SQL timeout and scale options, and a mailing tab with SMTP
 * options. The local and mailing tabs are filled the first time they are selected, and each sets a
 * loaded flag that its save method checks, so a tab that was never opened is not written back. On
 * load, each local control's Tag receives the value it displays, and saving writes only the
 * setting keys whose control now differs from its Tag. Saving first runs ValidateChildren, whose
 * Validating handlers set error markers. If validation passes, the global, local and mailing save
 * methods run in that order and the form closes with OK; otherwise the collected error texts
 * appear in a warning box.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;

namespace PelsaVik
{
    public class F_Parametry : Form
    {
        /// <summary>
        /// Receives the address read from system variables when the mailing tab loads; only a
        /// non-empty address makes LoadTabMailing read the remaining SMTP values.
        /// </summary>
        private string _emailAddress = string.Empty;
        /// <summary>
        /// Keyed by the form's Name, so it is created after InitializeComponent has set Name to
        /// "F_Parametry".
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Built from the designer's mailing controls, so it can only be created after
        /// InitializeComponent; it is loaded and saved together with the SMTP fields.
        /// </summary>
        private readonly SmtpOAuthSettingsControl smtpOAuthSettings;

        /// <summary>
        /// Set by LoadTabMailing. It stops the tab from reloading on later selections, and it makes
        /// SaveTabMailing skip writing when the tab was never opened.
        /// </summary>
        private bool tabMailingLoaded = false;
        /// <summary>
        /// Set at the end of LoadTabLokalne. The customer and warehouse Validating handlers also
        /// check it, so their empty fields do not block a save made before the local tab has been
        /// opened.
        /// </summary>
        private bool tabLokalneLoaded = false;
        /// <summary>
        /// Collapsed height of panWagaDibal, applied when chbMoreScale is unchecked.
        /// </summary>
        private const int minPanelHeight = 31;
        /// <summary>
        /// Expanded height of panWagaDibal, applied when chbMoreScale is checked.
        /// </summary>
        private const int maxPanelWeightHeight = 215;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabGlobalne;
        private System.Windows.Forms.TabPage tabLokalne;
        private System.Windows.Forms.Panel panRight;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.FlowLayoutPanel flpPg1;
        private System.Windows.Forms.FlowLayoutPanel flpPg2;
        private System.Windows.Forms.TabPage tabMailing;
        private System.Windows.Forms.FlowLayoutPanel flpMailing;
        private System.Windows.Forms.Panel panEMAIL;
        private System.Windows.Forms.Label lblAdresEmail;
        private gnCommonControls.gnTextBoxCtrl tbEMail;
        private System.Windows.Forms.Panel panSMTP;
        private gnCommonControls.gnTextBoxCtrl tbSMTPSerwer;
        private System.Windows.Forms.Label lblSMTPServer;
        private System.Windows.Forms.Panel panSMTPPort;
        private gnCommonControls.gnTextBoxCtrl tbSMTPPort;
        private System.Windows.Forms.Label lblSMTPPort;
        private System.Windows.Forms.ComboBox cbEncryption;
        private System.Windows.Forms.Label lblSzyfrowanie;
        private System.Windows.Forms.Panel panUwierzytelnianie;
        private System.Windows.Forms.CheckBox chbReqAuth;
        private System.Windows.Forms.GroupBox gbUwierzytelnianie;
        private gnCommonControls.gnTextBoxCtrl tbSMTPPassword;
        private gnCommonControls.gnTextBoxCtrl tbSMTPAccount;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel panUzywajDomKlientaEMAIL;
        private System.Windows.Forms.CheckBox chbUzywajDomKlientaEMAIL;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Panel panMagazyn;
        private System.Windows.Forms.Label lblMagazynSprzedazy;
        private System.Windows.Forms.Panel panIDKlientaDetal;
        private System.Windows.Forms.Label lblDomyslnyKlient;
        private System.Windows.Forms.Label lblNazwaFirmy;
        private gnCommonControls.gnTextBoxCtrl tbIDPlatnika;
        private System.Windows.Forms.Button btnKlientAdd;
        private System.Windows.Forms.Button btnKlient;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblNazwaMagazynu;
        private gnCommonControls.gnTextBoxCtrl tbMagazyn;
        private System.Windows.Forms.Button btnMagazynAdd;
        private System.Windows.Forms.Button btnMagazynZnajdz;
        private System.Windows.Forms.Panel panProwadzicMagazyn;
        private gnCommonControls.gnComboBoxCtrl cbKodDok;
        private System.Windows.Forms.Label lblKodDokumentu;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Panel panSQLTimeOut;
        private gnCommonControls.gnTextBoxCtrl tbSQLTimeOut;
        private System.Windows.Forms.Label lblSQLTimeOut;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chbKlawiaturaEkranowa;
        private System.Windows.Forms.Panel panTylkoDokumentyZalogowanego;
        private System.Windows.Forms.CheckBox chbTylkoMojeDok;
        private System.Windows.Forms.Panel panSposobSzukania;
        private System.Windows.Forms.Label lblSPosobSzukania;
        private gnCommonControls.gnComboBoxCtrl cbSposobSzukania;
        private System.Windows.Forms.Panel panMaskaKodu;
        private gnCommonControls.gnTextBoxCtrl tbMaskaKodu;
        private System.Windows.Forms.Label label1;
        private DropDownButton btnMaskaFaktury;
        private System.Windows.Forms.ContextMenuStrip cmsMaskaKodu;
        private System.Windows.Forms.ToolStripMenuItem cmsMaskaKodu_KKr;
        private System.Windows.Forms.ToolStripMenuItem cmsMaskaKodu_KKOp;
        private System.Windows.Forms.ToolStripMenuItem cmsMaskaKodu_Ilo;
        private System.Windows.Forms.ToolStripMenuItem cmsMaskaKodu_TP;
        private System.Windows.Forms.ToolStripMenuItem cmsMaskaKodu_NP;
        private System.Windows.Forms.ToolStripMenuItem cmsMaskaKodu_Ild;
        private System.Windows.Forms.CheckBox chbZbijajDostawy;
        private System.Windows.Forms.ToolStripMenuItem cmsMaskaKodu_WOzb;
        private System.Windows.Forms.ToolStripMenuItem cmsMaskaKodu_PA;
        private System.Windows.Forms.Panel panTerminPrzyd;
        private System.Windows.Forms.CheckBox chbTermin;
        private System.Windows.Forms.CheckBox chbTylkoKodyProd;
        private System.Windows.Forms.Panel panWagaDibal;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chbWagaRozn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbScaleProtocol;
        private System.Windows.Forms.TextBox tbScaleSts;
        private System.Windows.Forms.Button btnScaleTest;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbCOMPortsScale;
        private System.Windows.Forms.CheckBox chbMoreScale;
        private System.Windows.Forms.CheckBox chbUzyjWagi;

        public F_Parametry()
        {

            // Must run first: the settings store needs the Name it sets, and the OAuth control
            // receives the controls it creates.
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);

            smtpOAuthSettings = new SmtpOAuthSettingsControl(
                cbEncryption,
                tbSMTPAccount,
                tbSMTPPassword,
                tbSMTPSerwer,
                tbSMTPPort,
                tbEMail,
                chbReqAuth);
            flpMailing.Controls.Add(smtpOAuthSettings);

            //porty COM
            string[] seriesPortyNames = System.IO.Ports.SerialPort.GetPortNames();
            // Lists the serial ports present right now, which may be none; the combo stays
            // editable, so LoadTabLokalne can still show a stored port that is absent.
            for (int i = 0; i < seriesPortyNames.Length; i++)
            {
                cbCOMPortsScale.Items.Add(seriesPortyNames[i]);
            }
            // Selects "Dibal", the only protocol item. The panel handler is then called directly,
            // because CheckedChanged does not fire for the unchecked default, so the scale panel
            // starts at its collapsed height rather than the designer's 186.
            cbScaleProtocol.SelectedIndex = 0;

            // sprawdzenie czy od razu rozszerzyć panel wagi
            chbMoreScale_CheckedChanged(null, EventArgs.Empty);
        }

        private static void LoadTabGlobalne()
        {
        }

        /// <summary>
        /// Each setting is read, shown, and then copied into the control's Tag so that
        /// SaveTabLokalne can detect changes. It runs once, from tabCtrl_Selected.
        /// </summary>
        private void LoadTabLokalne()
        {
            tbIDPlatnika.Text = frmSettings.GetGlobalAppSettingValue("DefaultCustomer", "");
            tbIDPlatnika.Tag = tbIDPlatnika.Text;
            // Fills the company label and tooltip for the stored customer id; the bool result is
            // not used here.
            SprawdzKlienta();
            // The value -1, which is the default passed for this key, means no warehouse and shows
            // as an empty box. For example, a stored "3" shows "3" and a stored "-1" shows "".
            short nrMag = ParseExtensions.ParseOrDefault(frmSettings.GetGlobalAppSettingValue("Magazyn", "-1"), (short)0);
            tbMagazyn.Text = (nrMag == -1 ? string.Empty : nrMag.ToString());
            tbMagazyn.Tag = tbMagazyn.Text;
            SprawdzMagazyn();

            chbTylkoKodyProd.Checked = frmSettings.GetGlobalAppSettingValue("OnlyProdCode", "N") == "T";
            chbTylkoKodyProd.Tag = chbTylkoKodyProd.Checked;
            // Must follow the warehouse and production-only assignments above, because the code
            // list query filters on both of them.
            OtworzKodyDok();

            short trybSzukania = ParseExtensions.ParseOrDefault(frmSettings.GetGlobalAppSettingValue("SearchMode", "0"), (short)0);
            // A negative stored mode falls back to index 0, "Kod EAN".
            if (trybSzukania >= 0)
            {
                cbSposobSzukania.SelectedIndex = trybSzukania;
            }
            else
            {
                cbSposobSzukania.SelectedIndex = 0;
            }
            // The default mask "<KK13>" is the same token that the first mask menu item inserts.
            tbMaskaKodu.Text = frmSettings.GetGlobalAppSettingValue("DefBarCode", "<KK13>");
            tbMaskaKodu.Tag = tbMaskaKodu.Text;

            chbZbijajDostawy.Checked = frmSettings.GetGlobalAppSettingValue("CollectPos", "N") == "T";
            chbZbijajDostawy.Tag = chbZbijajDostawy.Checked;

            chbTylkoKodyProd.Checked = frmSettings.GetGlobalAppSettingValue("OnlyProdCode", "N") == "T";
            chbTylkoKodyProd.Tag = chbTylkoKodyProd.Checked;

            // Recorded only after the index is final, so the Tag holds the index actually shown,
            // including the fallback to 0.
            cbSposobSzukania.Tag = cbSposobSzukania.SelectedIndex;

            chbTylkoMojeDok.Checked = frmSettings.GetGlobalAppSettingValue("OnlyLoggedUserDocs", "N") == "T";
            chbTylkoMojeDok.Tag = chbTylkoMojeDok.Checked;

            chbTermin.Checked = frmSettings.GetGlobalAppSettingValue("TerminPrzydOstDzien", "N") == "T";
            chbTermin.Tag = chbTermin.Checked;

            chbKlawiaturaEkranowa.Checked = frmSettings.GetGlobalAppSettingValue("UseOnScreenKbd", "N") == "T";
            chbKlawiaturaEkranowa.Tag = chbKlawiaturaEkranowa.Checked;

            // The Tag holds an int rather than text, because SaveTabLokalne compares it with the
            // parsed box value; for example, "0300" and "300" do not count as a change.
            int timeout = ParseExtensions.ParseOrDefault<int>(frmSettings.GetGlobalAppSettingValue("SQLTimeOut", "300"), 0);
            tbSQLTimeOut.Text = timeout.ToString();
            tbSQLTimeOut.Tag = timeout;

            //Waga
            chbUzyjWagi.Checked = frmSettings.GetGlobalAppSettingValue("UseScale", "N") == "T";
            chbUzyjWagi.Tag = chbUzyjWagi.Checked;

            chbWagaRozn.Checked = frmSettings.GetGlobalAppSettingValue("UseDiffWeight", "N") == "T";
            chbWagaRozn.Tag = chbWagaRozn.Checked;

            // Text is assigned directly rather than selecting an item, so a port missing from the
            // detected list is still shown and preserved.
            cbCOMPortsScale.Text = frmSettings.GetGlobalAppSettingValue("ScalePort", string.Empty);
            cbCOMPortsScale.Tag = cbCOMPortsScale.Text;

            // Looks the stored protocol name up in the list; a name that is not found gives -1,
            // which falls back to the first protocol.
            cbScaleProtocol.SelectedIndex = cbScaleProtocol.FindString(frmSettings.GetGlobalAppSettingValue("ScaleProtocol", string.Empty));
            if (cbScaleProtocol.SelectedIndex == -1)
            {
                cbScaleProtocol.SelectedIndex = 0;
            }
            cbScaleProtocol.Tag = cbScaleProtocol.SelectedIndex;

            tabLokalneLoaded = true;
        }

        private void LoadTabMailing()
        {
            // Mailing values are system variables keyed by module name, the "Mailing" section and
            // a key, read through the application connection string.
            _emailAddress = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "Email", CommonInfo.ConnectionString, string.Empty);
            tbEMail.Text = _emailAddress;
            // The credentials group stays disabled unless an address exists and the stored auth
            // flag is "1".
            gbUwierzytelnianie.Enabled = false;
            
            tabMailingLoaded = true;
            // With no stored address, the SMTP fields keep their designer state: empty text and no
            // encryption selection.
            if (_emailAddress.Length > 0)
            {
                // The key spelling "SMPTServer" must stay identical to the one SaveTabMailing
                // writes, or saved servers will not be read back.
                tbSMTPSerwer.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer", CommonInfo.ConnectionString, string.Empty);
                tbSMTPPort.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort", CommonInfo.ConnectionString, "0");
                cbEncryption.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPEnc", CommonInfo.ConnectionString, "brak");
                // Stored as "1" or "0". Setting Checked also fires chbReqAuth_CheckedChanged,
                // which applies the same Enabled state as the next line.
                chbReqAuth.Checked = (FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAuth", CommonInfo.ConnectionString, "0") == "1");
                tbSMTPAccount.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAccount", CommonInfo.ConnectionString, string.Empty);
                tbSMTPPassword.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPwd", CommonInfo.ConnectionString, string.Empty);
                gbUwierzytelnianie.Enabled = chbReqAuth.Checked;
            }

            // When this turns the box on, its CheckedChanged handler runs and immediately writes
            // "UseDefClient" back.
            chbUzywajDomKlientaEMAIL.Checked = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient", CommonInfo.ConnectionString, "0") == "1";
            // Runs after the plain SMTP fields are filled, so the OAuth control sees the loaded
            // values.
            smtpOAuthSettings.LoadSettings();
        }

        /// <summary>
        /// Writes every mailing value unconditionally, unlike the local tab, and then mirrors them
        /// into CommonInfo.
        /// </summary>
        private void SaveTabMailing()
        {
            if (!tabMailingLoaded)
            {
                return;
            }
            // The OAuth control saves its own part before the plain SMTP keys are written.
            smtpOAuthSettings.SaveSettings();

            // Each call passes a human-readable description along with the key; the keys must
            // match those read in LoadTabMailing.
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "Email", "Adres email", CommonInfo.ConnectionString, tbEMail.Text);
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer", "Adres serwera SMTP", CommonInfo.ConnectionString, tbSMTPSerwer.Text);
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort", "Port dla usługi SMPT", CommonInfo.ConnectionString, tbSMTPPort.Text);
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPEnc", "Szyfrowanie SMTP", CommonInfo.ConnectionString, cbEncryption.Text);
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAuth", "Wymagaj autentykacji SMTP", CommonInfo.ConnectionString, chbReqAuth.Checked ? "1" : "0");
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAccount", "Konto logowania serwera SMTP", CommonInfo.ConnectionString, tbSMTPAccount.Text);
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPwd", "Hasło logowania do autentykacji SMTP", CommonInfo.ConnectionString, tbSMTPPassword.Text);

            // Aktualizacja obiektu CommonInfo
            CommonInfo.SMTPEmail = tbEMail.Text;
            // Updating CommonInfo lets the rest of the running program use the new SMTP values
            // without reading the system variables again.
            CommonInfo.SMTPSerwer = tbSMTPSerwer.Text;
            CommonInfo.SMTPPort = tbSMTPPort.TextAsInt();
            CommonInfo.SMTPEnc = cbEncryption.Text;
            CommonInfo.SMTPAuth = chbReqAuth.Checked;
            CommonInfo.SMTPAccount = tbSMTPAccount.Text;
            CommonInfo.SMTPPwd = tbSMTPPassword.Text;
        }

        /// <summary>
        /// Each control is compared with the Tag captured at load time, and only the changed keys
        /// are written. The bool and int casts on Tags rely on LoadTabLokalne having run, which the
        /// loaded flag guarantees.
        /// </summary>
        private void SaveTabLokalne()
        {
            if (!tabLokalneLoaded)
            {
                return;
            }

            // The Tag is a boxed int, because the conditional in OtworzKodyDok widens the short;
            // Convert.ToInt16 handles it where a direct (short) unboxing cast would throw
            // InvalidCastException.
            short prevValue = Convert.ToInt16(cbKodDok.Tag);
            // The unboxing cast requires the KodDok column to arrive as a short value.
            short currValue = (cbKodDok.SelectedItem == null) ? (short)0 : (short)cbKodDok.SelectedValue;
            if (prevValue != currValue)
            {
                frmSettings.SetGlobalAppSettingValue("StoreCode", (cbKodDok.SelectedItem == null ? -1 : (short)cbKodDok.SelectedValue).ToString());
            }

            if (tbIDPlatnika.Text != Convert.ToString(tbIDPlatnika.Tag))
            {
                frmSettings.SetGlobalAppSettingValue("DefaultCustomer", tbIDPlatnika.Text);
            }
            // Changing the warehouse also switches CommonInfo.CurrentIDContext at once, so the
            // rest of the program follows the new number.
            if (tbMagazyn.Text != Convert.ToString(tbMagazyn.Tag))
            {
                frmSettings.SetGlobalAppSettingValue("Magazyn", tbMagazyn.Text);
                CommonInfo.CurrentIDContext = Convert.ToInt16(tbMagazyn.TextAsInt());
            }
            if (tbMaskaKodu.Text != Convert.ToString(tbMaskaKodu.Tag))
            {
                // The stored mask is trimmed, while the change test compares the untrimmed text.
                frmSettings.SetGlobalAppSettingValue("DefBarCode", tbMaskaKodu.Text.Trim());
            }
            // The Tag is the boxed int stored in LoadTabLokalne, so this unboxing cast matches it.
            if (((int)cbSposobSzukania.Tag) != cbSposobSzukania.SelectedIndex)
            {
                frmSettings.SetGlobalAppSettingValue("SearchMode", cbSposobSzukania.SelectedIndex.ToString());
            }
            if (((bool)chbZbijajDostawy.Tag) != chbZbijajDostawy.Checked)
            {
                // Written as "T" or "F"; loading treats any value other than "T" as unchecked.
                frmSettings.SetGlobalAppSettingValue("CollectPos", (chbZbijajDostawy.Checked ? "T" : "F"));
            }
            if (((bool)chbTylkoKodyProd.Tag) != chbTylkoKodyProd.Checked)
            {
                frmSettings.SetGlobalAppSettingValue("OnlyProdCode", (chbTylkoKodyProd.Checked ? "T" : "F"));
            }
            if (((bool)chbTylkoMojeDok.Tag) != chbTylkoMojeDok.Checked)
            {
                frmSettings.SetGlobalAppSettingValue("OnlyLoggedUserDocs", (chbTylkoMojeDok.Checked ? "T" : "F"));
            }
            if (((bool)chbTermin.Tag) != chbTermin.Checked)
            {
                frmSettings.SetGlobalAppSettingValue("TerminPrzydOstDzien", (chbTermin.Checked ? "T" : "F"));
            }

            if (((bool)chbKlawiaturaEkranowa.Tag) != chbKlawiaturaEkranowa.Checked)
            {
                frmSettings.SetGlobalAppSettingValue("UseOnScreenKbd", (chbKlawiaturaEkranowa.Checked ? "T" : "F"));
            }

            if (tbSQLTimeOut.TextAsInt() != (int)tbSQLTimeOut.Tag)
            {
                frmSettings.SetGlobalAppSettingValue("SQLTimeOut", tbSQLTimeOut.TextAsInt().ToString());
            }

            //Waga
            if (Convert.ToBoolean(chbUzyjWagi.Tag) != chbUzyjWagi.Checked)
            {
                // The scale keys are written as "T" or "N"; loading likewise checks only for "T".
                frmSettings.SetGlobalAppSettingValue("UseScale", (chbUzyjWagi.Checked ? "T" : "N"));
            }
            if (Convert.ToBoolean(chbWagaRozn.Tag) != chbWagaRozn.Checked)
            {
                frmSettings.SetGlobalAppSettingValue("UseDiffWeight", (chbWagaRozn.Checked ? "T" : "N"));
            }


            // The port is compared case-insensitively, so retyping "com3" over a stored "COM3"
            // does not count as a change.
            if (!cbCOMPortsScale.Text.Equals(Convert.ToString(cbCOMPortsScale.Tag), StringComparison.CurrentCultureIgnoreCase))
            {
                frmSettings.SetGlobalAppSettingValue("ScalePort", cbCOMPortsScale.Text);
            }
            // The index is compared, but the protocol name is stored, which LoadTabLokalne turns
            // back into an index with FindString.
            if (cbScaleProtocol.SelectedIndex != Convert.ToInt32(cbScaleProtocol.Tag))
            {
                frmSettings.SetGlobalAppSettingValue("ScaleProtocol", cbScaleProtocol.Text);
            }
        }
        private static void SaveTabGlobalne()
        {


        }

        private void SaveIt()
        {
            // ValidateChildren raises Validating on the child controls; any handler that sets
            // Cancel makes it return false, so nothing is saved.
            if (ValidateChildren())
            {
                // Order is global, local, then mailing; DialogResult is set only after all three
                // have finished.
                SaveTabGlobalne();
                SaveTabLokalne();
                SaveTabMailing();

                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // ProcessControls4Errors receives the error provider and the form and fills this
                // builder by reference; its text follows the header line of the warning.
                StringBuilder sbComments = new StringBuilder();
                CommonInfo.ProcessControls4Errors(errorProv, this, ref sbComments);
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione:\n" + sbComments?.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the generic search dialog over current firm customers. The field last used for
        /// searching is remembered under the per-form key "WyszukajKlienta".
        /// </summary>
        private void Wyszukaj_Klienta()
        {
            lanroVio.F_SearchForm f = new lanroVio.F_SearchForm();
            string searchField = frmSettings.GetSettingValue("WyszukajKlienta", "Nazwa firmy");

            f.KeyField = "IDOdbiorcy";
            f.KeyFieldVisble = true;
            // Fields4Filter, Fields4FilterType and FieldsNames are matched by position: "ID
            // Płatnika" is numeric ("N") and maps to IDOdbiorcy, while the others are strings
            // ("S").
            f.Fields4Filter = new string[] { "ID Płatnika", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
            f.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            f.FieldsNames = new string[] { "IDOdbiorcy", "Akronim"
					, "Nazwa_firmy", "Ulica", "Miasto", "NIP"};
            f.DefaultField = searchField;

            f.KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto"};
            // Limits results to rows that are their own payer (IDPlatnika null or equal to
            // IDOdbiorcy), with Rodzaj 'F' and Aktualny=1; the dialog fills the two placeholders.
            f.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDODbiorcy)=IDODbiorcy AND Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
            f.ConnectionString = CommonInfo.ConnectionString;

            if (f.ShowDialog() == DialogResult.OK)
            {
                // The default field is written back only when the user changed it in the dialog.
                if (searchField != f.DefaultField) frmSettings.SetSettingValue("WyszukajKlienta", f.DefaultField);

                tbIDPlatnika.Text = (f.KeyValue == null ? string.Empty : $"{f.KeyValue}");
                // Focus returns to the id box, so leaving it later runs Leave and Validating,
                // which refresh the company label.
                tbIDPlatnika.Focus();
            }
        }

        /// <summary>
        /// Loads the customer's current data for today's date through Fn_KlienciBiezDane; OUTER
        /// APPLY adds the newest tblKlienciStatusVAT row of Typ 0 without dropping customers that
        /// have none. It returns true when any row comes back, and the Validating handler uses this
        /// as the validity test.
        /// </summary>
        private bool SprawdzKlienta()
        {
            DateTime currDate = DateTime.Now.Date;
            bool result = false;
            // The date is formatted as eight digits (yyyyMMdd), and the customer id is the integer
            // value of the box text.
            DataTable dane = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL.SposobZaplaty, KL.DomyslnaWaluta, KL.ILoscDniDoZaplaty, KL.DomyslnyBankWlasny, TAB.DataSpr, TAB.Stan
	                                                    FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') KL
                                                        OUTER APPLY
                                                        (
                                                        SELECT TOP 1 * FROM tblKlienciStatusVAT WHERE IDOdbiorcy=KL.IDODbiorcy AND Typ=0 ORDER BY DataSpr DESC
                                                        ) TAB", tbIDPlatnika.TextAsInt(), currDate));
            if (dane.Rows.Count > 0)
            {
                // A null name becomes empty, and line breaks are replaced with spaces so the name
                // fits on the single-line label.
                lblNazwaFirmy.Text = (dane.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                // The tooltip shows the street on one line, then the postal code and city on the
                // next.
                toolTip.SetToolTip(lblNazwaFirmy, $"{dane.Rows[0]["Ulica"] as string ?? string.Empty}\n{dane.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty} {dane.Rows[0]["Miasto"] as string ?? string.Empty}");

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
        /// Opens the add-customer form with -1; on OK it puts the new id in the box, and the label
        /// refreshes when the box is next validated or left.
        /// </summary>
        private void DodajKlienta()
        {
            using (TorsaTec.F_Klienci_Add f = new TorsaTec.F_Klienci_Add(-1))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    tbIDPlatnika.Text = (f.CurrIDOdbiorcy).ToString();
                }
            }
        }

        /// <summary>
        /// Returns true when the number in tbMagazyn names a warehouse the current login may use,
        /// and shows that warehouse's name in the label.
        /// </summary>
        private bool SprawdzMagazyn()
        {
            bool result = false;
            // An empty box is looked up as warehouse -1.
            int nrMag = (tbMagazyn.Text.Trim() == string.Empty ? -1 : tbMagazyn.TextAsInt());
            DataTable dane = new DataTable();
            // For logins of type User, a warehouse counts only when toolSysAppsAccess grants it,
            // with Dostep=1, to that login for this module. Other login types match by number
            // alone.
            if (CommonInfo.LoginType== TypesOfLogin.User)
            {
                // Apostrophes in the login and module names are doubled before being placed inside
                // quoted literals.
                dane = CommonInfo.OpenSQLDataTable(string.Format(@" SELECT Nazwa FROM tslMagazyn WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA
                                                            INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                            INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                            WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1 ) AND Nr_Mag={2}", CommonInfo.LoginName?.Replace("'", "''"), CommonInfo.ModuleName?.Replace("'", "''"), nrMag));
            }
            else
            {
                dane = CommonInfo.OpenSQLDataTable(string.Format(@" SELECT Nazwa FROM tslMagazyn WHERE Nr_Mag={0}", nrMag));
            }    
                
            if (dane.Rows.Count > 0)
            {
                lblNazwaMagazynu.Text = (dane.Rows[0]["Nazwa"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                result = true;
            }
            else
            {
                lblNazwaMagazynu.Text = string.Empty;
            }
            return result;
        }

        private void WybierzMagazyn()
        {
            // The picker starts at the current context warehouse, or at -1 when none is set.
            using (TorsaTec.F_WyborMagazynu f = new TorsaTec.F_WyborMagazynu(CommonInfo.CurrentIDContext == null ? (short)-1 : (short)CommonInfo.CurrentIDContext, false))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The context warehouse changes as soon as the picker returns OK, before the
                    // settings are saved.
                    CommonInfo.CurrentIDContext = f.CurrMag();
                    tbMagazyn.Text = (f.CurrMag()).ToString();
                }
            }
        }

        /// <summary>
        /// The number is -1 for a new warehouse; the Edit button and the Edit accelerator pass the
        /// current number to edit that warehouse instead.
        /// </summary>
        private void DodajMagazyn(short nrMag)
        {
            using (TorsaTec.F_Magazyn_Add f = new TorsaTec.F_Magazyn_Add(nrMag, -1))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    tbMagazyn.Text = f.CurrNrMag.ToString();
                }
            }
        }
        /// <summary>
        /// Rebinds cbKodDok to the non-withdrawn document codes of the current warehouse,
        /// optionally only production codes. For example, warehouse 2 with the box ticked queries
        /// "Nr_Mag=2 AND Produkcja=1 ORDER BY KodDok", and each row is shown as "KodDok - Nazwa".
        /// </summary>
        private void OtworzKodyDok()
        {
            DataTable dane = new DataTable();
            int nrMagValue = -1;
            if (tbMagazyn.Text.Trim() != string.Empty)
            {
                nrMagValue = tbMagazyn.TextAsInt();
            }
            dane = CommonInfo.OpenSQLDataTable(string.Format(@"select KodDok, Symbol, CAST(KodDok AS VARCHAR) + ' - ' + Nazwa AS Nazwa from tslKodyDok WHERE Wycofany=0 AND Nr_Mag={0} {1} ORDER BY KodDok", nrMagValue, chbTylkoKodyProd.Checked ? "AND Produkcja=1" : string.Empty));
            // Display and value members are set before DataSource, so the new binding uses them
            // from the start.
            cbKodDok.DisplayMember = "Nazwa";
            cbKodDok.ValueMember = "KodDok";
            cbKodDok.DataSource = dane;

            short storeCode = ParseExtensions.ParseOrDefault(frmSettings.GetGlobalAppSettingValue("StoreCode", "-1"), (short)0);
            // Only a positive stored code is applied; otherwise the selection made by the binding
            // stays.
            if (storeCode > 0)
            {
                cbKodDok.SelectedValue = storeCode;
            }

            // Records the code actually shown, or -1 when nothing is selected, as the baseline
            // that SaveTabLokalne compares against.
            cbKodDok.Tag = (cbKodDok.SelectedItem == null) ? -1 : (short)cbKodDok.SelectedValue;
        }

        // --------------------------------------------------------------------
        // Events handler :
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveIt();
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does.
        /// </summary>
        private void F_Parametry_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            // Recognised accelerators act on the focused field: Search opens the customer search
            // or the warehouse picker, and InsertDict adds a customer or a warehouse.
            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accelerators acc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case Accelerators.Save:
                        SaveIt();
                        break;
                    case Accelerators.Edit:
                        if (tbMagazyn.Focused)
                        {
                            short nrMag = -1;
                            if (tbMagazyn.Text.Trim().Length > 0)
                                nrMag = Convert.ToInt16(tbMagazyn.TextAsInt());
                            DodajMagazyn(nrMag);
                        }
                        break;
                    case Accelerators.Search:
                        if (tbIDPlatnika.Focused)
                            Wyszukaj_Klienta();
                        else if (tbMagazyn.Focused)
                        {
                            WybierzMagazyn();
                        }
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.InsertDict:
                        if (tbIDPlatnika.Focused)
                            DodajKlienta();
                        else if (tbMagazyn.Focused)
                        {
                            DodajMagazyn(-1);
                        }
                        break;
                }
                // Marked as handled for any recognised accelerator, even when the focused field
                // triggered no action.
                e.Handled = true;
            }
            else if (e.Alt)
            {
                // Alt+1, Alt+2 and Alt+3 switch tabs; selecting a tab raises Selected, which loads
                // the tab the first time.
                switch (e.KeyCode)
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

        private void F_Parametry_Load(object sender, System.EventArgs e)
        {
            // The first tab is shown at start, and Selected does not fire for it, so its loader is
            // called here.
            LoadTabGlobalne();
        }

        private void chbReqAuth_CheckedChanged(object sender, EventArgs e)
        {
            gbUwierzytelnianie.Enabled = chbReqAuth.Checked;
        }

        private void chbUzywajDomKlientaEMAIL_CheckedChanged(object sender, System.EventArgs e)
        {
            // Writes the flag immediately on every change, independently of Save, including the
            // change made during LoadTabMailing.
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient", "Czy używać domyślnego klienta e-mail", CommonInfo.ConnectionString, chbUzywajDomKlientaEMAIL.Checked ? "1" : "0");
        }

        private void cbEncryption_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // SelectionChangeCommitted fires only on user selection, so loading "SSL" in
            // LoadTabMailing leaves the stored port alone. A user choosing SSL with authentication
            // on gets port 587.
            if (cbEncryption.Text == "SSL")
            {
                if(chbReqAuth.Checked)
                    tbSMTPPort.Text = "587";
            }
        }

        private void tabCtrl_Selected(object sender, TabControlEventArgs e)
        {
            // The e-mail box receives focus every time this tab is selected, but the values are
            // loaded only once.
            if (e.TabPage == tabMailing)
            {
                if (!tabMailingLoaded) LoadTabMailing();
                tbEMail.Focus();
            }
            else if ((e.TabPage == tabLokalne) && !tabLokalneLoaded)
            {
                LoadTabLokalne();
            }
        }

        private void btnKlient_Click(object sender, System.EventArgs e)
        {
            Wyszukaj_Klienta();
        }

        private void tbIDPlatnika_Leave(object sender, System.EventArgs e)
        {
            // Refreshes the company label whenever focus leaves the box, including after an id is
            // typed.
            SprawdzKlienta();
        }

        private void btnKlientAdd_Click(object sender, System.EventArgs e)
        {
            DodajKlienta();
        }

        private void btnMagazynZnajdz_Click(object sender, System.EventArgs e)
        {
            WybierzMagazyn();
        }

        private void btnMagazynAdd_Click(object sender, System.EventArgs e)
        {
            DodajMagazyn(-1);
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            short nrMag = -1;
            if (tbMagazyn.Text.Trim().Length > 0)
                nrMag = Convert.ToInt16(tbMagazyn.TextAsInt());
            DodajMagazyn(nrMag);
        }

        private void cmsMaskaKodu_Item_Click(object sender, EventArgs e)
        {
            // Inserts the menu item's Tag wrapped in angle brackets at the caret. For example,
            // with the caret at 0 in "<KK13>", Nr partii gives "<NP5><KK13>". Assigning Text moves
            // the caret, so it is put back before the inserted token.
            string ident = $"<{((ToolStripMenuItem)sender).Tag}>";
            int pos = tbMaskaKodu.SelectionStart;
            tbMaskaKodu.Text = tbMaskaKodu.Text.Insert(pos, ident);
            tbMaskaKodu.SelectionStart = pos;
        }

        private void cmsMaskaKodu_WOzb_Click(object sender, EventArgs e)
        {
            // Inserts the "WO1" token the same way as the shared item handler.
            string ident = $"<{((ToolStripMenuItem)sender).Tag}>";
            int pos = tbMaskaKodu.SelectionStart;
            tbMaskaKodu.Text = tbMaskaKodu.Text.Insert(pos, ident);
            tbMaskaKodu.SelectionStart = pos;
        }

        private void chbTylkoKodyProd_CheckedChanged(object sender, System.EventArgs e)
        {
            // Reacts only to a user click: the programmatic Checked in LoadTabLokalne happens
            // while the box is unfocused, so it does not query a second time.
            if (chbTylkoKodyProd.Focused)
            {
                //reotzwórz
                OtworzKodyDok();
            }
        }
        private void tbSMTPSerwer_Validating(object sender, CancelEventArgs e)
        {
            // The server is required only when an e-mail address is entered. Assigning e.Cancel
            // inside the condition both keeps the control invalid and selects the branch that
            // shows the error.
            if (tbEMail.TextLength == 0)
            {
                return;
            }
            if ((e.Cancel = tbSMTPSerwer.TextLength == 0))
            {
                errorProv.SetError(tbSMTPSerwer, "Adres serwera SMPT jest wymagany");
            }
        }
        private void tbSMTPSerwer_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPSerwer, string.Empty);
        }
        private void tbSMTPPort_Validating(object sender, CancelEventArgs e)
        {
            if (tbEMail.TextLength == 0)
            {
                return;
            }
            // A port whose value is 0, such as an empty box, counts as missing once an address is
            // entered.
            if ((e.Cancel = tbSMTPPort.TextAsInt() == 0))
            {
                errorProv.SetError(tbSMTPPort, "Port serwera SMPT jest wymagany");
            }
        }
        private void tbSMTPPort_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPPort, string.Empty);
        }
        private void tbSMTPAccount_Validating(object sender, CancelEventArgs e)
        {
            // The account is required when an address is entered or authentication is ticked.
            if ((tbEMail.TextLength == 0) && !chbReqAuth.Checked)
            {
                return;
            }
            if ((e.Cancel = tbSMTPAccount.TextLength == 0))
            {
                errorProv.SetError(tbSMTPAccount, "Konto logowania jest wymagane");
            }
        }
        private void tbSMTPAccount_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPAccount, string.Empty);
        }
        private void tbSMTPPassword_Validating(object sender, CancelEventArgs e)
        {
            // The password follows the same rule as the account.
            if ((tbEMail.TextLength == 0) && !chbReqAuth.Checked)
            {
                return;
            }
            if ((e.Cancel = tbSMTPPassword.TextLength == 0))
            {
                errorProv.SetError(tbSMTPPassword, "Hasło  do konta logowania jest wymagane");
            }
        }
        private void tbSMTPPassword_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPPassword, string.Empty);
        }

        private void tbIDPlatnika_Validating(object sender, CancelEventArgs e)
        {
            // The check is skipped until the local tab has been loaded; after that, an id for
            // which SprawdzKlienta finds no row is rejected.
            if (!tabLokalneLoaded)
                return;
            if ((e.Cancel = !SprawdzKlienta()))
            {
                errorProv.SetError(tbIDPlatnika, "Nieprawidłowy ID płatnika");
            }
        }

        private void tbIDPlatnika_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIDPlatnika, string.Empty);
        }

        private void tbMagazyn_Validating(object sender, CancelEventArgs e)
        {
            // The check is skipped until the local tab has been loaded; after that, a number that
            // SprawdzMagazyn rejects keeps the field invalid.
            if (!tabLokalneLoaded)
                return;
            if ((e.Cancel = !SprawdzMagazyn()))
            {
                errorProv.SetError(tbMagazyn, "Nieprawidłowy nr magazynu");
            }
        }

        private void tbMagazyn_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbMagazyn, string.Empty);
            // Compared as text, as the save does: with no warehouse set yet the Tag is empty.
            if (tbMagazyn.Text != Convert.ToString(tbMagazyn.Tag))
            {
                // Reloads the document codes for the new warehouse, so the code selection follows
                // the warehouse number.
                OtworzKodyDok();
            }
        }
        private void cbKodDok_Validating(object sender, CancelEventArgs e)
        {
            // A document code must be selected; an empty list, for example for an unknown
            // warehouse, fails this check.
            if ((e.Cancel = cbKodDok.SelectedItem == null))
            {
                errorProv.SetError(cbKodDok, "Dokument magazynowy musi być wybrany");
            }
        }

        private void cbKodDok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKodDok, string.Empty);
        }

        private void tbSQLTimeOut_Validating(object sender, CancelEventArgs e)
        {
            // Zero is accepted; only negative values are rejected.
            if ((e.Cancel = tbSQLTimeOut.TextAsInt() < 0))
            {
                errorProv.SetError(tbSQLTimeOut, "Czas zadania SQL musi być dodatni lub 0");
            }
        }

        private void tbSQLTimeOut_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSQLTimeOut, string.Empty);
        }

        private void cbSposobSzukania_Validating(object sender, CancelEventArgs e)
        {
            // An index of -1, for example typed text that matches no item, is rejected.
            if ((e.Cancel = cbSposobSzukania.SelectedIndex == -1))
            {
                errorProv.SetError(cbSposobSzukania, "Nie wybrano prawidłowego sposobu szukania");
            }
        }

        private void cbSposobSzukania_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbSposobSzukania, string.Empty);
        }


        /// <summary>
        /// Clears the status, turns scale use off, and turns it back on only when the scale answers
        /// ENQ, so a failed test leaves scale use unchecked.
        /// </summary>
        private void btnScaleTest_Click(object sender, EventArgs e)
        {
            // Test wagi

            tbScaleSts.Text = string.Empty;
            chbUzyjWagi.Checked = false;

            if (cbCOMPortsScale.Text != string.Empty)
            {
                // The scale connection is disposed when the test ends, whatever the result.
                using (DibalAP1 dbal = new DibalAP1(cbCOMPortsScale.Text))
                {
                    if (dbal.ComPortOpened)
                    {
                        if (dbal.SendENQ())
                        {
                            tbScaleSts.Text = "Waga zwróciła prawidłową odpowiedż ENQ";
                            // The weight the scale reports is appended on a second line after the
                            // ENQ confirmation.
                            tbScaleSts.Text += string.Format("\r\nWaga zwróciła wagę: {0}", dbal.ReadWeight());

                            chbUzyjWagi.Checked = true;
                        }
                        else
                        {
                            tbScaleSts.Text = "Nie uzyskano prawidłowej odpowiedzi od wagi (ENQ)";
                        }
                    }
                    else
                    {
                        tbScaleSts.Text = "Nie otwarto portu " + cbCOMPortsScale.Text;
                    }
                }
            }
            else
            {
                tbScaleSts.Text = "Nie wybrano portu";
            }
        }

        private void chbMoreScale_CheckedChanged(object sender, EventArgs e)
        {
            // Expanded, the panel is 215 high and shows "mniej..." with image 1; collapsed, it is
            // 31 high and shows "więcej..." with image 0. The top-down flow panel moves the
            // controls around it accordingly.
            if (chbMoreScale.Checked)
            {
                panWagaDibal.Height = maxPanelWeightHeight;
                chbMoreScale.Text = "mniej...";
                chbMoreScale.Image = imgList.Images[1];
            }
            else
            {
                panWagaDibal.Height = minPanelHeight;
                chbMoreScale.Text = "więcej...";
                chbMoreScale.Image = imgList.Images[0];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components holds the container-created parts: the mask menu, the image list, the
                // error provider and the tooltip.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. AutoValidate EnableAllowFocusChange lets focus leave an
        /// invalid field while the error mark stays, and KeyPreview feeds the KeyDown handler. The
        /// lookup, add and exit buttons have CausesValidation off, so clicking them does not
        /// validate the focused field first, and Esc maps to btnExit with DialogResult Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label eMail_PasswordLabel;
            System.Windows.Forms.Label lblUserName;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Parametry));
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabGlobalne = new System.Windows.Forms.TabPage();
            this.flpPg1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabLokalne = new System.Windows.Forms.TabPage();
            this.flpPg2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panMagazyn = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lblNazwaMagazynu = new System.Windows.Forms.Label();
            this.tbMagazyn = new gnCommonControls.gnTextBoxCtrl();
            this.btnMagazynAdd = new System.Windows.Forms.Button();
            this.btnMagazynZnajdz = new System.Windows.Forms.Button();
            this.lblMagazynSprzedazy = new System.Windows.Forms.Label();
            this.panProwadzicMagazyn = new System.Windows.Forms.Panel();
            this.chbTylkoKodyProd = new System.Windows.Forms.CheckBox();
            this.lblKodDokumentu = new System.Windows.Forms.Label();
            this.cbKodDok = new gnCommonControls.gnComboBoxCtrl();
            this.panIDKlientaDetal = new System.Windows.Forms.Panel();
            this.lblNazwaFirmy = new System.Windows.Forms.Label();
            this.tbIDPlatnika = new gnCommonControls.gnTextBoxCtrl();
            this.btnKlientAdd = new System.Windows.Forms.Button();
            this.btnKlient = new System.Windows.Forms.Button();
            this.lblDomyslnyKlient = new System.Windows.Forms.Label();
            this.panSposobSzukania = new System.Windows.Forms.Panel();
            this.chbZbijajDostawy = new System.Windows.Forms.CheckBox();
            this.lblSPosobSzukania = new System.Windows.Forms.Label();
            this.cbSposobSzukania = new gnCommonControls.gnComboBoxCtrl();
            this.panMaskaKodu = new System.Windows.Forms.Panel();
            this.btnMaskaFaktury = new DropDownButton();
            this.cmsMaskaKodu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMaskaKodu_KKr = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMaskaKodu_KKOp = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMaskaKodu_WOzb = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMaskaKodu_Ilo = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMaskaKodu_Ild = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMaskaKodu_TP = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMaskaKodu_NP = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMaskaKodu_PA = new System.Windows.Forms.ToolStripMenuItem();
            this.tbMaskaKodu = new gnCommonControls.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.panTerminPrzyd = new System.Windows.Forms.Panel();
            this.chbTermin = new System.Windows.Forms.CheckBox();
            this.panTylkoDokumentyZalogowanego = new System.Windows.Forms.Panel();
            this.chbTylkoMojeDok = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chbKlawiaturaEkranowa = new System.Windows.Forms.CheckBox();
            this.panSQLTimeOut = new System.Windows.Forms.Panel();
            this.tbSQLTimeOut = new gnCommonControls.gnTextBoxCtrl();
            this.lblSQLTimeOut = new System.Windows.Forms.Label();
            this.panWagaDibal = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chbWagaRozn = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbScaleProtocol = new System.Windows.Forms.ComboBox();
            this.tbScaleSts = new System.Windows.Forms.TextBox();
            this.btnScaleTest = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cbCOMPortsScale = new System.Windows.Forms.ComboBox();
            this.chbMoreScale = new System.Windows.Forms.CheckBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.chbUzyjWagi = new System.Windows.Forms.CheckBox();
            this.tabMailing = new System.Windows.Forms.TabPage();
            this.flpMailing = new System.Windows.Forms.FlowLayoutPanel();
            this.panEMAIL = new System.Windows.Forms.Panel();
            this.tbEMail = new gnCommonControls.gnTextBoxCtrl();
            this.lblAdresEmail = new System.Windows.Forms.Label();
            this.panSMTP = new System.Windows.Forms.Panel();
            this.tbSMTPSerwer = new gnCommonControls.gnTextBoxCtrl();
            this.lblSMTPServer = new System.Windows.Forms.Label();
            this.panSMTPPort = new System.Windows.Forms.Panel();
            this.cbEncryption = new System.Windows.Forms.ComboBox();
            this.lblSzyfrowanie = new System.Windows.Forms.Label();
            this.tbSMTPPort = new gnCommonControls.gnTextBoxCtrl();
            this.lblSMTPPort = new System.Windows.Forms.Label();
            this.panUwierzytelnianie = new System.Windows.Forms.Panel();
            this.chbReqAuth = new System.Windows.Forms.CheckBox();
            this.gbUwierzytelnianie = new System.Windows.Forms.GroupBox();
            this.tbSMTPPassword = new gnCommonControls.gnTextBoxCtrl();
            this.tbSMTPAccount = new gnCommonControls.gnTextBoxCtrl();
            this.panUzywajDomKlientaEMAIL = new System.Windows.Forms.Panel();
            this.chbUzywajDomKlientaEMAIL = new System.Windows.Forms.CheckBox();
            this.panRight = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            eMail_PasswordLabel = new System.Windows.Forms.Label();
            lblUserName = new System.Windows.Forms.Label();
            this.tabCtrl.SuspendLayout();
            this.tabGlobalne.SuspendLayout();
            this.tabLokalne.SuspendLayout();
            this.flpPg2.SuspendLayout();
            this.panMagazyn.SuspendLayout();
            this.panProwadzicMagazyn.SuspendLayout();
            this.panIDKlientaDetal.SuspendLayout();
            this.panSposobSzukania.SuspendLayout();
            this.panMaskaKodu.SuspendLayout();
            this.cmsMaskaKodu.SuspendLayout();
            this.panTerminPrzyd.SuspendLayout();
            this.panTylkoDokumentyZalogowanego.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panSQLTimeOut.SuspendLayout();
            this.panWagaDibal.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabMailing.SuspendLayout();
            this.flpMailing.SuspendLayout();
            this.panEMAIL.SuspendLayout();
            this.panSMTP.SuspendLayout();
            this.panSMTPPort.SuspendLayout();
            this.panUwierzytelnianie.SuspendLayout();
            this.gbUwierzytelnianie.SuspendLayout();
            this.panUzywajDomKlientaEMAIL.SuspendLayout();
            this.panRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // eMail_PasswordLabel
            // 
            eMail_PasswordLabel.AutoSize = true;
            eMail_PasswordLabel.Location = new System.Drawing.Point(6, 60);
            eMail_PasswordLabel.Name = "eMail_PasswordLabel";
            eMail_PasswordLabel.Size = new System.Drawing.Size(92, 15);
            eMail_PasswordLabel.TabIndex = 10;
            eMail_PasswordLabel.Text = "Hasło do konta:";
            // 
            // lblUserName
            // 
            lblUserName.AutoSize = true;
            lblUserName.Location = new System.Drawing.Point(7, 33);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new System.Drawing.Size(102, 15);
            lblUserName.TabIndex = 8;
            lblUserName.Text = "Konto logowania:";
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabGlobalne);
            this.tabCtrl.Controls.Add(this.tabLokalne);
            this.tabCtrl.Controls.Add(this.tabMailing);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(685, 526);
            this.tabCtrl.TabIndex = 3;
            this.tabCtrl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabCtrl_Selected);
            // 
            // tabGlobalne
            // 
            this.tabGlobalne.Controls.Add(this.flpPg1);
            this.tabGlobalne.Location = new System.Drawing.Point(4, 24);
            this.tabGlobalne.Name = "tabGlobalne";
            this.tabGlobalne.Padding = new System.Windows.Forms.Padding(3);
            this.tabGlobalne.Size = new System.Drawing.Size(677, 498);
            this.tabGlobalne.TabIndex = 0;
            this.tabGlobalne.Text = "1. Globalne";
            this.tabGlobalne.UseVisualStyleBackColor = true;
            // 
            // flpPg1
            // 
            this.flpPg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPg1.Location = new System.Drawing.Point(3, 3);
            this.flpPg1.Name = "flpPg1";
            this.flpPg1.Size = new System.Drawing.Size(671, 492);
            this.flpPg1.TabIndex = 0;
            // 
            // tabLokalne
            // 
            this.tabLokalne.Controls.Add(this.flpPg2);
            this.tabLokalne.Location = new System.Drawing.Point(4, 24);
            this.tabLokalne.Name = "tabLokalne";
            this.tabLokalne.Padding = new System.Windows.Forms.Padding(3);
            this.tabLokalne.Size = new System.Drawing.Size(677, 498);
            this.tabLokalne.TabIndex = 1;
            this.tabLokalne.Text = "2. Lokalne";
            this.tabLokalne.UseVisualStyleBackColor = true;
            // 
            // flpPg2
            // 
            this.flpPg2.AutoScroll = true;
            this.flpPg2.Controls.Add(this.panMagazyn);
            this.flpPg2.Controls.Add(this.panProwadzicMagazyn);
            this.flpPg2.Controls.Add(this.panIDKlientaDetal);
            this.flpPg2.Controls.Add(this.panSposobSzukania);
            this.flpPg2.Controls.Add(this.panMaskaKodu);
            this.flpPg2.Controls.Add(this.panTerminPrzyd);
            this.flpPg2.Controls.Add(this.panTylkoDokumentyZalogowanego);
            this.flpPg2.Controls.Add(this.panel1);
            this.flpPg2.Controls.Add(this.panSQLTimeOut);
            this.flpPg2.Controls.Add(this.panWagaDibal);
            this.flpPg2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPg2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpPg2.Location = new System.Drawing.Point(3, 3);
            this.flpPg2.Name = "flpPg2";
            this.flpPg2.Size = new System.Drawing.Size(671, 492);
            this.flpPg2.TabIndex = 1;
            this.flpPg2.WrapContents = false;
            // 
            // panMagazyn
            // 
            this.panMagazyn.Controls.Add(this.btnEdit);
            this.panMagazyn.Controls.Add(this.lblNazwaMagazynu);
            this.panMagazyn.Controls.Add(this.tbMagazyn);
            this.panMagazyn.Controls.Add(this.btnMagazynAdd);
            this.panMagazyn.Controls.Add(this.btnMagazynZnajdz);
            this.panMagazyn.Controls.Add(this.lblMagazynSprzedazy);
            this.panMagazyn.Location = new System.Drawing.Point(1, 1);
            this.panMagazyn.Margin = new System.Windows.Forms.Padding(1);
            this.panMagazyn.Name = "panMagazyn";
            this.panMagazyn.Size = new System.Drawing.Size(648, 27);
            this.panMagazyn.TabIndex = 0;
            // 
            // btnEdit
            // 
            this.btnEdit.CausesValidation = false;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(189, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(24, 23);
            this.btnEdit.TabIndex = 18;
            this.btnEdit.TabStop = false;
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblNazwaMagazynu
            // 
            this.lblNazwaMagazynu.Location = new System.Drawing.Point(310, 5);
            this.lblNazwaMagazynu.Name = "lblNazwaMagazynu";
            this.lblNazwaMagazynu.Size = new System.Drawing.Size(335, 18);
            this.lblNazwaMagazynu.TabIndex = 17;
            this.lblNazwaMagazynu.Text = "...";
            // 
            // tbMagazyn
            // 
            this.tbMagazyn.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMagazyn.AllowNegativeSign = false;
            this.tbMagazyn.AutoSelectText = true;
            this.tbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMagazyn.Hint = null;
            this.tbMagazyn.HintForeColor = System.Drawing.Color.Gray;
            this.tbMagazyn.Location = new System.Drawing.Point(220, 4);
            this.tbMagazyn.Name = "tbMagazyn";
            this.tbMagazyn.Size = new System.Drawing.Size(84, 21);
            this.tbMagazyn.TabIndex = 16;
            this.tbMagazyn.Validating += new System.ComponentModel.CancelEventHandler(this.tbMagazyn_Validating);
            this.tbMagazyn.Validated += new System.EventHandler(this.tbMagazyn_Validated);
            // 
            // btnMagazynAdd
            // 
            this.btnMagazynAdd.CausesValidation = false;
            this.btnMagazynAdd.FlatAppearance.BorderSize = 0;
            this.btnMagazynAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMagazynAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnMagazynAdd.Image")));
            this.btnMagazynAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMagazynAdd.Location = new System.Drawing.Point(162, 2);
            this.btnMagazynAdd.Name = "btnMagazynAdd";
            this.btnMagazynAdd.Size = new System.Drawing.Size(24, 23);
            this.btnMagazynAdd.TabIndex = 15;
            this.btnMagazynAdd.TabStop = false;
            this.btnMagazynAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMagazynAdd.UseVisualStyleBackColor = true;
            this.btnMagazynAdd.Click += new System.EventHandler(this.btnMagazynAdd_Click);
            // 
            // btnMagazynZnajdz
            // 
            this.btnMagazynZnajdz.CausesValidation = false;
            this.btnMagazynZnajdz.FlatAppearance.BorderSize = 0;
            this.btnMagazynZnajdz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMagazynZnajdz.Image = ((System.Drawing.Image)(resources.GetObject("btnMagazynZnajdz.Image")));
            this.btnMagazynZnajdz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMagazynZnajdz.Location = new System.Drawing.Point(128, 2);
            this.btnMagazynZnajdz.Name = "btnMagazynZnajdz";
            this.btnMagazynZnajdz.Size = new System.Drawing.Size(31, 23);
            this.btnMagazynZnajdz.TabIndex = 14;
            this.btnMagazynZnajdz.TabStop = false;
            this.btnMagazynZnajdz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMagazynZnajdz.UseVisualStyleBackColor = true;
            this.btnMagazynZnajdz.Click += new System.EventHandler(this.btnMagazynZnajdz_Click);
            // 
            // lblMagazynSprzedazy
            // 
            this.lblMagazynSprzedazy.AutoSize = true;
            this.lblMagazynSprzedazy.Location = new System.Drawing.Point(4, 6);
            this.lblMagazynSprzedazy.Name = "lblMagazynSprzedazy";
            this.lblMagazynSprzedazy.Size = new System.Drawing.Size(131, 15);
            this.lblMagazynSprzedazy.TabIndex = 0;
            this.lblMagazynSprzedazy.Text = "Magazyn dokumentów";
            // 
            // panProwadzicMagazyn
            // 
            this.panProwadzicMagazyn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panProwadzicMagazyn.Controls.Add(this.chbTylkoKodyProd);
            this.panProwadzicMagazyn.Controls.Add(this.lblKodDokumentu);
            this.panProwadzicMagazyn.Controls.Add(this.cbKodDok);
            this.panProwadzicMagazyn.Location = new System.Drawing.Point(1, 30);
            this.panProwadzicMagazyn.Margin = new System.Windows.Forms.Padding(1);
            this.panProwadzicMagazyn.Name = "panProwadzicMagazyn";
            this.panProwadzicMagazyn.Size = new System.Drawing.Size(648, 27);
            this.panProwadzicMagazyn.TabIndex = 5;
            // 
            // chbTylkoKodyProd
            // 
            this.chbTylkoKodyProd.AutoSize = true;
            this.chbTylkoKodyProd.Location = new System.Drawing.Point(415, 2);
            this.chbTylkoKodyProd.Name = "chbTylkoKodyProd";
            this.chbTylkoKodyProd.Size = new System.Drawing.Size(147, 19);
            this.chbTylkoKodyProd.TabIndex = 8;
            this.chbTylkoKodyProd.Text = "tylko kody produkcyjne";
            this.chbTylkoKodyProd.UseVisualStyleBackColor = true;
            this.chbTylkoKodyProd.CheckedChanged += new System.EventHandler(this.chbTylkoKodyProd_CheckedChanged);
            // 
            // lblKodDokumentu
            // 
            this.lblKodDokumentu.AutoSize = true;
            this.lblKodDokumentu.Location = new System.Drawing.Point(3, 6);
            this.lblKodDokumentu.Name = "lblKodDokumentu";
            this.lblKodDokumentu.Size = new System.Drawing.Size(104, 15);
            this.lblKodDokumentu.TabIndex = 7;
            this.lblKodDokumentu.Text = "Kod dokum. mag.";
            // 
            // cbKodDok
            // 
            this.cbKodDok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKodDok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKodDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodDok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodDok.FormattingEnabled = true;
            this.cbKodDok.Location = new System.Drawing.Point(127, 2);
            this.cbKodDok.Name = "cbKodDok";
            this.cbKodDok.Size = new System.Drawing.Size(269, 23);
            this.cbKodDok.TabIndex = 5;
            this.cbKodDok.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodDok_Validating);
            this.cbKodDok.Validated += new System.EventHandler(this.cbKodDok_Validated);
            // 
            // panIDKlientaDetal
            // 
            this.panIDKlientaDetal.Controls.Add(this.lblNazwaFirmy);
            this.panIDKlientaDetal.Controls.Add(this.tbIDPlatnika);
            this.panIDKlientaDetal.Controls.Add(this.btnKlientAdd);
            this.panIDKlientaDetal.Controls.Add(this.btnKlient);
            this.panIDKlientaDetal.Controls.Add(this.lblDomyslnyKlient);
            this.panIDKlientaDetal.Location = new System.Drawing.Point(1, 59);
            this.panIDKlientaDetal.Margin = new System.Windows.Forms.Padding(1);
            this.panIDKlientaDetal.Name = "panIDKlientaDetal";
            this.panIDKlientaDetal.Size = new System.Drawing.Size(648, 27);
            this.panIDKlientaDetal.TabIndex = 1;
            // 
            // lblNazwaFirmy
            // 
            this.lblNazwaFirmy.Location = new System.Drawing.Point(310, 4);
            this.lblNazwaFirmy.Name = "lblNazwaFirmy";
            this.lblNazwaFirmy.Size = new System.Drawing.Size(335, 18);
            this.lblNazwaFirmy.TabIndex = 13;
            this.lblNazwaFirmy.Text = "...";
            // 
            // tbIDPlatnika
            // 
            this.tbIDPlatnika.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIDPlatnika.AllowNegativeSign = false;
            this.tbIDPlatnika.AutoSelectText = true;
            this.tbIDPlatnika.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDPlatnika.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDPlatnika.Hint = null;
            this.tbIDPlatnika.HintForeColor = System.Drawing.Color.Gray;
            this.tbIDPlatnika.Location = new System.Drawing.Point(220, 3);
            this.tbIDPlatnika.Name = "tbIDPlatnika";
            this.tbIDPlatnika.Size = new System.Drawing.Size(84, 21);
            this.tbIDPlatnika.TabIndex = 12;
            this.tbIDPlatnika.Leave += new System.EventHandler(this.tbIDPlatnika_Leave);
            this.tbIDPlatnika.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDPlatnika_Validating);
            this.tbIDPlatnika.Validated += new System.EventHandler(this.tbIDPlatnika_Validated);
            // 
            // btnKlientAdd
            // 
            this.btnKlientAdd.CausesValidation = false;
            this.btnKlientAdd.FlatAppearance.BorderSize = 0;
            this.btnKlientAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlientAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnKlientAdd.Image")));
            this.btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlientAdd.Location = new System.Drawing.Point(189, 1);
            this.btnKlientAdd.Name = "btnKlientAdd";
            this.btnKlientAdd.Size = new System.Drawing.Size(24, 23);
            this.btnKlientAdd.TabIndex = 11;
            this.btnKlientAdd.TabStop = false;
            this.btnKlientAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlientAdd.UseVisualStyleBackColor = true;
            this.btnKlientAdd.Click += new System.EventHandler(this.btnKlientAdd_Click);
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(155, 1);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(31, 23);
            this.btnKlient.TabIndex = 10;
            this.btnKlient.TabStop = false;
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // lblDomyslnyKlient
            // 
            this.lblDomyslnyKlient.AutoSize = true;
            this.lblDomyslnyKlient.Location = new System.Drawing.Point(4, 6);
            this.lblDomyslnyKlient.Name = "lblDomyslnyKlient";
            this.lblDomyslnyKlient.Size = new System.Drawing.Size(157, 15);
            this.lblDomyslnyKlient.TabIndex = 0;
            this.lblDomyslnyKlient.Text = "Domyśłny klient dokumentu";
            // 
            // panSposobSzukania
            // 
            this.panSposobSzukania.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSposobSzukania.Controls.Add(this.chbZbijajDostawy);
            this.panSposobSzukania.Controls.Add(this.lblSPosobSzukania);
            this.panSposobSzukania.Controls.Add(this.cbSposobSzukania);
            this.panSposobSzukania.Location = new System.Drawing.Point(1, 88);
            this.panSposobSzukania.Margin = new System.Windows.Forms.Padding(1);
            this.panSposobSzukania.Name = "panSposobSzukania";
            this.panSposobSzukania.Size = new System.Drawing.Size(648, 27);
            this.panSposobSzukania.TabIndex = 10;
            // 
            // chbZbijajDostawy
            // 
            this.chbZbijajDostawy.AutoSize = true;
            this.chbZbijajDostawy.Location = new System.Drawing.Point(415, 4);
            this.chbZbijajDostawy.Name = "chbZbijajDostawy";
            this.chbZbijajDostawy.Size = new System.Drawing.Size(228, 19);
            this.chbZbijajDostawy.TabIndex = 8;
            this.chbZbijajDostawy.Text = "dla przychodu zbijaj te same dostawy";
            this.chbZbijajDostawy.UseVisualStyleBackColor = true;
            // 
            // lblSPosobSzukania
            // 
            this.lblSPosobSzukania.AutoSize = true;
            this.lblSPosobSzukania.Location = new System.Drawing.Point(3, 6);
            this.lblSPosobSzukania.Name = "lblSPosobSzukania";
            this.lblSPosobSzukania.Size = new System.Drawing.Size(101, 15);
            this.lblSPosobSzukania.TabIndex = 7;
            this.lblSPosobSzukania.Text = "Sposób szukania";
            // 
            // cbSposobSzukania
            // 
            this.cbSposobSzukania.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSposobSzukania.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSposobSzukania.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposobSzukania.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposobSzukania.FormattingEnabled = true;
            this.cbSposobSzukania.Items.AddRange(new object[] {
            "Kod EAN",
            "Kod EAN op.",
            "Kod def.",
            "Indeks",
            "Nazwa"});
            this.cbSposobSzukania.Location = new System.Drawing.Point(127, 2);
            this.cbSposobSzukania.Name = "cbSposobSzukania";
            this.cbSposobSzukania.Size = new System.Drawing.Size(269, 23);
            this.cbSposobSzukania.TabIndex = 5;
            this.cbSposobSzukania.Validating += new System.ComponentModel.CancelEventHandler(this.cbSposobSzukania_Validating);
            this.cbSposobSzukania.Validated += new System.EventHandler(this.cbSposobSzukania_Validated);
            // 
            // panMaskaKodu
            // 
            this.panMaskaKodu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMaskaKodu.Controls.Add(this.btnMaskaFaktury);
            this.panMaskaKodu.Controls.Add(this.tbMaskaKodu);
            this.panMaskaKodu.Controls.Add(this.label1);
            this.panMaskaKodu.Location = new System.Drawing.Point(1, 117);
            this.panMaskaKodu.Margin = new System.Windows.Forms.Padding(1);
            this.panMaskaKodu.Name = "panMaskaKodu";
            this.panMaskaKodu.Size = new System.Drawing.Size(648, 27);
            this.panMaskaKodu.TabIndex = 11;
            // 
            // btnMaskaFaktury
            // 
            this.btnMaskaFaktury.Location = new System.Drawing.Point(523, 1);
            this.btnMaskaFaktury.Menu = this.cmsMaskaKodu;
            this.btnMaskaFaktury.Name = "btnMaskaFaktury";
            this.btnMaskaFaktury.Size = new System.Drawing.Size(47, 23);
            this.btnMaskaFaktury.TabIndex = 9;
            this.btnMaskaFaktury.Text = "<";
            this.btnMaskaFaktury.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMaskaFaktury.UseVisualStyleBackColor = true;
            // 
            // cmsMaskaKodu
            // 
            this.cmsMaskaKodu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMaskaKodu_KKr,
            this.cmsMaskaKodu_KKOp,
            this.cmsMaskaKodu_WOzb,
            this.cmsMaskaKodu_Ilo,
            this.cmsMaskaKodu_Ild,
            this.cmsMaskaKodu_TP,
            this.cmsMaskaKodu_NP,
            this.cmsMaskaKodu_PA});
            this.cmsMaskaKodu.Name = "cmsMaskaFaktury";
            this.cmsMaskaKodu.Size = new System.Drawing.Size(195, 180);
            // 
            // cmsMaskaKodu_KKr
            // 
            this.cmsMaskaKodu_KKr.Name = "cmsMaskaKodu_KKr";
            this.cmsMaskaKodu_KKr.Size = new System.Drawing.Size(194, 22);
            this.cmsMaskaKodu_KKr.Tag = "KK13";
            this.cmsMaskaKodu_KKr.Text = "Kod kreskowy";
            this.cmsMaskaKodu_KKr.Click += new System.EventHandler(this.cmsMaskaKodu_Item_Click);
            // 
            // cmsMaskaKodu_KKOp
            // 
            this.cmsMaskaKodu_KKOp.Name = "cmsMaskaKodu_KKOp";
            this.cmsMaskaKodu_KKOp.Size = new System.Drawing.Size(194, 22);
            this.cmsMaskaKodu_KKOp.Tag = "KO13";
            this.cmsMaskaKodu_KKOp.Text = "Kod kreskowy op. zb.";
            this.cmsMaskaKodu_KKOp.Click += new System.EventHandler(this.cmsMaskaKodu_Item_Click);
            // 
            // cmsMaskaKodu_WOzb
            // 
            this.cmsMaskaKodu_WOzb.Name = "cmsMaskaKodu_WOzb";
            this.cmsMaskaKodu_WOzb.Size = new System.Drawing.Size(194, 22);
            this.cmsMaskaKodu_WOzb.Tag = "WO1";
            this.cmsMaskaKodu_WOzb.Text = "Wersja opakowania zb.";
            this.cmsMaskaKodu_WOzb.Click += new System.EventHandler(this.cmsMaskaKodu_WOzb_Click);
            // 
            // cmsMaskaKodu_Ilo
            // 
            this.cmsMaskaKodu_Ilo.Name = "cmsMaskaKodu_Ilo";
            this.cmsMaskaKodu_Ilo.Size = new System.Drawing.Size(194, 22);
            this.cmsMaskaKodu_Ilo.Tag = "IL6";
            this.cmsMaskaKodu_Ilo.Text = "Ilość całkowita";
            this.cmsMaskaKodu_Ilo.Click += new System.EventHandler(this.cmsMaskaKodu_Item_Click);
            // 
            // cmsMaskaKodu_Ild
            // 
            this.cmsMaskaKodu_Ild.Name = "cmsMaskaKodu_Ild";
            this.cmsMaskaKodu_Ild.Size = new System.Drawing.Size(194, 22);
            this.cmsMaskaKodu_Ild.Tag = "ID6";
            this.cmsMaskaKodu_Ild.Text = "Ilość całkowita (*100)";
            // 
            // cmsMaskaKodu_TP
            // 
            this.cmsMaskaKodu_TP.Name = "cmsMaskaKodu_TP";
            this.cmsMaskaKodu_TP.Size = new System.Drawing.Size(194, 22);
            this.cmsMaskaKodu_TP.Tag = "TPYYMMDD";
            this.cmsMaskaKodu_TP.Text = "Termin przydatności";
            this.cmsMaskaKodu_TP.Click += new System.EventHandler(this.cmsMaskaKodu_Item_Click);
            // 
            // cmsMaskaKodu_NP
            // 
            this.cmsMaskaKodu_NP.Name = "cmsMaskaKodu_NP";
            this.cmsMaskaKodu_NP.Size = new System.Drawing.Size(194, 22);
            this.cmsMaskaKodu_NP.Tag = "NP5";
            this.cmsMaskaKodu_NP.Text = "Nr partii";
            this.cmsMaskaKodu_NP.Click += new System.EventHandler(this.cmsMaskaKodu_Item_Click);
            // 
            // cmsMaskaKodu_PA
            // 
            this.cmsMaskaKodu_PA.Name = "cmsMaskaKodu_PA";
            this.cmsMaskaKodu_PA.Size = new System.Drawing.Size(194, 22);
            this.cmsMaskaKodu_PA.Tag = "PA6";
            this.cmsMaskaKodu_PA.Text = "Nr palety";
            this.cmsMaskaKodu_PA.Click += new System.EventHandler(this.cmsMaskaKodu_Item_Click);
            // 
            // tbMaskaKodu
            // 
            this.tbMaskaKodu.AutoSelectText = false;
            this.tbMaskaKodu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbMaskaKodu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMaskaKodu.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMaskaKodu.Hint = null;
            this.tbMaskaKodu.HintForeColor = System.Drawing.Color.Gray;
            this.tbMaskaKodu.Location = new System.Drawing.Point(127, 2);
            this.tbMaskaKodu.Name = "tbMaskaKodu";
            this.tbMaskaKodu.Size = new System.Drawing.Size(390, 21);
            this.tbMaskaKodu.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 15);
            this.label1.TabIndex = 7;
            this.label1.Text = "Format kodu:";
            // 
            // panTerminPrzyd
            // 
            this.panTerminPrzyd.Controls.Add(this.chbTermin);
            this.panTerminPrzyd.Location = new System.Drawing.Point(1, 146);
            this.panTerminPrzyd.Margin = new System.Windows.Forms.Padding(1);
            this.panTerminPrzyd.Name = "panTerminPrzyd";
            this.panTerminPrzyd.Size = new System.Drawing.Size(648, 27);
            this.panTerminPrzyd.TabIndex = 12;
            // 
            // chbTermin
            // 
            this.chbTermin.AutoSize = true;
            this.chbTermin.Location = new System.Drawing.Point(14, 3);
            this.chbTermin.Name = "chbTermin";
            this.chbTermin.Size = new System.Drawing.Size(360, 19);
            this.chbTermin.TabIndex = 0;
            this.chbTermin.Text = "podpowiadaj termin przydatności  jako ostatni dzień miesiąca";
            this.chbTermin.UseVisualStyleBackColor = true;
            // 
            // panTylkoDokumentyZalogowanego
            // 
            this.panTylkoDokumentyZalogowanego.Controls.Add(this.chbTylkoMojeDok);
            this.panTylkoDokumentyZalogowanego.Location = new System.Drawing.Point(1, 175);
            this.panTylkoDokumentyZalogowanego.Margin = new System.Windows.Forms.Padding(1);
            this.panTylkoDokumentyZalogowanego.Name = "panTylkoDokumentyZalogowanego";
            this.panTylkoDokumentyZalogowanego.Size = new System.Drawing.Size(648, 27);
            this.panTylkoDokumentyZalogowanego.TabIndex = 9;
            // 
            // chbTylkoMojeDok
            // 
            this.chbTylkoMojeDok.AutoSize = true;
            this.chbTylkoMojeDok.Location = new System.Drawing.Point(14, 3);
            this.chbTylkoMojeDok.Name = "chbTylkoMojeDok";
            this.chbTylkoMojeDok.Size = new System.Drawing.Size(442, 19);
            this.chbTylkoMojeDok.TabIndex = 0;
            this.chbTylkoMojeDok.Text = "pokazuj tylko dokumenty zalogowanego użytkownika (nie dla administratora)";
            this.chbTylkoMojeDok.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chbKlawiaturaEkranowa);
            this.panel1.Location = new System.Drawing.Point(1, 204);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 27);
            this.panel1.TabIndex = 6;
            // 
            // chbKlawiaturaEkranowa
            // 
            this.chbKlawiaturaEkranowa.AutoSize = true;
            this.chbKlawiaturaEkranowa.Location = new System.Drawing.Point(14, 3);
            this.chbKlawiaturaEkranowa.Name = "chbKlawiaturaEkranowa";
            this.chbKlawiaturaEkranowa.Size = new System.Drawing.Size(409, 19);
            this.chbKlawiaturaEkranowa.TabIndex = 0;
            this.chbKlawiaturaEkranowa.Text = "dwukrotne kliknięcie na polu edycyjnym wywołuje klawiaturę ekranową";
            this.chbKlawiaturaEkranowa.UseVisualStyleBackColor = true;
            // 
            // panSQLTimeOut
            // 
            this.panSQLTimeOut.Controls.Add(this.tbSQLTimeOut);
            this.panSQLTimeOut.Controls.Add(this.lblSQLTimeOut);
            this.panSQLTimeOut.Location = new System.Drawing.Point(1, 233);
            this.panSQLTimeOut.Margin = new System.Windows.Forms.Padding(1);
            this.panSQLTimeOut.Name = "panSQLTimeOut";
            this.panSQLTimeOut.Size = new System.Drawing.Size(648, 27);
            this.panSQLTimeOut.TabIndex = 8;
            // 
            // tbSQLTimeOut
            // 
            this.tbSQLTimeOut.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbSQLTimeOut.AllowNegativeSign = false;
            this.tbSQLTimeOut.AutoSelectText = false;
            this.tbSQLTimeOut.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSQLTimeOut.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSQLTimeOut.Hint = null;
            this.tbSQLTimeOut.HintForeColor = System.Drawing.Color.Gray;
            this.tbSQLTimeOut.Location = new System.Drawing.Point(212, 3);
            this.tbSQLTimeOut.Name = "tbSQLTimeOut";
            this.tbSQLTimeOut.Size = new System.Drawing.Size(90, 21);
            this.tbSQLTimeOut.TabIndex = 1;
            this.tbSQLTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSQLTimeOut.Validating += new System.ComponentModel.CancelEventHandler(this.tbSQLTimeOut_Validating);
            this.tbSQLTimeOut.Validated += new System.EventHandler(this.tbSQLTimeOut_Validated);
            // 
            // lblSQLTimeOut
            // 
            this.lblSQLTimeOut.AutoSize = true;
            this.lblSQLTimeOut.Location = new System.Drawing.Point(7, 6);
            this.lblSQLTimeOut.Name = "lblSQLTimeOut";
            this.lblSQLTimeOut.Size = new System.Drawing.Size(199, 15);
            this.lblSQLTimeOut.TabIndex = 0;
            this.lblSQLTimeOut.Text = "Limit czasu zadania SQL (sekundy)";
            // 
            // panWagaDibal
            // 
            this.panWagaDibal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panWagaDibal.Controls.Add(this.groupBox1);
            this.panWagaDibal.Controls.Add(this.chbMoreScale);
            this.panWagaDibal.Controls.Add(this.chbUzyjWagi);
            this.panWagaDibal.Location = new System.Drawing.Point(1, 262);
            this.panWagaDibal.Margin = new System.Windows.Forms.Padding(1);
            this.panWagaDibal.Name = "panWagaDibal";
            this.panWagaDibal.Size = new System.Drawing.Size(648, 186);
            this.panWagaDibal.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chbWagaRozn);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbScaleProtocol);
            this.groupBox1.Controls.Add(this.tbScaleSts);
            this.groupBox1.Controls.Add(this.btnScaleTest);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbCOMPortsScale);
            this.groupBox1.Location = new System.Drawing.Point(13, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(544, 109);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Waga";
            // 
            // chbWagaRozn
            // 
            this.chbWagaRozn.Location = new System.Drawing.Point(14, 80);
            this.chbWagaRozn.Name = "chbWagaRozn";
            this.chbWagaRozn.Size = new System.Drawing.Size(268, 24);
            this.chbWagaRozn.TabIndex = 8;
            this.chbWagaRozn.Text = "ważenie różnicowe";
            this.chbWagaRozn.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Protokół:";
            // 
            // cbScaleProtocol
            // 
            this.cbScaleProtocol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbScaleProtocol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbScaleProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScaleProtocol.FormattingEnabled = true;
            this.cbScaleProtocol.Items.AddRange(new object[] {
            "Dibal"});
            this.cbScaleProtocol.Location = new System.Drawing.Point(86, 51);
            this.cbScaleProtocol.Name = "cbScaleProtocol";
            this.cbScaleProtocol.Size = new System.Drawing.Size(196, 23);
            this.cbScaleProtocol.TabIndex = 7;
            // 
            // tbScaleSts
            // 
            this.tbScaleSts.Location = new System.Drawing.Point(288, 11);
            this.tbScaleSts.Multiline = true;
            this.tbScaleSts.Name = "tbScaleSts";
            this.tbScaleSts.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbScaleSts.Size = new System.Drawing.Size(249, 92);
            this.tbScaleSts.TabIndex = 5;
            // 
            // btnScaleTest
            // 
            this.btnScaleTest.Location = new System.Drawing.Point(207, 21);
            this.btnScaleTest.Name = "btnScaleTest";
            this.btnScaleTest.Size = new System.Drawing.Size(75, 23);
            this.btnScaleTest.TabIndex = 2;
            this.btnScaleTest.Text = "Testuj";
            this.btnScaleTest.UseVisualStyleBackColor = true;
            this.btnScaleTest.Click += new System.EventHandler(this.btnScaleTest_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Port komunikacji:";
            // 
            // cbCOMPortsScale
            // 
            this.cbCOMPortsScale.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbCOMPortsScale.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCOMPortsScale.FormattingEnabled = true;
            this.cbCOMPortsScale.Location = new System.Drawing.Point(121, 22);
            this.cbCOMPortsScale.Name = "cbCOMPortsScale";
            this.cbCOMPortsScale.Size = new System.Drawing.Size(80, 23);
            this.cbCOMPortsScale.TabIndex = 1;
            // 
            // chbMoreScale
            // 
            this.chbMoreScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chbMoreScale.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbMoreScale.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chbMoreScale.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbMoreScale.ImageIndex = 0;
            this.chbMoreScale.ImageList = this.imgList;
            this.chbMoreScale.Location = new System.Drawing.Point(563, 156);
            this.chbMoreScale.Name = "chbMoreScale";
            this.chbMoreScale.Size = new System.Drawing.Size(80, 25);
            this.chbMoreScale.TabIndex = 2;
            this.chbMoreScale.Text = "więcej...";
            this.chbMoreScale.UseVisualStyleBackColor = true;
            this.chbMoreScale.CheckedChanged += new System.EventHandler(this.chbMoreScale_CheckedChanged);
            // 
            // imgList
            // 
            // No .resx came with the sources: the two images ("more"/"less") are blank placeholders.
            this.imgList.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // chbUzyjWagi
            // 
            this.chbUzyjWagi.Location = new System.Drawing.Point(13, 2);
            this.chbUzyjWagi.Name = "chbUzyjWagi";
            this.chbUzyjWagi.Size = new System.Drawing.Size(346, 24);
            this.chbUzyjWagi.TabIndex = 0;
            this.chbUzyjWagi.Text = "współpracuj z wagą";
            this.chbUzyjWagi.UseVisualStyleBackColor = true;
            // 
            // tabMailing
            // 
            this.tabMailing.Controls.Add(this.flpMailing);
            this.tabMailing.Location = new System.Drawing.Point(4, 24);
            this.tabMailing.Name = "tabMailing";
            this.tabMailing.Padding = new System.Windows.Forms.Padding(3);
            this.tabMailing.Size = new System.Drawing.Size(677, 498);
            this.tabMailing.TabIndex = 2;
            this.tabMailing.Text = "3. Mailing";
            this.tabMailing.UseVisualStyleBackColor = true;
            // 
            // flpMailing
            // 
            this.flpMailing.Controls.Add(this.panEMAIL);
            this.flpMailing.Controls.Add(this.panSMTP);
            this.flpMailing.Controls.Add(this.panSMTPPort);
            this.flpMailing.Controls.Add(this.panUwierzytelnianie);
            this.flpMailing.Controls.Add(this.gbUwierzytelnianie);
            this.flpMailing.Controls.Add(this.panUzywajDomKlientaEMAIL);
            this.flpMailing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpMailing.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpMailing.Location = new System.Drawing.Point(3, 3);
            this.flpMailing.Name = "flpMailing";
            this.flpMailing.Size = new System.Drawing.Size(671, 492);
            this.flpMailing.TabIndex = 2;
            this.flpMailing.WrapContents = false;
            // 
            // panEMAIL
            // 
            this.panEMAIL.Controls.Add(this.tbEMail);
            this.panEMAIL.Controls.Add(this.lblAdresEmail);
            this.panEMAIL.Location = new System.Drawing.Point(1, 1);
            this.panEMAIL.Margin = new System.Windows.Forms.Padding(1);
            this.panEMAIL.Name = "panEMAIL";
            this.panEMAIL.Size = new System.Drawing.Size(648, 27);
            this.panEMAIL.TabIndex = 0;
            // 
            // tbEMail
            // 
            this.tbEMail.AutoSelectText = false;
            this.tbEMail.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbEMail.FocusedForeColor = System.Drawing.Color.Black;
            this.tbEMail.Hint = null;
            this.tbEMail.HintForeColor = System.Drawing.Color.Gray;
            this.tbEMail.Location = new System.Drawing.Point(109, 3);
            this.tbEMail.Name = "tbEMail";
            this.tbEMail.Size = new System.Drawing.Size(482, 21);
            this.tbEMail.TabIndex = 1;
            // 
            // lblAdresEmail
            // 
            this.lblAdresEmail.AutoSize = true;
            this.lblAdresEmail.Location = new System.Drawing.Point(9, 6);
            this.lblAdresEmail.Name = "lblAdresEmail";
            this.lblAdresEmail.Size = new System.Drawing.Size(76, 15);
            this.lblAdresEmail.TabIndex = 0;
            this.lblAdresEmail.Text = "Adres e-mail";
            // 
            // panSMTP
            // 
            this.panSMTP.Controls.Add(this.tbSMTPSerwer);
            this.panSMTP.Controls.Add(this.lblSMTPServer);
            this.panSMTP.Location = new System.Drawing.Point(1, 30);
            this.panSMTP.Margin = new System.Windows.Forms.Padding(1);
            this.panSMTP.Name = "panSMTP";
            this.panSMTP.Size = new System.Drawing.Size(648, 27);
            this.panSMTP.TabIndex = 1;
            // 
            // tbSMTPSerwer
            // 
            this.tbSMTPSerwer.AutoSelectText = false;
            this.tbSMTPSerwer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSMTPSerwer.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSMTPSerwer.Hint = null;
            this.tbSMTPSerwer.HintForeColor = System.Drawing.Color.Gray;
            this.tbSMTPSerwer.Location = new System.Drawing.Point(109, 3);
            this.tbSMTPSerwer.Name = "tbSMTPSerwer";
            this.tbSMTPSerwer.Size = new System.Drawing.Size(482, 21);
            this.tbSMTPSerwer.TabIndex = 1;
            this.tbSMTPSerwer.Validating += new System.ComponentModel.CancelEventHandler(this.tbSMTPSerwer_Validating);
            this.tbSMTPSerwer.Validated += new System.EventHandler(this.tbSMTPSerwer_Validated);
            // 
            // lblSMTPServer
            // 
            this.lblSMTPServer.AutoSize = true;
            this.lblSMTPServer.Location = new System.Drawing.Point(9, 6);
            this.lblSMTPServer.Name = "lblSMTPServer";
            this.lblSMTPServer.Size = new System.Drawing.Size(83, 15);
            this.lblSMTPServer.TabIndex = 0;
            this.lblSMTPServer.Text = "SMTP Serwer";
            // 
            // panSMTPPort
            // 
            this.panSMTPPort.Controls.Add(this.cbEncryption);
            this.panSMTPPort.Controls.Add(this.lblSzyfrowanie);
            this.panSMTPPort.Controls.Add(this.tbSMTPPort);
            this.panSMTPPort.Controls.Add(this.lblSMTPPort);
            this.panSMTPPort.Location = new System.Drawing.Point(1, 59);
            this.panSMTPPort.Margin = new System.Windows.Forms.Padding(1);
            this.panSMTPPort.Name = "panSMTPPort";
            this.panSMTPPort.Size = new System.Drawing.Size(648, 27);
            this.panSMTPPort.TabIndex = 4;
            // 
            // cbEncryption
            // 
            this.cbEncryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEncryption.FormattingEnabled = true;
            this.cbEncryption.Items.AddRange(new object[] {
            "brak",
            "SSL"});
            this.cbEncryption.Location = new System.Drawing.Point(320, 2);
            this.cbEncryption.Name = "cbEncryption";
            this.cbEncryption.Size = new System.Drawing.Size(121, 23);
            this.cbEncryption.TabIndex = 18;
            this.cbEncryption.SelectionChangeCommitted += new System.EventHandler(this.cbEncryption_SelectionChangeCommitted);
            // 
            // lblSzyfrowanie
            // 
            this.lblSzyfrowanie.AutoSize = true;
            this.lblSzyfrowanie.Location = new System.Drawing.Point(208, 7);
            this.lblSzyfrowanie.Name = "lblSzyfrowanie";
            this.lblSzyfrowanie.Size = new System.Drawing.Size(76, 15);
            this.lblSzyfrowanie.TabIndex = 17;
            this.lblSzyfrowanie.Text = "Szyfrowanie:";
            // 
            // tbSMTPPort
            // 
            this.tbSMTPPort.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbSMTPPort.AllowNegativeSign = false;
            this.tbSMTPPort.AutoSelectText = false;
            this.tbSMTPPort.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSMTPPort.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSMTPPort.Hint = null;
            this.tbSMTPPort.HintForeColor = System.Drawing.Color.Gray;
            this.tbSMTPPort.Location = new System.Drawing.Point(109, 3);
            this.tbSMTPPort.MaxLength = 5;
            this.tbSMTPPort.Name = "tbSMTPPort";
            this.tbSMTPPort.Size = new System.Drawing.Size(59, 21);
            this.tbSMTPPort.TabIndex = 2;
            this.tbSMTPPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbSMTPPort_Validating);
            this.tbSMTPPort.Validated += new System.EventHandler(this.tbSMTPPort_Validated);
            // 
            // lblSMTPPort
            // 
            this.lblSMTPPort.AutoSize = true;
            this.lblSMTPPort.Location = new System.Drawing.Point(9, 6);
            this.lblSMTPPort.Name = "lblSMTPPort";
            this.lblSMTPPort.Size = new System.Drawing.Size(66, 15);
            this.lblSMTPPort.TabIndex = 0;
            this.lblSMTPPort.Text = "SMTP Port";
            // 
            // panUwierzytelnianie
            // 
            this.panUwierzytelnianie.Controls.Add(this.chbReqAuth);
            this.panUwierzytelnianie.Location = new System.Drawing.Point(1, 88);
            this.panUwierzytelnianie.Margin = new System.Windows.Forms.Padding(1);
            this.panUwierzytelnianie.Name = "panUwierzytelnianie";
            this.panUwierzytelnianie.Size = new System.Drawing.Size(648, 27);
            this.panUwierzytelnianie.TabIndex = 5;
            // 
            // chbReqAuth
            // 
            this.chbReqAuth.Location = new System.Drawing.Point(109, 1);
            this.chbReqAuth.Name = "chbReqAuth";
            this.chbReqAuth.Size = new System.Drawing.Size(346, 24);
            this.chbReqAuth.TabIndex = 18;
            this.chbReqAuth.Text = "serwer SMTP wymaga uwierzytelniania";
            this.chbReqAuth.UseVisualStyleBackColor = true;
            this.chbReqAuth.CheckedChanged += new System.EventHandler(this.chbReqAuth_CheckedChanged);
            // 
            // gbUwierzytelnianie
            // 
            this.gbUwierzytelnianie.Controls.Add(this.tbSMTPPassword);
            this.gbUwierzytelnianie.Controls.Add(this.tbSMTPAccount);
            this.gbUwierzytelnianie.Controls.Add(eMail_PasswordLabel);
            this.gbUwierzytelnianie.Controls.Add(lblUserName);
            this.gbUwierzytelnianie.Location = new System.Drawing.Point(3, 119);
            this.gbUwierzytelnianie.Name = "gbUwierzytelnianie";
            this.gbUwierzytelnianie.Size = new System.Drawing.Size(646, 100);
            this.gbUwierzytelnianie.TabIndex = 19;
            this.gbUwierzytelnianie.TabStop = false;
            this.gbUwierzytelnianie.Text = "Parametry uwierzytelniania";
            // 
            // tbSMTPPassword
            // 
            this.tbSMTPPassword.AutoSelectText = false;
            this.tbSMTPPassword.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSMTPPassword.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSMTPPassword.Hint = null;
            this.tbSMTPPassword.HintForeColor = System.Drawing.Color.Gray;
            this.tbSMTPPassword.Location = new System.Drawing.Point(115, 57);
            this.tbSMTPPassword.Name = "tbSMTPPassword";
            this.tbSMTPPassword.PasswordChar = '*';
            this.tbSMTPPassword.Size = new System.Drawing.Size(474, 21);
            this.tbSMTPPassword.TabIndex = 12;
            this.tbSMTPPassword.Validating += new System.ComponentModel.CancelEventHandler(this.tbSMTPPassword_Validating);
            this.tbSMTPPassword.Validated += new System.EventHandler(this.tbSMTPPassword_Validated);
            // 
            // tbSMTPAccount
            // 
            this.tbSMTPAccount.AutoSelectText = false;
            this.tbSMTPAccount.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSMTPAccount.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSMTPAccount.Hint = null;
            this.tbSMTPAccount.HintForeColor = System.Drawing.Color.Gray;
            this.tbSMTPAccount.Location = new System.Drawing.Point(115, 30);
            this.tbSMTPAccount.Name = "tbSMTPAccount";
            this.tbSMTPAccount.Size = new System.Drawing.Size(474, 21);
            this.tbSMTPAccount.TabIndex = 11;
            this.tbSMTPAccount.Validating += new System.ComponentModel.CancelEventHandler(this.tbSMTPAccount_Validating);
            this.tbSMTPAccount.Validated += new System.EventHandler(this.tbSMTPAccount_Validated);
            // 
            // panUzywajDomKlientaEMAIL
            // 
            this.panUzywajDomKlientaEMAIL.Controls.Add(this.chbUzywajDomKlientaEMAIL);
            this.panUzywajDomKlientaEMAIL.Location = new System.Drawing.Point(1, 223);
            this.panUzywajDomKlientaEMAIL.Margin = new System.Windows.Forms.Padding(1);
            this.panUzywajDomKlientaEMAIL.Name = "panUzywajDomKlientaEMAIL";
            this.panUzywajDomKlientaEMAIL.Size = new System.Drawing.Size(648, 27);
            this.panUzywajDomKlientaEMAIL.TabIndex = 20;
            // 
            // chbUzywajDomKlientaEMAIL
            // 
            this.chbUzywajDomKlientaEMAIL.Location = new System.Drawing.Point(12, 2);
            this.chbUzywajDomKlientaEMAIL.Name = "chbUzywajDomKlientaEMAIL";
            this.chbUzywajDomKlientaEMAIL.Size = new System.Drawing.Size(346, 24);
            this.chbUzywajDomKlientaEMAIL.TabIndex = 18;
            this.chbUzywajDomKlientaEMAIL.Text = "używaj przy pojedynczych wysyłkach domyśłnego klienta email";
            this.chbUzywajDomKlientaEMAIL.UseVisualStyleBackColor = true;
            this.chbUzywajDomKlientaEMAIL.CheckedChanged += new System.EventHandler(this.chbUzywajDomKlientaEMAIL_CheckedChanged);
            // 
            // panRight
            // 
            this.panRight.Controls.Add(this.btnExit);
            this.panRight.Controls.Add(this.btnSave);
            this.panRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panRight.Location = new System.Drawing.Point(685, 0);
            this.panRight.Name = "panRight";
            this.panRight.Size = new System.Drawing.Size(114, 526);
            this.panRight.TabIndex = 2;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(14, 277);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(14, 246);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_Parametry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(799, 526);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.panRight);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Parametry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametry programu";
            this.Load += new System.EventHandler(this.F_Parametry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Parametry_KeyDown);
            this.tabCtrl.ResumeLayout(false);
            this.tabGlobalne.ResumeLayout(false);
            this.tabLokalne.ResumeLayout(false);
            this.flpPg2.ResumeLayout(false);
            this.panMagazyn.ResumeLayout(false);
            this.panMagazyn.PerformLayout();
            this.panProwadzicMagazyn.ResumeLayout(false);
            this.panProwadzicMagazyn.PerformLayout();
            this.panIDKlientaDetal.ResumeLayout(false);
            this.panIDKlientaDetal.PerformLayout();
            this.panSposobSzukania.ResumeLayout(false);
            this.panSposobSzukania.PerformLayout();
            this.panMaskaKodu.ResumeLayout(false);
            this.panMaskaKodu.PerformLayout();
            this.cmsMaskaKodu.ResumeLayout(false);
            this.panTerminPrzyd.ResumeLayout(false);
            this.panTerminPrzyd.PerformLayout();
            this.panTylkoDokumentyZalogowanego.ResumeLayout(false);
            this.panTylkoDokumentyZalogowanego.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panSQLTimeOut.ResumeLayout(false);
            this.panSQLTimeOut.PerformLayout();
            this.panWagaDibal.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabMailing.ResumeLayout(false);
            this.flpMailing.ResumeLayout(false);
            this.panEMAIL.ResumeLayout(false);
            this.panEMAIL.PerformLayout();
            this.panSMTP.ResumeLayout(false);
            this.panSMTP.PerformLayout();
            this.panSMTPPort.ResumeLayout(false);
            this.panSMTPPort.PerformLayout();
            this.panUwierzytelnianie.ResumeLayout(false);
            this.gbUwierzytelnianie.ResumeLayout(false);
            this.gbUwierzytelnianie.PerformLayout();
            this.panUzywajDomKlientaEMAIL.ResumeLayout(false);
            this.panRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
