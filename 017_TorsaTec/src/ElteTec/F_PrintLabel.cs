/*
 * Fills a label template file with values from the database and the form, then sends it to a
 * barcode label printer or to a file. The constructor picks the template folder by print type and
 * fills the encoding and emulation lists. Load restores the printer, encoding and emulation saved
 * for this form and lists the templates for that emulation. Shown reads the digit counts, the
 * pallet mass and the starting pallet number, then calls PrepareData, which runs the query and
 * builds _myPrintParam and the logistics boxes. PrintLabel copies the boxes into that same table
 * and prints one label set per pallet, so it relies on Shown having already run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;
using LabelPrinting;

namespace ElteTec
{
    public partial class F_PrintLabel : Form
    {
        /// <summary>
        /// Maps template field names to the text put on the label. PrepareData creates it from the
        /// columns of the queried row, and PrintLabel overwrites its entries before each print
        /// call. The field-list tab also reads it, showing any value that is not a string as empty.
        /// </summary>
        private Hashtable _myPrintParam;
        /// <summary>
        /// Set once in the constructor. It selects the SQL query, the template subfolder, the
        /// visible parameter group and whether the logistics validators do anything.
        /// </summary>
        private readonly TypWydruku _typWydruku;
        /// <summary>
        /// Holds the result of the PrepareData query. Only row 0 is read, for columns such as WK,
        /// Indeks and WagaJedn.
        /// </summary>
        private DataTable dtInfoEtykieta = new DataTable();
        /// <summary>
        /// Rows from sp_DokMagSzcz_Spec, loaded only for logistic labels. For price labels it stays
        /// an empty table, so every Rows.Count &gt; 0 check on it fails.
        /// </summary>
        private DataTable dtListaPalet = new DataTable();
        /// <summary>
        /// Created in PrepareData's logistics branch and filtered by WK, Indeks and batch number.
        /// It is null until then.
        /// </summary>
        private BindingSource bsListaPalet;
        private short _wk = -1;
        private string _indeks = String.Empty;
        /// <summary>
        /// Document line id, set through SetIDSzcz. Shown checks pallet registration only when it
        /// is greater than 0.
        /// </summary>
        private Int32 _IDDok = -1;
        /// <summary>
        /// -1 means not given, and PrepareData then looks it up from tblDokMagSzcz by _IDDok.
        /// </summary>
        private Int32 _IDDokMag = -1;
        /// <summary>
        /// Set in Shown. It is true when the warehouse has bRejestracjaPalet set and the document
        /// footer contains KARTOTEKAPALET. It chooses between the registered-pallet path, driven by
        /// the pallet list, and the sequential-number path, driven by the boxes.
        /// </summary>
        private bool _ewidencjonujePalety = false;
        private readonly bool _wydrukGraficzny = false;
        /// <summary>
        /// Created in Load. Every handler that reads or writes form settings relies on Load having
        /// run first.
        /// </summary>
        private FormSettingStore formSettings;
        /// <summary>
        /// Folder the templates are read from: the Wydruki/ELTETEC/Etykiety files path with the
        /// print type name appended.
        /// </summary>
        private readonly string labelPath;

        /// <summary>
        /// Its member names also serve as the template subfolder name and as the suffix of the
        /// saved-label setting key.
        /// </summary>
        public enum TypWydruku
        {
            EtykietaLogistyczna,
            EtykietaCenowa
        }

        public F_PrintLabel(TypWydruku typWydruku, bool wydrukGraficzny = false)
        {
            InitializeComponent();
            string ModuleNameDir = CommonInfo.ModuleName;
            ModuleNameDir = "ELTETEC";
            // Templates live under Wydruki/ELTETEC/Etykiety, in a subfolder named after the label
            // type (see below).
            labelPath = (CommonInfo.GetFilesPath(new string[] { "Wydruki", ModuleNameDir, "Etykiety" }));
            // Price labels hide the whole logistics parameter group.
            if (typWydruku == TypWydruku.EtykietaCenowa)
            {
                gbParametryDlaLogistycznej.Visible = false;
            }
            _typWydruku = typWydruku;
            // Both lists hold enum member names as text. PrintLabel and InitializeLabelList parse
            // that text back with Enum.Parse.
            cbKodowanie.Items.AddRange(Enum.GetNames(typeof(BarCodePrinting.CharCode)));
            cbEmulacja.Items.AddRange(Enum.GetNames(typeof(BarCodePrinting.Emulation)));
            // For example, EtykietaCenowa makes the final path end in Etykiety\EtykietaCenowa.
            labelPath = Path.Combine(labelPath, typWydruku.ToString());
            // The print-to-file checkbox is hidden for the User login type.
            chbDoPliku.Visible = !(CommonInfo.LoginType == TypesOfLogin.User);
            // With column generation off, the grid shows just the two designer columns, bound to
            // Nazwa and Wartosc.
            dgvListaPol.AutoGenerateColumns = false;
            _wydrukGraficzny = wydrukGraficzny;
        }

        /// <summary>
        /// Write-only inputs. They have to be set before the form is shown, because Shown and
        /// PrepareData read them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int SetIDDokMag
        {
            set
            {
                _IDDokMag = value;
            }
        }

        /// <summary>
        /// Stores the document line id in _IDDok.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int SetIDSzcz
        {
            set
            {
                _IDDok = value;
            }
        }

        /// <summary>
        /// Stored in _wk and used with _indeks in the price label query.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short SetWK
        {
            set
            {
                _wk = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string SetIndeks
        {
            set
            {
                _indeks = value;
            }
        }

        /// <summary>
        /// Index 0 is the "(brak)" placeholder, which PrintLabel rejects unless printing to file.
        /// Setting Text restores the last printer, and because SelectedIndexChanged is wired to the
        /// save handler, a selection made here writes the setting back.
        /// </summary>
        private void LoadPrinters()
        {
            cbPrinters.Items.Add("(brak)");
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                string strPrinterName = PrinterSettings.InstalledPrinters[i];
                cbPrinters.Items.Add(strPrinterName);
            }
            cbPrinters.Text = formSettings.GetSettingValue("LabelPrinter", string.Empty);
        }

        /// <summary>
        /// Builds the final field values and prints. Registered pallets get one call per filtered
        /// pallet row; otherwise there is one call per sequential number. Price labels get a single
        /// call.
        /// </summary>
        private void PrintLabel(bool toFile, bool closeAfterPrint)
        {
            // ValidateChildren runs every Validating handler (start number, pallet count, both
            // digit counts). If any of them cancels, nothing is printed.
            if (!ValidateChildren())
            {
                MessageBox.Show("Nie wypełniono wszystkich danych niezbędnych do wydruku etykiety", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With no template selected it returns without a message.
            if (cbLabels.Text.Length == 0)
                return;

            string lblf = cbLabels.Text;
            // An empty printer name always stops printing. The "(brak)" entry is accepted only
            // when printing to file.
            if (cbPrinters.Text == string.Empty || (cbPrinters.SelectedIndex == 0 && !toFile))
            {
                MessageBox.Show("Nie wybrano drukarki do wydruku etykiety", "Uwaga");
                return;
            }

            // Falls back to ZebraEPL when the list text is not an enum name, for example when
            // nothing is selected.
            BarCodePrinting.Emulation emulation = BarCodePrinting.Emulation.ZebraEPL;
            try
            {
                emulation = Enum.Parse<BarCodePrinting.Emulation>(cbEmulacja.Text);
            }
            catch
            { }
            // Falls back to ASCII on the same terms.
            BarCodePrinting.CharCode ccode = BarCodePrinting.CharCode.ASCII;
            try
            {
                ccode = Enum.Parse<BarCodePrinting.CharCode>(cbKodowanie.Text);
            }
            catch
            { }
            // Uses the same extension mapping as InitializeLabelList, so the listed name plus this
            // extension names an existing file. ZebraZPL gives .zpl, SPL2 gives .spl and anything
            // else gives .epl.
            string ext = ".epl";
            switch (emulation)
            {
                case BarCodePrinting.Emulation.ZebraZPL:
                    ext = ".zpl";
                    break;
                case BarCodePrinting.Emulation.SPL2:
                    ext = ".spl";
                    break;
            }
            var fileName = Path.Combine(labelPath, lblf + ext);
            // A pallet count of 0 becomes 1, so at least one label set is produced.
            var ilePalet = tbIloscPalet.TextAsInt() == 0 ? 1 : tbIloscPalet.TextAsInt();
            if (lblf.Length > 0)
            {
                // The copy count is stored as text for the template and also passed to every print
                // call.
                _myPrintParam["IleKopii"] = Convert.ToInt32(nudIleKopii.Value).ToString();
                BarCodePrinting barCodePrinting = new BarCodePrinting();
                if (_typWydruku == TypWydruku.EtykietaLogistyczna)
                {
                    // These keys are created if missing so the template always finds them. Their
                    // real values are set per pallet below.
                    if (!_myPrintParam.ContainsKey("SSCC"))
                    {
                        _myPrintParam.Add("SSCC", string.Empty);
                    }
                    if (!_myPrintParam.ContainsKey("SSCC_Kod"))
                    {
                        _myPrintParam.Add("SSCC_Kod", string.Empty);
                    }
                    // Box values replace any same-named columns copied from the query, so edits
                    // the user made on the form reach the label.
                    _myPrintParam["NrPartii"] = tbNrPartii.Text;
                    _myPrintParam["KodKreskowyOpZb"] = tbEANOpakowania.Text;
                    _myPrintParam["InformacjaDowolna"] = tbInformacjaDowolna.Text;
                    // The same expiry date is written in three formats: dd-MM-yyyy, yyMMdd (used
                    // twice) and ddMMyyyy.
                    _myPrintParam["DataWaznosci"] = dtpDataWaznosci.Value.ToString("dd-MM-yyyy");
                    _myPrintParam["DataWaznYYMMDD"] = dtpDataWaznosci.Value.ToString("yyMMdd");
                    _myPrintParam["DataWaznKrotka"] = dtpDataWaznosci.Value.ToString("yyMMdd");
                    _myPrintParam["DataWaznKrotkaExt"] = dtpDataWaznosci.Value.ToString("ddMMyyyy");
                    // "D" left-pads with zeros to tbIleCyfr digits. For example, quantity 48 with
                    // 3 digits gives "048".
                    _myPrintParam["IloscOpak"] = tbIloscNaPalecie.TextAsInt().ToString(String.Format("D{0}", tbIleCyfr.TextAsInt()));
                    _myPrintParam["IloscPalWZest"] = ilePalet.ToString();
                    Int32 numerPalety = 1;
                    Int32 tylkoKonkretnaPaleta = 0;
                    // Registered-pallet path. The condition matches the one PrepareData used when
                    // it filled and disabled the boxes.
                    if (dtListaPalet.Rows.Count > 0 && dtListaPalet.Rows[0]["NrPalety"] != DBNull.Value && _ewidencjonujePalety)
                    {
                        // Same filter text as in PrepareData. Rows with no batch match an empty
                        // batch box through ISNULL.
                        bsListaPalet.Filter = $"WK={Convert.ToInt16(dtInfoEtykieta.Rows[0]["WK"])} AND Indeks='{dtInfoEtykieta.Rows[0]["Indeks"]}' AND ISNULL(NrPartii,'')='{tbNrPartii.Text.Replace("'", "''")}'";
                        // One label set per pallet row that passes the filter. The position number
                        // comes from Lp and the SSCC from NrPalety.
                        for (int cd = 0; cd < bsListaPalet.Count; cd++)
                        {
                            DataRowView truh = (DataRowView)bsListaPalet[cd];
                            numerPalety = Convert.ToInt32(truh["Lp"]);
                            // Net mass is the pallet quantity times the unit weight, for example
                            // 40 × 12.5 = 500.00. It is written back into the box so the gross and
                            // padded values below use this pallet's figure; after the loop the box
                            // holds the last pallet's value.
                            tbMasaNetto.Text = ((decimal)truh["Ilosc"] * (decimal)dtInfoEtykieta.Rows[0]["WagaJedn"]).ToString("N2");
                            _myPrintParam["MasaNetto"] = tbMasaNetto.Text;
                            _myPrintParam["MasaBrutto"] = (tbMasaNetto.TextAsDecimal() + tbMasaPalety.TextAsDecimal()).ToString("N2");
                            // Mass in hundredths, truncated: 500.00 becomes 50000, which with 6
                            // weight digits gives "050000".
                            int tempVal = (Int32)Math.Truncate(tbMasaNetto.TextAsDecimal() * 100);
                            _myPrintParam["MasaNettoUzZer"] = tempVal.ToString(String.Format("D{0}", tbWagaIleCyfr.TextAsInt()));
                            // This uses the same gross weight as MasaBrutto above, recomputed from
                            // the net weight.
                            tempVal = (Int32)Math.Truncate((tbMasaNetto.TextAsDecimal() + tbMasaPalety.TextAsDecimal()) * 100);
                            _myPrintParam["MasaBruttoUzZer"] = tempVal.ToString(String.Format("D{0}", tbWagaIleCyfr.TextAsInt()));
                            _myPrintParam["SSCC"] = GenerujSSCC(false, Convert.ToInt32(truh["NrPalety"]));
                            _myPrintParam["SSCC_Kod"] = GenerujSSCC(true, Convert.ToInt32(truh["NrPalety"]));
                            _myPrintParam["NrPalWZest"] = numerPalety.ToString();
                            _myPrintParam["IloscOpak"] = Convert.ToInt32(truh["Ilosc"]).ToString(String.Format("D{0}", tbIleCyfr.TextAsInt()));
                            // Quantity in thousandths, padded to 8 digits: 40 becomes 40000,
                            // giving "00040000".
                            _myPrintParam["IloscBezPrzec"] = (Decimal.Truncate(Convert.ToDecimal(truh["Ilosc"]) * 1000)).ToString("00000000");
                            _myPrintParam["Ilosc"] = ((decimal)truh["Ilosc"]).ToString("N0");
                            tylkoKonkretnaPaleta = tbTylkoPaleta.TextAsInt();
                            // A "only pallet" value of 0 prints every pallet. Any other value
                            // prints just the row whose NrPalety matches, although the fields are
                            // still computed for every row.
                            if (tylkoKonkretnaPaleta == 0 || tylkoKonkretnaPaleta == Convert.ToInt32(truh["NrPalety"]))
                            {
                                barCodePrinting.PrintLabelFromFile(ccode, emulation, cbPrinters.Text, fileName, _myPrintParam, Convert.ToInt32(nudIleKopii.Value), toFile);
                            }
                        }
                    }
                    else
                    {
                        // Sequential path: masses come from the boxes. MasaBruttoUzZer is taken
                        // from the gross box, while MasaBrutto is net plus empty-pallet mass.
                        _myPrintParam["MasaNetto"] = tbMasaNetto.Text;
                        _myPrintParam["MasaBrutto"] = (tbMasaNetto.TextAsDecimal() + tbMasaPalety.TextAsDecimal()).ToString("N2");
                        int lso = (Int32)Math.Truncate(tbMasaNetto.TextAsDecimal() * 100);
                        _myPrintParam["MasaNettoUzZer"] = lso.ToString(String.Format("D{0}", tbWagaIleCyfr.TextAsInt()));
                        lso = (Int32)Math.Truncate(tbMasaBrutto.TextAsDecimal() * 100);
                        _myPrintParam["MasaBruttoUzZer"] = lso.ToString(String.Format("D{0}", tbWagaIleCyfr.TextAsInt()));
                        _myPrintParam["IloscBezPrzec"] = (Decimal.Truncate(tbIloscNaPalecie.TextAsDecimal() * 1000)).ToString("00000000");
                        _myPrintParam["Ilosc"] = ((decimal)tbIloscNaPalecie.TextAsDecimal()).ToString("N0");
                        tylkoKonkretnaPaleta = tbTylkoPaleta.TextAsInt();
                        // Pallet numbers run from the start number for ilePalet values. For
                        // example, start 104 with 3 pallets gives 104, 105 and 106.
                        for (int io = tbNrStartowy.TextAsInt(); io < tbNrStartowy.TextAsInt() + ilePalet; io++)
                        {
                            _myPrintParam["SSCC"] = GenerujSSCC(false, io);
                            _myPrintParam["SSCC_Kod"] = GenerujSSCC(true, io);
                            // NrPalWZest is the 1-based position within this run and is set before
                            // numerPalety is incremented.
                            _myPrintParam["NrPalWZest"] = numerPalety.ToString();
                            if (_ewidencjonujePalety)
                            {
                                // Records each printed pallet with Kier=1 and today's date. Shown
                                // takes MAX(NrPalety) of these rows to propose the next start
                                // number.
                                CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO tblDokMagSzczPal (Data, IDPozDok, NrPalety, Kier, Ilosc)
VALUES ('{DateTime.Now.Date.ToString("yyyyMMdd")}', {_IDDok}, {io}, 1, {tbIloscNaPalecie.TextAsDecimal().ToString("0", CultureInfo.InvariantCulture)})");
                            }
                            // numerPalety starts at 1 here, and NrPalWZest is set before the
                            // increment.
                            numerPalety++;
                            // Here the "only pallet" box is compared with the pallet number io,
                            // not with its position.
                            if (tylkoKonkretnaPaleta == 0 || tylkoKonkretnaPaleta == io)
                            {
                                barCodePrinting.PrintLabelFromFile(ccode, emulation, cbPrinters.Text, fileName, _myPrintParam, Convert.ToInt32(nudIleKopii.Value), toFile);
                            }
                        }
                        // Without pallet registration the last number used is stored, for example
                        // 104 + 3 − 1 = 106, so Shown proposes 107 next time.
                        if (!_ewidencjonujePalety)
                        {
                            FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "EtykLog", "OstatniNumer", "Ostatni numer palety logistycznej", CommonInfo.ConnectionString, (tbNrStartowy.TextAsInt() + ilePalet - 1));
                        }
                    }
                }
                else
                {
                    // Price labels print once, with the values PrepareData built plus IleKopii.
                    barCodePrinting.PrintLabelFromFile(ccode, emulation, cbPrinters.Text, fileName, _myPrintParam, Convert.ToInt32(nudIleKopii.Value), toFile);
                }
                // The form closes only when the method reaches this point, not after the early
                // returns above.
                if (closeAfterPrint == true)
                {
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Brak wzoru etykiety", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void PrintIt()
        {
        }

        /// <summary>
        /// Rebuilds the template list from the files in labelPath that have the current emulation's
        /// extension, listing names without extension. It is called from Load and after each
        /// emulation change. A listing failure, such as a missing folder, shows a message and
        /// leaves the list empty.
        /// </summary>
        private void InitializeLabelList()
        {
            cbLabels.Items.Clear();
            BarCodePrinting.Emulation emulation = BarCodePrinting.Emulation.ZebraEPL;
            try
            {
                emulation = Enum.Parse<BarCodePrinting.Emulation>(cbEmulacja.Text);
            }
            catch
            { }
            string ext = "*.epl";
            switch (emulation)
            {
                case BarCodePrinting.Emulation.ZebraZPL:
                    ext = "*.zpl";
                    break;
                case BarCodePrinting.Emulation.SPL2:
                    ext = "*.spl";
                    break;
            }

            try
            {
                DirectoryInfo di = new DirectoryInfo(labelPath);
                var files = di.GetFiles(ext);
                foreach (var file in files)
                {
                    cbLabels.Items.Add(Path.GetFileNameWithoutExtension(file.Name));
                }
                // Restores the template saved for this print type. If that gives no text, the
                // first file is chosen.
                cbLabels.Text = formSettings.GetSettingValue("Label_" + _typWydruku.ToString(), String.Empty);
                if (cbLabels.Text == String.Empty && cbLabels.Items.Count > 0)
                {
                    cbLabels.SelectedIndex = 0;
                }
            }
            catch
            {
                MessageBox.Show("Błąd ładowania listy etykiet, sprawdź zawartość podfolderu aplikacji oraz prawa dostępu");
            }
        }

        /// <summary>
        /// Runs the query for the print type, turns row 0 into text entries of _myPrintParam and,
        /// for logistic labels, fills the mass, quantity, pallet count and number boxes. Shown
        /// calls it after the digit counts and pallet mass are loaded, because the padded values
        /// below use them.
        /// </summary>
        private void PrepareData()
        {
            // A new table on each call. Hashtable.Add throws on a repeated key, which is why later
            // entries are guarded with ContainsKey or set through the indexer.
            _myPrintParam = new Hashtable();
            string cmd;
            if (_typWydruku != TypWydruku.EtykietaLogistyczna)
            {
                // Product card for _wk and _indeks, with prices from the newest 'Centralny'
                // price-list entry (0 when there is none). Double quotes in the name are replaced
                // by spaces.
                cmd = String.Format(@"select WK, Indeks, KodKreskowy, KodKreskowyOpZb, REPLACE(KO.Nazwa,'""',' ') AS Nazwa, KWiU, KO.JM, VAT, CAST(ISNULL(JM_SP_przelicznik, 0)/ISNULL(NULLIF(JM_Ilosc,0),1) AS NUMERIC(15,3))  AS Waga, KO.Opis, 
ISNULL(Szerokosc,0) AS Szerokosc, ISNULL(Dlugosc,0) AS Dlugosc, ISNULL(Pojemnosc, 0) AS Pojemnosc, ISNULL(Wysokosc,0) AS Wysokosc, ISNULL(Par1,0) AS Par1, ISNULL(Par2,0) AS Par2, Sklad, 
ISNULL((select TOP 1 CenaZbytuBrutto from tblCennik WHERE Indeks = KO.Indeks AND WK = KO.WK AND Typ = 'Centralny' ORDER BY WazneOd DESC),0) AS CenaZbytuBrutto,
ISNULL((select TOP 1 CenaZbytuNetto from tblCennik WHERE Indeks = KO.Indeks AND WK = KO.WK AND Typ = 'Centralny' ORDER BY WazneOd DESC),0) AS CenaZbytuNetto
from tblKartOp KO WHERE KO.WK = {0} AND KO.Indeks = '{1}'", _wk, _indeks?.Replace("'", "''"));
            }
            else
            {
                // One document line (_IDDok) with sender warehouse, recipient, product and order
                // data. Batch, expiry and origin come from the line itself when MetodaRozchodu is
                // 4, otherwise from its delivery line.
                cmd = String.Format(@"SELECT LEFT(MG.NazwaFirmy,30) AS Od_Nazwa, MG.Ulica + ' '+ ISNULL(MG.NrDomu,'') + CASE WHEN ISNULL(MG.NrDomu,'')='' THEN '' ELSE '/' END+ ISNULL(MG.NrLokalu,'') AS Od_Ulica,
	   MG.Kod_Pocztowy + ' '+MG.Miasto AS Od_Miasto, MG.ILN AS Od_GLN, KL.ID_UKlienta, LEFT(KL.Nazwa_Firmy,30) AS Do_Nazwa, KL.Ulica AS Do_Ulica, KL.Kod_Pocztowy+' '+KL.Miasto AS Do_Miasto,
	   KL.ILN AS Do_GLN, KL.ILN_ActivityCode, KO.Nazwa AS NazwaTowaru,  ISNULL(dbo.Fn_NazwaIndeksuKlienta(ISNULL(KL.IDPlatnika, DM.IDOdbiorcy), DS.WK, DS.Indeks),KO.Nazwa) AS NazwaTowaruObca, 
	   DS.Ilosc, DS.IloscKlienta,
       DS.WK, DS.Indeks, DS.IndeksKlienta, KO.JM, ISNULL(KO.Par1,0) AS Par1, ISNULL(KO.Par2,0) AS Par2, KO.Sklad, JM.Precyzja, 
	   CASE WHEN MG.MetodaRozchodu=4 THEN DS.TerminPrzydDoSpoz ELSE DSS.TerminPrzydDoSpoz END AS DataWaznosci, 
	   MG.NrJednKodujacej, KO.KodKreskowy, KO.KodKreskowyOpZb, 
	   CASE WHEN MG.MetodaRozchodu=4 THEN DS.NrPartii ELSE DSS.NrPartii END AS NrPartii,
	   CASE WHEN MG.MetodaRozchodu=4 THEN DS.NrZezw ELSE DS.NrZezw END AS NrZezwSanepidu, 
	   CASE WHEN MG.MetodaRozchodu=4 THEN DS.IDKRajuPochTowaru ELSE DSS.IDKRajuPochTowaru END AS IDKRajuPochTowaru, 
	   KR.Nazwa AS KrajPochodzenia, PN.Symbol AS PolskaNormaSymbol, PN.Nazwa AS PolskaNorma, PN.NazwaDluga PolskaNormaNazwaDl, KO.Nr_Katalog AS NumerKatalogowy,
	   KO.Opis,	DM.NrDokum AS SymbolDokum, DM.DataWystawienia, ISNULL(IloscWOpakZb,1) AS IloscWOpakZb, OpZb_IloscNaWarstwie, OpZb_IloscWarstwNaPal,
       KO.JM_SP_Przelicznik/ISNULL(NULLIF(KO.JM_ilosc,0),1) AS WagaJedn,
       CAST(ZA.NrZamKlienta AS varchar) AS NrZamKlienta, Convert(varchar, ZA.DataPotwReal, 	105) AS DataDost
FROM tblDokMag DM
INNER JOIN tslMagazyn MG ON MG.Nr_Mag = DM.Nr_Mag
INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy
INNER JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks = DS.Indeks
INNER JOIN tslJednostkaMiary JM ON JM.JM = KO.JM
LEFT JOIN tslKraje KR ON KR.IDKraju = CASE WHEN MG.MetodaRozchodu=4 THEN DS.IDKRajuPochTowaru ELSE DSS.IDKRajuPochTowaru END
LEFT JOIN tslNormy PN ON PN.IDNormy = KO.Norma
LEFT JOIN tblZamowienia ZA ON ZA.Nr = DM.ID_Zamowienia
WHERE DS.ID = {0}", _IDDok);

                // When SetIDDokMag was not called, the document id comes from the document line.
                if (_IDDokMag == -1)
                {
                    _IDDokMag = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID_DokMag FROM tblDokMagSzcz where ID={_IDDok}"));
                }

                // The pallet list for the whole document; bsListaPalet wraps it for filtering.
                string cmd2 = $"EXEC [dbo].[sp_DokMagSzcz_Spec] {_IDDokMag},0,0 ";
                dtListaPalet = CommonInfo.OpenSQLDataTable(cmd2, false);
                bsListaPalet = new BindingSource();
                bsListaPalet.DataSource = dtListaPalet;


            }
            dtInfoEtykieta = CommonInfo.OpenSQLDataTable(cmd, false);
            // When the query returns no row, _myPrintParam stays empty and the boxes keep their
            // values.
            if (dtInfoEtykieta.Rows.Count > 0)
            {
                // Copies every string column (DBNull becomes empty). Columns with "Cena" in the
                // name are formatted N2. Waga, the dimensions, Pojemnosc, Par1 and Par2 are
                // formatted N3. Other columns, such as dates and integers, are left out. These
                // casts expect decimal columns.
                for (int i = 0; i < dtInfoEtykieta.Columns.Count; i++)
                {
                    if (dtInfoEtykieta.Columns[i].DataType == typeof(string))
                    {
                        if (dtInfoEtykieta.Rows[0][i] as string != null)
                        {
                            _myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName, (string)dtInfoEtykieta.Rows[0][i]);
                        }
                        else
                        {
                            _myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName, string.Empty);
                        }
                    }
                    // N2 uses the current culture, so 12.5 becomes "12.50" or "12,50".
                    if (dtInfoEtykieta.Columns[i].ColumnName.Contains("Cena"))
                    {
                        _myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName, ((decimal)dtInfoEtykieta.Rows[0][i]).ToString("N2"));
                    }
                    if (dtInfoEtykieta.Columns[i].ColumnName.Equals("Waga"))
                    {
                        _myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName, ((decimal)dtInfoEtykieta.Rows[0][i]).ToString("N3"));
                    }
                    if (dtInfoEtykieta.Columns[i].ColumnName.Equals("Dlugosc"))
                    {
                        _myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName, ((decimal)dtInfoEtykieta.Rows[0][i]).ToString("N3"));
                    }
                    if (dtInfoEtykieta.Columns[i].ColumnName.Equals("Wysokosc"))
                    {
                        _myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName, ((decimal)dtInfoEtykieta.Rows[0][i]).ToString("N3"));
                    }
                    if (dtInfoEtykieta.Columns[i].ColumnName.Equals("Szerokosc"))
                    {
                        _myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName, ((decimal)dtInfoEtykieta.Rows[0][i]).ToString("N3"));
                    }
                    if (dtInfoEtykieta.Columns[i].ColumnName.Equals("Pojemnosc"))
                    {
                        _myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName, ((decimal)dtInfoEtykieta.Rows[0][i]).ToString("N3"));
                    }
                    if (dtInfoEtykieta.Columns[i].ColumnName.Equals("Par1") ||
                        dtInfoEtykieta.Columns[i].ColumnName.Equals("Par2"))
                    {
                        _myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName, ((decimal)dtInfoEtykieta.Rows[0][i]).ToString("N3"));
                    }
                }
                //wypelnij pola specyficzne dla etykiety logistycznej
                if (_typWydruku == TypWydruku.EtykietaLogistyczna)
                {
                    // Prefers the bulk-pack barcode and falls back to the unit barcode when that
                    // is empty.
                    tbEANOpakowania.Text = (dtInfoEtykieta.Rows[0]["KodKreskowyOpZb"] as string ?? string.Empty);
                    tbNrPartii.Text = (dtInfoEtykieta.Rows[0]["NrPartii"] as string ?? string.Empty);
                    if (tbEANOpakowania.TextLength == 0)
                    {
                        tbEANOpakowania.Text = (dtInfoEtykieta.Rows[0]["KodKreskowy"] as string ?? string.Empty);
                    }
                    // A null expiry keeps the picker's current value.
                    if (dtInfoEtykieta.Rows[0]["DataWaznosci"] != DBNull.Value)
                    {
                        dtpDataWaznosci.Value = (DateTime)dtInfoEtykieta.Rows[0]["DataWaznosci"];
                    }
                    // Estimated number of pallets; it starts at 1 when there is no better figure.
                    decimal ileTeoretyczna = 1.0M;
                    // Registered pallets: the count is every row of the unfiltered pallet list,
                    // and the mass and number boxes are filled from it and locked.
                    if (dtListaPalet.Rows.Count > 0 && dtListaPalet.Rows[0]["NrPalety"] != DBNull.Value && _ewidencjonujePalety)
                    {
                        lblIloscPalet.Text = "Ilość palet WZ";
                        ileTeoretyczna = dtListaPalet.Rows.Count;
                        // This filter wraps NrPartii in ISNULL, so rows without a batch match an
                        // empty batch box. The filter used at print time does the same.
                        bsListaPalet.Filter = $"WK={Convert.ToInt16(dtInfoEtykieta.Rows[0]["WK"])} AND Indeks='{dtInfoEtykieta.Rows[0]["Indeks"]}' AND ISNULL(NrPartii,'')='{tbNrPartii.Text.Replace("'", "''")}'";
                        if (bsListaPalet.Count > 0)
                        {
                            // Net mass from the first pallet matching the filter. If none matches,
                            // the first unfiltered row is used.
                            tbMasaNetto.Text = ((decimal)((DataRowView)bsListaPalet[0])["Ilosc"] * (decimal)dtInfoEtykieta.Rows[0]["WagaJedn"]).ToString("N2");
                        }
                        else
                        {
                            tbMasaNetto.Text = ((decimal)dtListaPalet.Rows[0]["Ilosc"] * (decimal)dtInfoEtykieta.Rows[0]["WagaJedn"]).ToString("N2");
                        }
                        tbMasaBrutto.Text = (tbMasaNetto.TextAsDecimal() + tbMasaPalety.TextAsDecimal()).ToString("N2");
                        tbMasaNetto.Enabled = false;
                        tbMasaBrutto.Enabled = false;
                        tbIloscPalet.Enabled = false;
                        tbNrStartowy.Enabled = false;
                        tbNrKoncowy.Enabled = false;
                        // The start and end numbers are the first and last rows' NrPalety.
                        tbNrStartowy.Text = Convert.ToInt32(dtListaPalet.Rows[0]["NrPalety"]).ToString();
                        tbNrKoncowy.Text = Convert.ToInt32(dtListaPalet.Rows[dtListaPalet.Rows.Count - 1]["NrPalety"]).ToString();
                    }
                    else
                    {
                        // The unit weight defaults to 1 when missing, so net mass then equals the
                        // line quantity.
                        decimal waga = 1M;
                        if (dtInfoEtykieta.Rows[0]["WagaJedn"] != DBNull.Value)
                        {
                            waga = (decimal)dtInfoEtykieta.Rows[0]["WagaJedn"];
                        }
                        tbMasaNetto.Text = ((decimal)dtInfoEtykieta.Rows[0]["Ilosc"] * waga).ToString("N2");
                        tbMasaBrutto.Text = (tbMasaNetto.TextAsDecimal() + tbMasaPalety.TextAsDecimal()).ToString("N2");
                        try
                        {
                            // Pallets = quantity / (per layer × layers per pallet), for example
                            // 1000 / (24 × 5) = 8.333. On null or zero packing data the exception
                            // is swallowed and the estimate stays 1.
                            ileTeoretyczna = (decimal)dtInfoEtykieta.Rows[0]["Ilosc"] / ((decimal)dtInfoEtykieta.Rows[0]["OpZb_IloscNaWarstwie"] * (decimal)dtInfoEtykieta.Rows[0]["OpZb_IloscWarstwNaPal"]);
                        }
                        catch
                        {

                        }
                    }
                    // Rounded up, so 8.333 shows as 9.
                    tbIloscPalet.Text = Math.Ceiling((decimal)ileTeoretyczna).ToString("N0");
                    if (_typWydruku == TypWydruku.EtykietaLogistyczna && dtListaPalet.Rows.Count > 0 && _ewidencjonujePalety)
                    {
                        // The per-pallet quantity comes from the first pallet row for this index.
                        DataRow[] result = dtListaPalet.Select("Indeks='" + (string)dtInfoEtykieta.Rows[0]["Indeks"] + "'");
                        if (result.Length != 0)
                        {
                            tbIloscNaPalecie.Text = Convert.ToInt32(result[0]["Ilosc"]).ToString("N0");
                        }
                        tbIloscNaPalecie.Enabled = false;

                    }
                    else
                    {
                        tbIloscNaPalecie.Enabled = true;
                        // Uses the unrounded estimate: 1000 / 8.333 = 120.
                        tbIloscNaPalecie.Text = ((decimal)dtInfoEtykieta.Rows[0]["Ilosc"] / ileTeoretyczna).ToString("N0");
                    }
                    // These entries are added only when the query has not already supplied them;
                    // keys already present keep the query's value.
                    if (!_myPrintParam.ContainsKey("SSCC"))
                    {
                        _myPrintParam.Add("SSCC", string.Empty);
                    }
                    if (!_myPrintParam.ContainsKey("SSCC_Kod"))
                    {
                        _myPrintParam.Add("SSCC_Kod", string.Empty);
                    }
                    _myPrintParam["KodKreskowyOpZb"] = tbEANOpakowania.Text;
                    _myPrintParam["InformacjaDowolna"] = tbInformacjaDowolna.Text;
                    _myPrintParam["DataWaznosci"] = dtpDataWaznosci.Value.ToString("dd-MM-yyyy");
                    if (!_myPrintParam.ContainsKey("DataWaznYYMMDD"))
                    {
                        _myPrintParam.Add("DataWaznYYMMDD", dtpDataWaznosci.Value.ToString("yyMMdd"));
                    }
                    if (!_myPrintParam.ContainsKey("DataWaznKrotka"))
                    {
                        _myPrintParam.Add("DataWaznKrotka", dtpDataWaznosci.Value.ToString("yyMMdd"));
                    }
                    if (!_myPrintParam.ContainsKey("DataWaznKrotkaExt"))
                    {
                        _myPrintParam.Add("DataWaznKrotkaExt", dtpDataWaznosci.Value.ToString("ddMMyyyy"));
                    }
                    if (!_myPrintParam.ContainsKey("IloscOpak"))
                    {
                        _myPrintParam.Add("IloscOpak", tbIloscNaPalecie.TextAsInt().ToString(String.Format("D{0}", tbIleCyfr.TextAsInt())));
                    }
                    if (!_myPrintParam.ContainsKey("MasaNetto"))
                    {
                        _myPrintParam.Add("MasaNetto", tbMasaNetto.Text);
                    }
                    if (!_myPrintParam.ContainsKey("MasaBrutto"))
                    {
                        _myPrintParam.Add("MasaBrutto", tbMasaBrutto.Text);
                    }
                    int tempVal = (Int32)Math.Truncate(tbMasaNetto.TextAsDecimal() * 100);
                    if (!_myPrintParam.ContainsKey("MasaNettoUzZer"))
                    {
                        _myPrintParam.Add("MasaNettoUzZer", tempVal.ToString(String.Format("D{0}", tbWagaIleCyfr.TextAsInt())));
                    }
                    tempVal = (Int32)Math.Truncate(tbMasaBrutto.TextAsDecimal() * 100);
                    if (!_myPrintParam.ContainsKey("MasaBruttoUzZer"))
                    {
                        _myPrintParam.Add("MasaBruttoUzZer", tempVal.ToString(String.Format("D{0}", tbWagaIleCyfr.TextAsInt())));
                    }
                    if (!_myPrintParam.ContainsKey("IloscBezPrzec"))
                    {
                        _myPrintParam.Add("IloscBezPrzec", Decimal.Truncate(tbIloscNaPalecie.TextAsDecimal() * 1000).ToString("00000000"));
                    }
                    _myPrintParam["Ilosc"] = tbIloscNaPalecie.TextAsDecimal().ToString("N0");
                    if (!_myPrintParam.ContainsKey("IloscPalWZest"))
                    {
                        _myPrintParam.Add("IloscPalWZest", Convert.ToInt32(ileTeoretyczna).ToString());
                    }
                    if (!_myPrintParam.ContainsKey("NrPalWZest"))
                    {
                        _myPrintParam.Add("NrPalWZest", "1");
                    }
                    // Preview SSCC for pallet 1, shown on the field-list tab; PrintLabel replaces
                    // it for each pallet.
                    _myPrintParam["SSCC"] = GenerujSSCC(false, 1);
                    _myPrintParam["SSCC_Kod"] = GenerujSSCC(true, 1);
                    _myPrintParam["IleKopii"] = "1";
                    // For graphic printing every entry is also written into row 0 of
                    // dtInfoEtykieta as a string column, adding columns that do not exist yet.
                    if (_wydrukGraficzny)
                    {
                        foreach (DictionaryEntry de in _myPrintParam)
                        {
                            if (!dtInfoEtykieta.Columns.Contains((string)de.Key))
                            {
                                dtInfoEtykieta.Columns.Add(new DataColumn((string)de.Key, typeof(string)));
                            }
                            dtInfoEtykieta.Rows[0][(string)de.Key] = (string)de.Value;
                        }
                    }
                }
            }

            if (tbNrKoncowy.Enabled)
            {
                tbNrKoncowy.Text = (tbIloscPalet.TextAsInt() + tbNrStartowy.TextAsInt() - 1).ToString();
            }
        }

        /// <summary>
        /// Builds the SSCC as NrJednKodujacej followed by the pallet number padded to 7 digits, so
        /// pallet 42 adds "0000042". When withCheckDigit is true, the EAN check digit of that
        /// string is appended.
        /// </summary>
        private string GenerujSSCC(bool withCheckDigit, Int32 nrPalety)
        {
            string sscc = _myPrintParam["NrJednKodujacej"]?.ToString() + nrPalety.ToString("0000000");
            if (withCheckDigit)
            {
                sscc += CommonInfo.GetEANCheckDigit(sscc).ToString();
            }
            return sscc;
        }

        /// <summary>
        /// formSettings has to exist before LoadPrinters reads it. Setting SelectedIndex in code
        /// does not raise SelectionChangeCommitted, so nothing is saved here. A saved name that is
        /// not found gives index -1, and the Enum.Parse fallbacks then apply. The label list is
        /// built after the emulation is chosen so it uses the right extension.
        /// </summary>
        private void F_PrintLabel_Load(object sender, EventArgs e)
        {
            formSettings = new lanroVio.FormSettingStore(this.Name);
            LoadPrinters();
            cbKodowanie.SelectedIndex = cbKodowanie.FindStringExact(formSettings.GetSettingValue("CharCode", "ASCII"));
            cbEmulacja.SelectedIndex = cbEmulacja.FindStringExact(formSettings.GetSettingValue("Emulation", "ZebraEPL"));
            this.InitializeLabelList();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // With graphic printing enabled the button calls PrintIt instead of PrintLabel.
            if (_wydrukGraficzny)
            {
                PrintIt();
            }
            else
            {
                this.PrintLabel(chbDoPliku.Checked, false);
            }
        }

        private void btnPrintAndClose_Click(object sender, EventArgs e)
        {
            // Goes straight to PrintLabel with closeAfterPrint set.
            this.PrintLabel(chbDoPliku.Checked, true);
        }

        /// <summary>
        /// The designer wires this to SelectedIndexChanged, so programmatic selections are saved as
        /// well.
        /// </summary>
        private void cbPrinters_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Saved under LabelPrinter, which LoadPrinters reads on the next open.
            formSettings.SetSettingValue("LabelPrinter", cbPrinters.Text);
        }

        private void cbLabels_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The key includes the print type, so logistic and price labels remember separate
            // templates.
            formSettings.SetSettingValue("Label_" + _typWydruku.ToString(), cbLabels.Text);
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls do. Any key found in the
        /// accelerator table is marked handled, including ones other than Exit and Print.
        /// </summary>
        private void F_PrintLabel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Print:
                        this.PrintLabel(chbDoPliku.Checked, false);
                        break;
                }
                e.Handled = true;
            }
        }

        private void cbKodowanie_SelectionChangeCommitted(object sender, EventArgs e)
        {
            formSettings.SetSettingValue("CharCode", cbKodowanie.Text);
        }

        private void cbEmulacja_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The extension depends on the emulation, so the template list is rebuilt.
            formSettings.SetSettingValue("Emulation", cbEmulacja.Text);
            InitializeLabelList();
        }

        /// <summary>
        /// Tags keep the loaded values. FormClosing compares with them to decide what to save, and
        /// tbNrStartowy_Validating uses its Tag as the minimum. PrepareData runs last because it
        /// reads these boxes.
        /// </summary>
        private void F_PrintLabel_Shown(object sender, EventArgs e)
        {
            //wyciągnij dotychczasowe ustawienia ilosci cyfor i wag oraz ostatni SSCC
            Int32 tempVal;
            if (_typWydruku == TypWydruku.EtykietaLogistyczna)
            {
                // Defaults: 3 quantity digits, 6 weight digits and an empty-pallet mass of "25".
                tempVal = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "EtykLog", "IloscIleCyfr", CommonInfo.ConnectionString, 3);
                tbIleCyfr.Text = tempVal.ToString();
                tbIleCyfr.Tag = tempVal;
                tempVal = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "EtykLog", "WagaIleCyfr", CommonInfo.ConnectionString, 6);
                tbWagaIleCyfr.Text = tempVal.ToString();
                tbWagaIleCyfr.Tag = tempVal;
                tbMasaPalety.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "EtykLog", "MasaPalety", CommonInfo.ConnectionString, "25");
                tbMasaPalety.Tag = tbMasaPalety.Text;
            }
            // Pallet registration and the start number are worked out only for a known document
            // line.
            if (_IDDok > 0)
            {
                DataTable dtTemp = CommonInfo.OpenSQLDataTable($@"select MG.bRejestracjaPalet, KD.DefDokFoot from tblDokMagSzcz DS 
INNER JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag
INNER JOIN tslMagazyn MG ON MG.Nr_Mag=DM.Nr_Mag
INNER JOIN tslKodyDok KD ON KD.Nr_Mag=DM.Nr_Mag AND KD.KodDok=DM.KodDok
WHERE DS.ID={_IDDok}", false);
                if (dtTemp.Rows.Count > 0)
                {
                    _ewidencjonujePalety = (bool)dtTemp.Rows[0]["bRejestracjaPalet"];
                    if (_ewidencjonujePalety)
                    {
                        // Registration also requires the document type's footer definition to
                        // contain KARTOTEKAPALET.
                        _ewidencjonujePalety = ((string)dtTemp.Rows[0]["DefDokFoot"]).Contains("KARTOTEKAPALET");
                    }
                }
                if (_ewidencjonujePalety)
                {
                    // Next free registered number: highest outgoing (Kier=1) pallet + 1, or 1 when
                    // there are none.
                    tempVal = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("select ISNULL(MAX(NrPalety),0)+1 from tblDokMagSzczPal WHERE Kier=1"));
                    tbNrStartowy.Text = tempVal.ToString();
                    tbNrStartowy.Tag = tempVal;
                }
                else
                {
                    // Last stored number, or when that is 0 the highest number in
                    // tblEtykietaPaletyLog, then + 1. For example, 106 gives 107.
                    tempVal = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "EtykLog", "OstatniNumer", CommonInfo.ConnectionString, 0);
                    if (tempVal == 0)
                    {
                        tempVal = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("select MAX(NrPalety) from tblEtykietaPaletyLog"));
                    }
                    tempVal++;
                    tbNrStartowy.Text = tempVal.ToString();
                    tbNrStartowy.Tag = tempVal;
                }
            }
            PrepareData();
        }

        /// <summary>
        /// Recomputes only while the user types in the box, so text set by code does not trigger
        /// it. For example, 3 pallets starting at 104 end at 106.
        /// </summary>
        private void tbIloscPalet_TextChanged(object sender, EventArgs e)
        {
            if (tbIloscPalet.Focused)
            {
                tbNrKoncowy.Text = (tbIloscPalet.TextAsInt() + tbNrStartowy.TextAsInt() - 1).ToString();
            }
        }

        private void tbNrStartowy_TextChanged(object sender, EventArgs e)
        {
            if (tbNrStartowy.Focused)
            {
                tbNrKoncowy.Text = (tbIloscPalet.TextAsInt() + tbNrStartowy.TextAsInt() - 1).ToString();
            }
        }

        /// <summary>
        /// Skipped for price labels and when the box is locked to the pallet list.
        /// </summary>
        private void tbNrStartowy_Validating(object sender, CancelEventArgs e)
        {
            if (_typWydruku != TypWydruku.EtykietaLogistyczna || !tbNrStartowy.Enabled)
            {
                return;
            }
            // Cancels below the minimum set in Shown. For example, with Tag 104, entering 100 is
            // rejected.
            e.Cancel = tbNrStartowy.TextAsInt() < (Int32)tbNrStartowy.Tag;
            if (e.Cancel)
            {
                errorProv.SetError(tbNrStartowy, "Minimalny numer etykiety to " + ((int)tbNrStartowy.Tag).ToString());
            }
        }

        private void tbNrStartowy_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrStartowy, String.Empty);
        }

        private void tbIloscPalet_Validating(object sender, CancelEventArgs e)
        {
            if (_typWydruku != TypWydruku.EtykietaLogistyczna)
            {
                return;
            }
            // Logistic labels need at least one pallet.
            e.Cancel = tbIloscPalet.TextAsInt() < 1;
            if (e.Cancel)
            {
                errorProv.SetError(tbIloscPalet, "Liczba palet musi być co najmniej 1");
            }
        }

        private void tbIloscPalet_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIloscPalet, String.Empty);
        }

        private void tbIleCyfr_Validating(object sender, CancelEventArgs e)
        {
            if (_typWydruku != TypWydruku.EtykietaLogistyczna)
            {
                return;
            }
            // The digit count must cover the length of the quantity text, for example "120" needs
            // at least 3. With an empty box the minimum is 1.
            e.Cancel = tbIleCyfr.TextAsInt() < (tbIloscNaPalecie.TextLength == 0 ? 1 : tbIloscNaPalecie.TextLength);
            if (e.Cancel)
            {
                errorProv.SetError(tbIleCyfr, "Liczba cyfr jest mniejsza niż zawiera wprowadzona ilość");
            }
        }

        private void tbIleCyfr_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIleCyfr, String.Empty);
        }

        private void tbWagaIleCyfr_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbWagaIleCyfr, String.Empty);
        }

        private void tbWagaIleCyfr_Validating(object sender, CancelEventArgs e)
        {
            if (_typWydruku != TypWydruku.EtykietaLogistyczna)
            {
                return;
            }
            // The minimum is the length of the net mass in hundredths: 500.00 becomes 50000, which
            // needs 5 digits. The gross mass is checked next only when the net check passes.
            e.Cancel = tbWagaIleCyfr.TextAsInt() < (tbMasaNetto.TextLength == 0 ? 1 : Convert.ToInt32(Math.Truncate(tbMasaNetto.TextAsDecimal() * 100)).ToString().Length);
            if (e.Cancel)
            {
                errorProv.SetError(tbWagaIleCyfr, "Liczba cyfr jest mniejsza niż zawiera wprowadzona waga netto");
                return;
            }
            e.Cancel = tbWagaIleCyfr.TextAsInt() < (tbMasaBrutto.TextLength == 0 ? 1 : Convert.ToInt32(Math.Truncate(tbMasaBrutto.TextAsDecimal() * 100)).ToString().Length);
            if (e.Cancel)
            {
                errorProv.SetError(tbWagaIleCyfr, "Liczba cyfr jest mniejsza niż zawiera wprowadzona waga brutto");
            }
        }

        /// <summary>
        /// On close, logistic settings that changed and are positive are saved as system values:
        /// both digit counts and the empty-pallet mass.
        /// </summary>
        private void F_PrintLabel_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_typWydruku == TypWydruku.EtykietaLogistyczna)
            {
                if ((Int32)tbIleCyfr.TextAsInt() != Convert.ToInt32(tbIleCyfr.Tag) && tbIleCyfr.TextAsInt() > 0)
                {
                    FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "EtykLog", "IloscIleCyfr", "Określa ile cyfr ma mieć ilość", CommonInfo.ConnectionString, tbIleCyfr.TextAsInt());
                }
                if ((Int32)tbWagaIleCyfr.TextAsInt() != Convert.ToInt32(tbWagaIleCyfr.Tag) && tbWagaIleCyfr.TextAsInt() > 0)
                {
                    FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "EtykLog", "WagaIleCyfr", "Określa ile cyfr ma mieć waga", CommonInfo.ConnectionString, tbWagaIleCyfr.TextAsInt());
                }
                if (tbMasaPalety.Text != (string)tbMasaPalety.Tag && tbMasaPalety.TextAsDecimal() > 0M)
                {
                    FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "EtykLog", "MasaPalety", "Określa jaka jest waga pustej palety", CommonInfo.ConnectionString, tbMasaPalety.Text);

                }
            }
        }

        /// <summary>
        /// Rebuilt each time the tab is opened, so it shows the current _myPrintParam sorted by
        /// Nazwa. Values that are not strings show as empty.
        /// </summary>
        private void tabCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabCtrl.SelectedTab == tabPgPolaDlaEtykiety)
            {
                // Clearing DataSource first makes the grid bind the new list.
                dgvListaPol.DataSource = null;
                dgvListaPol.DataSource = (from DictionaryEntry x in _myPrintParam select new d<string, string>(x.Key.ToString(), x.Value as string ?? string.Empty)).OrderBy(x => x.Nazwa).ToList();
            }
        }

        private void tbMasaNetto_Leave(object sender, EventArgs e)
        {
            // Gross mass = net + empty pallet, for example 500.00 + 25 = 525.00.
            tbMasaBrutto.Text = (tbMasaNetto.TextAsDecimal() + tbMasaPalety.TextAsDecimal()).ToString("N2");
        }

        private void tbMasaPalety_Leave(object sender, EventArgs e)
        {
            // The same gross-mass calculation, run when the pallet mass box is left.
            tbMasaBrutto.Text = (tbMasaNetto.TextAsDecimal() + tbMasaPalety.TextAsDecimal()).ToString("N2");

        }
    }
}
