/*
 * Loads the program's settings into a tabbed Windows Forms dialog from three sources: database
 * system variables under the fixed "P88-OBROT" section, per-application settings read through a
 * FormSettingStore, and mailing variables keyed by the current module name. The constructor builds
 * the controls, wraps the existing mail controls in an SMTP OAuth settings control, fills the
 * serial-port and enum lists, and applies the initial state of the "more" checkboxes. Three Load
 * methods, named after the tabs, then fill the controls. Most loaded controls get a copy of their
 * loaded value in Tag. The local and mailing loads also raise a flag recording that they ran.
 */
using gnCommonControls;
using lanroVio;
using GalvaRa;
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;
using static GalvaRa.FiscalLib;

namespace ZalneVo
{
  public partial class F_Parametry : Form
  {
    /// <summary>
    /// Created in the constructor from the form's Name; every local-tab value is read through its
    /// GetGlobalAppSettingValue, while the global and mailing values go through the static
    /// FormSettingStore methods instead.
    /// </summary>
    private readonly FormSettingStore frmSettings;
    private readonly SmtpOAuthSettingsControl smtpOAuthSettings;
    /// <summary>
    /// Set to true by LoadTabMailing and LoadTabLokalne; nothing in these methods sets them back to
    /// false.
    /// </summary>
    private bool tabMailingLoaded;
    private bool tabLokalneLoaded;
    private IContainer components;
    private TabControl tabCtrl;
    private TabPage tabGlobalne;
    private TabPage tabLokalne;
    private Panel panRight;
    private Button btnExit;
    private Button btnSave;
    private OpenFileDialog dlgOpenFile;
    private FlowLayoutPanel flpPg1;
    private FlowLayoutPanel flpPg2;
    private TabPage tabMailing;
    private FlowLayoutPanel flpMailing;
    private Panel panEMAIL;
    private Label lblAdresEmail;
    private gnTextBoxCtrl tbEMail;
    private Panel panSMTP;
    private gnTextBoxCtrl tbSMTPSerwer;
    private Label lblSMTPServer;
    private Panel panSMTPPort;
    private gnTextBoxCtrl tbSMTPPort;
    private Label lblSMTPPort;
    private ComboBox cbEncryption;
    private Label lblSzyfrowanie;
    private Panel panUwierzytelnianie;
    private CheckBox chbReqAuth;
    private GroupBox gbUwierzytelnianie;
    private gnTextBoxCtrl tbSMTPPassword;
    private gnTextBoxCtrl tbSMTPAccount;
    private ErrorProvider errorProv;
    private Panel panUzywajDomKlientaEMAIL;
    private CheckBox chbUzywajDomKlientaEMAIL;
    private Panel panAnalizaNalezosci;
    private CheckBox chbAnalizaNaleznosci;
    private Panel panDrukarkaFiskalna;
    private CheckBox chbDrukarkaFiskalna;
    private ImageList imgList;
    private GroupBox gbMainFiscalPrinter;
    private TextBox tbPrinterStsMain;
    private Button btnTestMainPrinter;
    private Label lblPortMain;
    private ComboBox cbCOMPortMain;
    private CheckBox chbMore;
    private NumericUpDown nudDelayTime;
    private Label lblDelayTime;
    private Label lblProtokol;
    private ComboBox cbProtokol;
    private Panel panMagazyn;
    private Label lblMagazynSprzedazy;
    private Panel panIDKlientaDetal;
    private Label lblDomyslnyKlient;
    private Label lblNazwaFirmy;
    private gnTextBoxCtrl tbIDPlatnika;
    private Button btnKlientAdd;
    private Button btnKlient;
    private ToolTip toolTip;
    private Label lblNazwaMagazynu;
    private gnTextBoxCtrl tbMagazyn;
    private Button btnMagazynAdd;
    private Button btnMagazynZnajdz;
    private Panel panWagaDibal;
    private GroupBox groupBox1;
    private Label label1;
    private ComboBox cbScaleProtocol;
    private TextBox tbScaleSts;
    private Button btnScaleTest;
    private Label label3;
    private ComboBox cbCOMPortsScale;
    private CheckBox chbMoreScale;
    private CheckBox chbUzyjWagi;
    private Panel panTypyPlatnosci;
    private Label lblFormyPlatnosci;
    private CheckBox chbMore_TypPlat;
    private gnComboBoxCtrl cbTypPlatnosci_Inne;
    private Label lblInne;
    private gnComboBoxCtrl cbTypPlatnosci_Kar;
    private Label lblKarta;
    private gnComboBoxCtrl cbTypPlatnosci_Got;
    private Label lblGotowka;
    private Panel panProwadzicMagazyn;
    private CheckBox chbProwadzMagazyn;
    private gnComboBoxCtrl cbSprzedaz;
    private CheckBox chbMore_DokMag;
    private Label lblKorekta;
    private gnComboBoxCtrl cbKorekta;
    private Label lblKodSprzedazy;
    private Button btnEdit;
    private Label label2;
    private ComboBox cbKodowanie;
    private Button btnSetDate;
    private Button btnReadTime;
    private Button btnRaportDobowy;
    private Panel panel1;
    private CheckBox chbKlawiaturaEkranowa;
    private Panel panLoadOnTimer;
    private CheckBox chbWypelniajUzywajacTimera;
    private Panel panSQLTimeOut;
    private gnTextBoxCtrl tbSQLTimeOut;
    private Label lblSQLTimeOut;
    private CheckBox chbPokazCenyDostaw;
    private Panel panCenySegmentowe;
    private Label lblSegmentRynku;
    private gnComboBoxCtrl cbSegmentRynku;
    private CheckBox chbMorePrice;
    private CheckBox chbCenaSegmentowa;
    private CheckBox chbFaNaDruk;
    private CheckBox chbPytajONIP;
    private CheckBox chbUseBlockMode;
    private Panel panWyszukiwanie;
    private CheckBox chbWyszukiwanieNazwa;
    private CheckBox chbNrRejNaDruk;
    /// <summary>
    /// Address read in LoadTabMailing; when it is empty the SMTP details are not read from the
    /// database at all.
    /// </summary>
    private string _emailAddress = string.Empty;
    private CheckBox chbIgnorujPE;
    private Button btnOtworzSzuflade;
    private CheckBox chbOpenDrawer;
    private CheckBox chbEnableLog;
    private CheckBox chbLoginAsCashierName;
    private CheckBox chbBezFaktur;
    private const int minPanelHeight = 31;
    private const int maxPanelDrukFiskHeight = 273;
    private const int maxPanelWeightHeight = 215;
    private Panel panKSK;
    private CheckBox chbKSK;
    private const int maxPanelTypyPlatnosciHeight = 127;
    private const int maxPanelKSKHeight = 148;
    private const int maxPanelCenySegmentowe = 56;
    private CheckBox chbMore_KSK;
    private gnTextBoxCtrl tbKSKLiczbaMies;
    private CheckBox chbKSKWyliczajObrot;
    private Label lblKSKMies;
    private gnTextBoxCtrl tbKSKPoziomObrotu_1;
    private Label lblKSKPoziomObrotu_1;
    private gnTextBoxCtrl tbKSKProcentRabatu_1;
    private Label lblKSKProcentRabatu_1;
    private gnTextBoxCtrl tbKSKProcentRabatu_2;
    private Label lblKSKProcentRabatu_2;
    private gnTextBoxCtrl tbKSKPoziomObrotu_2;
    private Label lblKSKPoziomObrotu_2;
    private gnComboBoxCtrl cbKSK_WK;
    private Label lblKSK_WK;
    /// <summary>
    /// Raw "FiscalVATValues" setting text, read only when the fiscal printer option is on;
    /// otherwise it keeps its empty initial value.
    /// </summary>
    private string VATvaluesFromPrinter = string.Empty;

