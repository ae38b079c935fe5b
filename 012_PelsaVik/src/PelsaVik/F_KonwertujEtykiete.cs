/*
 * Prints logistic pallet labels from template files for one product on one customer order. The
 * user finds the product through tbKod; Enter runs DecodeLabel and then PrepareData. The user also
 * enters an order number, and leaving that box or pressing Enter in it runs PrepareData again.
 * PrepareData rebuilds the _myPrintParam name-to-text table from a database query plus the form
 * fields. PrintLabel revalidates the form, refreshes those entries from the current fields and
 * sends one label per pallet number to LabelPrinting.BarCodePrinting. It then stores the last
 * pallet number used. Load must run before Shown, because formSettings and the combo lists come
 * from Load and _myPrintParam is first created by the PrepareData call in Shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;

namespace PelsaVik
    {
    public partial class F_KonwertujEtykiete : Form
        {
        /// <summary>
        /// Module key passed to CommonInfo.GetFilesPath and to every GetSysVarsInt/SetSysVarsInt
        /// call, so template paths and the stored pallet counters are all keyed by it.
        /// </summary>
        readonly String moduleName = "P88-OBROT";
        /// <summary>
        /// Main form found at construction; it supplies the default search mode, barcode decoding
        /// (DecodeIt) and the on-screen keyboard flag, and is dereferenced right away in the
        /// constructor.
        /// </summary>
        readonly F_Main frmMain;

        /// <summary>
        /// Product chosen by DecodeLabel; SetIndeksInfo copies it into the fields and PrepareData
        /// filters its query on Indeks.
        /// </summary>
        private struct IndeksInfo
            {
            /// <summary>
            /// Set only when DecodeLabel accepted a row; SetIndeksInfo returns it, so
            /// tbKod_Validating fails while it is false.
            /// </summary>
            public Boolean dataAreOK;
            public Int16 WK;
            public String Indeks;
            public String Nazwa;
            public String KodKreskowy;
            public String KodKreskowyOpZb;
            public Int32 IloscNaPal;
            }

        /// <summary>
        /// Label field name to text value; keys are matched against the template's placeholders by
        /// the printing library. Recreated in every PrepareData call, so it is null until Shown has
        /// run PrepareData.
        /// </summary>
        private Hashtable _myPrintParam;

        /// <summary>
        /// Result of the PrepareData query; only its first row is read.
        /// </summary>
        private DataTable dtInfoEtykieta;

        private IndeksInfo indeksInfo;

        private Int16 _wk = -1;
        private String _indeks = String.Empty;
        private F_Main.SearchMode _sposobSzukania;
        /// <summary>
        /// Created in Load; LoadPrinters, InitializeLabelList and the selection handlers that save
        /// settings all need it to exist first.
        /// </summary>
        private FormSettingStore formSettings;
        /// <summary>
        /// Template folder: the GetFilesPath result with the "EtykietaLogistyczna" subfolder
        /// appended in the constructor.
        /// </summary>
        readonly String labelPath;

        public F_KonwertujEtykiete()
            {
            InitializeComponent();

            moduleName = "P88-OBROT";

            labelPath = CommonInfo.GetFilesPath("Wydruki", moduleName, "Etykiety");

            // Both lists hold enum member names, so FindStringExact in Load and Enum.Parse in
            // PrintLabel and InitializeLabelList only match these exact names.
            cbKodowanie.Items.AddRange(Enum.GetNames(typeof(LabelPrinting.BarCodePrinting.CharCode)));
            cbEmulacja.Items.AddRange(Enum.GetNames(typeof(LabelPrinting.BarCodePrinting.Emulation)));

            labelPath = Path.Combine(labelPath, "EtykietaLogistyczna");

            // The print-to-file option is shown for every login type except TypesOfLogin.User.
            chbDoPliku.Visible = CommonInfo.LoginType != TypesOfLogin.User ? true : false;

            // Without auto-generation the grid shows only the two designer columns, bound by
            // DataPropertyName to the Nazwa and Wartosc members built in
            // tabCtrl_SelectedIndexChanged.
            dgvListaPol.AutoGenerateColumns = false;

            frmMain = CommonInfo.FindFormOpen<F_Main>();
            // The button's Tag carries the current F_Main.SearchMode; btnSearchMode_Click cycles
            // it, while DecodeLabel and SetSearchModeBtn read it.
            btnSearchMode.Tag = frmMain.GetSposobSzukania;

            // Tag works as a pending flag for the order box: 1 means the next Enter key or Leave
            // runs PrepareData. Those handlers reset it to 0 so the query runs once per visit, and
            // tbNrZam_Enter sets it back to 1.
            tbNrZam.Tag = 1;
            }

        private void LoadPrinters()
            {
            // Index 0 stands for no printer; PrintLabel rejects it unless printing to file.
            cbPrinters.Items.Add("(brak)");

            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                String printerName = PrinterSettings.InstalledPrinters[i];
                cbPrinters.Items.Add(printerName);
                }

            // On a DropDownList combo, assigning Text selects the matching item, so a saved
            // printer that is no longer installed leaves nothing selected.
            cbPrinters.Text = formSettings.GetSettingValue("LabelPrinter", String.Empty);
            }

        /// <summary>
        /// toFile allows the "(brak)" entry to pass the printer check; closeAfterPrint closes the
        /// form after a successful run.
        /// </summary>
        private void PrintLabel(Boolean toFile, Boolean closeAfterPrint)
            {
            // Runs every Validating handler (product, order, start number, pallet count, digit
            // count, template), and any cancel aborts printing.
            if (!ValidateChildren())
                {
                MessageBox.Show("Nie wypełniono wszystkich danych niezbędnych do wydruku etykiety", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
                }

            if (cbLabels.Text.Length == 0)
                {
                return;
                }

            String FileName = cbLabels.Text;

            if (cbPrinters.Text == String.Empty || (cbPrinters.SelectedIndex == 0 && !toFile))
                {
                MessageBox.Show("Nie wybrano drukarki do wydruku etykiety", "Uwaga");
                return;
                }

            // If the combo text is empty or is not an enum name, Parse throws and the ZebraEPL
            // default stays; CharCode below falls back to ASCII the same way.
            LabelPrinting.BarCodePrinting.Emulation Emulation = LabelPrinting.BarCodePrinting.Emulation.ZebraEPL;
            try
                {
                Emulation = (LabelPrinting.BarCodePrinting.Emulation)Enum.Parse(typeof(LabelPrinting.BarCodePrinting.Emulation), cbEmulacja.Text);
                }
            catch { }

            LabelPrinting.BarCodePrinting.CharCode CharCode = LabelPrinting.BarCodePrinting.CharCode.ASCII;
            try
                {
                CharCode = (LabelPrinting.BarCodePrinting.CharCode)Enum.Parse(typeof(LabelPrinting.BarCodePrinting.CharCode), cbKodowanie.Text);
                }
            catch { }

            // Same emulation-to-extension mapping as InitializeLabelList, so a listed template
            // name resolves back to its file.
            String ext = ".epl";
            switch (Emulation)
                {
                case LabelPrinting.BarCodePrinting.Emulation.ZebraZPL:
                    ext = ".zpl";
                    break;
                case LabelPrinting.BarCodePrinting.Emulation.SPL2:
                    ext = ".spl";
                    break;
                default:
                    break;
                }

            String file = Path.Combine(labelPath, FileName + ext);

            // An empty or zero pallet count still prints one label.
            Int32 illetns = tbIloscPalet.TextAsInt() == 0 ? 1 : tbIloscPalet.TextAsInt();

            if (FileName.Length > 0)
                {
                // The copy count goes both into the template fields and into the numeric copies
                // argument below.
                _myPrintParam["IleKopii"] = Convert.ToInt32(nudIleKopii.Value).ToString();
                LabelPrinting.BarCodePrinting drukarka = new LabelPrinting.BarCodePrinting();

                if (!_myPrintParam.ContainsKey("SSCC"))
                    {
                    _myPrintParam.Add("SSCC", String.Empty);
                    }
                if (!_myPrintParam.ContainsKey("SSCC_Kod"))
                    {
                    _myPrintParam.Add("SSCC_Kod", String.Empty);
                    }


                // These entries are overwritten from the current fields, so edits made after the
                // last PrepareData still reach the label.
                _myPrintParam["KodKreskowyOpZb"] = tbEANOpakowania.Text;
                _myPrintParam["InformacjaDowolna"] = tbInformacjaDowolna.Text;
                _myPrintParam["DataWaznosci"] = dtpDataWaznosci.Value.ToString("dd-MM-yyyy");
                _myPrintParam["DataWaznYYMMDD"] = dtpDataWaznosci.Value.ToString("yyMMdd");
                _myPrintParam["DataWaznKrotka"] = dtpDataWaznosci.Value.ToString("yyMMdd");
                _myPrintParam["DataWaznKrotkaExt"] = dtpDataWaznosci.Value.ToString("ddMMyyyy");
                // Pads the quantity with zeros to the digit count: 48 with 3 digits gives "048".
                _myPrintParam["IloscOpak"] = tbIloscNaPalecie.TextAsInt().ToString(string.Format("D{0}", tbIleCyfr.TextAsInt()));
                _myPrintParam["MasaNetto"] = tbMasaNetto.Text;
                // Quantity times 1000 with the fraction cut off, padded to eight digits: 48 gives
                // "00048000", 1.2345 gives 1234.5, then 1234, then "00001234".
                _myPrintParam["IloscBezPrzec"] = (decimal.Truncate(tbIloscNaPalecie.TextAsDecimal() * 1000)).ToString("00000000");
                // "N0" uses the current culture's group separator, so 1200 prints as "1,200" or "1
                // 200" depending on the culture.
                _myPrintParam["Ilosc"] = tbIloscNaPalecie.TextAsDecimal().ToString("N0");

                // One label per pallet number from the start number: start 41 with 3 pallets
                // prints 41, 42 and 43. The stored last number then becomes 43.
                for (Int32 i = tbNrStartowy.TextAsInt(); i < tbNrStartowy.TextAsInt() + illetns; i++)
                    {
                    // SSCC holds the digits without a check digit; SSCC_Kod holds the same digits
                    // with the EAN check digit appended.
                    _myPrintParam["SSCC"] = GenerujSSCC(false, i);
                    _myPrintParam["SSCC_Kod"] = GenerujSSCC(true, i);

                    drukarka.PrintLabelFromFile(CharCode, Emulation, cbPrinters.Text, file, _myPrintParam, Convert.ToInt32(nudIleKopii.Value), toFile);
                    }

                // сохранение последнего номера этикетки
                FormSettingStore.SetSysVarsInt(moduleName, "EtykLog", "OstatniNumer", "Ostatni numer palety logistycznej", CommonInfo.ConnectionString, (tbNrStartowy.TextAsInt() + illetns - 1), -1);
                // Closing happens only after the last number has been stored, so the next Shown
                // proposes the number after it.
                if (closeAfterPrint)
                    {
                    this.Close();
                    }
                }
            else
                {
                MessageBox.Show("Brak wzoru etykiety", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        /// <summary>
        /// Fills the template list with the names of the files in labelPath whose extension matches
        /// the chosen emulation. It is called from Load and again whenever the emulation changes.
        /// </summary>
        private void InitializeLabelList()
            {
            cbLabels.Items.Clear();
            LabelPrinting.BarCodePrinting.Emulation Emulation = LabelPrinting.BarCodePrinting.Emulation.ZebraEPL;
            try
                {
                Emulation = (LabelPrinting.BarCodePrinting.Emulation)Enum.Parse(typeof(LabelPrinting.BarCodePrinting.Emulation), cbEmulacja.Text);
                }
            catch { }

            String ext = "*.epl";
            switch (Emulation)
                {
                case LabelPrinting.BarCodePrinting.Emulation.ZebraZPL:
                    ext = "*.zpl";
                    break;
                case LabelPrinting.BarCodePrinting.Emulation.SPL2:
                    ext = "*.spl";
                    break;
                default:
                    break;
                }
            try
                {
                DirectoryInfo di = new DirectoryInfo(labelPath);
                FileInfo[] finfo = di.GetFiles(ext);

                foreach (FileInfo f in finfo)
                    {
                    // Names are listed without extension; PrintLabel adds the extension back.
                    cbLabels.Items.Add(Path.GetFileNameWithoutExtension(f.Name));
                    }
                // Restores the saved template. If that name is not among the files, nothing is
                // selected and the first template is used instead.
                cbLabels.Text = formSettings.GetSettingValue("Label_EtykietaLogistyczna", String.Empty);
                if ((cbLabels.Text == String.Empty) && (cbLabels.Items.Count > 0))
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
        /// Looks up the order number and fills the two read-only date fields. It returns true only
        /// when a row is found, and false when the query fails or finds nothing.
        /// </summary>
        private Boolean SprawdzZamowienie()
            {
            Boolean result = false;
            // Cleared first, so a failed lookup leaves no dates from an earlier order.
            tbZamDostawaNa.Text = String.Empty;
            tbZamZDnia.Text = String.Empty;
            DataTable dt;
            // The delivery date is the order date plus TerminRealizacji days, computed in SQL;
            // Nr<>0 means a number of 0 never matches.
            if (CommonInfo.OpenSQLDataTable($"SELECT UID, Data, DATEADD(d, TerminRealizacji, Data ) AS Termin FROM tblZamowienia WHERE Nr={tbNrZam.TextAsInt()} AND Nr<>0", out dt))
                {
                if (dt.Rows.Count > 0)
                    {
                    // "d" is the short date pattern of the current culture.
                    tbZamZDnia.Text = ((DateTime)dt.Rows[0]["Data"]).ToString("d");
                    tbZamDostawaNa.Text = ((DateTime)dt.Rows[0]["Termin"]).ToString("d");

                    result = true;
                    }
                }
            return result;
            }

        /// <summary>
        /// Rebuilds every label field for the current order number and the chosen product, then
        /// derives the form defaults from the result.
        /// </summary>
        private void PrepareData()
            {
            _myPrintParam = new Hashtable();

            lblKlientInfo.Text = String.Empty;

            // Joins the order, its line for the chosen product, the customer, the product card,
            // the unit and the optional norm. CROSS APPLY adds the warehouse row of
            // CommonInfo.CurrentIDContext as the sender, so if that warehouse row is missing the
            // whole result is empty. Quotes in the index are doubled, and a null index becomes an
            // empty string.
            string query = $@"SELECT Left(MG.NazwaFirmy,30) AS Od_Nazwa, MG.Ulica + ' '+ ISNULL(MG.NrDomu,'') + CASE WHEN ISNULL(MG.NrDomu,'')='' THEN '' ELSE '/' END+ ISNULL(MG.NrLokalu,'') AS Od_Ulica,
	   MG.Kod_Pocztowy + ' '+MG.Miasto AS Od_Miasto, MG.ILN AS Od_GLN, KL.ID_UKlienta, KL.Nazwa_Firmy AS Do_Nazwa, KL.Ulica AS Do_Ulica, KL.Kod_Pocztowy+' '+KL.Miasto AS Do_Miasto,
	   KL.ILN AS Do_GLN, KL.ILN_ActivityCode, KO.Nazwa AS NazwaTowaru,  ISNULL(dbo.Fn_NazwaIndeksuKlienta(ISNULL(KL.IDPlatnika, ZA.IDOdbiorcy), ZS.WK, ZS.Indeks),KO.Nazwa) AS NazwaTowaruObca, 
       ZS.WK, ZS.Indeks, ZS.IndeksKlienta, KO.JM, ISNULL(KO.Par1,0) AS Par1, ISNULL(KO.Par2,0) AS Par2, KO.Sklad, JM.Precyzja, MG.NrJednKodujacej, KO.KodKreskowy, KO.KodKreskowyOpZb, 
	   PN.Symbol AS PolskaNormaSymbol, PN.Nazwa AS PolskaNorma, PN.NazwaDluga PolskaNormaNazwaDl, KO.Nr_Katalog AS NumerKatalogowy,
	   KO.Opis,	CAST(ZA.Nr AS varchar) AS SymbolDokum, ISNULL(ZA.DataPotwReal, GETDATE()) AS DataWystawienia, ISNULL(IloscWOpakZb,1) AS IloscWOpakZb, OpZb_IloscNaWarstwie, OpZb_IloscWarstwNaPal
FROM tblZamowienia ZA
INNER JOIN tblZamowieniaSzcz ZS ON ZS.MainUID = ZA.UID
INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = ZA.IDOdbiorcy
INNER JOIN tblKartOp KO ON KO.WK = ZS.WK AND KO.Indeks = ZS.Indeks
INNER JOIN tslJednostkaMiary JM ON JM.JM = KO.JM
LEFT JOIN tslObceIndeksy OI ON OI.WK=ZS.WK AND OI.NaszIndeks=ZS.Indeks AND OI.ObcyIndeks=ZS.IndeksKlienta AND ISNULL(KL.IDPlatnika, ZA.IDOdbiorcy) = ZA.IDOdbiorcy AND OI.Aktualny=1
LEFT JOIN tslNormy PN ON PN.IDNormy = KO.Norma
CROSS APPLY (SELECT * FROM tslMagazyn WHERE Nr_Mag = {CommonInfo.CurrentIDContext}) MG 
WHERE ZA.Nr = {tbNrZam.TextAsInt()} AND ZS.Indeks='{indeksInfo.Indeks?.Replace("'", "''")}'";

            dtInfoEtykieta = CommonInfo.OpenSQLDataTable(query);


            // With no matching row the table stays empty and only the last pallet number below is
            // refreshed.
            if (dtInfoEtykieta.Rows.Count > 0)
                {
                lblKlientInfo.Text = dtInfoEtykieta.Rows[0]["Do_Nazwa"] as string ?? string.Empty;
                for (int i = 0; i < dtInfoEtykieta.Columns.Count; i++)
                    {
                    // Each text column becomes a label field under its column name; Od_Nazwa is
                    // also cut to 30 characters in code, matching the Left in SQL.
                    if (dtInfoEtykieta.Columns[i].DataType == typeof(string))
                        {
                        if (dtInfoEtykieta.Columns[i].ColumnName.Equals("Od_Nazwa"))
                            {
                            _myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName, (dtInfoEtykieta.Rows[0][i] as string ?? string.Empty).Left(30));
                            }
                        else
                            {
                            _myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName, dtInfoEtykieta.Rows[0][i] as string ?? string.Empty);
                            }
                        }
                    // Any column whose name contains "Cena" is formatted with two decimals, and
                    // the measure columns below with three; these casts need a non-null decimal
                    // value.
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
                    // Par1 and Par2 are wrapped in ISNULL(...,0) in the query, so the decimal cast
                    // never meets NULL for them.
                    if (dtInfoEtykieta.Columns[i].ColumnName.Equals("Par1") || dtInfoEtykieta.Columns[i].ColumnName.Equals("Par2"))
                        {
                        _myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName, ((decimal)dtInfoEtykieta.Rows[0][i]).ToString("N3"));
                        }
                    }

                // Prefers the collective-package barcode and falls back to the unit barcode when
                // it is empty.
                tbEANOpakowania.Text = dtInfoEtykieta.Rows[0]["KodKreskowyOpZb"] as string ?? string.Empty;
                if (tbEANOpakowania.TextLength == 0)
                    {
                    tbEANOpakowania.Text = dtInfoEtykieta.Rows[0]["KodKreskowy"] as string ?? string.Empty;
                    }
                var ilpaliet = tbIloscPalet.TextAsDecimal();
                // Rounds the pallet count up: "2.3" becomes "3".
                tbIloscPalet.Text = Math.Ceiling(ilpaliet).ToString("N0");
                if (tbIloscNaPalecie.TextAsInt() == 0)
                    {
                    try
                        {
                        // Layers per pallet times units per layer, for example 8 × 5 = 40. If
                        // either value is NULL the cast throws, the catch swallows it and the
                        // field stays unchanged.
                        tbIloscNaPalecie.Text = ((Int16)dtInfoEtykieta.Rows[0]["OpZb_IloscNaWarstwie"] * (Int16)dtInfoEtykieta.Rows[0]["OpZb_IloscWarstwNaPal"]).ToString("N0");
                        }
                    catch { }
                    }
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

                // The table was recreated at the start, so a key already exists here only if the
                // query returned a text column with that name; such a column wins over the form
                // value.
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
                    _myPrintParam.Add("IloscOpak", tbIloscNaPalecie.TextAsInt().ToString(string.Format("D{0}", tbIleCyfr.TextAsInt())));
                    }
                if (!_myPrintParam.ContainsKey("MasaNetto"))
                    {
                    _myPrintParam.Add("MasaNetto", tbMasaNetto.Text);
                    }
                if (!_myPrintParam.ContainsKey("IloscBezPrzec"))
                    {
                    _myPrintParam.Add("IloscBezPrzec", (decimal.Truncate(tbIloscNaPalecie.TextAsDecimal() * 1000)).ToString("00000000"));
                    }
                _myPrintParam["Ilosc"] = tbIloscNaPalecie.TextAsDecimal().ToString("N0");

                // A preview SSCC for pallet 1 that the second tab shows; PrintLabel replaces it
                // for each printed pallet number.
                _myPrintParam["SSCC"] = GenerujSSCC(false, 1);
                _myPrintParam["SSCC_Kod"] = GenerujSSCC(true, 1);
                _myPrintParam["IleKopii"] = "1";
                }
            // Last pallet = start + count − 1: start 41 with 3 pallets gives 43.
            tbNrKoncowy.Text = (tbIloscPalet.TextAsInt() + tbNrStartowy.TextAsInt() - 1).ToString();
            }

        /// <summary>
        /// Builds the pallet code: NrJednKodujacej from the warehouse row, followed by the pallet
        /// number padded to seven digits, so pallet 42 adds "0000042". If the key is absent (no
        /// query row), the null prefix concatenates as empty.
        /// </summary>
        private String GenerujSSCC(Boolean withCheckDigit, Int32 nrPalety)
            {
            String ssccKod = _myPrintParam["NrJednKodujacej"]?.ToString() + nrPalety.ToString("0000000");
            if (withCheckDigit)
                {
                // CommonInfo.GetEANCheckDigit is computed over the whole prefix plus number, and
                // its result is appended.
                ssccKod = ssccKod + CommonInfo.GetEANCheckDigit(ssccKod).ToString();
                }
            return ssccKod;
            }

        /// <summary>
        /// Resolves tbKod to one product card that is not withdrawn (Wycofany=0), using the
        /// button's search mode. The result goes to indeksInfo and from there to the form through
        /// SetIndeksInfo.
        /// </summary>
        private void DecodeLabel()
            {
            // Reset first, so any early return or cancelled choice leaves no product selected.
            indeksInfo.dataAreOK = false;
            indeksInfo.Indeks = string.Empty;
            if (tbKod.TextLength == 0)
                {
                lblInfo.Text = "<- wpisz tutaj";
                lblInfo.ForeColor = Color.Red;
                System.Media.SystemSounds.Beep.Play();
                return;
                }

            String SQL = "SELECT KO.WK, KO.Indeks, KO.Nazwa, KO.VAT, KO.JM, J.Precyzja, KO.KodKreskowy, KO.KodKreskowyOpZb, (KO.OpZb_IloscNaWarstwie*KO.OpZb_IloscWarstwNaPal) AS IloscNaPal FROM tblKartOp KO INNER JOIN tslJednostkaMiary J ON KO.JM=J.JM WHERE KO.Wycofany=0 AND ";
            F_Main.SearchMode baseSearchMode = (F_Main.SearchMode)btnSearchMode.Tag;
            String kod = tbKod.Text;
            String kodop = String.Empty;

            F_Main.DecodedBarcode decoded = new F_Main.DecodedBarcode();

            // In KodDef mode the main form decodes the scanned text. A unit barcode switches to an
            // EAN search. Otherwise a collective barcode switches to a collective-EAN search
            // narrowed by its package version. If decoding fails or yields neither, the mode stays
            // KodDef and falls to the default name search.
            if (baseSearchMode == F_Main.SearchMode.KodDef)
                {
                decoded = frmMain.DecodeIt(tbKod.Text);
                if (!decoded.BladDekodowania)
                    {
                    if ((decoded.KodKreskowy ?? string.Empty) != String.Empty)
                        {
                        kod = decoded.KodKreskowy;
                        baseSearchMode = F_Main.SearchMode.KodEAN;
                        }
                    else if ((decoded.KodKreskowyOpZb ?? string.Empty) != String.Empty)
                        {
                        kod = decoded.KodKreskowyOpZb;
                        kodop = decoded.WersjaOpZb ?? string.Empty;
                        baseSearchMode = F_Main.SearchMode.KodEANOpZb;
                        }
                    }
                }

            switch (baseSearchMode)
                {
                case F_Main.SearchMode.KodEAN:
                    SQL += $"KO.KodKreskowy='{kod.Replace("'", "''")}'";
                    if (kodop != String.Empty)
                        {
                        SQL += $" AND KO.OpZb_Wersja='{kodop.Replace("'", "''")}'";
                        }
                    break;
                case F_Main.SearchMode.KodEANOpZb:
                    SQL += $"KO.KodKreskowyOpZb='{kod.Replace("'", "''")}'";
                    if (kodop != String.Empty)
                        {
                        SQL += $" AND KO.OpZb_Wersja='{kodop.Replace("'", "''")}'";
                        }
                    break;
                case F_Main.SearchMode.Indeks:
                    // The index and name searches use the raw box text, because kod differs from
                    // it only after KodDef decoding.
                    SQL += $"KO.Indeks='{tbKod.Text.Replace("'", "''")}'";
                    break;
                case F_Main.SearchMode.Nazwa:
                default:
                    // Substring match on the product name.
                    SQL += $"KO.Nazwa LIKE '%{tbKod.Text.Replace("'", "''")}%'";
                    break;
                }
            DataRowView dr = null;
            DataTable dt = CommonInfo.OpenSQLDataTable(SQL);
            // Nothing found: the box is cleared and refocused, and the method returns before
            // SetIndeksInfo, so the other fields keep their values.
            if (dt.Rows.Count == 0)
                {
                tbKod.Text = string.Empty;
                tbKod.Focus();
                lblIndeksInfo.Text = " -- nie znaleziono --";
                lblIndeksInfo.ForeColor = Color.Red;
                System.Media.SystemSounds.Beep.Play();
                return;
                }
            else if (dt.Rows.Count > 1)
                {
                lblIndeksInfo.Text = "Znaleziono - wybierz właściwy";
                lblIndeksInfo.ForeColor = Color.Green;
                using (F_WyborIndeksu frm = new F_WyborIndeksu(dt))
                    {
                    if (frm.ShowDialog() == DialogResult.OK)
                        {
                        dr = frm.CurrentRow;
                        }
                    }
                }
            else
                {
                dr = dt.DefaultView[0];
                }

            if (dr != null)
                {
                indeksInfo.dataAreOK = true;
                indeksInfo.WK = (Int16)dr["WK"];
                indeksInfo.Indeks = (String)dr["Indeks"];
                indeksInfo.Nazwa = (String)dr["Nazwa"];
                indeksInfo.KodKreskowy = (dr["KodKreskowy"] as string) ?? string.Empty;
                indeksInfo.KodKreskowyOpZb = (dr["KodKreskowyOpZb"] as string) ?? string.Empty;
                indeksInfo.IloscNaPal = Convert.ToInt32(dr["IloscNaPal"]);
                tbIloscNaPalecie.Text = indeksInfo.IloscNaPal.ToString();

                // Reads the button mode, not the decoded mode. After an EAN or collective-EAN
                // search the scanned code in the box is replaced by the product index; after a
                // KodDef search it is not.
                F_Main.SearchMode newSearchMode = (F_Main.SearchMode)btnSearchMode.Tag;
                switch (newSearchMode)
                    {
                    case F_Main.SearchMode.KodEAN:
                    case F_Main.SearchMode.KodEANOpZb:
                        tbKod.Text = indeksInfo.Indeks;
                        break;
                    default:
                        break;
                    }
                }

            SetIndeksInfo();
            }

        /// <summary>
        /// Clears the product-dependent fields and refills them from indeksInfo when a product is
        /// set, with a pallet count of 1. It returns the dataAreOK flag that tbKod_Validating
        /// checks.
        /// </summary>
        private Boolean SetIndeksInfo()
            {
            Boolean result = false;
            lblIndeksInfo.Text = " -- nie znalezione --";
            lblIndeksInfo.ForeColor = Color.Red;
            tbIloscNaPalecie.Text = string.Empty;
            tbEANOpakowania.Text = indeksInfo.KodKreskowyOpZb;
            tbNrPartii.Text = String.Empty;
            tbIloscPalet.Text = String.Empty;
            if (indeksInfo.dataAreOK == true)
                {
                lblIndeksInfo.Text = indeksInfo.Nazwa;
                tbIloscNaPalecie.Text = indeksInfo.IloscNaPal.ToString();
                tbEANOpakowania.Text = indeksInfo.KodKreskowyOpZb;
                lblIndeksInfo.ForeColor = Color.Green;
                tbIloscPalet.Text = "1";
                result = true;
                }
            return result;
            }

        /// <summary>
        /// Opens the lanroVio search dialog over tblZamowienia and puts the chosen order number
        /// into tbNrZam. The filter field used last is restored and saved again when the user
        /// changes it.
        /// </summary>
        private void Wyszukaj_Zamowienie()
            {
            String pole = formSettings.GetSettingValue("WyszukajZamowienie", "Nr zam.");
            lanroVio.F_SearchForm frm = new lanroVio.F_SearchForm();
            frm.KeyField = "Nr";
            frm.KeyFieldVisble = true;
            // The four arrays are parallel: entry i of each describes the same field. The term
            // date is computed in SQL and exposed under the alias TerminReal.
            frm.Fields4Filter = new String[] { "Nr zam.", "Nr zam. wg klienta", "Data zam.", "Termin real." };
            frm.Fields4FilterType = new String[] { "N", "S", "D", "D" };
            frm.FieldsNames = new String[] { "Nr", "NrZamKlienta", "Data", "DATEADD(d, TerminRealizacji, Data )" };
            frm.AlternativeFieldNames = new String[] { String.Empty, String.Empty, String.Empty, "TerminReal" };
            frm.DefaultField = pole;
            frm.SearchQuery = $"SELECT <DisplayFields> FROM tblZamowienia WHERE  <SearchFields>";
            frm.ConnectionString = CommonInfo.ConnectionString;
            frm.AlwaysReturnResults = true;

            if (frm.ShowDialog() == DialogResult.OK)
                {
                if (pole != frm.DefaultField)
                    {
                    formSettings.SetSettingValue("WyszukajZamowienie", frm.DefaultField);
                    }
                tbNrZam.Text = ((frm.KeyValue == null) ? String.Empty : Convert.ToInt32(frm.KeyValue).ToString());
                // Focusing the box runs tbNrZam_Enter, which sets the pending flag, so PrepareData
                // runs on the next Enter key or Leave.
                tbNrZam.Focus();
                }
            frm.Dispose();
            }

        /// <summary>
        /// Shows the mode held in the button's Tag; any value not listed shows "Nazwa", matching
        /// the default branch of DecodeLabel.
        /// </summary>
        private void SetSearchModeBtn()
            {
            F_Main.SearchMode sposob = (F_Main.SearchMode)btnSearchMode.Tag;
            switch (sposob)
                {
                case F_Main.SearchMode.KodEAN:
                    btnSearchMode.Text = "Kod EAN";
                    break;
                case F_Main.SearchMode.KodEANOpZb:
                    btnSearchMode.Text = "Kod EAN op.";
                    break;
                case F_Main.SearchMode.KodDef:
                    btnSearchMode.Text = "Kod def.";
                    break;
                case F_Main.SearchMode.Indeks:
                    btnSearchMode.Text = "Indeks";
                    break;
                case F_Main.SearchMode.Nazwa:
                default:
                    btnSearchMode.Text = "Nazwa";
                    break;
                }
            }

        /// <summary>
        /// formSettings is created before LoadPrinters and InitializeLabelList because both read
        /// saved values. The emulation is selected before the template list is filled because it
        /// decides the file extension.
        /// </summary>
        private void F_KonwertujEtykiete_Load(object sender, EventArgs e)
            {
            formSettings = new FormSettingStore(Name);

            LoadPrinters();

            // FindStringExact returns -1 for a saved name that is not in the list, which leaves
            // nothing selected; PrintLabel then uses its ASCII and ZebraEPL defaults.
            cbKodowanie.SelectedIndex = cbKodowanie.FindStringExact(formSettings.GetSettingValue("CharCode", "ASCII"));
            cbEmulacja.SelectedIndex = cbEmulacja.FindStringExact(formSettings.GetSettingValue("Emulation", "ZebraEPL"));

            InitializeLabelList();
            }

        private void btnExit_Click(object sender, EventArgs e)
            {
            this.Close();
            }

        private void btnPrint_Click(object sender, EventArgs e)
            {
            PrintLabel(chbDoPliku.Checked, false);
            }

        private void btnPrintAndClose_Click(object sender, EventArgs e)
            {
            PrintLabel(chbDoPliku.Checked, true);
            }

        /// <summary>
        /// The designer wires this to SelectedIndexChanged, so it also fires on programmatic
        /// selection, including the restore in LoadPrinters, and then writes the same value back.
        /// </summary>
        private void cbPrinters_SelectionChangeCommitted(object sender, EventArgs e)
            {
            formSettings.SetSettingValue("LabelPrinter", cbPrinters.Text);
            }

        private void cbLabels_SelectionChangeCommitted(object sender, EventArgs e)
            {
            formSettings.SetSettingValue("Label_EtykietaLogistyczna", cbLabels.Text);
            }

        /// <summary>
        /// The form has KeyPreview set, so shortcuts from the shared accelerator table reach it
        /// before the focused control. Exit closes the form and Print prints without closing. Any
        /// key found in the table is marked handled, even one mapped to another accelerator.
        /// </summary>
        private void F_KonwertujEtykiete_KeyDown(object sender, KeyEventArgs e)
            {
            e.Handled = false;

            AcceleratorKey AccKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(AccKey))
                {
                Accelerators Accel = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (Accel)
                    {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Print:
                        PrintLabel(chbDoPliku.Checked, false);
                        break;
                    default:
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
            formSettings.SetSettingValue("Emulation", cbEmulacja.Text);
            // Reloads the templates because the file extension depends on the emulation.
            InitializeLabelList();
            }

        /// <summary>
        /// Runs after Load. It sets the starting pallet number and digit count, labels the search
        /// button, builds the first field table and shows the empty product state.
        /// </summary>
        private void F_KonwertujEtykiete_Shown(object sender, EventArgs e)
            {
            _sposobSzukania = F_Main.SearchMode.KodEAN;
            if (!Int32.TryParse(formSettings.GetGlobalAppSettingValue("SearchMode", "0"), out int sposSzuk)) // Kod EAN .. to domyślna wartość
                {
                sposSzuk = 0;
                }
            try
                {
                _sposobSzukania = (F_Main.SearchMode)sposSzuk;
                }
            catch { }

            // wstawienie numeru palety (ostatni użyty +1)
            Int32 lp = FormSettingStore.GetSysVarsInt(moduleName, "EtykLog", "OstatniNumer", CommonInfo.ConnectionString, 0);
            // A stored value of 0 (the default when nothing is stored) falls back to the highest
            // pallet number in tblEtykietaPaletyLog.
            if (lp == 0)
                {
                lp = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("select MAX(NrPalety) from tblEtykietaPaletyLog"));
                }
            lp++;
            tbNrStartowy.Text = lp.ToString();
            // Tag keeps the proposed number as the lowest allowed start: with a stored 40 the box
            // shows 41, and tbNrStartowy_Validating rejects anything below 41.
            tbNrStartowy.Tag = lp;

            // wstawienie ilości cyfr ilości
            Int32 ilecyfr = FormSettingStore.GetSysVarsInt(moduleName, "EtykLog", "IloscIleCyfr", CommonInfo.ConnectionString, 3);
            tbIleCyfr.Text = ilecyfr.ToString();
            // Tag keeps the loaded digit count, so FormClosing saves only a changed value.
            tbIleCyfr.Tag = ilecyfr;

            SetSearchModeBtn();
            PrepareData();
            SetIndeksInfo();
            }

        /// <summary>
        /// Recomputes the last pallet only while the user types here; programmatic changes are
        /// covered by the recalculation in PrepareData.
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
        /// Returns without checking when the box does not have focus. The form's AutoValidate
        /// setting lets focus move on even when this cancels, while the error icon stays.
        /// </summary>
        private void tbKod_Validating(object sender, CancelEventArgs e)
            {
            if (!tbKod.Focused)
                {
                return;
                }

            e.Cancel = false;
            if (!SetIndeksInfo())
                {
                e.Cancel = true;
                errorProv.SetError(tbKod, "Nie znaleziony indeks");
                }
            }

        private void tbKod_Validated(object sender, EventArgs e)
            {
            errorProv.SetError(tbKod, "");
            }



        private void tbNrStartowy_Validating(object sender, CancelEventArgs e)
            {
            e.Cancel = false;

            // The Tag is the minimum set in Shown, so this handler relies on Shown having run.
            if (tbNrStartowy.TextAsInt() < (Int32)tbNrStartowy.Tag)
                {
                e.Cancel = true;
                errorProv.SetError(tbNrStartowy, "Minimalny numer etykiety to " + ((Int32)tbNrStartowy.Tag).ToString());
                }
            }
        private void tbNrStartowy_Validated(object sender, EventArgs e)
            {
            errorProv.SetError(tbNrStartowy, "");
            }

        private void tbIloscPalet_Validating(object sender, CancelEventArgs e)
            {
            e.Cancel = false;

            if (tbIloscPalet.TextAsInt() < 1)
                {
                e.Cancel = true;
                errorProv.SetError(tbIloscPalet, "Liczba palet musi być co najmniej 1");
                }
            }
        private void tbIloscPalet_Validated(object sender, EventArgs e)
            {
            errorProv.SetError(tbIloscPalet, "");
            }

        private void tbIleCyfr_Validating(object sender, CancelEventArgs e)
            {
            e.Cancel = false;

            // The digit count must cover the length of the quantity text: "120" needs at least 3,
            // and an empty quantity needs at least 1. The designer limits the box to one
            // character.
            if (tbIleCyfr.TextAsInt() < (tbIloscNaPalecie.TextLength == 0 ? 1 : tbIloscNaPalecie.TextLength))
                {
                e.Cancel = true;
                errorProv.SetError(tbIleCyfr, "Liczba cyfr jest mniejsza niż zawiera wprowadzona ilość");
                }
            }
        private void tbIleCyfr_Validated(object sender, EventArgs e)
            {
            errorProv.SetError(tbIleCyfr, "");
            }
        private void tbNrZam_Validated(object sender, EventArgs e)
            {
            errorProv.SetError(tbNrZam, "");
            }

        /// <summary>
        /// A hidden order box always passes. A non-empty number must exist, and SprawdzZamowienie
        /// also fills the date fields; an empty number fails.
        /// </summary>
        private void tbNrZam_Validating(object sender, CancelEventArgs e)
            {
            if (tbNrZam.Visible == false)
                {
                e.Cancel = false;
                return;
                }
            if (tbNrZam.TextLength > 0)
                {
                e.Cancel = !SprawdzZamowienie();
                if (e.Cancel == true)
                    {
                    errorProv.SetError(tbNrZam, "Taki numer zamówienia nie istnieje dla tego klienta");
                    }
                }
            else
                {
                e.Cancel = true;
                errorProv.SetError(tbNrZam, "Brak numeru zamówienia");
                }
            }

        private void cbLabels_Validating(object sender, CancelEventArgs e)
            {
            e.Cancel = (cbLabels.SelectedItem == null);
            if (e.Cancel == true)
                {
                errorProv.SetError(cbLabels, "Nie wybrano etykiety");
                }
            }

        private void cbLabels_Validated(object sender, EventArgs e)
            {
            errorProv.SetError(cbLabels, "");
            }

        private void F_KonwertujEtykiete_FormClosing(object sender, FormClosingEventArgs e)
            {
            // Saves the digit count only when it differs from the value loaded in Shown and is
            // positive.
            if ((tbIleCyfr.TextAsInt() != Convert.ToInt32(tbIleCyfr.Tag)) && (tbIleCyfr.TextAsInt() > 0))
                {
                // zapis liczby cyfr do rejestru
                FormSettingStore.SetSysVarsInt(moduleName, "EtykLog", "IloscIleCyfr", "Określa ile cyfr ma mieć ilość", CommonInfo.ConnectionString, tbIleCyfr.TextAsInt(), -1);
                }
            }

        /// <summary>
        /// Rebuilds the grid each time the second tab opens, from the current field table sorted by
        /// name; values that are not text appear empty.
        /// </summary>
        private void tabCtrl_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (tabCtrl.SelectedTab == tabPgPolaDlaEtykiety)
                {
                dgvListaPol.DataSource = null;
                var items = from DictionaryEntry entry in _myPrintParam
                            select new { Nazwa = entry.Key.ToString(), Wartosc = (entry.Value as String) ?? string.Empty };
                dgvListaPol.DataSource = items.OrderBy(x => x.Nazwa).ToList();
                }
            }

        private void tbKod_TextChanged(object sender, EventArgs e)
            {

            }

        /// <summary>
        /// Cycles the mode through the enum's integer values and wraps to 0 after the last: with
        /// five names, 4 wraps to 0. This relies on the values being 0 to N−1.
        /// </summary>
        private void btnSearchMode_Click(object sender, EventArgs e)
            {
            int idx = Convert.ToInt32(btnSearchMode.Tag);
            if (idx >= Enum.GetNames(typeof(F_Main.SearchMode)).Length - 1)
                {
                idx = 0;
                }
            else
                {
                idx++;
                }
            btnSearchMode.Tag = (F_Main.SearchMode)idx;
            SetSearchModeBtn();
            // Clears the product-dependent fields but keeps indeksInfo, so the chosen product
            // stays.
            SetIndeksInfo();
            }

        private void tbKod_KeyDown(object sender, KeyEventArgs e)
            {
            // Enter finds the product first, then rebuilds the field table for it and the current
            // order.
            if (e.KeyCode == Keys.Return)
                {
                DecodeLabel();
                PrepareData();
                }
            }

        private void tbKod_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            // Double-click opens the on-screen keyboard for this box when the main form has it
            // enabled.
            if (frmMain.UseOnScreenKbd)
                {
                PELSAVIKHelperClass.PokazKlawiature(tbKod, false);
                }
            }

        private void btnFindNrZam_Click(object sender, EventArgs e)
            {
            Wyszukaj_Zamowienie();
            }

        private void tbNrZam_Enter(object sender, EventArgs e)
            {
            tbNrZam.Tag = 1;
            }

        private void tbNrZam_KeyDown(object sender, KeyEventArgs e)
            {
            // Runs PrepareData at most once per visit; the flag is cleared so the Leave that
            // follows does not repeat it.
            if (e.KeyCode == Keys.Return && Convert.ToInt32(tbNrZam.Tag) == 1)
                {
                tbNrZam.Tag = 0;
                PrepareData();
                }
            }

        private void tbNrZam_Leave(object sender, EventArgs e)
            {
            // Leaving without pressing Enter still rebuilds the fields once for the new order
            // number.
            if (Convert.ToInt32(tbNrZam.Tag) == 1)
                {
                tbNrZam.Tag = 0;
                PrepareData();
                }
            }
        }
    }
