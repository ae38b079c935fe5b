/*
 * Builds an XML export of purchase register entries for a chosen date range, optionally narrowed
 * to one payer and one document type, in one of two sort orders. Load creates the settings store,
 * binds the document types and sets default dates, and Shown then restores the saved sort choice;
 * both later handlers and SaveIt rely on that store already existing. The two date pickers are
 * validated so that the start is not after the end and both dates fall in one reporting period.
 * SaveIt runs the main query, fetches each entry's VAT breakdown, maps each entry to an invoice
 * object with buyer, recipient, line items and VAT totals, then serializes the result to a file
 * the user picks and closes the form.
 */
using gnCommonControls;
using lanroVio;
using TorsaTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using static lanroVio.ParseExtensions;

namespace ElteTec
{
    public partial class F_TransmisjaZakupu : Form
    {
        // Deklaracje systemowe i prywatne
        private readonly short _JK = -1;

        /// <summary>
        /// Reporting period rows that contain the start date; SaveIt reads the calculation modes
        /// only from the first row.
        /// </summary>
        private DataTable tblOkresySpraw;
        /// <summary>
        /// Created in the Load handler. The Shown handler, the sort-change handler and SaveIt all
        /// use it, so it must exist before any of them runs.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// Replaced by the out parameter of OpenSQLDataTable in OtworzTypyDok and bound to
        /// cbTypDok.
        /// </summary>
        private DataTable dtTypDok = new DataTable();
        /// <summary>
        /// Result of the main query in SaveIt: one row per register entry, joined with its VAT
        /// header, document type, client and country.
        /// </summary>
        private DataTable dtListaDokZak = new DataTable();
        /// <summary>
        /// True only while Application.DoEvents runs inside the export loop. A Save click or
        /// accelerator handled during that call then returns at once instead of starting a nested
        /// export.
        /// </summary>
        private bool _zapisTrwa;

        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        /// <param name="JK"></param>
        public F_TransmisjaZakupu(short JK)
        {
            InitializeComponent();
            // The readonly field can still be assigned here because this is the constructor. Every
            // register query in the form filters on this value.
            _JK = JK;
        }

        #region Metody prywatne

        /// <summary>
        /// Funkcj pobierająca definicje typów dokumentów do wybranego komboboxa
        /// </summary>
        private void OtworzTypyDok()
        {
            // Loads only types for this JK with Kierunek=1, a non-null TypR and WymagaIDKontr=1.
            // If the query fails, the combo stays unbound and SaveIt applies no type filter.
            if (CommonInfo.OpenSQLDataTable($"select * from tslRejestrTD WHERE JK={_JK} AND Kierunek=1 AND TypR IS NOT NULL AND WymagaIDKontr=1",
                out dtTypDok))
            {
                ((ListControl)cbTypDok).ValueMember = "ID";
                ((ListControl)cbTypDok).DisplayMember = "Nazwa";
                // Columns shown in the dropdown list. SaveIt reads the ID value member as
                // SelectedValue.
                cbTypDok.DisplayMemberColList = new string[] { "Nazwa", "Symbol" };
                cbTypDok.DataSource = dtTypDok;
                // An empty selection means all types, which matches the asterisk note on the form.
                // SaveIt checks SelectedItem for null.
                cbTypDok.SelectedItem = null;
            }
        }
        
