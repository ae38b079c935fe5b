/*
 * Builds and fills a Windows Forms dialog for application parameters, reading stored values into
 * controls through the static FormSettingStore lookups and, for a few options, through the form's
 * own FormSettingStore instance. The constructor wires the mail tab, lists serial ports and enum
 * choices, and applies the "more" checkboxes once. LoadTabGlobalne fills the global tab: each
 * control receives its stored value, and its Tag keeps that value exactly as loaded. Two
 * DataTables held in fields, dtWK and dtEDIKolejnosc, act as data sources for the stock-card and
 * EDI search-order combo boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

using FastReport.Export.Pdf;

using gnCommonControls;

using GalvaRa;

using lanroVio;

namespace ElteTec
{
   public partial class F_Parametry : System.Windows.Forms.Form
	{
        /// <summary>
        /// Instance store created from the form's Name; it serves the GetGlobalAppSettingValue
        /// reads, where "T"/"N" strings encode flags.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Mail settings control built over the form's own encryption, account, password, server,
        /// port, address and authentication controls; those controls must exist before it is
        /// constructed.
        /// </summary>
        private readonly lanroVio.SmtpOAuthSettingsControl smtpOAuthSettings;
        private string _emailAddress = string.Empty;
	    private string VATvaluesFromPrinter = string.Empty;
		private bool tabMailingLoaded;
		private bool tabLokalneLoaded;
		private const int minPanelHeight = 31;
		private const int maxPanelDrukFiskHeight = 275;
		private const int maxAnalizaNaleznosciHeight = 156;
		private const int maxParamIndeks = 66;
		private const int maxEDIHeight = 200;
	    /// <summary>
	    /// Stock cards (WK, Nazwa, TypKartoteki) loaded once in LoadTabGlobalne and shared as the
	    /// source for both warehouse combo boxes.
	    /// </summary>
	    private System.Data.DataTable dtWK;
	    /// <summary>
	    /// Six fixed search orders for EDI analysis, with a three-letter code in Typ and a readable
	    /// label in Nazwa.
	    /// </summary>
	    private System.Data.DataTable dtEDIKolejnosc;

	    private System.ComponentModel.IContainer components;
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
	    private Panel panAkronimPrzyMiejscuDost;
	    private CheckBox chbPokazujAkronimMD;
	    private Panel panPobierajKursyWalut;
	    private CheckBox chbPobierajKursyWalut;
	    private Panel panUzywajDomKlientaEMAIL;
	    private CheckBox chbUzywajDomKlientaEMAIL;
	    private Panel panAnalizaNalezosci;
	    private Panel panMaskaFARR;
	    private DropDownButton btnMaskaFaktury;
	    private gnTextBoxCtrl tbMaskaFaktury;
	    private Label lblFormatNumeruRR;
	    private ContextMenuStrip cmsMaskaFaktury;
	    private ToolStripMenuItem cmsMaskaFaktury_M2;
	    private ToolStripMenuItem cmsMaskaFaktury_M4;
	    private ToolStripMenuItem cmsMaskaFaktury_R2;
	    private ToolStripMenuItem cmsMaskaFaktury_R4;
	    private ToolStripMenuItem cmsMiesiac_M2;
	    private ToolStripMenuItem cmsMaskaFaktury_KD;
	    private ToolStripMenuItem cmsMaskaFaktury_NX;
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
	    private Label label2;
	    private ComboBox cbKodowanie;
	    private Panel panSQLTimeOut;
	    private gnTextBoxCtrl tbSQLTimeOut;
	    private Label lblSQLTimeOut;
	    private Panel panIndeksKlienta;
	    private CheckBox chbIndeksKlienta;
	    private CheckBox chbGrupujPrzelewy;
	    private CheckBox chbDataPrzelewu;
	    private CheckBox chbMoreAnalNal;
	    private CheckBox chbZaznaczajWplaty;
	    private CheckBox chbUzyjNrKSeF;
	    private Label lblPrzelewy;
	    private Panel panEDI;
	    private ComboBox cbEDIKodDost;
	    private Label lblEDI;
	    private ComboBox cbEDIOpisIndeksu;
	    private Label lblOpisIndeksu;
	    private Button btnRaportDobowy;
	    private Button btnSetDate;
	    private Button btnReadTime;
	    private GroupBox gbEDIParametryImportu;
	    private gnComboBoxCtrlEx cbEDIOgraniczDoWK;
	    private Label lblEDIOgraniczDoWK;
	    private CheckBox chbMoreEDI;
	    private Label label1;
	    private gnComboBoxCtrl cbEDIKolejnoscAnalizy;
	    private CheckBox chbEDIPominOpis;
	    private GroupBox gbEDIParametryEksportu;
	    private CheckBox chbEDIEksportBezNrZam;
	    private Panel panInformujOStanieMin;
	    private CheckBox chbInformujOStanieMin;
	    private Panel panParamIndeks;
	    private CheckBox cbMoreIndeks;
	    private gnTextBoxCtrl tbFolderDokInd;
	    private Label lblFolderDOkInd;
	    private Button btnFldrDokInd;
	    private Panel panel2;
	    private gnTextBoxCtrl tbWalutaPracy;
	    private Label lblWalutaPracy;
	    private CheckBox chbFaNaDruk;
	    private CheckBox chbPytajONIP;
	    private CheckBox chbUseBlockMode;
	    private Panel panel3;
	    private ComboBox cbProtocols;
	    private Label label3;
	    private Panel panSMTPDelay;
	    private NumericUpDown nudSMTPDelay;
	    private Label lblSMTPDelay;
	    private Panel panZapUpust;
	    private CheckBox chbZapUpust;
	    private CheckBox chbIgnorujPE;
	    private Panel panMaskaZlec;
	    private DropDownButton btnMaskaZlec;
	    private gnTextBoxCtrl tbMaskaZlec;
	    private Label lblFormatNrZlec;
	    private CheckBox chbEDIRemoveHyphen;
	    private Label lblVATMarza;
	    private TextBox tbStawkaVATM;
	    private gnComboBoxCtrl cbSposobZaplaty;
	    private CheckBox chbLoginAsCashierName;
	    private Panel panel1;
	    private gnComboBoxCtrlEx cbWKusTrans;
	    private Label lblWK;
	    private Label lblDomyslnaUsTrans;
	    private gnTextBoxCtrl tbIndeksUslTrans;
	    private Button btnIndeksUslTrans;
	    private Panel panEmailBcc;
	    private gnTextBoxCtrl tbEMailBcc;
	    private Label lblBCCMail;
	    private Panel panZamowieniaKlienta;
	    private GroupBox gbAktualizacjaZamKlienta;
	    private RadioButton rbZam_DokSprz;
	    private RadioButton rbZam_DokMag;
	    private CheckBox chbSkipForInvoice;
	    private gnComboBoxCtrlEx cbNalZob;
	    private Label lblNalZob;

        public F_Parametry()
		{
	       InitializeComponent();

            // Must follow InitializeComponent, because Name is assigned there.
            frmSettings = new lanroVio.FormSettingStore(Name);

            smtpOAuthSettings = new lanroVio.SmtpOAuthSettingsControl(
                cbEncryption, tbSMTPAccount, tbSMTPPassword, tbSMTPSerwer,
                tbSMTPPort, tbEMail, chbReqAuth
                );
            // Added at run time to the mailing flow panel, so its position follows the controls
            // the designer already put there.
            flpMailing.Controls.Add(smtpOAuthSettings);


			// Only ports present when the form is created are listed; with no ports the combo
			// stays empty.
			string[] arrayCOMPortMain = System.IO.Ports.SerialPort.GetPortNames();
			for (int i = 0; i < arrayCOMPortMain.Length; i++)
			{
				cbCOMPortMain.Items.Add(arrayCOMPortMain[i]);
			}

			// Calling the CheckedChanged handlers directly with a null sender applies their effect
			// for the designer's initial checkbox states before any user click, so these handlers
			// must accept a null sender.
			chbMore_CheckedChanged(null, EventArgs.Empty);
			chbMoreAnalNal_CheckedChanged(null, EventArgs.Empty);
			chbMoreEDI_CheckedChanged(null, EventArgs.Empty);
			cbMoreIndeks_CheckedChanged(null, EventArgs.Empty);
			// The combo items are the enum member names, so the selected text is a name of
			// FiscalProtocol or CodePage.
			cbProtokol.Items.AddRange(Enum.GetNames<FiscalLib.FiscalProtocol>());
			cbKodowanie.Items.AddRange(Enum.GetNames<FiscalLib.CodePage>());
		}

        private void LoadTabGlobalne()
		{
			// Currency is read with an empty module name, unlike most settings below, and defaults
			// to "PLN" when nothing is stored.
			tbWalutaPracy.Text = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString, "PLN", -1);
			tbWalutaPracy.Tag = tbWalutaPracy.Text;
			// Payment methods are bound by name for both display and value, so the stored setting
			// is matched against Nazwa.
			DataTable dtSposobyZaplat = CommonInfo.OpenSQLDataTable("SELECT Nazwa FROM tslSposobyZaplat ORDER BY Nazwa");
			cbSposobZaplaty.DisplayMember = "Nazwa";
			cbSposobZaplaty.ValueMember = "Nazwa";
			cbSposobZaplaty.DataSource = dtSposobyZaplat;
			cbSposobZaplaty.SelectedValue = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "SposobZaplaty", CommonInfo.ConnectionString, "", -1);
			// Tag stores the displayed text rather than SelectedValue, which stays empty when the
			// stored name matches no row.
			cbSposobZaplaty.Tag = cbSposobZaplaty.Text;

			// Integer flags count as set only when the stored value is exactly 1; 0, a missing
			// value or any other number leaves the box unchecked.
			chbPokazujAkronimMD.Checked = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Klienci", "PokazujAkronimMD", CommonInfo.ConnectionString, 0) == 1;
			chbPokazujAkronimMD.Tag = chbPokazujAkronimMD.Checked;
			chbZapUpust.Checked = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "SzFa", "ZapUpustKlienta", CommonInfo.ConnectionString, 0) == 1;
            chbZapUpust.Tag = chbZapUpust.Checked;
			// The value is kept in ObrotParams and also used directly as the combo index, so it
			// must lie within the item count; a ComboBox throws ArgumentOutOfRangeException
			// otherwise.
			ObrotParams.ProwadzNalZob = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "NalZob", "ProwadzNalZob", CommonInfo.ConnectionString, 0);
			cbNalZob.SelectedIndex = ObrotParams.ProwadzNalZob;
			cbNalZob.Tag = ObrotParams.ProwadzNalZob;
			// The transfer and payment options depend on that setting: index 0 disables all four,
			// and any higher index enables them.
			chbDataPrzelewu.Enabled = cbNalZob.SelectedIndex > 0;
			chbGrupujPrzelewy.Enabled = cbNalZob.SelectedIndex > 0;
			chbZaznaczajWplaty.Enabled = cbNalZob.SelectedIndex > 0;
			chbUzyjNrKSeF.Enabled = cbNalZob.SelectedIndex > 0;
			// When the option is disabled, the stored value is not read and the box keeps its
			// designer state, and Tag records that state.
			if (cbNalZob.SelectedIndex > 0)
			{
				chbDataPrzelewu.Checked = frmSettings.GetGlobalAppSettingValue("PrzelewUstawBiezDate", "N") == "T";
			}
			chbDataPrzelewu.Tag = chbDataPrzelewu.Checked;
			if (cbNalZob.SelectedIndex > 0)
			{
				// Defaults differ per option: missing settings give unchecked for
				// PrzelewUstawBiezDate but checked for GrupujPrzelewy and ZaznaczajWplaty.
				chbGrupujPrzelewy.Checked = frmSettings.GetGlobalAppSettingValue("GrupujPrzelewy", "T") == "T";
			}
			chbGrupujPrzelewy.Tag = chbGrupujPrzelewy.Checked;
			if (cbNalZob.SelectedIndex > 0)
			{
				chbZaznaczajWplaty.Checked = frmSettings.GetGlobalAppSettingValue("ZaznaczajWplaty", "T") == "T";
			}
			chbZaznaczajWplaty.Tag = chbZaznaczajWplaty.Checked;
			// Read whatever the NalZob setting is, and either "T" or "1" counts as true.
			string paramValue = frmSettings.GetGlobalAppSettingValue("UzyjNrKSeF", "N");
			chbUzyjNrKSeF.Checked = paramValue == "T" || paramValue == "1";
			chbUzyjNrKSeF.Tag = chbUzyjNrKSeF.Checked;

            tbMaskaFaktury.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "FaRR", "FormatNru", CommonInfo.ConnectionString, string.Empty, -1);
			tbMaskaFaktury.Tag = tbMaskaFaktury.Text;
			// When nothing is stored, the order number mask falls back to "<R4><MC><N4>"; the
			// invoice mask has no default and may stay empty.
			tbMaskaZlec.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Zlecenia", "MaskaZlecenia", CommonInfo.ConnectionString, "<R4><MC><N4>", -1);
			tbMaskaZlec.Tag = tbMaskaZlec.Text;

			// Inverted flag: the box is checked when the stored value is 0, which is also the
			// default.
			chbIndeksKlienta.Checked = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Config", "IndeksKlienta", CommonInfo.ConnectionString, 0) == 0;
			chbIndeksKlienta.Tag = chbIndeksKlienta.Checked;

			// FindString matches the first item whose text starts with the stored value, ignoring
			// case. When no item matches it returns -1 and the first item is used instead, and Tag
			// keeps the index, not the text.
			cbEDIKodDost.SelectedIndex = cbEDIKodDost.FindString(FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "EDI", "SupplierItemCode", CommonInfo.ConnectionString, "Nazwa", -1));
			if (cbEDIKodDost.SelectedIndex == -1)
			{
				cbEDIKodDost.SelectedIndex = 0;
			}
			cbEDIKodDost.Tag = cbEDIKodDost.SelectedIndex;

			cbEDIOpisIndeksu.SelectedIndex = cbEDIOpisIndeksu.FindString(FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "EDI", "SupplierDescrItem", CommonInfo.ConnectionString, "Nazwa", -1));
			if (cbEDIOpisIndeksu.SelectedIndex == -1)
			{
				cbEDIOpisIndeksu.SelectedIndex = 0;
			}
			cbEDIOpisIndeksu.Tag = cbEDIOpisIndeksu.SelectedIndex;

			dtWK = new DataTable();
			// Only three columns are loaded; the WK column is what SelectedValue and the cast
			// below rely on.
			dtWK = CommonInfo.OpenSQLDataTable("SELECT WK, Nazwa, TypKartoteki FROM tslKartMag ORDER BY Nazwa");

			cbEDIOgraniczDoWK.DisplayMember = "Nazwa";
			cbEDIOgraniczDoWK.ValueMember = "WK";
		    cbEDIOgraniczDoWK.DisplayMemberColList = new[] {"Nazwa","WK"};
			cbEDIOgraniczDoWK.DataSource = dtWK;

			cbWKusTrans.DisplayMember = "Nazwa";
			cbWKusTrans.ValueMember = "WK";
		    cbWKusTrans.DisplayMemberColList = new[] { "Nazwa", "WK" };
            try
			{
				// CopyToDataTable throws InvalidOperationException when no card has
				// TypKartoteki=2. Clone then binds an empty table with the same columns, so
				// DisplayMember and ValueMember still resolve.
				cbWKusTrans.DataSource = dtWK.Select("TypKartoteki=2").CopyToDataTable();
			}
			catch
			{
				cbWKusTrans.DataSource = dtWK.Clone();
			}

			// A stored value of -1, which is also the default, means no limit and clears the
			// selection. Convert.ToInt16 throws OverflowException for values outside the short
			// range.
			short wk = Convert.ToInt16(FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "EDI", "LimitToWK", CommonInfo.ConnectionString, -1));
			if (wk == -1)
			{
				cbEDIOgraniczDoWK.SelectedValue = DBNull.Value;
			}
			else
			{
				cbEDIOgraniczDoWK.SelectedValue = wk;
			}
			// The cast unboxes SelectedValue as short, so it assumes WK holds Int16 values. Tag is
			// -1 when no row is selected.
			cbEDIOgraniczDoWK.Tag = cbEDIOgraniczDoWK.SelectedItem == null ? -1 : (short)cbEDIOgraniczDoWK.SelectedValue;
			
			// Expected format is "WK|index"; for example "3|TRANS" selects card 3, puts TRANS in
			// the index box and keeps the two-part array in Tag.
			string[] arrayFiscalParam = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Dok", "DomyslnaUslugaTrans", CommonInfo.ConnectionString, "", -1).Split('|');
			cbWKusTrans.Tag = string.Empty;
			// Any other number of parts leaves the selection, the index box and the empty-string
			// Tag untouched. Tag therefore holds either a string or a string array.
			if (arrayFiscalParam.Length == 2)
			{
				wk = -1;
				if (!short.TryParse(arrayFiscalParam[0], out wk))
				{
					// When the first part is not a valid short, the selection is cleared, the
					// index text is not filled and Tag stays empty.
					cbWKusTrans.SelectedValue = DBNull.Value;
				}
				else
				{
					cbWKusTrans.SelectedValue = wk;
					tbIndeksUslTrans.Text = arrayFiscalParam[1];
					cbWKusTrans.Tag = arrayFiscalParam;
				}
			}

			// Kolejność poszukiwania kartotek przy analizie dokumentu EDI
			dtEDIKolejnosc = new DataTable();
			DataColumn col = new DataColumn("Typ", typeof(string));
			dtEDIKolejnosc.Columns.Add(col);
			col = new DataColumn("Nazwa", typeof(string));
			dtEDIKolejnosc.Columns.Add(col);

			DataRow row = dtEDIKolejnosc.NewRow();
			// Each letter of a code marks one key in order, as the labels show: W for Indeks, E
			// for EAN, K for Ind. klienta. The six rows cover every permutation.
			row[0] = "WEK";
			row[1] = "Indeks-EAN-Ind. klienta";
			dtEDIKolejnosc.Rows.Add(row);
			row = dtEDIKolejnosc.NewRow();
			row[0] = "WKE";
			row[1] = "Indeks-Ind. klienta-EAN";
			dtEDIKolejnosc.Rows.Add(row);
			row = dtEDIKolejnosc.NewRow();
			row[0] = "EKW";
			row[1] = "EAN-Ind. klienta-Indeks";
			dtEDIKolejnosc.Rows.Add(row);
			row = dtEDIKolejnosc.NewRow();
			row[0] = "EWK";
			row[1] = "EAN-Indeks-Ind. klienta";
			dtEDIKolejnosc.Rows.Add(row);
			row = dtEDIKolejnosc.NewRow();
			row[0] = "KWE";
			row[1] = "Ind. klienta-Indeks-EAN";
			dtEDIKolejnosc.Rows.Add(row);
			row = dtEDIKolejnosc.NewRow();
			row[0] = "KEW";
			row[1] = "Ind. klienta-EAN-Indeks";
			dtEDIKolejnosc.Rows.Add(row);

			cbEDIKolejnoscAnalizy.DisplayMember = "Nazwa";
			cbEDIKolejnoscAnalizy.ValueMember = "Typ";
			cbEDIKolejnoscAnalizy.DataSource = dtEDIKolejnosc;
			// Matched against Typ, with "WEK" as the default. If the stored code matches no row,
			// SelectedItem is null and Tag becomes an empty string.
			cbEDIKolejnoscAnalizy.SelectedValue = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "EDI", "SearchOrder", CommonInfo.ConnectionString, "WEK", -1);
			cbEDIKolejnoscAnalizy.Tag = cbEDIKolejnoscAnalizy.SelectedItem == null ? string.Empty : (string)cbEDIKolejnoscAnalizy.SelectedValue;

			chbEDIPominOpis.Checked = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "EDI", "PominOpis", CommonInfo.ConnectionString, 0) == 1;
			chbEDIPominOpis.Tag = chbEDIPominOpis.Checked;

			chbEDIEksportBezNrZam.Checked = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "EDI", "EkspBezNrZam", CommonInfo.ConnectionString, 0) == 1;
			chbEDIEksportBezNrZam.Tag = chbEDIEksportBezNrZam.Checked;

			chbEDIRemoveHyphen.Checked = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "EDI", "NIPBezKresek", CommonInfo.ConnectionString, 0) == 1;
			chbEDIRemoveHyphen.Tag = chbEDIRemoveHyphen.Checked;


			// Stored value 0 selects the warehouse-document option. The other radio is set
			// explicitly below, because clearing one radio button does not check its partner. Only
			// rbZam_DokMag gets a Tag.
			rbZam_DokMag.Checked = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Zamow", "TypAktualizacji", CommonInfo.ConnectionString, 0) == 0;
			rbZam_DokMag.Tag = rbZam_DokMag.Checked;
			if (!rbZam_DokMag.Checked)
			{
				rbZam_DokSprz.Checked = true;
			}

			// The key "Folder dok." contains a space and a dot, and it must match exactly wherever
			// this setting is stored.
			tbFolderDokInd.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "KartOp", "Folder dok.", CommonInfo.ConnectionString, string.Empty, -1);
			tbFolderDokInd.Tag = tbFolderDokInd.Text;
		}
	}
}