    public F_Parametry()
    {
      InitializeComponent();
      // Uses the form's Name as it stands after InitializeComponent has run.
      frmSettings = new FormSettingStore(Name);
      // Receives the same mail controls that LoadTabMailing fills, then is placed into the mailing
      // flow panel after them.
      smtpOAuthSettings = new SmtpOAuthSettingsControl(
        cbEncryption, tbSMTPAccount, tbSMTPPassword, tbSMTPSerwer, tbSMTPPort, tbEMail, chbReqAuth);
      flpMailing.Controls.Add(smtpOAuthSettings);
      // Both the fiscal printer and the scale combo get the same list of serial ports present on
      // the machine at the moment the form is built.
      string[] portNames = SerialPort.GetPortNames();
      foreach (string port in portNames)
      {
        cbCOMPortMain.Items.Add(port);
        cbCOMPortsScale.Items.Add(port);
      }

      // Each handler is invoked once with a null sender so the panels match the designer's
      // checkbox states before any user click; these handlers therefore must not depend on the
      // sender argument.
      chbMore_CheckedChanged(null, EventArgs.Empty);
      chbMoreScale_CheckedChanged(null, EventArgs.Empty);
      chbMore_TypPlat_CheckedChanged(null, EventArgs.Empty);
      chbMore_DokMag_CheckedChanged(null, EventArgs.Empty);
      chbMorePrice_CheckedChanged(null, EventArgs.Empty);
      chbMore_KSK_CheckedChanged(null, EventArgs.Empty);

      // Lists the enum member names so LoadTabLokalne can find stored protocol and code-page names
      // by text; this has to run before that method.
      cbProtokol.Items.AddRange(Enum.GetNames(typeof(FiscalLib.FiscalProtocol)));
      cbKodowanie.Items.AddRange(Enum.GetNames(typeof(FiscalLib.CodePage)));
      // Assumes the scale protocol combo already has at least one item, since setting
      // SelectedIndex to 0 on an empty ComboBox throws.
      cbScaleProtocol.SelectedIndex = 0;
    }

