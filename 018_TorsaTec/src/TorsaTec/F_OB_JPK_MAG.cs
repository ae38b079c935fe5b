/*
 * Builds a JPK_MAG warehouse report as XML for one warehouse and a date range, from the stock
 * documents in the database. The user picks the warehouse, the period and the purpose (first
 * filing or correction). Both save buttons and the Save accelerator go through SaveIt, which
 * validates the form and then calls GenerujJPKMAG1. That method puts the warehouse's company data
 * into the header and reads four groups of documents with their lines: receipts (PZ), issues (WZ),
 * internal issues (RW) and transfers (MM). It fills the JPK_MAG object model, serializes it to a
 * temporary file and, when the database flag is set, also stores the file through
 * P88JPKHelperClass. The two date pickers check each other, so the range is ordered and lies in
 * one reporting period.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using JPK_MAG;

namespace TorsaTec
{
    public partial class F_OB_JPK_MAG : Form
    {
        /// <summary>
        /// Set by SaveIt before generation starts: true when the generated XML must also be stored
        /// in the database. It is read only after serialization, so it must already be set when
        /// GenerujJPKMAG1 runs.
        /// </summary>
        private bool _doBazy = false;

        public F_OB_JPK_MAG()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The single entry point for both save buttons and the Save accelerator. The form's
        /// AutoValidate lets focus leave a date picker that shows an error, so this
        /// ValidateChildren call is where the date rules are actually enforced. If any picker
        /// cancels, nothing is generated and the form stays open. Otherwise the form closes after
        /// the attempt, whatever its outcome, including when the version is not supported.
        /// </summary>
        private void SaveIt(bool doBazy)
        {
            if (this.ValidateChildren())
            {
                _doBazy = doBazy;

                // The version combo holds only the item "1", selected on load, so the message
                // below is reached only if its items change.
                if (cbWersjaJPK.Text == "1")
                {
                    GenerujJPKMAG1();
                }
                else
                {
                    MessageBox.Show("Program nie obsługuje tej wersji deklaracji");
                }

                Close();
            }
            else
            {
                MessageBox.Show("Nie wszystkie wymagane dane zostały uwzględnione", "Uwaga");
            }
        }

        /// <summary>
        /// Counts the documents for the progress bar, fills the JPK_MAG1 tree section by section
        /// and writes it out. Each section runs one header query and then one line query per
        /// document. Both save buttons stay disabled for the whole run. They are re-enabled only at
        /// the end, so the early returns leave them disabled, and SaveIt then closes the form.
        /// </summary>
        private void GenerujJPKMAG1()
        {
            btnSave.Enabled = false;
            btnSaveItDB.Enabled = false;

            pbProgress.Minimum = 0;
            pbProgress.Value = 0;

            // The bar's maximum is the count of all documents of the selected warehouse whose
            // issue date falls BETWEEN the two picker dates, formatted as yyyyMMdd. BETWEEN
            // includes both ends. Unboxing SelectedValue to short requires a warehouse to be
            // selected.
            pbProgress.Maximum = (int)lanroVio.CommonInfo.ReturnSingleValueFromSQL($"select count(*) FROM tblDokMag WHERE Nr_Mag={(short)cbMagazyn.SelectedValue} AND DataWystawienia BETWEEN '{dtpOdDnia.Value:yyyyMMdd}' AND '{dtpDoDnia.Value:yyyyMMdd}'");

            pbProgress.Visible = true;

            // With no documents at all there is no report: the bar stays visible, no file is
            // written and the method returns.
            if (pbProgress.Maximum == 0)
            {
                MessageBox.Show("W wybranym okresie nie było żadnych dokumentów w wybranym magazynie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Working objects for the report tree. Each section keeps its header records and its
            // line records in separate lists, and each section's Ctrl object carries that
            // section's document count and value total.
            var temp = new DataTable();
            var JPK_MAG1 = new JPK_MAG.JPK_MAG1();
            var JPKPodmiot1 = new JPK_MAG.JPKPodmiot1();
            var TAdresPolski = new JPK_MAG.TAdresPolski();
            var TNaglowek = new JPK_MAG.TNaglowek();
            var TIdentyfikatorOsobyNiefizycznej = new JPK_MAG.TIdentyfikatorOsobyNiefizycznej();
            var TNaglowekKodFormularza = new JPK_MAG.TNaglowekKodFormularza();
            var JPKPZPZWartoscList = new List<JPK_MAG.JPKPZPZWartosc>();
            var JPKPZPZWierszList = new List<JPK_MAG.JPKPZPZWiersz>();
            var JPKPZPZCtrl = new JPK_MAG.JPKPZPZCtrl();
            var JPKWZWZWartoscList = new List<JPK_MAG.JPKWZWZWartosc>();
            var JPKWZWZWierszList = new List<JPK_MAG.JPKWZWZWiersz>();
            var JPKWZWZCtrl = new JPK_MAG.JPKWZWZCtrl();
            var JPKRWRWWartoscList = new List<JPK_MAG.JPKRWRWWartosc>();
            var JPKRWRWWierszList = new List<JPK_MAG.JPKRWRWWiersz>();
            var JPKRWRWCtrl = new JPK_MAG.JPKRWRWCtrl();
            var JPKMMMMWartoscList = new List<JPK_MAG.JPKMMMMWartosc>();
            var JPKMMMMWierszList = new List<JPK_MAG.JPKMMMMWiersz>();
            var JPKMMMMCtrl = new JPK_MAG.JPKMMMMCtrl();

            // The warehouse label is the number padded to four digits followed by the selected
            // row's name, so warehouse 7 named Main gives "(0007) Main". The same format is reused
            // for the RW source and for both MM directions.
            JPK_MAG1.Magazyn = $"({(short)cbMagazyn.SelectedValue:0000}) {((System.Data.DataRowView)(cbMagazyn.SelectedItem)).Row["Nazwa"]}"; //problem bo magazyny nie sa rozdzielone wg firm - jak sa np. 3 takie same o nazwie

            // The company and address data for the subject block come from the selected
            // warehouse's own row. Without that row the report cannot be built, so the method
            // stops here.
            var Magazyny = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM tslMagazyn WHERE Nr_Mag=" + ((short)cbMagazyn.SelectedValue).ToString(), false);
            if (Magazyny.Rows.Count == 0)
            {
                MessageBox.Show("Wystąpił problem z otwarciem danych z tabeli tslMagazyn");
                return;
            }
                //dane firmy
                TAdresPolski.KodKraju = (Magazyny.Rows[0]["IDKraju"] as string) ?? string.Empty;
                // As with the country code, any column that is DBNull becomes an empty string
                // through the as-cast and the ?? operator, so missing address parts never leave
                // nulls in the model.
                TAdresPolski.KodPocztowy = (Magazyny.Rows[0]["Kod_Pocztowy"] as string) ?? string.Empty;
                TAdresPolski.Miejscowosc = (Magazyny.Rows[0]["Miasto"] as string) ?? string.Empty;
                TAdresPolski.Ulica = (Magazyny.Rows[0]["Ulica"] as string) ?? string.Empty;
                TAdresPolski.NrDomu = (Magazyny.Rows[0]["NrDomu"] as string) ?? string.Empty;
                TAdresPolski.NrLokalu = (Magazyny.Rows[0]["NrLokalu"] as string) ?? string.Empty;
                TAdresPolski.Poczta = (Magazyny.Rows[0]["Poczta"] as string) ?? string.Empty;
                TAdresPolski.Powiat = (Magazyny.Rows[0]["Powiat"] as string) ?? string.Empty;
                TAdresPolski.Gmina = (Magazyny.Rows[0]["Gmina"] as string) ?? string.Empty;
                TAdresPolski.Wojewodztwo = (Magazyny.Rows[0]["Wojewodztwo"] as string) ?? string.Empty;

                JPKPodmiot1.AdresPodmiotu = TAdresPolski;
                // Dashes and spaces are removed from the tax number, so "12-34 5" becomes "12345".
                TIdentyfikatorOsobyNiefizycznej.NIP = ((Magazyny.Rows[0]["NIP"] as string) ?? string.Empty).Replace("-", "").Replace(" ", "");
                TIdentyfikatorOsobyNiefizycznej.PelnaNazwa = (Magazyny.Rows[0]["NazwaFirmy"] as string) ?? string.Empty;
                TIdentyfikatorOsobyNiefizycznej.REGON = (Magazyny.Rows[0]["REGON"] as string) ?? string.Empty;
                JPKPodmiot1.IdentyfikatorPodmiotu = TIdentyfikatorOsobyNiefizycznej;

                JPK_MAG1.Podmiot1 = JPKPodmiot1;

                //naglowek
                TNaglowek.CelZlozenia = (sbyte)(rbZlozenie.Checked ? 1 : 2);
                // The purpose code set just above is 1 when "złożenie" is checked and 2 for a
                // correction.
                TNaglowek.DataOd = (DateTime)dtpOdDnia.Value;
                TNaglowek.DataDo = (DateTime)dtpDoDnia.Value;
                // The creation time is the local clock at the moment of generation.
                TNaglowek.DataWytworzeniaJPK = DateTime.Now;
                TNaglowek.DomyslnyKodWaluty = currCode_Type.PLN;
                // The form code, system code and schema version are fixed values that go with
                // version 1, the only version this method builds.
                TNaglowekKodFormularza.kodSystemowy = "JPK_MAG (1)";
                TNaglowekKodFormularza.Value = "JPK_MAG";
                TNaglowekKodFormularza.wersjaSchemy = "1-0";

                TNaglowek.KodFormularza = TNaglowekKodFormularza;

                // The tax office code also comes from the warehouse row and is empty when the
                // column is absent.
                TNaglowek.KodUrzedu = (Magazyny.Rows[0]["KodUrzedu"] as string) ?? string.Empty;
                TNaglowek.WariantFormularza = 1;
                JPK_MAG1.Naglowek = TNaglowek;

                // The line query shared by all four sections, with {0} filled in with the document
                // ID. Each line takes its price from the delivery line it points to through
                // ID_Dostawy, or from itself when that is null. The line value is rounded to two
                // places in SQL, so quantity 3 at price 1.235 gives 3.705, rounded to 3.71. When
                // no price row joins, CenaEwid and WartoscPoz come back null and the loops below
                // write 0 for them.
                string SqlPozycje = @"select DS.WK, DS.Indeks, DS.Ilosc, DSS.CenaEwid,KO.JM, KO.Nazwa, ROUND(DS.Ilosc * DSS.CenaEwid,2) AS WartoscPoz FROM tblDokMagSzcz DS
                                LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
                                INNER JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks=DS.Indeks WHERE DS.ID_DokMag={0}
								ORDER BY DS.LP";

                #region PZ
                //**** PZ ******
                var tablica = lanroVio.CommonInfo.OpenSQLDataTable($@"select DM.ID, DM.DataWystawienia, DM.NrDokum, DM.NrFaktury, DM.DataFaktury,
		                    KL.Nazwa_Firmy, 
		                    SumaPZ = (select SUM(ROUND(DS.Ilosc*DSS.CenaEwid,2)) FROM tblDokMagSzcz DS
			                LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
                            WHERE DS.ID_DokMag =DM.ID)
                            FROM tblDokMag DM
                            INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                            INNER JOIN tblKlienci KL ON KL.IDODbiorcy = DM.IDOdbiorcy
                            WHERE DM.Nr_Mag={(short)cbMagazyn.SelectedValue} AND DM.DataWystawienia BETWEEN '{dtpOdDnia.Value:yyyyMMdd}' AND '{dtpDoDnia.Value:yyyyMMdd}' AND KD.FnDok=1", false);
                // The query above takes the documents whose code has function 1. Its SumaPZ column
                // sums the same rounded line values per document and is null when the document has
                // no priced lines. When no document matches, the PZ section is never assigned on
                // JPK_MAG1.
                if (tablica.Rows.Count > 0)
                {
                    var JPKPZ = new JPK_MAG.JPKPZ();
                    // The document count is stored as text.
                    JPKPZPZCtrl.LiczbaPZ = tablica.Rows.Count.ToString();
                    decimal sumaPZ = 0;
                    var numerPZ = string.Empty;

                    for (int i = 0; i < tablica.Rows.Count; i++)
                    {
                        var JPKPZPZWartosc = new JPK_MAG.JPKPZPZWartosc();

                        // The number is kept in numerPZ so that every line record can name its
                        // document through Numer2PZ. A null number becomes an empty string.
                        numerPZ = tablica.Rows[i]["NrDokum"] as string ?? string.Empty;
                        JPKPZPZWartosc.NumerPZ = numerPZ;
                        JPKPZPZWartosc.DataPZ = (DateTime)tablica.Rows[i]["DataWystawienia"];
                        // A null sum is written as 0 and left out of the control total. sumaPZ
                        // therefore always equals the total of the WartoscPZ values written: for
                        // example, 120.50 and 79.50 give 200.00.
                        if (tablica.Rows[i]["SumaPZ"] != DBNull.Value)
                        {
                            JPKPZPZWartosc.WartoscPZ = (decimal)tablica.Rows[i]["SumaPZ"];
                            sumaPZ += (decimal)tablica.Rows[i]["SumaPZ"];
                        }
                        else
                        {
                            JPKPZPZWartosc.WartoscPZ = 0;
                        }
                        // The receipt date is the issue date, the same value as DataPZ.
                        JPKPZPZWartosc.DataOtrzymaniaPZ = (DateTime)tablica.Rows[i]["DataWystawienia"];
                        JPKPZPZWartosc.Dostawca = (string)tablica.Rows[i]["Nazwa_Firmy"];

                        // Here the invoice number and date are the document's own fields. A
                        // missing invoice date clears DataFaPZSpecified, so XmlSerializer leaves
                        // the element out instead of writing a default date.
                        JPKPZPZWartosc.NumerFaPZ = tablica.Rows[i]["NrFaktury"] == DBNull.Value ? string.Empty : (string)tablica.Rows[i]["NrFaktury"];
                        if (tablica.Rows[i]["DataFaktury"] == DBNull.Value)
                            JPKPZPZWartosc.DataFaPZSpecified = false;
                        else
                        {
                            JPKPZPZWartosc.DataFaPZSpecified = true;
                            JPKPZPZWartosc.DataFaPZ = (DateTime)tablica.Rows[i]["DataFaktury"];
                        }
                        JPKPZPZWartoscList.Add(JPKPZPZWartosc);

                        temp = new DataTable();
                        // Lines are loaded per document, in LP order, using the shared query.
                        temp = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(SqlPozycje, (int)tablica.Rows[i]["ID"]), false);
                        if (temp.Rows.Count > 0)
                        {
                            for (int j = 0; j < temp.Rows.Count; j++)
                            {
                                var JPKPZPZWiersz = new JPK_MAG.JPKPZPZWiersz();

                                JPKPZPZWiersz.Numer2PZ = numerPZ;
                                // The product code is the WK number padded to two digits, a dash
                                // and the index, so WK 3 with index A12 gives "03-A12".
                                JPKPZPZWiersz.KodTowaruPZ = $"{(short)temp.Rows[j]["WK"]:00}-{(string)temp.Rows[j]["Indeks"]}";
                                JPKPZPZWiersz.IloscPrzyjetaPZ = (decimal)temp.Rows[j]["Ilosc"];
                                JPKPZPZWiersz.CenaJednPZ = temp.Rows[j]["CenaEwid"] == DBNull.Value ? 0 : (decimal)temp.Rows[j]["CenaEwid"];
                                JPKPZPZWiersz.JednostkaMiaryPZ = (string)temp.Rows[j]["JM"];
                                JPKPZPZWiersz.NazwaTowaruPZ = (string)temp.Rows[j]["Nazwa"];
                                JPKPZPZWiersz.WartoscPozycjiPZ = temp.Rows[j]["WartoscPoz"] == DBNull.Value ? 0 : (decimal)temp.Rows[j]["WartoscPoz"];
                                JPKPZPZWierszList.Add(JPKPZPZWiersz);
                            }
                        }
                        // One step per document. DoEvents lets the bar repaint and the window
                        // respond while the loop holds the UI thread; the save buttons are
                        // disabled above, so clicking them cannot start a second run in the
                        // meantime.
                        pbProgress.PerformStep();
                        Application.DoEvents();
                    }

                    // The section is attached only after all its documents are processed, together
                    // with the control total built up in the loop.
                    JPKPZ.PZWartosc = JPKPZPZWartoscList;
                    JPKPZ.PZWiersz = JPKPZPZWierszList;
                    JPKPZPZCtrl.SumaPZ = sumaPZ;
                    JPKPZ.PZCtrl = JPKPZPZCtrl;

                    JPK_MAG1.PZ = JPKPZ;
                }
                #endregion

                #region WZ
                //**** WZ ******
                tablica = new DataTable();
                tablica = lanroVio.CommonInfo.OpenSQLDataTable($@"select DM.ID, DM.DataWystawienia, DM.NrDokum, DM.NrFaktury, DM.DataFaktury,
		                    KL.Nazwa_Firmy, SP.NrDokum AS Nr_Faktury, SP.DataWystawienia AS Data_Faktury,
		                    SumaWZ = (select SUM(ROUND(DS.Ilosc*DSS.CenaEwid,2)) FROM tblDokMagSzcz DS
			                LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
                            WHERE DS.ID_DokMag =DM.ID)
                            FROM tblDokMag DM
                            INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                            INNER JOIN tblKlienci KL ON KL.IDODbiorcy = DM.IDOdbiorcy
							LEFT JOIN tblDokSprz SP ON SP.ID = DM.ID_DokSprz
                            WHERE DM.Nr_Mag={(short)cbMagazyn.SelectedValue} AND DM.DataWystawienia BETWEEN '{dtpOdDnia.Value:yyyyMMdd}' AND '{dtpDoDnia.Value:yyyyMMdd}' AND KD.FnDok=2", false);
                // Function 2 documents make up the WZ section. Unlike PZ, the invoice number and
                // date come from the linked sales document through ID_DokSprz, under the aliases
                // Nr_Faktury and Data_Faktury. With no linked sale, both are null.
                if (tablica.Rows.Count > 0)
                {
                    var JPKWZ = new JPK_MAG.JPKWZ();
                    JPKWZWZCtrl.LiczbaWZ = tablica.Rows.Count.ToString();
                    decimal sumaWZ = 0;
                    var numerWZ = string.Empty;

                    for (int i = 0; i < tablica.Rows.Count; i++)
                    {
                        var JPKWZWZWartosc = new JPK_MAG.JPKWZWZWartosc();

                        numerWZ = tablica.Rows[i]["NrDokum"] as string ?? string.Empty;
                        JPKWZWZWartosc.NumerWZ = numerWZ;
                        JPKWZWZWartosc.DataWZ = (DateTime)tablica.Rows[i]["DataWystawienia"];
                        if (tablica.Rows[i]["SumaWZ"] != DBNull.Value)
                        {
                            JPKWZWZWartosc.WartoscWZ = (decimal)tablica.Rows[i]["SumaWZ"];
                            sumaWZ += (decimal)tablica.Rows[i]["SumaWZ"];
                        }
                        else
                        {
                            JPKWZWZWartosc.WartoscWZ = 0;
                        }
                        // The issue date is also used as the release date.
                        JPKWZWZWartosc.DataWydaniaWZ = (DateTime)tablica.Rows[i]["DataWystawienia"];
                        JPKWZWZWartosc.OdbiorcaWZ = (string)tablica.Rows[i]["Nazwa_Firmy"];

                        // Without a linked sale, the invoice number is empty and the invoice date
                        // element is left out.
                        JPKWZWZWartosc.NumerFaWZ = tablica.Rows[i]["Nr_Faktury"] == DBNull.Value ? string.Empty : (string)tablica.Rows[i]["Nr_Faktury"];
                        if (tablica.Rows[i]["Data_Faktury"] == DBNull.Value)
                            JPKWZWZWartosc.DataFaWZSpecified = false;
                        else
                        {
                            JPKWZWZWartosc.DataFaWZSpecified = true;
                            JPKWZWZWartosc.DataFaWZ = (DateTime)tablica.Rows[i]["Data_Faktury"];
                        }
                        JPKWZWZWartoscList.Add(JPKWZWZWartosc);

                        temp = new DataTable();
                        temp = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(SqlPozycje, (int)tablica.Rows[i]["ID"]), false);
                        if (temp.Rows.Count > 0)
                        {
                            for (int j = 0; j < temp.Rows.Count; j++)
                            {
                                var JPKWZWZWiersz = new JPK_MAG.JPKWZWZWiersz();

                                JPKWZWZWiersz.Numer2WZ = numerWZ;
                                JPKWZWZWiersz.KodTowaruWZ = $"{(short)temp.Rows[j]["WK"]:00}-{(string)temp.Rows[j]["Indeks"]}";
                                JPKWZWZWiersz.NazwaTowaruWZ = (string)temp.Rows[j]["Nazwa"];
                                JPKWZWZWiersz.IloscWydanaWZ = (decimal)temp.Rows[j]["Ilosc"];
                                JPKWZWZWiersz.JednostkaMiaryWZ = (string)temp.Rows[j]["JM"];
                                JPKWZWZWiersz.CenaJednWZ = temp.Rows[j]["CenaEwid"] == DBNull.Value ? 0 : (decimal)temp.Rows[j]["CenaEwid"];
                                JPKWZWZWiersz.WartoscPozycjiWZ = temp.Rows[j]["WartoscPoz"] == DBNull.Value ? 0 : (decimal)temp.Rows[j]["WartoscPoz"];
                                JPKWZWZWierszList.Add(JPKWZWZWiersz);
                            }
                        }
                        pbProgress.PerformStep();
                        Application.DoEvents();
                    }

                    JPKWZ.WZWartosc = JPKWZWZWartoscList;
                    JPKWZ.WZWiersz = JPKWZWZWierszList;
                    JPKWZWZCtrl.SumaWZ = sumaWZ;
                    JPKWZ.WZCtrl = JPKWZWZCtrl;

                    JPK_MAG1.WZ = JPKWZ;
                }
                #endregion

                #region RW
                //**** RW ******
                tablica = new DataTable();
                tablica = lanroVio.CommonInfo.OpenSQLDataTable($@"select DM.ID, DM.DataWystawienia, DM.NrDokum,
		                    KL.Nazwa_Firmy, 
		                    SumaRW = (select SUM(ROUND(DS.Ilosc*DSS.CenaEwid,2)) FROM tblDokMagSzcz DS
			                LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
                            WHERE DS.ID_DokMag =DM.ID)
                            FROM tblDokMag DM
                            INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                            INNER JOIN tblKlienci KL ON KL.IDODbiorcy = DM.IDOdbiorcy
                            WHERE DM.Nr_Mag={(short)cbMagazyn.SelectedValue} AND DM.DataWystawienia BETWEEN '{dtpOdDnia.Value:yyyyMMdd}' AND '{dtpDoDnia.Value:yyyyMMdd}' AND KD.FnDok=13 AND DM.Nr_MagMM IS NULL", false);
                // Function 13 documents with no second warehouse make up the RW section. Those
                // with Nr_MagMM set go to the MM section instead, so no document falls into both.
                if (tablica.Rows.Count > 0)
                {
                    JPK_MAG.JPKRW JPKRW = new JPK_MAG.JPKRW();
                    JPKRWRWCtrl.LiczbaRW = tablica.Rows.Count.ToString();
                    decimal sumaRW = 0;
                    var numerRW = string.Empty;

                    for (int i = 0; i < tablica.Rows.Count; i++)
                    {
                        var JPKRWRWWartosc = new JPK_MAG.JPKRWRWWartosc();

                        numerRW = tablica.Rows[i]["NrDokum"] as string ?? string.Empty;
                        JPKRWRWWartosc.NumerRW = numerRW;
                        JPKRWRWWartosc.DataRW = (DateTime)tablica.Rows[i]["DataWystawienia"];
                        if (tablica.Rows[i]["SumaRW"] != DBNull.Value)
                        {
                            JPKRWRWWartosc.WartoscRW = (decimal)tablica.Rows[i]["SumaRW"];
                            sumaRW += (decimal)tablica.Rows[i]["SumaRW"];
                        }
                        else
                        {
                            JPKRWRWWartosc.WartoscRW = 0;
                        }
                        JPKRWRWWartosc.DataWydaniaRW = (DateTime)tablica.Rows[i]["DataWystawienia"];
                        // The source is always the selected warehouse, labelled as in the header,
                        // and the destination is the customer name from tblKlienci.
                        JPKRWRWWartosc.SkadRW = $"({(short)cbMagazyn.SelectedValue:0000}) {((System.Data.DataRowView)(cbMagazyn.SelectedItem)).Row["Nazwa"]}";
                        JPKRWRWWartosc.DokadRW = (string)tablica.Rows[i]["Nazwa_Firmy"];

                        JPKRWRWWartoscList.Add(JPKRWRWWartosc);

                        temp = new DataTable();
                        temp = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(SqlPozycje, (int)tablica.Rows[i]["ID"]), false);
                        if (temp.Rows.Count > 0)
                        {
                            for (int j = 0; j < temp.Rows.Count; j++)
                            {
                                // This holds an RW line record and is added to the RW line list.
                                var JPKMMMMWiersz = new JPK_MAG.JPKRWRWWiersz();

                                JPKMMMMWiersz.Numer2RW = numerRW;
                                JPKMMMMWiersz.KodTowaruRW = $"{(short)temp.Rows[j]["WK"]:00}-{(string)temp.Rows[j]["Indeks"]}";
                                JPKMMMMWiersz.NazwaTowaruRW = (string)temp.Rows[j]["Nazwa"];
                                JPKMMMMWiersz.IloscWydanaRW = (decimal)temp.Rows[j]["Ilosc"];
                                JPKMMMMWiersz.JednostkaMiaryRW = (string)temp.Rows[j]["JM"];
                                JPKMMMMWiersz.CenaJednRW = temp.Rows[j]["CenaEwid"] == DBNull.Value ? 0 : (decimal)temp.Rows[j]["CenaEwid"];
                                JPKMMMMWiersz.WartoscPozycjiRW = temp.Rows[j]["WartoscPoz"] == DBNull.Value ? 0 : (decimal)temp.Rows[j]["WartoscPoz"];
                                JPKRWRWWierszList.Add(JPKMMMMWiersz);
                            }
                        }
                        pbProgress.PerformStep();
                        Application.DoEvents();
                    }

                    JPKRW.RWWartosc = JPKRWRWWartoscList;
                    JPKRW.RWWiersz = JPKRWRWWierszList;
                    JPKRWRWCtrl.SumaRW = sumaRW;
                    JPKRW.RWCtrl = JPKRWRWCtrl;

                    JPK_MAG1.RW = JPKRW;
                }
                #endregion

                #region MM
                //**** MM ******
                //magazyn zrodlowy nie moze bo wtedy dwa dokumenty tworzyloby dwie iteracje
                tablica = new DataTable();
                // Transfers are documents of function 13 or 14 that name a second warehouse in
                // Nr_MagMM. Nazwa_Firmy here is that other warehouse's name, not a customer.
                tablica = lanroVio.CommonInfo.OpenSQLDataTable($@"select DM.ID, KD.Rodzaj, DM.DataWystawienia, DM.NrDokum,
		                    MAG2.Nazwa AS Nazwa_Firmy, 
		                    SumaMM = (select SUM(ROUND(DS.Ilosc*DSS.CenaEwid,2)) FROM tblDOkMagSzcz DS
			                LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
                            WHERE DS.ID_DokMag =DM.ID)
                            FROM tblDokMag DM
                            INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                            INNER JOIN tblKlienci KL ON KL.IDODbiorcy = DM.IDOdbiorcy
							LEFT JOIN tslMagazyn MAG ON MAG.Nr_Mag = DM.Nr_Mag
							LEFT JOIN tslMagazyn MAG2 ON MAG2.Nr_Mag = DM.Nr_MagMM
                            WHERE DM.Nr_Mag={(short)cbMagazyn.SelectedValue} AND DM.DataWystawienia BETWEEN '{dtpOdDnia.Value:yyyyMMdd}' AND '{dtpDoDnia.Value:yyyyMMdd}' AND KD.FnDok IN (13,14) AND (DM.Nr_MagMM IS NOT NULL)", false);
                // Function 13 and 14 documents that do have Nr_MagMM make up the MM section. Only
                // documents of the selected warehouse are read. Rodzaj decides the direction, and
                // SumaMM is built the same way as in the other sections.
                if (tablica.Rows.Count > 0)
                {
                    var JPKMM = new JPK_MAG.JPKMM();
                    JPKMMMMCtrl.LiczbaMM = tablica.Rows.Count.ToString();
                    decimal sumaMM = 0;
                    var numerMM = string.Empty;

                    for (int i = 0; i < tablica.Rows.Count; i++)
                    {
                        var JPKMMMMWartosc = new JPK_MAG.JPKMMMMWartosc();

                        numerMM = tablica.Rows[i]["NrDokum"] as string ?? string.Empty;
                        JPKMMMMWartosc.NumerMM = numerMM;
                        JPKMMMMWartosc.DataMM = (DateTime)tablica.Rows[i]["DataWystawienia"];
                        if (tablica.Rows[i]["SumaMM"] != DBNull.Value)
                        {
                            JPKMMMMWartosc.WartoscMM = (decimal)tablica.Rows[i]["SumaMM"];
                            sumaMM += (decimal)tablica.Rows[i]["SumaMM"];
                        }
                        else
                        {
                            JPKMMMMWartosc.WartoscMM = 0;
                        }
                        JPKMMMMWartosc.DataWydaniaMM = (DateTime)tablica.Rows[i]["DataWystawienia"];

                        // Any other Rodzaj value is treated as incoming: the other warehouse
                        // becomes the source, and the selected one, labelled as in the header,
                        // becomes the destination.
                        if ((short)tablica.Rows[i]["Rodzaj"] == 2) //przesunięcie wychodzące z naszego magazynu
                        {
                            JPKMMMMWartosc.SkadMM = $"({(short)cbMagazyn.SelectedValue:0000}) {((System.Data.DataRowView)(cbMagazyn.SelectedItem)).Row["Nazwa"]}";
                            JPKMMMMWartosc.DokadMM = (string)tablica.Rows[i]["Nazwa_Firmy"];
                        }
                        else
                        {
                            JPKMMMMWartosc.SkadMM = (string)tablica.Rows[i]["Nazwa_Firmy"];
                            JPKMMMMWartosc.DokadMM = $"({(short)cbMagazyn.SelectedValue:0000}) {((System.Data.DataRowView)(cbMagazyn.SelectedItem)).Row["Nazwa"]}";
                        }
                        JPKMMMMWartoscList.Add(JPKMMMMWartosc);

                        temp = new DataTable();
                        temp = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(SqlPozycje, (int)tablica.Rows[i]["ID"]), false);
                        if (temp.Rows.Count > 0)
                        {
                            for (int j = 0; j < temp.Rows.Count; j++)
                            {
                                var JPKMMMMWiersz = new JPK_MAG.JPKMMMMWiersz();

                                JPKMMMMWiersz.Numer2MM = numerMM;
                                JPKMMMMWiersz.KodTowaruMM = $"{(short)temp.Rows[j]["WK"]:00}-{(string)temp.Rows[j]["Indeks"]}";
                                JPKMMMMWiersz.NazwaTowaruMM = (string)temp.Rows[j]["Nazwa"];
                                // The quantity goes into IloscWydanaMM whichever direction the
                                // transfer runs.
                                JPKMMMMWiersz.IloscWydanaMM = (decimal)temp.Rows[j]["Ilosc"];
                                JPKMMMMWiersz.JednostkaMiaryMM = (string)temp.Rows[j]["JM"];
                                JPKMMMMWiersz.CenaJednMM = temp.Rows[j]["CenaEwid"] == DBNull.Value ? 0 : (decimal)temp.Rows[j]["CenaEwid"];
                                JPKMMMMWiersz.WartoscPozycjiMM = temp.Rows[j]["WartoscPoz"] == DBNull.Value ? 0 : (decimal)temp.Rows[j]["WartoscPoz"];
                                JPKMMMMWierszList.Add(JPKMMMMWiersz);
                            }
                        }
                        pbProgress.PerformStep();
                        Application.DoEvents();
                    }

                    JPKMM.MMWartosc = JPKMMMMWartoscList;
                    JPKMM.MMWiersz = JPKMMMMWierszList;
                    JPKMMMMCtrl.SumaMM = sumaMM;
                    JPKMM.MMCtrl = JPKMMMMCtrl;

                    JPK_MAG1.MM = JPKMM;
                }
                #endregion

                // The output path is a fresh temporary file name with its extension changed to
                // .xml.
                string filename = System.IO.Path.ChangeExtension(System.IO.Path.GetTempFileName(), "xml");
                try
                {
                    // Serialization and the database save share one try block. Any failure in
                    // either is shown as a message, and the method still ends by re-enabling the
                    // buttons.
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(filename))
                    {
                        System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                        // The default namespace and the etd prefix are registered so that the
                        // serializer writes them with these prefixes on the output.
                        ns.Add("", "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/");
                        ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");

                        lanroVio.XmlSerializer<JPK_MAG.JPK_MAG1> ser = new lanroVio.XmlSerializer<JPK_MAG.JPK_MAG1>();
                        ser.Serialize(sw, JPK_MAG1, ns);
                        sw.Flush();
                    }

                    if (_doBazy)
                    {
                        // The file and the header values (form code, variant, purpose and period)
                        // are passed for the selected warehouse. A non-negative returned id is
                        // taken as success and closes the form with OK. Otherwise SaveIt closes
                        // the form without that result.
                        int recID = P88JPKHelperClass.SaveXMLToDatabase(P88Modules.OBROT, filename, (short)cbMagazyn.SelectedValue, "J", JPK_MAG1.Naglowek.KodFormularza.Value, JPK_MAG1.Naglowek.WariantFormularza, JPK_MAG1.Naglowek.CelZlozenia, JPK_MAG1.Naglowek.DataOd, JPK_MAG1.Naglowek.DataDo, true, true);
                        if (recID >= 0)
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd: " + ex.Message);
                }

            btnSave.Enabled = true;
            btnSaveItDB.Enabled = true;
        }

        #region Zdarzenia formatki
        private void F_TransmisjaSprzedazy_Load(object sender, EventArgs e)
        {
            // Sets the range to the whole previous calendar month, whatever day it is today. Od is
            // the first day of last month and Do is one month later minus a day, the last day of
            // that month. In January, AddMonths(-1) moves both the year and the month back to
            // December.
            dtpOdDnia.Value = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);
            dtpDoDnia.Value = ((DateTime)dtpOdDnia.Value).AddMonths(1).AddDays(-1);

            // The warehouses to choose from, the current one chosen.
            cbMagazyn.DisplayMember = "Nazwa";
            cbMagazyn.ValueMember = "Nr_Mag";
            // The list shows Nazwa and returns Nr_Mag as its value. Convert.ToInt16 preselects the
            // current context warehouse as a short, the same type the generator unboxes
            // SelectedValue to.
            cbMagazyn.DataSource = lanroVio.CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, Nazwa FROM tslMagazyn ORDER BY Nr_Mag", false);
            cbMagazyn.SelectedValue = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

            // Selects version "1", the only item.
            cbWersjaJPK.SelectedIndex = 0;
        }

        private void F_TransmisjaSprzedazy_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs for every key first, because the designer sets KeyPreview. Any key found in the
        /// accelerator table is marked handled, whatever its action. Exit cancels and closes the
        /// form; Save runs the file-only save.
        /// </summary>
        private void F_TransmisjaSprzedazy_KeyDown(object sender, KeyEventArgs e)
        {
            lanroVio.AcceleratorKey key;
            key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        DialogResult = DialogResult.Cancel;
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveIt(false);
                        break;
                }

                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt(false);
        }

        private void btnSaveItDB_Click(object sender, EventArgs e)
        {
            SaveIt(true);
        }

        private void dtpOdDnia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rejects a start later than the end. It also rejects a range whose dates match more
            // than one row of tblOkresySpraw. With both dates in one period, one row matches and
            // the range passes. With the start in one period and the end in the next, two rows
            // match and it fails. A date outside every period adds nothing to the count.
            if ((DateTime)dtpOdDnia.Value > (DateTime)dtpDoDnia.Value)
            {
                e.Cancel = true;
                errorProv.SetError(dtpOdDnia, "Data początkowa powinna być niższa niż końcowa");
            }
            else
            {
                if (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tblOkresySpraw WHERE ('{((DateTime)dtpOdDnia.Value):yyyyMMdd}' BETWEEN DataOd AND DataDo) OR ('{((DateTime)dtpDoDnia.Value):yyyyMMdd}' BETWEEN DataOd AND DataDo)")) > 1)
                {
                    e.Cancel = true;
                    errorProv.SetError(dtpOdDnia, "Daty są z różnych okresów sprawozdawczych");
                }
            }
        }

        private void dtpOdDnia_Validated(object sender, EventArgs e)
        {
            // Validated runs only when Validating was not cancelled, so a rejected date keeps its
            // message until it passes.
            errorProv.SetError(dtpOdDnia, string.Empty);
        }

        private void dtpDoDnia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The same two rules as for the start picker, with the error shown next to the end
            // picker, so whichever picker the user leaves shows the message.
            if ((DateTime)dtpOdDnia.Value > (DateTime)dtpDoDnia.Value)
            {
                e.Cancel = true;
                errorProv.SetError(dtpDoDnia, "Data końcowa powinna być wyższa niż początkowa");
            }
            else
            {
                if (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tblOkresySpraw WHERE ('{((DateTime)dtpOdDnia.Value):yyyyMMdd}' BETWEEN DataOd AND DataDo) OR ('{((DateTime)dtpDoDnia.Value):yyyyMMdd}' BETWEEN DataOd AND DataDo)")) > 1)
                {
                    e.Cancel = true;
                    errorProv.SetError(dtpDoDnia, "Daty są z różnych okresów sprawozdawczych");
                }
            }
        }

        private void dtpDoDnia_Validated(object sender, EventArgs e)
        {
            // Clears the end picker's message once its validation has passed.
            errorProv.SetError(dtpDoDnia, string.Empty);
        }
        #endregion
    }
}
