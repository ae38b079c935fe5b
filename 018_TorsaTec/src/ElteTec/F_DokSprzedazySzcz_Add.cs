/*
 * Edits one line item of a sales document through the bound row `drv` and its `BindingSource`,
 * against header data in `dokInfo` (only row 0 is read). The constructor adapts the layout to
 * corrections and gross-priced documents and reads the user and system settings. The setup methods
 * fill the warehouse, VAT and classification combos from lookup tables. `SprawdzIndeks` accepts an
 * index only when exactly one active card matches, otherwise it shows a picker and waits for it.
 * `SetIndeksInfo` loads the card's name, unit, VAT, stock, price, discount and component rows into
 * `drv` and then recalculates. `FormularzSkladowych` edits the components in a dialog and writes
 * the resulting price back.
 */
using lanroVio;
using gnCommonControls;
using Microsoft.Data.SqlClient;
using TorsaTec;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ElteTec
{
    public partial class F_DokSprzedazySzcz_Add : Form
    {
        /// <summary>
        /// Set once in the constructor from the parent form and shown in `lblWalutaDomyslna`.
        /// </summary>
        private readonly string domyslnaWaluta = string.Empty;
        private string _symbolKlasFokum = string.Empty;
        /// <summary>
        /// Document ID, used in the LP query and passed to the components dialog.
        /// </summary>
        private readonly int _IDDok = -1;
        /// <summary>
        /// -1 means a position with no stored components, so `SetIndeksInfo` takes them straight
        /// from the index definition. Any other value makes it merge the saved rows of this
        /// position.
        /// </summary>
        private int _IDPoz = -1;
        /// <summary>
        /// `SetIndeksInfo` loads component rows only while this is true.
        /// </summary>
        private bool _wypelniajSkladowe = false;
        /// <summary>
        /// True when the ELTETEC/Config/IndeksKlienta system variable is nonzero. A missing
        /// variable reads as 0, so false.
        /// </summary>
        private readonly bool _bezSlownikaIndeksowKl = false;
        /// <summary>
        /// When true and a client index is selected, prices are scaled by that index's
        /// `ObcyPrzelicznikJM`/`ObcyMianownikJM`.
        /// </summary>
        private bool _indObceNaFa = false;
        private DataTable dt = new DataTable();
        private BindingSource bs = new BindingSource();
        private string lastIndeks = string.Empty;
        /// <summary>
        /// Document header. Only row 0 is read, for `Nr_Mag`, `IDPlatnika`, `DataWystawienia` and
        /// `IDWaluty`, so `SetIndeksInfo` needs at least one row here.
        /// </summary>
        private DataTable dokInfo = new DataTable();
        private DataTable tslKartMag = new DataTable();
        private DataTable tslVAT = new DataTable();
        private DataTable tslVATBylo = new DataTable();
        /// <summary>
        /// Components of the current index. `SetIndeksInfo` replaces it, and the components dialog
        /// receives it by ref.
        /// </summary>
        private DataTable dtSkladowe = new DataTable();
        /// <summary>
        /// True only when the ZapUpustKlienta system variable equals exactly 1.
        /// </summary>
        private readonly bool zapUpust = false;
        private DataTable dtTypKlasPoz = new DataTable();
        private readonly FormSettingStore frmSettings;
        private readonly F_DokSprzedazySzcz frmDokSprzSzcz;
        private SqlDataAdapter da;
        /// <summary>
        /// Current position row. `CurrID`, `SprawdzIndeks` and `SetIndeksInfo` read and write
        /// through it, so it must be set before they run.
        /// </summary>
        private DataRowView drv;
        private DataTable tblKartOp;
        /// <summary>
        /// Passed to the components dialog. When true, `FormularzSkladowych` calls
        /// `AktualizujSkladowe` instead of changing the price.
        /// </summary>
        private bool docIsLocked = false;
        private bool liczycwStu;
        /// <summary>
        /// Recomputed by `CenaEwid` on every `SetIndeksInfo` call.
        /// </summary>
        private decimal cenaEwid = 0;
        /// <summary>
        /// Picker that `SprawdzIndeks` uses without a null check, so it must exist before an index
        /// is validated.
        /// </summary>
        private TorsaTec.F_WyborIndeksu frmWyborIndeksu;
        private bool dataAreFilled = false;
        /// <summary>
        /// Index search mode read from the user's settings. Its checked menu item is chosen in the
        /// constructor.
        /// </summary>
        private WyszukiwanieIndeksow wyszukiwanieIndeksow;

        private IContainer components;
        private FlowLayoutPanel flpHeader;
        private GroupBox gbDanePodstawowe;
        private Label lblBiezacySTan;
        private gnTextBoxCtrl tbBiezacyStan;
        private Label lblWalutaDomyslna;
        private Label label1;
        private gnTextBoxCtrl tbCenaEwid;
        private Label lblNazwaIndeksu;
        private gnTextBoxCtrl tbIndeks;
        private Button btnIndeksAdd;
        private DropDownButton btnIndeks;
        private gnComboBoxCtrlEx cbWK;
        private Label lblWK;
        private gnTextBoxCtrl tbLP;
        private Button btnNr;
        private Panel panOpis;
        private Label lblOpis;
        private gnTextBoxCtrl tbOpis;
        private Panel panKeys;
        private Button btnExit;
        private Button btnSave;
        private Panel panInfo;
        private Label lblInfo;
        private ContextMenuStrip cmsCeny;
        private ToolStripMenuItem cmsCeny_BiezaceZCennika;
        private ToolStripMenuItem cmsCeny_Klienta;
        private ContextMenuStrip cmsCalc;
        private ToolStripMenuItem cmsCalc_Kalkulator;
        private ToolStripMenuItem cmsCalc_Opakowania;
        private ErrorProvider errorProv;
        private GroupBox gbBylo;
        private Label lblCenaPoUpBylo;
        private gnTextBoxCtrl tbCenaPoUpBylo;
        private Label lblWartoscBylo;
        private gnTextBoxCtrl tbWartoscBylo;
        private Label label4;
        private gnTextBoxCtrl tbUpustBylo;
        private DropDownButton btnCenyBylo;
        private Button button1;
        private gnTextBoxCtrl tbIloscWlasnaBylo;
        private Label lblIloscWlasnaBylo;
        private gnComboBoxCtrl cbVATBylo;
        private Label label8;
        private Button btbCalcPriceBylo;
        private DropDownButton btnCalcIloscBylo;
        private Label label11;
        private Label label12;
        private gnTextBoxCtrl tbCenaBylo;
        private Label lblJMBylo;
        private Label lblIloscBylo;
        private gnTextBoxCtrl tbIloscBylo;
        private GroupBox gbWartoscBiezaca;
        private Label lblCenaPoUp;
        private gnTextBoxCtrl tbCenaPoUp;
        private Label lblWartosc;
        private gnTextBoxCtrl tbWartosc;
        private Label lblUpust;
        private gnTextBoxCtrl tbUpust;
        private DropDownButton btnCeny;
        private Button btnDostawy;
        private gnTextBoxCtrl tbIloscWlasna;
        private Label lblIloscWlasna;
        private gnComboBoxCtrl cbVAT;
        private Label lblVAT;
        private Button btnCalcPrice;
        private DropDownButton btnCalcIlosc;
        private Label lblWaluta;
        private Label lblCena;
        private gnTextBoxCtrl tbCena;
        private Label lblJM;
        private Label lblIlosc;
        private gnTextBoxCtrl tbIlosc;
        private ToolTip toolTip;
        private Panel panBottom;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private Label lblCenaPoUpVAT;
        private gnTextBoxCtrl tbCenaPoUpZVAT;
        private Label lblWartoscZVAT;
        private gnTextBoxCtrl tbWartoscZVAT;
        private Label lblCenaPoUpByloZVAT;
        private gnTextBoxCtrl tbCenaPoUpByloZVAT;
        private Label lblWartoscByloZVAT;
        private gnTextBoxCtrl tbWartoscByloZVAT;
        private Panel panMarza;
        private Label lblMarza;
        private gnTextBoxCtrl tbMarza;
        private Label lblCenaInfo;
        private ToolStripMenuItem cmsCalc_IloscPoKorekcie;
        private ContextMenuStrip cmsIndeksSearch;
        private ToolStripMenuItem cmsIndeksSearch_Classic;
        private ToolStripMenuItem cmsIndeksSearch_List;
        private Label lblIndeksZlozony;
        private Label lblIndeksKlienta;
        private gnComboBoxCtrl cbIndeksKlienta;
        private Label lblJMWlasnyBylo;
        private Label lblJMWlasny;
        private Label lblIndeksKlienta_Nazwa;
        private GroupBox gbKlasyfikacjaKorekty;
        private Label lblTypKlas;
        private gnComboBoxCtrlEx cbTypKlasPozycji;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem cmsCeny_AddNew;
        private Button btnNext;
        private Button btnPrev;
        private CheckBox chbDoNotClose;

        public F_DokSprzedazySzcz_Add(F_DokSprzedazySzcz fDokSprzSzcz, int IDDok, int IDPoz)
        {
            InitializeComponent();
            _IDDok = IDDok;
            _IDPoz = IDPoz;
            // Created after `InitializeComponent`, so the store is keyed by the form's `Name` as
            // it stands at that point.
            frmSettings = new FormSettingStore(Name);
            frmDokSprzSzcz = fDokSprzSzcz;

            domyslnaWaluta = frmDokSprzSzcz.GetDefaultCurrency();
            lblWalutaDomyslna.Text = domyslnaWaluta;

            // A correction shows the classification group as an extra section, so the form grows
            // by exactly that group's height.
            if (fDokSprzSzcz.DokumentToKorekta)
            {
                Height += gbKlasyfikacjaKorekty.Height;
            }

            gbBylo.Visible = fDokSprzSzcz.DokumentToKorekta;
            gbKlasyfikacjaKorekty.Visible = fDokSprzSzcz.DokumentToKorekta;
            cmsCalc_IloscPoKorekcie.Visible = fDokSprzSzcz.DokumentToKorekta;
            // On gross-priced documents the fields beside the after-discount price hold net
            // figures, so their captions are swapped for net wording.
            if (frmDokSprzSzcz.DokumentOdBrutto)
            {
                lblCenaPoUpByloZVAT.Text = "Cena po up. bez VAT";
                lblCenaPoUpVAT.Text = lblCenaPoUpByloZVAT.Text;
                lblWartoscByloZVAT.Text = "W. netto";
                lblWartoscZVAT.Text = lblWartoscByloZVAT.Text;
            }
            // If reading the preference throws, the empty catch leaves the enum field at its
            // default value and the menu check below follows that value.
            try
            {
                wyszukiwanieIndeksow = (WyszukiwanieIndeksow)frmSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Wyszukiwanie", "Indeksy", CommonInfo.ConnectionString, (int)WyszukiwanieIndeksow.Classic, -1);
            }
            catch { }
            if (wyszukiwanieIndeksow == WyszukiwanieIndeksow.Classic)
            {
                cmsIndeksSearch_Classic.Checked = true;
            }
            else
            {
                cmsIndeksSearch_List.Checked = true;
            }
            // The Tag holds a bool meaning "index has components". It must always be a bool
            // because `FormularzSkladowych` casts it directly.
            tbIndeks.Tag = false;

            _bezSlownikaIndeksowKl = FormSettingStore.GetSysVarsInt("ELTETEC", "Config", "IndeksKlienta", CommonInfo.ConnectionString, 0) != 0;
            zapUpust = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "SzFa", "ZapUpustKlienta", CommonInfo.ConnectionString, 0) == 1;
        }
        /// <summary>
        /// Throws if `drv` is null or its ID is `DBNull`.
        /// </summary>
        public int CurrID
        {
            get
            {
                return (int)drv["ID"];
            }
        }

        #region METODY PRYWATNE

        #region setup
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example AB'C
        /// becomes AB''C. A null value yields null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <returns>Nowy LP pozycji</returns>
        private int GetNewLP()
        {
            // Highest LP of this document plus one. An empty document gives ISNULL(NULL,0)+1 = 1,
            // and LPs 1, 2, 5 give 6.
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(@"SELECT TOP 1 ISNULL(MAX(LP),0)+1 FROM tblDokSprzSzcz WHERE ID_DokSprz={0}", _IDDok)));
        }

        private void OpenKartMag()
        {
            bool ok = CommonInfo.OpenSQLDataTable(@"select WK, Nazwa, TypKartoteki from tslKartMag ORDER BY nazwa", out tslKartMag, false, null);
            // If loading fails, the combo is left unbound.
            if (ok)
            {
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";
                cbWK.DisplayMemberColList = new[] { "WK", "Nazwa" };
                cbWK.DataSource = tslKartMag;
            }
        }

        private void OpenVAT()
        {
            bool ok = CommonInfo.OpenSQLDataTable(@"select VAT from tslVAT ORDER BY VAT DESC", out tslVAT, false, null);
            if (ok)
            {
                cbVAT.DataSource = tslVAT;
                cbVAT.DisplayMember = "VAT";
                cbVAT.ValueMember = "VAT";
            }
            // Each VAT combo gets its own table, so the two do not share one binding position and
            // picking a rate in one does not move the other. The second table is loaded only for
            // corrections, where `gbBylo` is visible.
            if ((frmDokSprzSzcz.DokumentToKorekta))
            {
                ok = CommonInfo.OpenSQLDataTable(@"select VAT from tslVAT ORDER BY VAT DESC", out tslVATBylo, false, null);
                if (ok)
                {
                    cbVATBylo.DataSource = tslVATBylo;
                    cbVATBylo.DisplayMember = "VAT";
                    cbVATBylo.ValueMember = "VAT";
                }
            }
        }

        /// <summary>
        /// Fills the position-classification combo that is shown only for corrections. It displays
        /// `Nazwa` and stores `Symbol`.
        /// </summary>
        private void OpenTypKlasPoz()
        {
            bool ok = CommonInfo.OpenSQLDataTable(@"select Symbol, Nazwa from tslKlasPozDokum ORDER BY Nazwa", out dtTypKlasPoz, false, null);

            if (ok)
            {
                cbTypKlasPozycji.DisplayMember = "Nazwa";
                cbTypKlasPozycji.ValueMember = "Symbol";
                cbTypKlasPozycji.DisplayMemberColList = new[] { "Nazwa", "Symbol" };
                cbTypKlasPozycji.DataSource = dtTypKlasPoz;
            }
        }

        private bool SprawdzIndeks(short wk, string indeks)
        {

            // Counts active (Wycofany=0) cards for this warehouse and index. Only a count of
            // exactly 1 passes, so zero matches and duplicates both go to the picker.
            int liczbaIndeksow = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(@"SELECT COUNT(*) from tblKartOp WHERE WK={0} AND Indeks='{1}' AND Wycofany=0", wk, SqlText(indeks))));
            if (liczbaIndeksow == 1)
            {
                return true;
            }

            dataAreFilled = false;
            frmWyborIndeksu.SetWKMag(wk);
            frmWyborIndeksu.SetIndeksNazwa(indeks);
            frmWyborIndeksu.SetTylkoStan = false;
            frmWyborIndeksu.WypelnijDaneStanow();
            // The picker is modeless. The loop pumps messages with `DoEvents` until the picker
            // hides, so this method blocks while the rest of the UI keeps responding.
            frmWyborIndeksu.Show();
            while (frmWyborIndeksu.Visible)
            {
                Application.DoEvents();
            }
            // On a confirmed pick the chosen warehouse and index replace the row's values.
            // `ResetCurrentItem` pushes them back into the bound controls.
            if (frmWyborIndeksu.GetIndeksInfo.dataOK)
            {
                drv["WK"] = frmWyborIndeksu.GetIndeksInfo.wk;
                drv["Indeks"] = frmWyborIndeksu.GetIndeksInfo.indeks;
                lblJM.Text = frmWyborIndeksu.GetIndeksInfo.jm;
                lblNazwaIndeksu.Text = frmWyborIndeksu.GetIndeksInfo.nazwa;
                bs.ResetCurrentItem();
                tbIndeks.Focus();
                lastIndeks = string.Empty;
                return true;
            }
            else
            {
                // False when the picker closes without a confirmed choice, leaving `drv`
                // untouched.
                return false;
            }
        }

        /// <summary>
        /// Clears every index-dependent display, then fills it from the card only when exactly one
        /// card row matches. A missing card only clears `IndeksKlienta`. The method always ends by
        /// refreshing the bindings and recalculating the evidence price, quantities and both price
        /// sets.
        /// </summary>
        private void SetIndeksInfo(short wk, string indeks, bool forceSetValues)
        {
            tblKartOp = new DataTable();
            dtSkladowe = new DataTable();

            lblIndeksZlozony.Text = string.Empty;
            lblIndeksKlienta_Nazwa.Text = string.Empty;

            // Reset to false here. It becomes true only if component rows are found further down.
            tbIndeks.Tag = false;
            lblNazwaIndeksu.Text = string.Empty;
            lblJM.Text = string.Empty;
            lblJMBylo.Text = string.Empty;
            lblJMWlasny.Text = string.Empty;
            lblJMWlasnyBylo.Text = string.Empty;

            tbBiezacyStan.Text = decimal.Zero.ToString("N3");

            // The LEFT JOIN keeps the card row even when its unit is missing from
            // `tslJednostkaMiary`, in which case `Precyzja` is null.
            tblKartOp = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT KO.Nazwa, KO.JM, KO.VAT, KO.Wycofany, KO.BezPartii , JM.Precyzja from tblKartOp KO LEFT JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE KO.WK={0} AND KO.Indeks='{1}'", wk, SqlText(indeks)), false, null);
            if (tblKartOp.Rows.Count == 1)
            {
                lblNazwaIndeksu.Text = tblKartOp.Rows[0]["Nazwa"] as string ?? string.Empty;
                lblJM.Text = tblKartOp.Rows[0]["JM"] as string ?? string.Empty;
                lblJMBylo.Text = tblKartOp.Rows[0]["JM"] as string ?? string.Empty;
                lblJMWlasny.Text = lblJM.Text;
                lblJMWlasnyBylo.Text = lblJM.Text;

                // The card's VAT is used when the row has none, or when values are forced and the
                // invoice type is none of FWD, FEX, KWD or KEX. For those four types an existing
                // VAT survives forcing.
                if (drv["VAT"] == DBNull.Value || (forceSetValues && frmDokSprzSzcz.TypFaktury != "FWD" && frmDokSprzSzcz.TypFaktury != "FEX" && frmDokSprzSzcz.TypFaktury != "KWD" && frmDokSprzSzcz.TypFaktury != "KEX"))
                {
                    cbVAT.SelectedValue = tblKartOp.Rows[0]["VAT"] as string ?? string.Empty;
                    drv["VAT"] = tblKartOp.Rows[0]["VAT"] as string ?? string.Empty;
                }

                if (drv["VATBylo"] == DBNull.Value || (forceSetValues && frmDokSprzSzcz.TypFaktury != "FWD" && frmDokSprzSzcz.TypFaktury != "FEX" && frmDokSprzSzcz.TypFaktury != "KWD" && frmDokSprzSzcz.TypFaktury != "KEX"))
                {
                    // The before-VAT is written only for corrections, where its combo is bound.
                    if (frmDokSprzSzcz.DokumentToKorekta)
                    {
                        cbVATBylo.SelectedValue = tblKartOp.Rows[0]["VAT"] as string ?? string.Empty;
                        drv["VATBylo"] = tblKartOp.Rows[0]["VAT"] as string ?? string.Empty;
                    }
                }

                // Stock of this index in the document's warehouse, shown with three decimals.
                tbBiezacyStan.Text = TorsaTec.P88Obrot_HelpersClass.BiezacyStanIndeksu(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), wk, indeks, -1).ToString("N3");
                if (cbIndeksKlienta.Visible)
                {
                    // Passes true when the index being loaded differs from the one already stored
                    // in the row, and false when it is the same.
                    if (indeks != Convert.ToString(drv["Indeks"]))
                    {
                        ReloadForeingIndexes(wk, indeks, true);
                    }
                    else
                    {
                        ReloadForeingIndexes(wk, indeks, false);
                    }
                }
                if (forceSetValues)
                {
                    // Price = round(list price × przelicznik / mianownik, 2). For example 10.00 ×
                    // 3 / 2 = 15.00. Without a client index both factors stay 1. `Math.Round` here
                    // rounds halves to even, so 1.125 becomes 1.12.
                    decimal przelicznik = 1.0m;
                    decimal mianownik = 1.0m;
                    if (_indObceNaFa && cbIndeksKlienta.SelectedItem != null)
                    {
                        przelicznik = (decimal)((DataRowView)cbIndeksKlienta.SelectedItem)["ObcyPrzelicznikJM"];
                        mianownik = (decimal)((DataRowView)cbIndeksKlienta.SelectedItem)["ObcyMianownikJM"];
                    }
                    // The VAT text goes to the price lookup only for gross-priced documents.
                    drv["Cena"] = Math.Round((TorsaTec.P88Obrot_HelpersClass.BiezacaCenaZbytu(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), wk, indeks, Convert.ToInt32(dokInfo.Rows[0]["IDPlatnika"]), (DateTime)dokInfo.Rows[0]["DataWystawienia"], Convert.ToString(dokInfo.Rows[0]["IDWaluty"]), frmDokSprzSzcz.DokumentOdBrutto ? cbVAT.Text : string.Empty) * przelicznik) / mianownik, 2);

                    drv["Upust"] = TorsaTec.P88Obrot_HelpersClass.BiezacyUpust(wk, indeks, Convert.ToInt32(dokInfo.Rows[0]["IDPlatnika"]));
                    // In a W-type correction, the before price and discount start equal to the
                    // freshly loaded current ones.
                    if (frmDokSprzSzcz.DokumentToKorekta && frmDokSprzSzcz.TypKorekty == "W")
                    {
                        drv["CenaBylo"] = drv["Cena"];
                        drv["UpustBylo"] = drv["Upust"];
                    }

                }
                if (_wypelniajSkladowe)
                {
                    string sqlAdd = $@"select SKS.WK, SKS.Indeks, KO.Nazwa, SKS.Ilosc, 0.00 AS Cena, 0.00 AS CenaBylo, KO.JM, 0.00 AS Wartosc, 0.00 AS WartoscBylo, SKS.ProcentUdzialu, SKS.Zmienny, SKS.Indeks AS IndeksOryg from tslSkladoweIndeksu SK
INNER jOIN tslSkladoweIndeksuSzcz SKS ON SKS.ID = SK.ID
INNER JOIN tblKartOp KO ON KO.WK=SKS.WK AND KO.Indeks=SKS.Indeks
WHERE SK.WK = {wk} AND SK.Indeks='{SqlText(indeks)}'";
                    // For a saved position, the stored components are reconciled with the current
                    // index definition in the numbered steps below.
                    if (_IDPoz != -1)
                    {
                        dtSkladowe = CommonInfo.OpenSQLDataTable($"SELECT ID_DokSprzSzcz, SK.WK, SK.Indeks, KO.Nazwa, SK.Ilosc, Cena, CenaBylo, KO.JM, ROUND(SK.Ilosc* SK.Cena,2) AS Wartosc, ROUND(SK.Ilosc* SK.CenaBylo,2) AS WartoscBylo, 0.00 AS ProcentUdzialu, Zmienny, ISNULL(IndeksOryg, SK.Indeks) AS IndeksOryg   FROM tblDokSprzSzcz_Skl SK\r\n INNER JOIN tblKartOp KO ON KO.WK = SK.WK AND KO.Indeks = SK.Indeks WHERE ID_DokSprzSzcz = {_IDPoz}", false, null);
                        // 1. Dodaj kolumne pomocnicza Spr
                        DataColumn dc = new DataColumn("Spr", typeof(bool));
                        dtSkladowe.Columns.Add(dc);
                        // 2. Wczytaj skladowe z tslSkladoweIndeksu - jezeli wystepuje w dtSkladowe, nadpisz ilosci
                        DataTable dtadd = CommonInfo.OpenSQLDataTable(sqlAdd, false, null);
                        for (int i = 0; i < dtadd.Rows.Count; i++)
                        {
                            // Matching uses WK and `IndeksOryg`, which the query fills as
                            // ISNULL(IndeksOryg, Indeks). A stored component that was swapped for
                            // another index therefore still matches its original definition entry.
                            DataRow[] dra = dtSkladowe.Select($"WK = {(short)dtadd.Rows[i]["WK"]} AND IndeksOryg='{SqlText((string)dtadd.Rows[i]["Indeks"])}'");
                            if (dra.Length > 0)
                            {
                                // 3a. uzupelnij ilosc, cene, cene bylo, sume
                                if ((decimal)dra[0]["Ilosc"] != (decimal)dtadd.Rows[i]["Ilosc"])
                                {
                                    dra[0]["Ilosc"] = (decimal)dtadd.Rows[i]["Ilosc"];
                                }
                                // Values are recomputed with halves rounded away from zero: 3 ×
                                // 1.005 = 3.015 becomes 3.02.
                                dra[0]["Wartosc"] = Math.Round(((decimal)dra[0]["Ilosc"] * (decimal)dra[0]["Cena"]), 2, MidpointRounding.AwayFromZero);
                                dra[0]["WartoscBylo"] = Math.Round(((decimal)dra[0]["Ilosc"] * (decimal)dra[0]["CenaBylo"]), 2, MidpointRounding.AwayFromZero);
                                dra[0]["Spr"] = true;
                            }
                            else
                            {
                                // 3b. Dodaj nowy wiersz
                                DataRow dra2 = dtSkladowe.NewRow();
                                dra2["WK"] = dtadd.Rows[i]["WK"];
                                dra2["Indeks"] = dtadd.Rows[i]["Indeks"];
                                dra2["Indeks"] = dtadd.Rows[i]["IndeksOryg"];
                                dra2["Nazwa"] = dtadd.Rows[i]["Nazwa"];
                                dra2["JM"] = dtadd.Rows[i]["JM"];
                                dra2["Ilosc"] = (decimal)dtadd.Rows[i]["Ilosc"];
                                dra2["Zmienny"] = (bool)dtadd.Rows[i]["Zmienny"];
                                dra2["Cena"] = 0.00m;
                                dra2["CenaBylo"] = 0.00m;
                                dra2["Wartosc"] = 0.00m;
                                dra2["WartoscBylo"] = 0.00m;
                                dra2["Spr"] = true;
                                dtSkladowe.Rows.Add(dra2);
                            }
                        }
                        // 4. Wiersz ktory nie wystepuje w dtSkladowe usun z dtSczegol, usun z dtSkladowe
                        for (int i = dtSkladowe.Rows.Count - 1; i >= 0; i--)
                        {
                            if (dtSkladowe.Rows[i]["Spr"] == DBNull.Value)
                            {
                                CommonInfo.ExecuteNonQuerySQL(
                                    $"DELETE FROM tblDokSprzSzcz_Skl WHERE ID_DokSprzSzcz={_IDPoz} AND WK={(short)dtSkladowe.Rows[i]["WK"]} AND ISNULL(IndeksOryg,Indeks)='{SqlText((string)dtSkladowe.Rows[i]["IndeksOryg"])}'"
                                );
                                dtSkladowe.Rows[i].Delete();
                            }
                        }
                        // Removes rows marked deleted and makes the merged rows unchanged.
                        dtSkladowe.AcceptChanges();
                    }
                    else
                    {
                        // A new position takes the definition as is, with zero prices and values.
                        dtSkladowe = CommonInfo.OpenSQLDataTable(sqlAdd, false, null);
                    }
                    // The "has components" flag is set only when at least one component row
                    // exists.
                    if (dtSkladowe.Rows.Count > 0)
                    {
                        tbIndeks.Tag = true;
                        lblIndeksZlozony.Text = "Indeks ma składowe";
                    }
                }
            }
            else
            {
                drv["IndeksKlienta"] = DBNull.Value;
            }
            bs.ResetCurrentItem();
            cenaEwid = CenaEwid(wk, indeks);
            CalculateQuantity(false, false);
            CalculatePrices();
            CalculatePricesBylo();
        }

        /// <summary>
        /// Runs only when the index has components, a warehouse is selected and the index text is
        /// not empty.
        /// </summary>
        private void FormularzSkladowych(bool korekta)
        {
            if (((bool)tbIndeks.Tag) && cbWK.SelectedItem != null && tbIndeks.Text != string.Empty)
            {
                decimal cena = tbCenaPoUp.TextAsDecimal();
                // przeliczenie jako cena ewidencyjna na cene wlasna
                decimal przelicznik = 1.0m;
                decimal mianownik = 1.0m;
                if (_indObceNaFa && cbIndeksKlienta.SelectedItem != null)
                {
                    przelicznik = (decimal)((DataRowView)cbIndeksKlienta.SelectedItem)["ObcyPrzelicznikJM"];
                    mianownik = (decimal)((DataRowView)cbIndeksKlienta.SelectedItem)["ObcyMianownikJM"];
                    // Converts the client-unit price to the own unit for the dialog: 15.00 × 2 / 3
                    // = 10.00.
                    cena = (cena * mianownik) / przelicznik;
                }

                using (var frm = new F_DokSprzedazySzcz_Add_Skl(_IDPoz, _IDDok, korekta, (short)cbWK.SelectedValue, tbIndeks.Text, cena, lblNazwaIndeksu.Text, docIsLocked, ref dtSkladowe))
                {
                    frm.Location = this.Location;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        cena = frm.WartoscSkladowych;
                        // przeliczenie powrotne
                        if (cbIndeksKlienta.SelectedItem != null)
                            cena = Math.Round(( cena * przelicznik) / mianownik, 2);
                        if (!docIsLocked)
                        {
                            // The price changes only if the components' total differs from the
                            // current after-discount price. The stored value is the pre-discount
                            // price derived from that total and the discount. A correction writes
                            // `CenaBylo`, and only when `gbBylo.Tag` is true.
                            if (tbCenaPoUp.TextAsDecimal() != cena)
                            {
                                if (korekta)
                                {
                                    if (Convert.ToBoolean(gbBylo.Tag))
                                    {
                                        drv["CenaBylo"] = CommonInfo.CalculateValueBeforeDiscount(cena, tbUpustBylo.TextAsDecimal(), true);
                                    }
                                }
                                else
                                {
                                    drv["Cena"] = CommonInfo.CalculateValueBeforeDiscount(cena, tbUpust.TextAsDecimal(), true);
                                }
                                bs.ResetCurrentItem();
                                return;
                            }
                        }
                        else
                        {
                            // On a locked document the price is left alone and only
                            // `AktualizujSkladowe` runs.
                            AktualizujSkladowe();
                        }
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}