    private void LoadTabGlobalne()
    {
      // Reads the "P88-OBROT" system variables; the integer flags count as checked only when equal
      // to 1, so 0 or any other number leaves the box unchecked.
      OtworzWK();
      chbAnalizaNaleznosci.Checked = FormSettingStore.GetSysVarsInt("P88-OBROT",
        "NalZob",
        "ProwadzNalZob", CommonInfo.ConnectionString) == 1;
      chbAnalizaNaleznosci.Tag = chbAnalizaNaleznosci.Checked;
      chbKSK.Checked = FormSettingStore.GetSysVarsInt("P88-OBROT",
        "Sprzedaz", "KSK", CommonInfo.ConnectionString) == 1;
      chbKSK.Tag = chbKSK.Checked;
      chbKSKWyliczajObrot.Checked = FormSettingStore.GetSysVarsInt("P88-OBROT",
        "Sprzedaz", "KSK_WylObr", CommonInfo.ConnectionString) == 1;
      chbKSKWyliczajObrot.Tag = chbKSKWyliczajObrot.Checked;
      tbKSKLiczbaMies.Text = FormSettingStore.GetSysVarsInt("P88-OBROT",
        "Sprzedaz", "KSK_WylObrMies", CommonInfo.ConnectionString).ToString();
      // Unlike the checkboxes, this Tag holds the month count as an int taken back from the box,
      // not the raw setting.
      tbKSKLiczbaMies.Tag = tbKSKLiczbaMies.TextAsInt();

      // The threshold definition is read as text of the form "level:percent|level:percent", and
      // the whole raw string is kept in the first level box's Tag.
      string wartdefinicji = FormSettingStore.GetSysVarsText("P88-OBROT", "Sprzedaz", 
        "KSK_PozObr", CommonInfo.ConnectionString);
      tbKSKPoziomObrotu_1.Tag = wartdefinicji;
      // Split always returns at least one element, so the outer check always passes; an empty
      // definition gives one empty entry whose Split(':') has length 1, and the boxes are left
      // untouched.
      var lista = wartdefinicji.Split('|');
      if (lista.Length > 0)
      {
        decimal wart;
        var pozycja = lista[0].Split(':');
        if (pozycja.Length == 2)
        {
          // Parsed with the invariant culture, so stored values use '.' as the decimal point; a
          // failed TryParse sets wart to 0, and the box shows a zero in N2 format.
          decimal.TryParse(pozycja[0], NumberStyles.Number, CultureInfo.InvariantCulture, out wart);
          // N2 formats in the current culture, so "1000:5" shows as "1,000.00" and "5.00" under
          // en-US; only the first two entries are ever read.
          tbKSKPoziomObrotu_1.Text = wart.ToString("N2");
          decimal.TryParse(pozycja[1], NumberStyles.Number, CultureInfo.InvariantCulture, out wart);
          tbKSKProcentRabatu_1.Text = wart.ToString("N2");
        }
        // With a single entry such as "1000:5", the second level and percent boxes keep whatever
        // text they already held.
        if (lista.Length >= 2)
        {
          pozycja = lista[1].Split(':');
          if (pozycja.Length == 2)
          {
            decimal.TryParse(pozycja[0], NumberStyles.Number, CultureInfo.InvariantCulture, out wart);
            tbKSKPoziomObrotu_2.Text = wart.ToString("N2");
            decimal.TryParse(pozycja[1], NumberStyles.Number, CultureInfo.InvariantCulture, out wart);
            tbKSKProcentRabatu_2.Text = wart.ToString("N2");
          }
        }
      }
    }