        /// <summary>
        /// Wyszukiwanie płatnika
        /// </summary>
        private void WyszukajKlienta()
        {
            using (F_SearchForm frmSearch = new F_SearchForm())
            {
                frmSearch.KeyField = "IDOdbiorcy";
                frmSearch.KeyFieldVisble = true;
                frmSearch.Fields4Filter = new string[] { "ID Klienta", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                // Fields4Filter, Fields4FilterType and FieldsNames are matched by position, with
                // six entries each. Adding or removing a search column means changing all three
                // together.
                frmSearch.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
                frmSearch.FieldsNames = new string[] { "IDOdbiorcy", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                frmSearch.KeyFieldColDescr = new string[] { "Akronim", "Nazwa" };
                frmSearch.DefaultField = "Nazwa";
                // The search form fills in the DisplayFields and SearchFields placeholders. The
                // WHERE clause keeps Rodzaj='F' clients whose IDPlatnika is null or equal to their
                // own IDOdbiorcy.
                frmSearch.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND ISNULL(IDPlatnika,IDOdbiorcy)=IDOdbiorcy AND <SearchFields> ";

                frmSearch.ConnectionString = CommonInfo.ConnectionString;

                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    // The key goes through Convert.ToInt32 so the digits-only text box gets a
                    // plain number. Focus returns to the box afterwards.
                    tbPlatnik.Text = Convert.ToInt32(frmSearch.KeyValue).ToString();
                    tbPlatnik.Focus();
                }
            }
        }

        /// <summary>
        /// Funkcja obsługująca zapis danych do pliku
        /// </summary>
        private void SaveIt()
        {
            // Stops re-entry from input processed during Application.DoEvents in the loop below.
            if (_zapisTrwa)
                return;
            // Only the start date selects the period here. The date validators reject ranges for
            // which more than one period row matches.
            string sSQL = $"SELECT * FROM tblOkresySpraw WHERE '{dtpOdDnia.Value:yyyyMMdd}' BETWEEN DataOd AND DataDo";
            tblOkresySpraw = CommonInfo.OpenSQLDataTable(sSQL, false);

            // Entries are matched on OkresDlaVAT, or on DataPrz when that is null. The inner joins
            // drop any entry that lacks a VAT header, type, client or country row.
            sSQL = $@"select RP.ID, RP.DataPrz, TD.Symbol, RP.ID_TypDok, RP.Dokument, RV.OznKSeF, RV.NrKSeF, RP.DataDok, RV.OkresDlaVAT, RV.FakturaK, RV.DataWystawieniaK, RV.SposobZaplaty, RV.TerminZaplaty, RV.PP,
RV.IDWaluty, RV.Kwota, RV.KwotaW, RP.Kontrahent AS IDPlatnika, KL.NIP,
KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL.PodatnikUE,
KL.IDKraju, KR.Nazwa AS NazwaKraju, KL.UID, KL.ID_UKlienta, RV.FK from tblRejestrP RP 
INNER JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
INNER JOIN tslRejestrTD TD ON TD.ID = RP.ID_TypDok
INNER JOIN tblKlienci KL ON KL.IDOdbiorcy=RP.Kontrahent
INNER JOIN tslKraje KR ON KR.IDKraju = KL.IDKraju
WHERE RP.JK = {_JK} AND ISNULL(RV.OkresDlaVAT,RP.DataPrz) BETWEEN '{dtpOdDnia.Value:yyyyMMdd}' AND '{dtpDoDnia.Value:yyyyMMdd}'";

            // An empty or zero payer box gives TextAsInt() of 0 or less, so no payer filter is
            // added and all payers are exported.
            if (tbPlatnik.TextAsInt() > 0)
            {
                sSQL += $" AND RP.Kontrahent={tbPlatnik.TextAsInt()}";
            }

            if (cbTypDok.SelectedItem != null)
            {
                // SelectedValue comes from the ID value member set in OtworzTypyDok.
                sSQL += " AND RP.ID_TypDok = " + Convert.ToInt32(((ListControl)cbTypDok).SelectedValue);
            }

            // Index 0 sorts by acceptance date and then register position, and index 1 by position
            // only. Any other index, such as -1 with nothing selected, leaves the query without
            // ORDER BY.
            switch (((ComboBox)cbSposobSortowania).SelectedIndex)
            {
                case 0: sSQL = sSQL + " ORDER BY RP.DataPrz, RP.PozDz"; break;
                case 1: sSQL = sSQL + " ORDER BY RP.PozDz"; break;
            }

            // Wykonuje zapytanie
            dtListaDokZak = CommonInfo.OpenSQLDataTable(sSQL, false);

            // An empty period table also ends the export, because the calculation modes below read
            // row 0 of it.
            if ((dtListaDokZak.Rows.Count == 0) || (tblOkresySpraw.Rows.Count == 0))
            {
                MessageBox.Show("Brak danych do wyeksportowania w podanym okresie");
                return;
            }

            pbProgress.Minimum = 0;
            pbProgress.Value = 0;
            // Increment(1) runs once per main row, including rows skipped for having no VAT lines.
            // The bar therefore reaches Maximum exactly when the loop ends.
            pbProgress.Maximum = dtListaDokZak.Rows.Count;
            ((Control)pbProgress).Visible = true;

            P88XMLFaktury faktury = new P88XMLFaktury();
            List<P88XMLFaktury.Faktura> faktura = new List<P88XMLFaktury.Faktura>();
            faktury.OkresOd = (DateTime)dtpOdDnia.Value;
            faktury.OkresDo = (DateTime)dtpDoDnia.Value;
            faktury.SposobLiczeniaFa = Convert.ToInt32(tblOkresySpraw.Rows[0]["SposobLiczeniaFa"]);
            faktury.SposobLiczeniaPar = Convert.ToInt32(tblOkresySpraw.Rows[0]["SposobLiczeniaPar"]);
            // The SposobLiczeniaWal property is filled from the FakturyEksportowe column.
            faktury.SposobLiczeniaWal = Convert.ToInt32(tblOkresySpraw.Rows[0]["FakturyEksportowe"]);

            for (int i = 0; i < dtListaDokZak.Rows.Count; i++)
            {
                int IDRejsVAT = Convert.ToInt32(dtListaDokZak.Rows[i]["ID"]);
                // This is the per-entry VAT breakdown. ISNULL turns missing amounts into 0, so the
                // decimal casts and sums below never see DBNull.
                DataTable Rows = CommonInfo.OpenSQLDataTable($"select VAT, ISNULL(Kwota,0) AS Kwota, ISNULL(KwotaVAT,0) AS KwotaVAT from tblRejestrVATSzcz WHERE ID_RejestrVAT= {IDRejsVAT}", false);
                // Entries without breakdown rows are left out of the XML but are still counted on
                // the progress bar.
                if (Rows.Rows.Count > 0)
                {

                    List<P88XMLFaktury.PozycjaFaktury> pozycjaFaktury = new List<P88XMLFaktury.PozycjaFaktury>();
                    List<P88XMLFaktury.PodliczenieVAT> podliczenieVats = new List<P88XMLFaktury.PodliczenieVAT>();
                    // The buyer and recipient are filled from the same client row. Only the buyer
                    // also gets NIP and IDUKlienta.
                    P88XMLNabywca nabywca = new P88XMLNabywca();
                    nabywca.ID = Convert.ToInt32(dtListaDokZak.Rows[i]["IDPlatnika"]);
                    // Akronim and Nazwa_Firmy are cast directly, so these columns must hold
                    // non-null strings. The optional columns below use as string ?? string.Empty,
                    // which turns DBNull into an empty string.
                    nabywca.Akronim = (string)dtListaDokZak.Rows[i]["Akronim"];
                    nabywca.Nazwa = (string)dtListaDokZak.Rows[i]["Nazwa_Firmy"];
                    nabywca.Ulica = dtListaDokZak.Rows[i]["Ulica"] as string ?? string.Empty;
                    nabywca.KodPocztowy = dtListaDokZak.Rows[i]["Kod_Pocztowy"] as string ?? string.Empty;
                    nabywca.Miasto = dtListaDokZak.Rows[i]["Miasto"] as string ?? string.Empty;
                    nabywca.Kraj= dtListaDokZak.Rows[i]["IDKraju"] as string ?? string.Empty;
                    nabywca.NIP = dtListaDokZak.Rows[i]["NIP"] as string ?? string.Empty;
                    nabywca.IDUKlienta = dtListaDokZak.Rows[i]["ID_UKlienta"] as string ?? string.Empty;
                    nabywca.UID = new Guid(dtListaDokZak.Rows[i]["UID"] as string ?? string.Empty);

                    P88XMLOdbiorca odbiorca = new P88XMLOdbiorca();
                    odbiorca.ID = Convert.ToInt32(dtListaDokZak.Rows[i]["IDPlatnika"]);
                    odbiorca.Akronim = (string)dtListaDokZak.Rows[i]["Akronim"];
                    odbiorca.Nazwa = (string)dtListaDokZak.Rows[i]["Nazwa_Firmy"];
                    odbiorca.Ulica = dtListaDokZak.Rows[i]["Ulica"] as string ?? string.Empty;
                    odbiorca.KodPocztowy = dtListaDokZak.Rows[i]["Kod_Pocztowy"] as string ?? string.Empty;
                    odbiorca.Miasto = dtListaDokZak.Rows[i]["Miasto"] as string ?? string.Empty;
                    odbiorca.Kraj= dtListaDokZak.Rows[i]["IDKraju"] as string ?? string.Empty;
                    odbiorca.UID = new Guid(dtListaDokZak.Rows[i]["UID"] as string ?? string.Empty);

                    var faktur = new P88XMLFaktury.Faktura();
                    // A non-empty FakturaK marks a correction. The corrected document's issue date
                    // is set only when DataWystawieniaK is not DBNull.
                    if (!((dtListaDokZak.Rows[i]["FakturaK"] as string ?? string.Empty) == string.Empty))
                    {
                        var fakturaKor = new P88XMLKorekta();
                        fakturaKor.NrDokumKor = dtListaDokZak.Rows[i]["FakturaK"] as string ?? string.Empty;
                        if (!((dtListaDokZak.Rows[i]["DataWystawieniaK"] == DBNull.Value)))
                        {
                            fakturaKor.DataWystawieniaKor = (DateTime)dtListaDokZak.Rows[i]["DataWystawieniaK"];
                        }
                        faktur.FakturaKorygowana = fakturaKor;
                    }

                    faktur.Typ = (string)dtListaDokZak.Rows[i]["Symbol"];
                    // The 1/0 flag uses the same FakturaK test as the block above, so Korekta is 1
                    // exactly when FakturaKorygowana is set.
                    faktur.Korekta = (!((dtListaDokZak.Rows[i]["FakturaK"] as string ?? string.Empty) == string.Empty)) ? 1 : 0;
                    TorsaTec.TJPKAttrib jPKAttrib = new TorsaTec.TJPKAttrib();
                    TorsaTec.TJPKProc jPKProc = new TorsaTec.TJPKProc();
                    // The PP column, converted to a byte, becomes the MPP flag nested under
                    // JPKAttrib.JPKProc.
                    jPKProc.MPP = Convert.ToByte(dtListaDokZak.Rows[i]["PP"]);
                    jPKAttrib.JPKProc = jPKProc;
                    faktur.JPKAttrib = jPKAttrib;
                    // DataDok is used for both the delivery date and the issue date.
                    faktur.DataDostawy = (DateTime)dtListaDokZak.Rows[i]["DataDok"];
                    faktur.DataWystawienia = (DateTime)dtListaDokZak.Rows[i]["DataDok"];
                    faktur.NrDokumentu = (string)dtListaDokZak.Rows[i]["Dokument"];
                    faktur.NrKSeF = dtListaDokZak.Rows[i]["NrKSeF"] as string ?? string.Empty;
                    faktur.OznKSeF = Convert.ToByte(dtListaDokZak.Rows[i]["OznKSeF"]);
                    faktur.SposobZaplaty = (string)dtListaDokZak.Rows[i]["SposobZaplaty"];
                    faktur.TerminZaplaty = (DateTime)dtListaDokZak.Rows[i]["TerminZaplaty"];
                    faktur.Waluta = dtListaDokZak.Rows[i]["IDWaluty"] as string ?? string.Empty;
                    // Kwota must be a non-null decimal. KwotaW is optional and is set only when
                    // present.
                    faktur.WartoscFaktury = (decimal)dtListaDokZak.Rows[i]["Kwota"];
                    if (!((dtListaDokZak.Rows[i]["KwotaW"] == DBNull.Value)))
                    {
                        faktur.WartoscFakturyWal = (decimal)dtListaDokZak.Rows[i]["KwotaW"];
                    }
                    faktur.Nabywca = nabywca;
                    faktur.Odbiorca = odbiorca;

                    // Each VAT-rate row becomes one line item with quantity 1, no discount and the
                    // net amount as its price, plus one matching VAT summary. For example, Kwota
                    // 100.00, KwotaVAT 23.00 and VAT "23" give Cena, CenaReal and Wartosc of
                    // 100.00 and WartoscZVAT of 123.00, and a summary with Netto 100.00, Vat 23.00
                    // and Brutto 123.00.
                    for (int ik = 0; ik < Rows.Rows.Count; ik++)
                    {
                        P88XMLFaktury.PozycjaFaktury pozycjaFaktu = new P88XMLFaktury.PozycjaFaktury();
                        pozycjaFaktu.Nazwa = "Kwota opodatkowana wg stawki " + (string)Rows.Rows[ik]["VAT"];
                        pozycjaFaktu.JM = "n/d";
                        pozycjaFaktu.Ilosc = 1;
                        pozycjaFaktu.Cena = (decimal)Rows.Rows[ik]["Kwota"];
                        pozycjaFaktu.Upust = 0;
                        pozycjaFaktu.CenaReal = pozycjaFaktu.Cena;
                        pozycjaFaktu.VAT = (string)Rows.Rows[ik]["VAT"];
                        pozycjaFaktu.Wartosc = pozycjaFaktu.Cena;
                        pozycjaFaktu.WartoscZVAT = (decimal)Rows.Rows[ik]["Kwota"] + (decimal)Rows.Rows[ik]["KwotaVAT"];

                        pozycjaFaktury.Add(pozycjaFaktu);
                        
                        P88XMLFaktury.PodliczenieVAT podliczenieVAT = new P88XMLFaktury.PodliczenieVAT();
                        podliczenieVAT.Netto= (decimal)Rows.Rows[ik]["Kwota"];
                        podliczenieVAT.Brutto = (decimal)Rows.Rows[ik]["Kwota"] + (decimal)Rows.Rows[ik]["KwotaVAT"];
                        podliczenieVAT.Vat = (decimal)Rows.Rows[ik]["KwotaVAT"];
                        podliczenieVAT.StawkaVAT = (string)Rows.Rows[ik]["VAT"];
                        podliczenieVats.Add(podliczenieVAT);
                    }
                    faktur.PozycjeFaktury = pozycjaFaktury;
                    faktur.PodliczeniaVAT = podliczenieVats;

                    faktura.Add(faktur);
                }

                pbProgress.Increment(1);
                // DoEvents lets the progress bar repaint while the loop runs. The finally block
                // clears the flag even if a handler dispatched during DoEvents throws.
                _zapisTrwa = true;
                try
                {
                    Application.DoEvents();
                }
                finally
                {
                    _zapisTrwa = false;
                }
            }

            faktury.faktury = faktura;

            ((Control)pbProgress).Visible = false;
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                // The starting folder comes from the global XMLTransFldr setting, or the
                // executable's folder when that setting is absent.
                string sKatalog = frmSettings.GetGlobalAppSettingValue("XMLTransFldr", Path.GetDirectoryName(Application.ExecutablePath));
                saveFileDialog.InitialDirectory = sKatalog;
                saveFileDialog.DefaultExt = "xml";
                // The suggested name holds both range dates in yyyyMMdd form. DefaultExt adds .xml
                // when the user types no extension.
                saveFileDialog.FileName = $"FakturyZak_{dtpOdDnia.Value:yyyyMMdd}_{dtpDoDnia.Value:yyyyMMdd}";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen folder is saved only when it differs from the stored one,
                    // compared case-insensitively.
                    if (!sKatalog.Equals(Path.GetDirectoryName(saveFileDialog.FileName), StringComparison.CurrentCultureIgnoreCase))
                        frmSettings.SetGlobalAppSettingValue("XMLTransFldr", Path.GetDirectoryName(saveFileDialog.FileName));

                    try
                    {
                        using (StreamWriter WriteFileStream = new StreamWriter(saveFileDialog.FileName))
                        {
                            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                            // An empty prefix mapped to an empty namespace is passed to the
                            // serializer together with the object tree.
                            ns.Add(string.Empty, string.Empty);
                            lanroVio.XmlSerializer<P88XMLFaktury> XmlSer = new lanroVio.XmlSerializer<P88XMLFaktury>();
                            XmlSer.Serialize(WriteFileStream, faktury, ns);
                            WriteFileStream.Flush();
                        }
                    } catch (Exception ex) { MessageBox.Show("Błąd: " + ex.Message); }
                }
            }

