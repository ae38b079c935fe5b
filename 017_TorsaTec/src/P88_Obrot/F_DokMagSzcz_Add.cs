/*
 * Dialog for adding or editing one line of a warehouse document. It loads lookup lists (card
 * kinds, VAT rates, countries) into combo boxes. It checks an entered index against tblKartOp.
 * From the document header and the article record it fills the edited row: name, unit, VAT, stock,
 * batch, expiry date, country and prices. It also converts quantities between our unit and the
 * client's unit. Methods share the edited row drv, the header row dokInfo.Rows[0] and option
 * flags, so the header and row must be loaded before OpenKartMag, SetIndeksInfo or
 * CalculateQuantity run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using TorsaTec;
using gnCommonControls;
using lanroVio;
using GUSLib;
using System.ComponentModel.Design;
using System.Linq;
using FastReport;

namespace ElteTec
{
    public partial class F_DokMagSzcz_Add : Form
    {
        private string nrZlec = string.Empty;
        private DataTable dt = new DataTable();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Document ID; GetNewLP uses it to number lines within this document only.
        /// </summary>
        readonly int _IDDok;
        /// <summary>
        /// Line ID; SetIndeksInfo treats -1 as a new line and only then generates a batch number.
        /// </summary>
        private int _IDPoz;
        private SqlDataAdapter? da;
        /// <summary>
        /// Row being edited; SetIndeksInfo and CalculateQuantity write into it and CurrID reads its
        /// ID.
        /// </summary>
        private DataRowView drv;
        private readonly F_DokMagSzcz frmDokMagSzcz;
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// tblKartOp holds the article data from the last SetIndeksInfo call; dokInfo's first row
        /// is the document header that drives every pricing, batch and date rule below.
        /// </summary>
        private DataTable tslKartMag = new DataTable(), tslVAT = new DataTable(), tblKartOp, dokInfo = new DataTable();
        /// <summary>
        /// Index seen by the last SetIndeksInfo call, so client indexes are reloaded with true only
        /// when the index changes.
        /// </summary>
        private string lastIndeks = string.Empty;
        private bool zapUpust = false, docIsLocked = false, wywolajCennik = false;
        private string vatRyczalt = string.Empty;
        /// <summary>
        /// dnw forces the zero VAT rate in SetIndeksInfo; odBrutto makes the sale-price lookup
        /// receive the selected VAT text.
        /// </summary>
        private bool dnw = false, przenosOpis=false, odBrutto=false;
        /// <summary>
        /// Filled by OpenVAT with the stored text of the zero rate; it stays empty when the table
        /// has no such rate, which disables the dnw override.
        /// </summary>
        private string stawka0 = string.Empty;
        private bool liczycwStu = false;
        /// <summary>
        /// When true, SetIndeksInfo also shows the reservation stock of the chosen index.
        /// </summary>
        private bool LiczRez = false;
        private DataTable tslKraje;
        private readonly string domyslnaWaluta;
        private F_WyborIndeksu frmWyborIndeksu;

        private IContainer components;
        private Panel panelForm;
        private FlowLayoutPanel flpHeader;
        private GroupBox gbDanePodstawowe;
        private Panel panKeys;
        private Button btnExit;
        private Button btnSave;
        private Panel panInfo;
        private Label lblInfo;
        private Button btnNr;
        private gnTextBoxCtrl tbLP;
        private gnComboBoxCtrlEx cbWK;
        private Label lblWK;
        private Button btnIndeks;
        private Button btnIndeksAdd;
        private gnTextBoxCtrl tbIndeks;
        private Label lblNazwaIndeksu;
        private ErrorProvider errorProv;
        private Label lblWaluta;
        private Label lblCena;
        private gnTextBoxCtrl tbCena;
        private Label lblJM;
        private Label lblIlosc;
        private gnTextBoxCtrl tbIlosc;
        private DropDownButton btnCalcIlosc;
        private Button btnCalcPrice;
        private gnTextBoxCtrl tbCenaEwid;
        private Label label1;
        private Label lblWalutaDomyslna;
        private Label lblVAT;
        private gnComboBoxCtrl cbVAT;
        private gnTextBoxCtrl tbIloscKlienta;
        private Label lblIloscKlienta;
        private Label lblIndeksKlienta;
        private gnComboBoxCtrl cbIndeksKlienta;
        private gnTextBoxCtrl tbBiezacyStan;
        private Label lblBiezacySTan;
        private Button btnDostawy;
        private Panel panNrPartii;
        private Button btnNrPartii;
        private gnTextBoxCtrl tbNrPartii;
        private Panel panTerminPrzydDoSpoz;
        private Label lblDataWaznosci;
        private gnDateTimePicker dtpTerminPrzydDoSpoz;
        private Panel panNrZezw;
        private gnTextBoxCtrl tbNrZezw;
        private Label lblNrZezwSanepidu;
        private Panel panIDKrajuPochTowaru;
        private gnComboBoxCtrlEx cbIDKrajuPochTowaru;
        private Label lblKrajPoch;
        private Panel panNrZlec;
        private gnTextBoxCtrl tbNrZlecenia;
        private Button btnNrZlec;
        private Panel panKonto;
        private Label lblKonto;
        private gnTextBoxCtrl tbKonto;
        private Panel panOpis;
        private Label lblOpis;
        private gnTextBoxCtrl tbOpis;
        private DropDownButton btnCeny;
        private ContextMenuStrip cmsCeny;
        private ToolStripMenuItem cmsCeny_BiezaceZCennika;
        private ToolStripMenuItem cmsCeny_Klienta;
        private Button btnAddKraj;
        private Label lblWartosc;
        private gnTextBoxCtrl tbWartosc;
        private Label lblUpust;
        private gnTextBoxCtrl tbUpust;
        private Label lblCenaPoUp;
        private gnTextBoxCtrl tbCenaPoUp;
        private ContextMenuStrip cmsCalc;
        private ToolStripMenuItem cmsCalc_Kalkulator;
        private ToolStripMenuItem cmsCalc_Opakowania;
        private Panel panBottom;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private ToolStripSeparator cmsCeny_Sep1;
        private ToolStripMenuItem cmsCeny_KalkulacjaCenyZbytu;
        private ToolStripMenuItem cmsCeny_PokazCenniki;
        private Label lblCenaPoUpVAT;
        private gnTextBoxCtrl tbCenaPoUpZVAT;
        private Label lblWartoscZVAT;
        private gnTextBoxCtrl tbWartoscZVAT;
        private Panel panMarza;
        private gnTextBoxCtrl tbMarza;
        private Label lblMarza;
        private ToolStripMenuItem cmsCeny_KalkulacjaCenyZbytuAll;
        private ToolStripMenuItem cmsCeny_DodajDoCennika;
        private Button btnNext;
        private Button btnPrev;
        private CheckBox chbDoNotClose;
        private Label lblStanRez;
        private gnTextBoxCtrl tbStanRez;
        private Button btnPalety;

        public F_DokMagSzcz_Add(F_DokMagSzcz frm, int IDDok, int IDPoz)
        {
            // Controls must exist before lblWalutaDomyslna is written below.
            InitializeComponent();
            _IDDok = IDDok;
            _IDPoz = IDPoz;
            frmSettings = new FormSettingStore(Name);
            frmDokMagSzcz = frm;
            // Default currency is taken from the parent form once and kept for the dialog's
            // lifetime.
            domyslnaWaluta = frmDokMagSzcz.GetDefaultCurrency();
            lblWalutaDomyslna.Text = domyslnaWaluta;
        }

        /// <summary>
        /// The cast needs ID to hold an int, so it cannot be read before a row is bound or while ID
        /// is DBNull.
        /// </summary>
        public int CurrID => (int)drv["ID"];

        private static void NotSupportedInOtherApp()
        {
            MessageBox.Show("Nie wspierane poza P88-Obrót", "Uwaga");
        }

        /// <summary>
        /// Next line number is the highest LP of this document plus one. An empty document gives 1
        /// through ISNULL, and LPs 1, 2 and 5 give 6.
        /// </summary>
        private int GetNewLP() => Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT TOP 1 ISNULL(MAX(LP),0)+1 FROM tblDokMagSzcz WHERE ID_DokMag={_IDDok}"));

        /// <summary>
        /// Needs dokInfo loaded. A header with Rodzaj 1 restricts the list to cards with
        /// TypKartoteki 1; any other kind lists every card.
        /// </summary>
        private void OpenKartMag()
        {            
            string W = string.Empty;            
            if (Convert.ToInt32(dokInfo.Rows[0]["Rodzaj"]) == 1)
            {
                W = "WHERE TypKartoteki=1";
            }
            // The combo is bound only if the query succeeds; the combo shows WK and Nazwa columns
            // but stores WK as its value.
            if (CommonInfo.OpenSQLDataTable($"select WK, Nazwa, TypKartoteki from tslKartMag {W} ORDER BY nazwa", out tslKartMag))
            {
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";
                cbWK.DisplayMemberColList = new string[] { "WK", "Nazwa" };
                cbWK.DataSource = tslKartMag;
            }
        }

        private void OpenVAT()
        {
            // The scan below runs even when loading fails, over whatever table was returned.
            if (CommonInfo.OpenSQLDataTable("select VAT from tslVAT ORDER BY VAT DESC", out tslVAT))
            {
                cbVAT.DataSource = tslVAT;
                cbVAT.DisplayMember = "VAT";
                cbVAT.ValueMember = "VAT";
            }
            for (int i = 0; i < tslVAT.Rows.Count; i++)
            {
                // Values are read as strings and trimmed, so " 0" also matches. The first match
                // wins and its untrimmed text is kept, so it equals the value stored in the combo.
                if (((string)tslVAT.Rows[i]["VAT"]).Trim() == "0")
                {
                    stawka0 = tslVAT.Rows[i]["VAT"] as string ?? string.Empty;
                    return;
                }
            }
        }

        private void OpenKraje()
        {
            tslKraje = new DataTable();
            // The leading row with NULL ID and empty name lets the user leave the country of
            // origin blank.
            if (CommonInfo.OpenSQLDataTable($"select NULL AS IDKraju, '' AS Nazwa UNION ALL SELECT IDKraju, Nazwa from tslKraje ORDER BY Nazwa", out tslKraje))
            {
                cbIDKrajuPochTowaru.DisplayMember = "Nazwa";
                cbIDKrajuPochTowaru.ValueMember = "IDKraju";
                cbIDKrajuPochTowaru.DataSource = tslKraje;
            }
        }

        /// <summary>
        /// Returns true when exactly one active (Wycofany 0) record has this WK and index. With
        /// none or several matches, the answer of PokazListeWyboru is returned instead. Apostrophes
        /// are doubled to keep the quoted literal intact.
        /// </summary>
        private bool SprawdzIndeks(short wk, string indeks)
        {
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) from tblKartOp WHERE WK={wk} AND Indeks='{indeks?.Replace("'", "''")}' and Wycofany=0")) == 1)
                return true;
            else
                return PokazListeWyboru(wk, indeks);
        }

        private void SetIndeksInfo(short wk, string indeks)
        {
                tblKartOp = new DataTable();

                // An empty index makes the lookup use WK -1 instead of the chosen value.
                if (indeks == string.Empty)
                    wk = -1;
                // Besides the article fields, the query brings the unit's precision and the
                // assortment's expiry-date flag; a missing shelf-life day count becomes 0.
                tblKartOp = CommonInfo.OpenSQLDataTable($"SELECT KO.Nazwa, KO.JM, KO.VAT, KO.Wycofany, KO.BezPartii, JM.Precyzja, ISNULL(DniWaznosciTowaru,0) AS DniWaznosciTowaru, KO.IDKrajuPochTowaru, ASORT.ProwadzDateWaznosci \r\n" +
                                                 $"from tblKartOp KO LEFT JOIN tslJednostkaMiary JM ON JM.JM=KO.JM\r\n" +
                                                 $"LEFT JOIN tslAsortyment ASORT  ON KO.Asortyment = ASORT.Asortyment\r\n" +
                                                 $"WHERE KO.WK={wk} AND KO.Indeks='{indeks?.Replace("'", "''")}'", false);
                if (tblKartOp.Rows.Count > 0)
                {
                    lblNazwaIndeksu.Text = tblKartOp.Rows[0]["Nazwa"] as string ?? string.Empty;
                    lblJM.Text = tblKartOp.Rows[0]["JM"] as string ?? string.Empty;
                    // VAT order: the zero rate when dnw is set and a zero rate exists; otherwise
                    // the article's rate only if no flat-rate VAT is set and the row has no VAT
                    // yet. An existing row VAT is kept.
                    if (dnw && stawka0 != string.Empty)
                        drv["VAT"] = stawka0;
                    else if (vatRyczalt == string.Empty && ((drv["VAT"] == DBNull.Value) || (drv["VAT"] == System.DBNull.Value)))
                    {
                        cbVAT.SelectedValue = (tblKartOp.Rows[0]["VAT"] as string ?? string.Empty);
                        drv["VAT"] = tblKartOp.Rows[0]["VAT"] as string ?? string.Empty;
                    }
                    // Stock is read for the header's warehouse and shown with three decimals, as
                    // is the reservation stock below.
                    tbBiezacyStan.Text = P88Obrot_HelpersClass.BiezacyStanIndeksu(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), wk, indeks).ToString("N3");
                    if (LiczRez)
                        tbStanRez.Text = P88Obrot_HelpersClass.BiezacyStanRez(wk, indeks).ToString("N3");
                    if (panNrPartii.Visible)
                    {
                        // Articles kept without batches lock both batch controls and clear any
                        // batch number on the row.
                        if (Convert.ToBoolean(tblKartOp.Rows[0]["BezPartii"]))
                        {
                            btnNrPartii.Enabled = false;
                            tbNrPartii.Enabled = false;
                            drv["NrPartii"] = DBNull.Value;
                        }
                        else
                        {
                            // For documents that keep batches, are not Rodzaj 1 and have a
                            // non-negative quantity, the batch fields are locked; Ilosc must hold
                            // a value here for the conversion.
                            if (Convert.ToBoolean(dokInfo.Rows[0]["ProwadzicPartie"]) && System.Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) != 1 && System.Convert.ToDecimal(drv["Ilosc"]) >= 0)
                            {
                                btnNrPartii.Enabled = false;
                                tbNrPartii.Enabled = false;
                            }
                            else
                            {
                                // A new batch number is generated only for a new line, once
                                // the button it checks is enabled.
                                btnNrPartii.Enabled = true;
                                tbNrPartii.Enabled = true;
                                if (_IDPoz == -1)
                                    GenerujNrPartii();
                            }
                        }
                    }
                    if (panTerminPrzydDoSpoz.Visible)
                    {
                        // The date may be left empty only when the article's assortment does not
                        // track expiry dates.
                        dtpTerminPrzydDoSpoz.AllowNull = !Convert.ToBoolean(tblKartOp.Rows[0]["ProwadzDateWaznosci"]);
                        if (((Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) == 1) || (Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) == 4)))
                        {
                            // A default is set only for Rodzaj 1 or MetodaRozchodu 4, only when
                            // the row has no date and the assortment tracks expiry. Issue date
                            // plus the shelf-life days is moved to the last day of that month: the
                            // 10th of a 30-day month plus 25 days lands on the 5th of the next
                            // month and is stored as that month's last day.
                            if (drv["TerminPrzydDoSpoz"] == DBNull.Value && Convert.ToBoolean(tblKartOp.Rows[0]["ProwadzDateWaznosci"]))
                            {
                                DateTime date = ((DateTime)dokInfo.Rows[0]["DataWystawienia"]).AddDays(Convert.ToInt32(tblKartOp.Rows[0]["DniWaznosciTowaru"]));
                                drv["TerminPrzydDoSpoz"] = new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
                            }
                        }
                    }
                    if (panIDKrajuPochTowaru.Visible)
                    {
                        if (Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) == 1 || Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) == 4)
                        {
                            // Country comes from the article only under the same document rule as
                            // the date, and never overwrites a chosen country.
                            if (drv["IDKrajuPochTowaru"] == DBNull.Value)
                                drv["IDKrajuPochTowaru"] = tblKartOp.Rows[0]["IDKrajuPochTowaru"];
                        }
                    }
                    // A header with no exchange rate uses 1, so prices are left unchanged by the
                    // divisions below.
                    decimal kurs = (dokInfo.Rows[0]["Kurs"] == DBNull.Value) ? (decimal)1.0 : Convert.ToDecimal(dokInfo.Rows[0]["Kurs"]);
                    // Prices are filled only while CenaDok is 0; a price already on the row is
                    // never replaced.
                    if (Convert.ToDecimal(drv["CenaDok"]) == 0)
                    {
                        if (Convert.ToInt16(dokInfo.Rows[0]["Rodzaj"]) == 1)
                        {
                            if (Convert.ToBoolean(dokInfo.Rows[0]["WypelnicCenaZak"]))
                                drv["CenaDok"] = Math.Round(P88Obrot_HelpersClass.OstatniaCenaDostawy(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), wk, indeks) / kurs, 2);
                        }
                        else
                        {
                            // Register price in the default currency (empty currency, rate 1). It
                            // takes WK from the combo, or -1 when nothing is selected, and the
                            // index from the text box rather than the arguments.
                            drv["CenaEwid"] = P88Obrot_HelpersClass.BiezacaCenaDostawy(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), cbWK.SelectedItem == null ? (short)-1 : Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text, Convert.ToInt32(dokInfo.Rows[0]["MetodaRozchodu"]), string.Empty, System.Convert.ToDecimal(1.0));

                            // With FnDok 2, WypelnicCenaZak picks the delivery price in the
                            // document currency; otherwise the client's sale price at the issue
                            // date and the client's discount are used.
                            if (Convert.ToInt16(dokInfo.Rows[0]["FnDok"]) == 2)
                            {
                                if (Convert.ToBoolean(dokInfo.Rows[0]["WypelnicCenaZak"]))
                                {
                                    if (cbWK.SelectedItem == null)
                                        drv["CenaDok"] = P88Obrot_HelpersClass.BiezacaCenaDostawy(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), -1, tbIndeks.Text, Convert.ToInt32(dokInfo.Rows[0]["MetodaRozchodu"]), frmDokMagSzcz.GetCurrentCurrency(), kurs);
                                    else
                                        drv["CenaDok"] = P88Obrot_HelpersClass.BiezacaCenaDostawy(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text, Convert.ToInt32(dokInfo.Rows[0]["MetodaRozchodu"]), frmDokMagSzcz.GetCurrentCurrency(), kurs);
                                }
                                else
                                {
                                    drv["CenaDok"] = P88Obrot_HelpersClass.BiezacaCenaZbytu(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), wk, indeks, Convert.ToInt32(dokInfo.Rows[0]["IDOdbiorcy"]), (DateTime)dokInfo.Rows[0]["DataWystawienia"], Convert.ToString(dokInfo.Rows[0]["IDWaluty"]), odBrutto ? cbVAT.Text : string.Empty);
                                    drv["Upust"] = P88Obrot_HelpersClass.BiezacyUpust(wk, indeks, Convert.ToInt32(dokInfo.Rows[0]["IDOdbiorcy"]));
                                }
                            }
                            else
                            {
                                // Other document functions copy the register price divided by the
                                // rate and rounded to 2 places, or set 0 when WypelnicCenaZak is
                                // off.
                                if (Convert.ToBoolean(dokInfo.Rows[0]["WypelnicCenaZak"]))
                                {
                                    if (drv["CenaEwid"] != DBNull.Value)
                                        drv["CenaDok"] = Math.Round((decimal)drv["CenaEwid"] / kurs, 2);
                                }
                                else
                                    drv["CenaDok"] = (decimal)0;
                            }
                        }
                    }
                    if (cbIndeksKlienta.Visible)
                    {
                        if (lastIndeks != indeks)
                        {
                            // True is passed only on the first call for a new index; repeated
                            // calls for the same index pass false.
                            ReloadForeingIndexes(wk, indeks, true);
                            lastIndeks = indeks;
                        }
                        else
                            ReloadForeingIndexes(wk, indeks, false);
                    }
                }
                else
                {
                    // No article found: name, unit and stock are cleared along with the client
                    // index, but prices are left as they are.
                    lblNazwaIndeksu.Text = string.Empty;
                    lblJM.Text = string.Empty;
                    tbBiezacyStan.Text = 0.ToString("N3");
                    drv["IndeksKlienta"] = DBNull.Value;
                }
                // Pushes the row changes into the bound controls before CalculatePrices runs; both
                // steps also run when no article was found.
                bs.ResetCurrentItem();
            CalculatePrices();
        }

        private void GenerujNrPartii()
        {
            // Does nothing while the button is disabled, so locked batch fields are never
            // overwritten.
            if (btnNrPartii.Enabled)
            {
                drv["NrPartii"] = GenerateNewPartNo();
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Keeps our quantity and the client's quantity consistent; fromOurQuantity picks the
        /// source side, and the other side is written into the row and its box re-reads it.
        /// </summary>
        private void CalculateQuantity(bool fromOurQuantity)
        {
            if (cbIndeksKlienta.SelectedItem == null)
            {
                // Without a client index the units match, so the value is copied 1:1.
                if (fromOurQuantity)
                {
                    drv["IloscKlienta"] = tbIlosc.TextAsDecimal();
                    if (tbIloscKlienta.Visible)
                        tbIloscKlienta.DataBindings[0].ReadValue();
                }
                else
                {
                    drv["Ilosc"] = tbIloscKlienta.TextAsDecimal();
                    tbIlosc.DataBindings[0].ReadValue();
                }
            }
            else
            {
                DataRowView drv2 = (DataRowView)cbIndeksKlienta.SelectedItem;
                if (fromOurQuantity)
                {
                    // Client quantity = ours × ObcyMianownikJM / ObcyPrzelicznikJM, rounded to 3
                    // places. With 12, denominator 1 and factor 6 this gives 2.000. A zero factor
                    // throws DivideByZeroException.
                    drv["IloscKlienta"] = Math.Round(tbIlosc.TextAsDecimal() * (Decimal)drv2["ObcyMianownikJM"] / (Decimal)drv2["ObcyPrzelicznikJM"], 3);
                    if (tbIloscKlienta.Visible)
                        tbIloscKlienta.DataBindings[0].ReadValue();
                }
                else
                {
                    // Reverse conversion of the line above: 2 × 6 / 1 gives back 12.000. A zero
                    // denominator throws DivideByZeroException.
                    drv["Ilosc"] = Math.Round(tbIloscKlienta.TextAsDecimal() * (Decimal)drv2["ObcyPrzelicznikJM"] / (Decimal)drv2["ObcyMianownikJM"], 3);
                    tbIlosc.DataBindings[0].ReadValue();
                }
            }
        }
    }
}