    private void LoadTabLokalne()
    {
      // Flags are stored as "T" or "N" strings; any value other than "T", including a missing one
      // (default "N"), reads as unchecked.
      chbDrukarkaFiskalna.Checked = frmSettings.GetGlobalAppSettingValue
        ("UseFiscalPrinter", "N") == "T";
      chbDrukarkaFiskalna.Tag = chbDrukarkaFiskalna.Checked;
      // Tags are first given fallback values, so they hold defined values when the fiscal printer
      // option is off and the block below is skipped.
      cbCOMPortMain.Tag = string.Empty;
      cbProtokol.Tag = 0;
      nudDelayTime.Tag = 300;
      cbKodowanie.Tag = 0;
      cbKodowanie.Tag = 0;
      chbUseBlockMode.Tag = false;
      chbOpenDrawer.Tag = false;
      chbLoginAsCashierName.Tag = false;
      chbEnableLog.Tag = false;
      chbPytajONIP.Tag = false;
      chbFaNaDruk.Tag = false;
      chbNrRejNaDruk.Tag = false;
      if (chbDrukarkaFiskalna.Checked)
      {
        cbCOMPortMain.Text = frmSettings.GetGlobalAppSettingValue("FiscalPrinterPort", string.Empty);
        cbCOMPortMain.Tag = cbCOMPortMain.Text;
        // Convert.ToDecimal throws on non-numeric text, and assigning NumericUpDown.Value throws
        // when the number lies outside the control's Minimum..Maximum range.
        nudDelayTime.Value = Convert.ToDecimal(frmSettings.GetGlobalAppSettingValue("DelayFiscComm", "200"));
        nudDelayTime.Tag = nudDelayTime.Value;
        // FindString matches the start of an item case-insensitively and returns -1 when nothing
        // matches, so an unknown or empty stored protocol falls back to the first enum name.
        cbProtokol.SelectedIndex = cbProtokol.FindString(frmSettings.GetGlobalAppSettingValue("FiscalProtocol", string.Empty));
        if (cbProtokol.SelectedIndex == -1) cbProtokol.SelectedIndex = 0;
        cbProtokol.Tag = cbProtokol.SelectedIndex;
        // The code page is looked up the same way, against the enum names added in the
        // constructor.
        cbKodowanie.SelectedIndex = cbKodowanie.FindString(frmSettings.GetGlobalAppSettingValue("FiscalCodePage", string.Empty));
        if (cbKodowanie.SelectedIndex == -1) cbKodowanie.SelectedIndex = 0;
        cbKodowanie.Tag = cbKodowanie.SelectedIndex;

        chbUseBlockMode.Checked = frmSettings.GetGlobalAppSettingValue("UseBlockMode", "N") == "T";
        chbUseBlockMode.Tag = chbUseBlockMode.Checked;
        chbOpenDrawer.Checked = frmSettings.GetGlobalAppSettingValue("OpenDrawer", "N") == "T";
        chbOpenDrawer.Tag = chbOpenDrawer.Checked;
        chbLoginAsCashierName.Checked = frmSettings.GetGlobalAppSettingValue("UseLoginNameASCashierName", "N") == "T";
        chbLoginAsCashierName.Tag = chbLoginAsCashierName.Checked;
        chbEnableLog.Checked = frmSettings.GetGlobalAppSettingValue("EnableLog", "N") == "T";
        chbEnableLog.Tag = chbEnableLog.Checked;
        chbIgnorujPE.Checked = frmSettings.GetGlobalAppSettingValue("IgnorePEError", "N") == "T";
        chbIgnorujPE.Tag = chbIgnorujPE.Checked;
        chbPytajONIP.Checked = frmSettings.GetGlobalAppSettingValue("FiscalAskVATID", "N") == "T";
        chbPytajONIP.Tag = chbPytajONIP.Checked;
        chbFaNaDruk.Checked = frmSettings.GetGlobalAppSettingValue("FiscalPrintInvoice", "N") == "T";
        chbFaNaDruk.Tag = chbFaNaDruk.Checked;

        chbNrRejNaDruk.Checked = frmSettings.GetGlobalAppSettingValue("FiscalPrintRegNo", "N") == "T";
        chbNrRejNaDruk.Tag = chbNrRejNaDruk.Checked;
        VATvaluesFromPrinter = frmSettings.GetGlobalAppSettingValue("FiscalVATValues", string.Empty);
      }

      chbWyszukiwanieNazwa.Checked = frmSettings.GetGlobalAppSettingValue("SzukajNazwyWewnatrzTekstu", "N") == "T";
      chbWyszukiwanieNazwa.Tag = chbWyszukiwanieNazwa.Checked;

      // The warehouse flag enables the delivery-price checkbox and both document-code combos; the
      // delivery-price setting is read only when the flag is on, and otherwise that checkbox's Tag
      // is not set here.
      chbProwadzMagazyn.Checked = frmSettings.GetGlobalAppSettingValue("UseDocMag", "N") == "T";
      chbProwadzMagazyn.Tag = chbProwadzMagazyn.Checked;
      chbPokazCenyDostaw.Enabled = chbProwadzMagazyn.Checked;
      cbSprzedaz.Enabled = chbProwadzMagazyn.Checked;
      cbKorekta.Enabled = chbProwadzMagazyn.Checked;

      if (chbProwadzMagazyn.Checked)
      {
        chbPokazCenyDostaw.Checked = frmSettings.GetGlobalAppSettingValue("ShowPurchisePrice", "N") == "T";
        chbPokazCenyDostaw.Tag = chbPokazCenyDostaw.Checked;
      }

      chbCenaSegmentowa.Checked = frmSettings.GetGlobalAppSettingValue("ShowSegmentPrice", "N") == "T";
      chbCenaSegmentowa.Tag = chbCenaSegmentowa.Checked;
      // The segment combo is enabled, and its stored value read, only when segment prices are on;
      // the setting is read twice, once for SelectedValue and once for Tag.
      cbSegmentRynku.Enabled = chbCenaSegmentowa.Checked;
      if (chbCenaSegmentowa.Checked)
      {
        cbSegmentRynku.SelectedValue = Convert.ToString(frmSettings.GetGlobalAppSettingValue("SegmentMarket", string.Empty));
        cbSegmentRynku.Tag = frmSettings.GetGlobalAppSettingValue("SegmentMarket", string.Empty);
      }

      // Scale settings are read whether or not the scale is in use, unlike the fiscal printer
      // block.
      chbUzyjWagi.Checked = frmSettings.GetGlobalAppSettingValue("UseScale", "N") == "T";
      chbUzyjWagi.Tag = chbUzyjWagi.Checked;
      cbCOMPortsScale.Text = frmSettings.GetGlobalAppSettingValue("ScalePort", string.Empty);
      cbCOMPortsScale.Tag = cbCOMPortsScale.Text;
      cbScaleProtocol.SelectedIndex = cbScaleProtocol.FindString(frmSettings.GetGlobalAppSettingValue("ScaleProtocol", string.Empty));
      if (cbScaleProtocol.SelectedIndex == -1) cbScaleProtocol.SelectedIndex = 0;
      cbScaleProtocol.Tag = cbScaleProtocol.SelectedIndex;

      // Loads the stored default customer ID into the box before SprawdzKlienta is called.
      tbIDPlatnika.Text = frmSettings.GetGlobalAppSettingValue("DefaultCustomer", "");
      tbIDPlatnika.Tag = tbIDPlatnika.Text;
      SprawdzKlienta();

      // The "Magazyn" setting defaults to "-1", which shows as an empty box; the shorts fallback
      // passed to ParseOrDefault is 0.
      var idMag = ParseExtensions.ParseOrDefault(frmSettings.GetGlobalAppSettingValue("Magazyn", "-1"), (short)0);
      tbMagazyn.Text = idMag == -1 ? string.Empty : idMag.ToString();
      tbMagazyn.Tag = tbMagazyn.Text;

      chbBezFaktur.Checked = frmSettings.GetGlobalAppSettingValue("BezFaktur", "N") == "T";
      chbBezFaktur.Tag = chbBezFaktur.Checked;

      SprawdzMagazyn();
      OtworzKodyDok();
      OtworzSegmentyRynku();
      chbKlawiaturaEkranowa.Checked = frmSettings.GetGlobalAppSettingValue("UseOnScreenKbd", "N") == "T";
      chbKlawiaturaEkranowa.Tag = chbKlawiaturaEkranowa.Checked;
      chbWypelniajUzywajacTimera.Checked = frmSettings.GetGlobalAppSettingValue("UseTimer", "N") == "T";
      chbWypelniajUzywajacTimera.Tag = chbWypelniajUzywajacTimera.Checked;
      // The timeout text defaults to "300", and the Tag holds the parsed int rather than the box's
      // text.
      var timeOut = ParseExtensions.ParseOrDefault
        (frmSettings.GetGlobalAppSettingValue("SQLTimeOut", "300"), 0);
      tbSQLTimeOut.Text = timeOut.ToString();
      tbSQLTimeOut.Tag = timeOut;

      var dtKarta = new DataTable();
      var dtInne = new DataTable();
      // One query feeds all three payment combos, and each combo gets its own DataTable copy:
      // WinForms controls bound to the same data source in one BindingContext share a position, so
      // choosing cash would also move the card and other selections.
      var dt = CommonInfo.OpenSQLDataTable("select Nazwa, Zapl from tslSposobyZaplat ORDER BY Nazwa");
      dtKarta = dt.Copy();
      dtInne = dt.Copy();

      cbTypPlatnosci_Got.DisplayMember = "Nazwa";
      cbTypPlatnosci_Got.ValueMember = "Nazwa";
      cbTypPlatnosci_Got.DataSource = dt;
      cbTypPlatnosci_Got.SelectedValue = frmSettings.GetGlobalAppSettingValue("Cash", string.Empty);
      // Each payment Tag records the displayed Text after the stored name has been selected, not
      // the stored setting itself.
      cbTypPlatnosci_Got.Tag = cbTypPlatnosci_Got.Text;

      cbTypPlatnosci_Kar.DisplayMember = "Nazwa";
      cbTypPlatnosci_Kar.ValueMember = "Nazwa";
      cbTypPlatnosci_Kar.DataSource = dtKarta;
      cbTypPlatnosci_Kar.SelectedValue = frmSettings.GetGlobalAppSettingValue("CreditCard", string.Empty);
      cbTypPlatnosci_Kar.Tag = cbTypPlatnosci_Kar.Text;

      cbTypPlatnosci_Inne.DisplayMember = "Nazwa";
      cbTypPlatnosci_Inne.ValueMember = "Nazwa";
      cbTypPlatnosci_Inne.DataSource = dtInne;
      cbTypPlatnosci_Inne.SelectedValue = frmSettings.GetGlobalAppSettingValue("OtherPay", string.Empty);
      cbTypPlatnosci_Inne.Tag = cbTypPlatnosci_Inne.Text;

      // Set only after every step above completes, so an exception anywhere in the load leaves the
      // flag false.
      tabLokalneLoaded = true;
    }