            // Reached after a successful save, a failed save or a cancelled file dialog. Only the
            // no-data return above keeps the form open.
            Close();
        }
        #endregion

        #region Sterowanie
        /// <summary>
        /// Inicjalizacja formularza
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_TransmisjaZakupu_Load(object sender, EventArgs e)
        {
            // Settings are stored under the form's Name. This must run before the Shown handler
            // reads the sort setting.
            frmSettings = new FormSettingStore(Name);
            OtworzTypyDok();
            // The defaults run from the first day of the current month to today. Setting values
            // here does not fire the Validating handlers.
            dtpOdDnia.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtpDoDnia.Value = DateTime.Now.Date;
        }

        /// <summary>
        /// Finalna inicjalizacja formularza
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_TransmisjaZakupu_Shown(object sender, EventArgs e)
        {
            // The stored sort index falls back to 0 when it is missing or does not parse.
            int index = frmSettings.GetSettingValue("SposobSortowania", "0").ParseOrDefault(0);
            ((ComboBox)cbSposobSortowania).SelectedIndex = index;
        }

        private void F_TransmisjaZakupu_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in the designer, so this handler sees keys before the focused
            // control does. Only keys found in Parametry.accelHash are handled.
            AcceleratorKey k1 = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(k1))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        DialogResult = DialogResult.Cancel;
                        Close();
                        break;
                    case Accelerators.Search:
                        // The search dialog opens only while the payer box has focus. The button
                        // calls it without that check.
                        if (tbPlatnik.Focused) WyszukajKlienta();
                        break;
                    case Accelerators.Save:
                        SaveIt();
                        break;
                }
                // Any key found in the table is marked handled, even when it maps to none of the
                // three cases.
                e.Handled = true;
            }
        }

        #endregion

        #region Obsługa zdarzeń dla formatek

        /// <summary>
        /// The button and the Save accelerator share SaveIt and its re-entry guard.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            // The button has CausesValidation off, so the lookup opens even while a date field
            // fails validation.
            WyszukajKlienta();
        }

        private void cbSposobSortowania_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The choice is stored only when the user changes it through the focused combo.
            // Setting the index in the Shown handler therefore does not write it back.
            if (((Control)cbSposobSortowania).Focused)
            {
                frmSettings.SetSettingValue("SposobSortowania", ((ComboBox)cbSposobSortowania).SelectedIndex.ToString());
            }
        }

        private void dtpOdDnia_Validating(object sender, CancelEventArgs e)
        {
            // A start date later than the end date cancels validation and keeps the error icon on
            // the picker.
            e.Cancel = ((DateTime)dtpOdDnia.Value > (DateTime)dtpDoDnia.Value);
            if (e.Cancel)
            {
                errorProv.SetError(dtpOdDnia, "Data początkowa powinna być niższa niż końcowa");
                return;
            }

            // Counts the periods that contain either date. If both fall in one period, the count
            // is 1 and validation passes; if they fall in two periods, the count is 2 and
            // validation is cancelled.
            string sSQL = $"select COUNT(*) from tblOkresySpraw WHERE ('{dtpOdDnia.Value:yyyyMMdd}' BETWEEN DataOd AND DataDo) OR ('{dtpDoDnia.Value:yyyyMMdd}' BETWEEN DataOd AND DataDo)";
            e.Cancel = (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(sSQL)) > 1);
            if (e.Cancel)
            {
                errorProv.SetError(dtpOdDnia, "Daty są z różnych okresów sprawozdawczych");
                return;
            }
        }

        private void dtpOdDnia_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating passed, so it clears any message left by an earlier
            // failure.
            errorProv.SetError(dtpOdDnia, string.Empty);
        }

        private void dtpDoDnia_Validating(object sender, CancelEventArgs e)
        {
            // Same two checks as the start-date handler, with the error shown on the end-date
            // picker.
            e.Cancel = ((DateTime)dtpOdDnia.Value > (DateTime)dtpDoDnia.Value);
            if (e.Cancel)
            {
                errorProv.SetError(dtpDoDnia, "Data końcowa powinna być wyższa niż początkowa");
                return;
            }

            string sSQL = $"select COUNT(*) from tblOkresySpraw WHERE ('{dtpOdDnia.Value:yyyyMMdd}' BETWEEN DataOd AND DataDo) OR ('{dtpDoDnia.Value:yyyyMMdd}' BETWEEN DataOd AND DataDo)";
            e.Cancel = (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(sSQL)) > 1);
            if (e.Cancel)
            {
                errorProv.SetError(dtpDoDnia, "Daty są z różnych okresów sprawozdawczych");
                return;
            }

        }

        private void dtpDoDnia_Validated(object sender, EventArgs e)
        {
            // Clears the end-date error once validation has passed.
            errorProv.SetError(dtpDoDnia, string.Empty);
        }
        #endregion

    }
}