    private void LoadTabMailing()
    {
      // Mailing variables are keyed by CommonInfo.ModuleName, not the fixed "P88-OBROT" section
      // used by the global tab.
      _emailAddress = FormSettingStore.GetSysVarsText(
        CommonInfo.ModuleName, "Mailing",
        "Email", CommonInfo.ConnectionString);
      tbEMail.Text = _emailAddress;
      // The authentication group starts disabled and is enabled below only when an address exists
      // and authentication is stored as "1".
      gbUwierzytelnianie.Enabled = false;

      // This flag is raised before the remaining reads, so it is already true even if one of them
      // throws.
      tabMailingLoaded = true;
      if (_emailAddress.Length > 0)
      {
        // The stored key names, including "SMPTServer", must stay exactly as written to match the
        // saved variables.
        tbSMTPSerwer.Text = FormSettingStore.GetSysVarsText(
          CommonInfo.ModuleName, "Mailing",
          "SMPTServer", CommonInfo.ConnectionString);
        // The defaults "0" for the port, "brak" for encryption and "0" for authentication apply
        // when no variable is stored.
        tbSMTPPort.Text = FormSettingStore.GetSysVarsText(
          CommonInfo.ModuleName, "Mailing",
          "SMTPPort", CommonInfo.ConnectionString, "0");
        cbEncryption.Text = FormSettingStore.GetSysVarsText(
          CommonInfo.ModuleName, "Mailing",
          "SMTPEnc", CommonInfo.ConnectionString, "brak");
        chbReqAuth.Checked = FormSettingStore.GetSysVarsText(
          CommonInfo.ModuleName, "Mailing",
          "SMTPAuth", CommonInfo.ConnectionString, "0") == "1";
        tbSMTPAccount.Text = FormSettingStore.GetSysVarsText(
          CommonInfo.ModuleName, "Mailing",
          "SMTPAccount", CommonInfo.ConnectionString
        );
        tbSMTPPassword.Text = FormSettingStore.GetSysVarsText(
          CommonInfo.ModuleName, "Mailing",
          "SMTPPwd", CommonInfo.ConnectionString
        );
        gbUwierzytelnianie.Enabled = chbReqAuth.Checked;

      }
      // The default-client flag is read even when no e-mail address is stored.
      chbUzywajDomKlientaEMAIL.Checked = FormSettingStore.GetSysVarsText(
        CommonInfo.ModuleName, "Mailing",
        "UseDefClient", CommonInfo.ConnectionString, "0") == "1";

      // Runs last, after the wrapped mail controls already hold the stored values.
      smtpOAuthSettings.LoadSettings();
    }
  }
}
