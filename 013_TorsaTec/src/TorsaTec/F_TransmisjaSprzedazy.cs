/*
 * Lets the user choose a date range, warehouse, document type, payer and sort order, then exports
 * the matching sales documents to one XML file. On Load the warehouse and document-type lists are
 * filled from SQL and the range is set to the previous month. On Shown the stored sort order is
 * restored. SaveIt runs from the Save button or the Save accelerator: it reads the document IDs,
 * builds one Faktura per document with its parties, lines, VAT totals and JPK flags, then asks for
 * a file and serializes everything. The date Validating handlers keep the range ordered and inside
 * one reporting period, and frmSettings, created on Load, stores the sort order and the last
 * export folder.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace TorsaTec
{
    public partial class F_TransmisjaSprzedazy : Form
    {
        /// <summary>
        /// Warehouse rows filled by OtworzMagazyny and bound as the DataSource of cbMagazyn, so the
        /// combo reads Nr_Mag and Nazwa from this table.
        /// </summary>
        private DataTable tslMagazyn = new DataTable();
        /// <summary>
        /// Document-type rows filled by OtworzTypyDok and bound to cbTypDok; Typ is the value used
        /// in the export filter.
        /// </summary>
        private DataTable dtTypDok = new DataTable();
        /// <summary>
        /// Reporting-period rows matching the start date, reloaded on each SaveIt; the export reads
        /// its counting settings from the first row and stops if there are none.
        /// </summary>
        private DataTable tblOkresySpraw;
        /// <summary>
        /// IDs of the documents to export, in the chosen sort order; the row count also sets the
        /// progress bar maximum.
        /// </summary>
        private DataTable dtListaDokSprz = new DataTable();
        /// <summary>
        /// Created in the Load handler and used later by Shown, SaveIt and the sort-order handler,
        /// so none of them may run before Load.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// True while SaveIt is looping over documents, so a second SaveIt reached through
        /// Application.DoEvents returns at once instead of starting another export.
        /// </summary>
        private bool bEksportTrwa;

        public F_TransmisjaSprzedazy()
        {
            InitializeComponent();
        }

        #region OtworzMagazyny()
        /// <summary>
        /// Fills cbMagazyn and preselects the warehouse of the current context; with a User login
        /// only warehouses the user may open are listed.
        /// </summary>
        private void OtworzMagazyny()
        {
            // Base query; exactly one of the two branches below appends an ORDER BY, so any filter
            // has to be added before it.
            string zapytanie = "select Nr_Mag, Nazwa, JK, OE from tslMagazyn";
            // #ACL start - usuwanie magazynów do których użytkownik nie ma dostępu
            if (lanroVio.CommonInfo.LoginType == (lanroVio.TypesOfLogin.User))
            {
                // For User logins, keeps only warehouses whose number appears as a SubModID
                // granted to this login for the current module with Dostep=1. Single quotes in the
                // login and module names are doubled so they stay inside the SQL literals.
                zapytanie += string.Format(" WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA\r\n" +
                                                                 "INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n" +
                                                                 "INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n" +
                                                                 "WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1) ORDER BY Nazwa",
                                                                 (lanroVio.CommonInfo.LoginName ?? string.Empty).Replace("'", "''"),
                                                                 (lanroVio.CommonInfo.ModuleName ?? string.Empty).Replace("'", "''"));
            }
            else
            {
                // Non-User logins see all warehouses, sorted by name like the filtered list.
                zapytanie += " ORDER BY Nazwa";
            }
            // #ACL end
            if (lanroVio.CommonInfo.OpenSQLDataTable(zapytanie, out tslMagazyn))
            {
                // Display and value members are set before DataSource so the bound list uses
                // Nr_Mag as its value from the start.
                cbMagazyn.ValueMember = "Nr_Mag";
                cbMagazyn.DisplayMember = "Nazwa";
                cbMagazyn.DisplayMemberColList = new string[] { "Nazwa", "Nr_Mag" };
                cbMagazyn.DataSource = tslMagazyn;
                // Selects the entry whose Nr_Mag equals the current context ID; the user can clear
                // it to mean all warehouses, as the form's asterisk note says.
                cbMagazyn.SelectedValue = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
            }
        }
        #endregion

        /// <summary>
        /// Loads the sales document types, leaving out FPR, and binds them to cbTypDok.
        /// </summary>
        private void OtworzTypyDok()
        {
            // FPR is excluded here and also by SaveIt when no type is chosen, so that type never
            // appears in the export.
            if (lanroVio.CommonInfo.OpenSQLDataTable("select * from dbo.Fn_TypyDokSprz() where Typ<>'FPR' ORDER BY LP", out dtTypDok))
            {
                cbTypDok.ValueMember = "Typ";
                cbTypDok.DisplayMember = "Nazwa";
                cbTypDok.DisplayMemberColList = new string[] { "Nazwa", "Typ" };
                cbTypDok.DataSource = dtTypDok;
                // Starts with nothing selected, which SaveIt treats as all types except FPR.
                cbTypDok.SelectedItem = null;
            }
        }

        /// <summary>
        /// Opens the shared search dialog over firm clients and puts the chosen client ID into
        /// tbPlatnik.
        /// </summary>
        private void WyszukajKlienta()
        {
            using (lanroVio.F_SearchForm f_Search = new lanroVio.F_SearchForm())
            {
                f_Search.KeyField = "IDOdbiorcy";
                f_Search.KeyFieldVisble = true;
                f_Search.Fields4Filter = new string[] { "ID Klienta", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                f_Search.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
                f_Search.FieldsNames = new string[] { "IDOdbiorcy", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                f_Search.KeyFieldColDescr = new string[] { "Akronim", "Nazwa" };
                f_Search.DefaultField = "Nazwa";
                // Only rows with Rodzaj='F' whose IDPlatnika is null or equal to their own
                // IDOdbiorcy are offered, that is clients that are their own payer, since the
                // export filters on DS.IDPlatnika.
                f_Search.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND ISNULL(IDPlatnika,IDOdbiorcy)=IDOdbiorcy AND <SearchFields> ";
                f_Search.ConnectionString = lanroVio.CommonInfo.ConnectionString;
                if (f_Search.ShowDialog() == DialogResult.OK)
                {
                    // KeyValue is converted through int so the text box, which accepts digits
                    // only, gets a plain number.
                    tbPlatnik.Text = Convert.ToInt32(f_Search.KeyValue).ToString();
                    // Moves focus back to the payer box, where the Search accelerator opens this
                    // dialog again.
                    tbPlatnik.Focus();
                }
            }
        }

        /// <summary>
        /// Builds the whole export in memory, then writes it. An empty result keeps the form open
        /// with a message; once the save dialog has been shown, the form closes whether or not a
        /// file was written.
        /// </summary>
        private void SaveIt()
        {
            // Set during the document loop; blocks re-entry while DoEvents handles input.
            if (bEksportTrwa)
            {
                return;
            }

            // The period is found from the start date only; the Validating handlers are what keep
            // the end date inside the same period.
            string zapytanie = string.Format("SELECT * FROM tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo", (DateTime)dtpOdDnia.Value);
            tblOkresySpraw = lanroVio.CommonInfo.OpenSQLDataTable(zapytanie);

            // Non-correction documents (Korekta=0) are matched by DataDostawy, corrections by
            // DataWystawienia. Both range ends are inclusive and compared as yyyyMMdd literals,
            // for example 20240101 to 20240131.
            zapytanie = string.Format(@"select ID from tblDokSprz DS INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ = DS.Typ
                            INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DS.IDPlatnika
                            WHERE CASE WHEN TS.Korekta=0 THEN DS.DataDostawy ELSE DS.DataWystawienia END BETWEEN '{0:yyyyMMdd}' AND '{1:yyyyMMdd}' ", (DateTime)dtpOdDnia.Value, (DateTime)dtpDoDnia.Value);
            // An empty or zero payer adds no filter, giving all payers.
            if (tbPlatnik.TextAsInt() > 0)
            {
                zapytanie += string.Format(" AND DS.IDPlatnika={0}", tbPlatnik.TextAsInt());
            }
            // A cleared warehouse selection adds no warehouse filter.
            if (cbMagazyn.SelectedItem != null)
            {
                zapytanie += " AND DS.Nr_Mag = " + Convert.ToInt16(cbMagazyn.SelectedValue).ToString();
            }
            if (cbTypDok.SelectedItem != null)
            {
                // Quotes in the type code are doubled before it goes into the SQL literal.
                zapytanie += " AND DS.Typ = '" + Convert.ToString(cbTypDok.SelectedValue).Replace("'", "''") + "'";
            }
            else
            {
                // Without a chosen type every type except FPR is exported, the same set
                // OtworzTypyDok offers.
                zapytanie += " AND DS.Typ <> 'FPR'";
            }

            // The index follows the order of the items in cbSposobSortowania; with no selection
            // (-1) no ORDER BY is added and the database decides the order.
            switch (cbSposobSortowania.SelectedIndex)
            {
                case 0:
                    zapytanie += " ORDER BY DS.NrDokum";
                    break;
                case 1:
                    zapytanie += " ORDER BY DS.DataWystawienia, DS.NrDokum";
                    break;
                case 2:
                    zapytanie += " ORDER BY DS.DataWystawienia, KL.Nazwa_Firmy";
                    break;
                case 3:
                    zapytanie += " ORDER BY DS.DataWystawienia, KL.Akronim";
                    break;
            }

            dtListaDokSprz = lanroVio.CommonInfo.OpenSQLDataTable(zapytanie);

            // Stops if no document matches or the start date lies in no reporting period, since
            // the loop reads tblOkresySpraw row 0.
            if (dtListaDokSprz.Rows.Count == 0 || tblOkresySpraw.Rows.Count == 0)
            {
                MessageBox.Show("Brak danych do wyeksportowania w podanym okresie");
                return;
            }

            // One step per listed document, including documents skipped below, so the bar always
            // reaches its maximum.
            pbProgress.Minimum = 0;
            pbProgress.Value = 0;
            pbProgress.Maximum = dtListaDokSprz.Rows.Count;
            pbProgress.Visible = true;

            // Root of the serialized file; it collects the period, the counting settings and the
            // finished invoices.
            P88XMLFaktury xmlZaks = new P88XMLFaktury();
            List<P88XMLFaktury.Faktura> aFaktura = new List<P88XMLFaktury.Faktura>();

            xmlZaks.OkresOd = (DateTime)dtpOdDnia.Value;
            xmlZaks.OkresDo = (DateTime)dtpDoDnia.Value;
            // The three counting settings come from the first matching period row.
            xmlZaks.SposobLiczeniaFa = Convert.ToInt32(tblOkresySpraw.Rows[0]["SposobLiczeniaFa"]);
            xmlZaks.SposobLiczeniaPar = Convert.ToInt32(tblOkresySpraw.Rows[0]["SposobLiczeniaPar"]);
            xmlZaks.SposobLiczeniaWal = Convert.ToInt32(tblOkresySpraw.Rows[0]["FakturyEksportowe"]);

            // Raised only after every early return above, so an empty result never leaves the flag
            // set.
            bEksportTrwa = true;
            // dla kazdego dokumentu pobieramy naglowek, pozycje i vat dok
            for (int idokument = 0; idokument < dtListaDokSprz.Rows.Count; idokument++)
            {
                // Each ID leads to four more queries: header, lines, distinct GTU codes and VAT
                // summary.
                int iid = Convert.ToInt32(dtListaDokSprz.Rows[idokument]["ID"]);
                DataTable dtNaglowek = new DataTable();
                DataTable dtPozycje = new DataTable();
                DataTable dtKodyGTU = new DataTable();
                DataTable dtVAT = new DataTable();
                List<P88XMLFaktury.PozycjaFaktury> PozycjaFaktury = new List<P88XMLFaktury.PozycjaFaktury>();
                List<P88XMLFaktury.PodliczenieVAT> PodliczenieVAT = new List<P88XMLFaktury.PodliczenieVAT>();

                dtNaglowek = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprz_Widok {0}", iid));
                dtPozycje = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprzSzcz_Widok {0}", iid));
                // Lists each non-empty GTU code once across the document's lines, read from the
                // stock card matched on WK and Indeks.
                dtKodyGTU = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"select DISTINCT KO.GTU from tblDokSprzSzcz DS 
LEFT JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks = DS.Indeks WHERE NULLIF(KO.GTU, '') IS NOT NULL AND DS.ID_DokSprz={0}
ORDER BY KO.GTU ", iid));
                dtVAT = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprzSzcz_VAT {0}", iid));

                // A document is exported only when it has a header, at least one line and at least
                // one VAT row; otherwise it is skipped and only the progress bar moves.
                if (dtNaglowek.Rows.Count > 0 && dtPozycje.Rows.Count > 0 && dtVAT.Rows.Count > 0)
                {
                    P88XMLNabywca Nabywca = new P88XMLNabywca();
                    // Buyer data comes from the header's Platnik_* columns; nullable text columns
                    // become empty strings, while Akronim and Nazwa are cast directly.
                    Nabywca.ID = Convert.ToInt32(dtNaglowek.Rows[0]["IDPlatnika"]);
                    Nabywca.Akronim = (string)dtNaglowek.Rows[0]["Platnik_Akronim"];
                    Nabywca.Nazwa = (string)dtNaglowek.Rows[0]["Platnik_Nazwa"];
                    Nabywca.Ulica = dtNaglowek.Rows[0]["Platnik_Ulica"] as string ?? string.Empty;
                    Nabywca.KodPocztowy = dtNaglowek.Rows[0]["Platnik_KodPoczt"] as string ?? string.Empty;
                    Nabywca.Miasto = dtNaglowek.Rows[0]["Platnik_Miasto"] as string ?? string.Empty;
                    Nabywca.Kraj = dtNaglowek.Rows[0]["Platnik_IDKraju"] as string ?? string.Empty;
                    Nabywca.NIP = dtNaglowek.Rows[0]["Platnik_NIP"] as string ?? string.Empty;
                    Nabywca.IDUKlienta = dtNaglowek.Rows[0]["Platnik_IDUKlienta"] as string ?? string.Empty;
                    // The UID column may hold a Guid or a string; NULL or an empty string gives
                    // Guid.Empty.
                    Nabywca.UID = dtNaglowek.Rows[0]["Platnik_UID"] is Guid ? (Guid)dtNaglowek.Rows[0]["Platnik_UID"] : (string.IsNullOrEmpty(dtNaglowek.Rows[0]["Platnik_UID"] as string) ? Guid.Empty : new Guid((string)dtNaglowek.Rows[0]["Platnik_UID"]));

                    // Recipient data comes from the Odbiorca_* columns and uses the same null
                    // handling as the buyer, without NIP and IDUKlienta.
                    P88XMLOdbiorca Odbiorca = new P88XMLOdbiorca();
                    Odbiorca.ID = Convert.ToInt32(dtNaglowek.Rows[0]["IDOdbiorcy"]);
                    Odbiorca.Akronim = (string)dtNaglowek.Rows[0]["Odbiorca_Akronim"];
                    Odbiorca.Nazwa = (string)dtNaglowek.Rows[0]["Odbiorca_Nazwa"];
                    Odbiorca.Ulica = dtNaglowek.Rows[0]["Odbiorca_Ulica"] as string ?? string.Empty;
                    Odbiorca.KodPocztowy = dtNaglowek.Rows[0]["Odbiorca_KodPoczt"] as string ?? string.Empty;
                    Odbiorca.Miasto = dtNaglowek.Rows[0]["Odbiorca_Miasto"] as string ?? string.Empty;
                    Odbiorca.Kraj = dtNaglowek.Rows[0]["Odbiorca_IDKraju"] as string ?? string.Empty;
                    Odbiorca.UID = dtNaglowek.Rows[0]["Odbiorca_UID"] is Guid ? (Guid)dtNaglowek.Rows[0]["Odbiorca_UID"] : (string.IsNullOrEmpty(dtNaglowek.Rows[0]["Odbiorca_UID"] as string) ? Guid.Empty : new Guid((string)dtNaglowek.Rows[0]["Odbiorca_UID"]));

                    P88XMLFaktury.Faktura Faktura = new P88XMLFaktury.Faktura();

                    // KierunekRozchodu is set only when the header has a code; otherwise the
                    // property is left as it is.
                    if (dtNaglowek.Rows[0]["KodKierRozchodu"] != DBNull.Value)
                    {
                        P88XMLFaktury.P88XMLKierunekRozchodu KodKierRozchodu = new P88XMLFaktury.P88XMLKierunekRozchodu();
                        KodKierRozchodu.Kod = dtNaglowek.Rows[0]["KodKierRozchodu"] as string ?? string.Empty;
                        KodKierRozchodu.Nazwa = dtNaglowek.Rows[0]["KodKierRozchoduNazwa"] as string ?? string.Empty;
                        Faktura.KierunekRozchodu = KodKierRozchodu;
                    } 

                    // Correction data is attached only when the header's korekta flag is 1; the
                    // dates inside stay unset when their columns are NULL.
                    if (Convert.ToInt32(dtNaglowek.Rows[0]["korekta"]) == 1)
                    {
                        P88XMLKorekta xmlKorekta = new P88XMLKorekta();
                        xmlKorekta.TypKor = dtNaglowek.Rows[0]["Typ"] as string ?? string.Empty;
                        xmlKorekta.NrDokumKor = dtNaglowek.Rows[0]["NrDokumKor"] as string ?? string.Empty;
                        if (dtNaglowek.Rows[0]["DataWystawieniaKor"] != DBNull.Value)
                        {
                            xmlKorekta.DataWystawieniaKor = (DateTime)dtNaglowek.Rows[0]["DataWystawieniaKor"];
                        }
                        if (dtNaglowek.Rows[0]["DataDostawyKor"] != DBNull.Value)
                        {
                            xmlKorekta.DataDostawyKor = (DateTime)dtNaglowek.Rows[0]["DataDostawyKor"];
                        }
                        xmlKorekta.PrzyczynaKor = dtNaglowek.Rows[0]["PrzyczKor"] as string ?? string.Empty;
                        Faktura.FakturaKorygowana = xmlKorekta;
                    }

                    Faktura.Typ = (string)dtNaglowek.Rows[0]["Typ"];
                    Faktura.Korekta = Convert.ToInt16(dtNaglowek.Rows[0]["Korekta"]);
                    Faktura.NrMag = Convert.ToInt16(dtNaglowek.Rows[0]["Nr_Mag"]);
                    Faktura.MagILN = dtNaglowek.Rows[0]["Mag_ILN"] as string ?? string.Empty;
                    Faktura.MagOE = dtNaglowek.Rows[0]["Mag_OE"] as string ?? string.Empty;
                    // The delivery date, issue date, number, payment method and due date are cast
                    // without a DBNull check, so the header has to supply them.
                    Faktura.DataDostawy = (DateTime)dtNaglowek.Rows[0]["DataDostawy"];
                    Faktura.DataWystawienia = (DateTime)dtNaglowek.Rows[0]["DataWystawienia"];
                    Faktura.NrDokumentu = (string)dtNaglowek.Rows[0]["NrDokum"];
                    Faktura.NrKSeF = dtNaglowek.Rows[0]["NrKSeF"] as string ?? string.Empty;
                    Faktura.SposobZaplaty = (string)dtNaglowek.Rows[0]["SposobZaplaty"];
                    Faktura.TerminZaplaty = (DateTime)dtNaglowek.Rows[0]["TerminZaplaty"];
                    Faktura.Waluta = dtNaglowek.Rows[0]["IDWaluty"] as string ?? string.Empty;
                    // Exchange rate, conversion factor, table number, table date and bank name are
                    // set only when present.
                    if (dtNaglowek.Rows[0]["Kurs"] != DBNull.Value)
                    {
                        Faktura.Kurs = Convert.ToDecimal(dtNaglowek.Rows[0]["Kurs"]);
                    }
                    if (dtNaglowek.Rows[0]["Przelicznik"] != DBNull.Value)
                    {
                        Faktura.Przelicznik = Convert.ToDecimal(dtNaglowek.Rows[0]["Przelicznik"]);
                    }
                    if (dtNaglowek.Rows[0]["NrTabeli"] != DBNull.Value)
                    {
                        Faktura.NrTabeli = Convert.ToString(dtNaglowek.Rows[0]["NrTabeli"]);
                    }
                    if (dtNaglowek.Rows[0]["DataTabeli"] != DBNull.Value)
                    {
                        Faktura.DataTabeli = (DateTime)dtNaglowek.Rows[0]["DataTabeli"];
                    }
                    if (dtNaglowek.Rows[0]["Bank_Nazwa"] != DBNull.Value)
                    {
                        Faktura.BankNazwa = Convert.ToString(dtNaglowek.Rows[0]["Bank_Nazwa"]);
                    }
                    Faktura.BankKonto = dtNaglowek.Rows[0]["Bank_Konto"] as string ?? string.Empty;
                    Faktura.BankSWIFT = dtNaglowek.Rows[0]["Bank_SWIFT"] as string ?? string.Empty;
                    Faktura.KodRodzajuTransportu = dtNaglowek.Rows[0]["KodRodzajuTransportu"] as string ?? string.Empty;
                    Faktura.KodTransakcjiWewn = dtNaglowek.Rows[0]["KodTransakcjiWewn"] as string ?? string.Empty;
                    Faktura.KodWarunkowDostawy = dtNaglowek.Rows[0]["KodWarunkowDostaw"] as string ?? string.Empty;
                    // Invoice totals come from the first VAT summary row: SumaFakturyWalMag gives
                    // WartoscFaktury and SumaFaktury gives the currency value.
                    Faktura.WartoscFaktury = (decimal)dtVAT.Rows[0]["SumaFakturyWalMag"];
                    Faktura.WartoscFakturyWal = (decimal)dtVAT.Rows[0]["SumaFaktury"];

                    TJPKAttrib JPKAttrib = new TJPKAttrib();
                    TJPKProc JPKProc = new TJPKProc();
                    TJPKTypDok JPKTypDok = new TJPKTypDok();

                    // FP is set for type FDP or when DataFisk has a value; for example an FVS-type
                    // document with a DataFisk value also gets FP=1.
                    if ((string)dtNaglowek.Rows[0]["Typ"] == "FDP" || dtNaglowek.Rows[0]["DataFisk"] != DBNull.Value)
                    {
                        JPKTypDok.FP = 1;
                    }
                    // WEW is set for the two types FWW and KWW.
                    if ((string)dtNaglowek.Rows[0]["Typ"] == "FWW" || (string)dtNaglowek.Rows[0]["Typ"] == "KWW")
                    {
                        JPKTypDok.WEW = 1;
                    }

                    JPKAttrib.JPKTypDok = JPKTypDok;

                    // These four flags are copied as bytes straight from the header columns.
                    JPKProc.TP = Convert.ToByte(dtNaglowek.Rows[0]["PodmPow"]);
                    JPKProc.MPP = Convert.ToByte(dtNaglowek.Rows[0]["PP"]);
                    JPKProc.EE = Convert.ToByte(dtNaglowek.Rows[0]["EE"]);
                    JPKProc.SW = Convert.ToByte(dtNaglowek.Rows[0]["SW"]);
                    // TransBonu 1, 2 and 3 each switch on one voucher flag; any other value leaves
                    // all three at their defaults.
                    switch (Convert.ToByte(dtNaglowek.Rows[0]["TransBonu"]))
                    {
                        case 1:
                            JPKProc.B_SPV = 1;
                            break;
                        case 2:
                            JPKProc.B_SPV_DOSTAWA = 1;
                            break;
                        case 3:
                            JPKProc.B_MPV_PROWIZJA = 1;
                            break;
                    }
                    // TransTroj 1 sets TT_D and 2 sets TT_WNT; other values set neither.
                    if (Convert.ToByte(dtNaglowek.Rows[0]["TransTroj"]) == 1)
                    {
                        JPKProc.TT_D = 1;
                    }
                    else if (Convert.ToByte(dtNaglowek.Rows[0]["TransTroj"]) == 2)
                    {
                        JPKProc.TT_WNT = 1;
                    }
                    // ProcCelna 1 sets I_42 and 2 sets I_63; other values set neither.
                    if (Convert.ToByte(dtNaglowek.Rows[0]["ProcCelna"]) == 1)
                    {
                        JPKProc.I_42 = 1;
                    }
                    else if (Convert.ToByte(dtNaglowek.Rows[0]["ProcCelna"]) == 2)
                    {
                        JPKProc.I_63 = 1;
                    }
                    // Margin types FMA and KMA get MR_T when VATMarzaTur is true and MR_UZ
                    // otherwise.
                    if ((string)dtNaglowek.Rows[0]["Typ"] == "FMA" || (string)dtNaglowek.Rows[0]["Typ"] == "KMA")
                    {
                        if ((bool)dtNaglowek.Rows[0]["VATMarzaTur"])
                        {
                            JPKProc.MR_T = 1;
                        }
                        else
                        {
                            JPKProc.MR_UZ = 1;
                        }
                    }

                    JPKAttrib.JPKProc = JPKProc;

                    // A GTU object is attached only when the document has at least one code;
                    // otherwise JPKAttrib.GTU is not assigned.
                    if (dtKodyGTU.Rows.Count > 0)
                    {
                        TGTU GTU = new TGTU();
                        for (int igtu = 0; igtu < dtKodyGTU.Rows.Count; igtu++)
                        {
                            try
                            {
                                // The indexer is keyed by the code text. If an assignment throws,
                                // the catch skips that code and the remaining codes are still set.
                                GTU[dtKodyGTU.Rows[igtu]["GTU"] as string ?? string.Empty] = (byte)1;
                            }
                            catch
                            {
                            }
                        }
                        JPKAttrib.GTU = GTU;
                    }

                    // One sensitive line is enough to flag the whole document, so the scan stops
                    // at the first match.
                    for (int ipozycja = 0; ipozycja < dtPozycje.Rows.Count; ipozycja++)
                    {
                        if (Convert.ToBoolean(dtPozycje.Rows[ipozycja]["TowarWrazliwy"]))
                        {
                            JPKAttrib.TowarWrazliwy = 1;
                            break;
                        }
                    }

                    Faktura.JPKAttrib = JPKAttrib;

                    Faktura.Nabywca = Nabywca;
                    Faktura.Odbiorca = Odbiorca;

                    // Builds one PozycjaFaktury per line row, in the order the procedure returns
                    // them.
                    for (int ipozycja = 0; ipozycja < dtPozycje.Rows.Count; ipozycja++)
                    {
                        P88XMLFaktury.PozycjaFaktury xmlPozycjaFaktury = new P88XMLFaktury.PozycjaFaktury();
                        xmlPozycjaFaktury.WK = (Int16)dtPozycje.Rows[ipozycja]["WK"];
                        xmlPozycjaFaktury.Indeks = (string)dtPozycje.Rows[ipozycja]["Indeks"];
                        xmlPozycjaFaktury.KodCN = dtPozycje.Rows[ipozycja]["KodPCN"] as string ?? string.Empty;
                        xmlPozycjaFaktury.Nazwa = (string)dtPozycje.Rows[ipozycja]["Nazwa"];
                        if (dtPozycje.Rows[ipozycja]["OpisPoz"] != DBNull.Value)
                        {
                            xmlPozycjaFaktury.OpisPoz = (string)dtPozycje.Rows[ipozycja]["OpisPoz"];
                        }
                        xmlPozycjaFaktury.NazwaAsortymentu = dtPozycje.Rows[ipozycja]["Asortyment_Nazwa"] as string ?? string.Empty;
                        xmlPozycjaFaktury.JM = (string)dtPozycje.Rows[ipozycja]["JM"];
                        xmlPozycjaFaktury.IDKrajuPochTow = dtPozycje.Rows[ipozycja]["IDKrajuPochTowaru"] as string ?? string.Empty;
                        if (dtPozycje.Rows[ipozycja]["IloscKG"] != DBNull.Value)
                        {
                            xmlPozycjaFaktury.IloscKG = (decimal)dtPozycje.Rows[ipozycja]["IloscKG"];
                        }
                        xmlPozycjaFaktury.Ilosc = (decimal)dtPozycje.Rows[ipozycja]["Ilosc"];
                        xmlPozycjaFaktury.Cena = (decimal)dtPozycje.Rows[ipozycja]["Cena"];
                        xmlPozycjaFaktury.Upust = (decimal)dtPozycje.Rows[ipozycja]["Upust"];
                        xmlPozycjaFaktury.CenaReal = (decimal)dtPozycje.Rows[ipozycja]["CenaReal"];
                        xmlPozycjaFaktury.VAT = (string)dtPozycje.Rows[ipozycja]["VAT"];
                        xmlPozycjaFaktury.Wartosc = (decimal)dtPozycje.Rows[ipozycja]["Wartosc"];
                        xmlPozycjaFaktury.WartoscZVAT = (decimal)dtPozycje.Rows[ipozycja]["WartoscZVAT"];
                        // For corrections the values from before the change (the Bylo fields) are
                        // copied as well; IloscKGBylo only when present.
                        if (Convert.ToInt32(dtNaglowek.Rows[0]["Korekta"]) == 1)
                        {
                            if (dtPozycje.Rows[ipozycja]["IloscKGBylo"] != DBNull.Value)
                            {
                                xmlPozycjaFaktury.IloscKGBylo = (decimal)dtPozycje.Rows[ipozycja]["IloscKGBylo"];
                            }
                            xmlPozycjaFaktury.IloscBylo = (decimal)dtPozycje.Rows[ipozycja]["IloscBylo"];
                            xmlPozycjaFaktury.CenaBylo = (decimal)dtPozycje.Rows[ipozycja]["CenaBylo"];
                            xmlPozycjaFaktury.UpustBylo = (decimal)dtPozycje.Rows[ipozycja]["UpustBylo"];
                            xmlPozycjaFaktury.CenaRealBylo = (decimal)dtPozycje.Rows[ipozycja]["CenaRealBylo"];
                            xmlPozycjaFaktury.VATBylo = dtPozycje.Rows[ipozycja]["VATBylo"] as string ?? string.Empty;
                            xmlPozycjaFaktury.WartoscBylo = (decimal)dtPozycje.Rows[ipozycja]["WartoscBylo"];
                            xmlPozycjaFaktury.WartoscZVATBylo = (decimal)dtPozycje.Rows[ipozycja]["WartoscZVATBylo"];
                        }
                        PozycjaFaktury.Add(xmlPozycjaFaktury);
                    }

                    // Builds one VAT summary per rate row, with warehouse-currency and
                    // document-currency amounts side by side.
                    for (int ipodsumV = 0; ipodsumV < dtVAT.Rows.Count; ipodsumV++)
                    {
                        P88XMLFaktury.PodliczenieVAT xmlVat = new P88XMLFaktury.PodliczenieVAT();
                        xmlVat.Netto = (decimal)dtVAT.Rows[ipodsumV]["WartoscWalMag"];
                        xmlVat.Brutto = (decimal)dtVAT.Rows[ipodsumV]["WartoscZVATWalMag"];
                        // Tax is derived rather than read: Brutto 123.00 and Netto 100.00 give Vat
                        // 23.00. The currency and Bylo amounts are derived the same way.
                        xmlVat.Vat = xmlVat.Brutto - xmlVat.Netto;
                        xmlVat.StawkaVAT = (string)dtVAT.Rows[ipodsumV]["VAT"];
                        xmlVat.NettoWal = (decimal)dtVAT.Rows[ipodsumV]["Wartosc"];
                        xmlVat.BruttoWal = (decimal)dtVAT.Rows[ipodsumV]["WartoscZVAT"];
                        xmlVat.VatWal = xmlVat.BruttoWal - xmlVat.NettoWal;
                        if (Convert.ToInt32(dtNaglowek.Rows[0]["Korekta"]) == 1)
                        {
                            xmlVat.NettoBylo = (decimal)dtVAT.Rows[ipodsumV]["WartoscByloWalMag"];
                            xmlVat.BruttoBylo = (decimal)dtVAT.Rows[ipodsumV]["WartoscZVATByloWalMag"];
                            xmlVat.VatBylo = xmlVat.BruttoBylo - xmlVat.NettoBylo;
                            xmlVat.StawkaVATBylo = (string)dtVAT.Rows[ipodsumV]["VATBylo"];
                            xmlVat.NettoByloWal = (decimal)dtVAT.Rows[ipodsumV]["WartoscBylo"];
                            xmlVat.BruttoByloWal = (decimal)dtVAT.Rows[ipodsumV]["WartoscZVATBylo"];
                            xmlVat.VatByloWal = xmlVat.BruttoByloWal - xmlVat.NettoByloWal;
                        }
                        PodliczenieVAT.Add(xmlVat);
                    }

                    Faktura.PozycjeFaktury = PozycjaFaktury;
                    Faktura.PodliczeniaVAT = PodliczenieVAT;

                    // Only documents that passed the row-count check above end up in the list.
                    aFaktura.Add(Faktura);
                }
                pbProgress.Increment(1);
                // Keeps the progress bar painting during the loop, which runs on the UI thread. It
                // also handles input; a second Save during the loop is ignored by the flag checked
                // at the start of SaveIt.
                Application.DoEvents();
            }
            // Cleared after the loop so a later Save can run again.
            bEksportTrwa = false;

            xmlZaks.faktury = aFaktura;

            pbProgress.Visible = false;

            using (SaveFileDialog saveXmlFile = new SaveFileDialog())
            {
                // Starts in the folder used last time, or in the program's folder when none is
                // stored.
                string initFolder = frmSettings.GetGlobalAppSettingValue("XMLTransFldr", System.IO.Path.GetDirectoryName(Application.ExecutablePath));
                saveXmlFile.InitialDirectory = initFolder;
                saveXmlFile.DefaultExt = "xml";
                saveXmlFile.FileName = string.Format("Faktury_{0:yyyyMMdd}_{1:yyyyMMdd}", (DateTime)dtpOdDnia.Value, (DateTime)dtpDoDnia.Value);

                if (saveXmlFile.ShowDialog() == DialogResult.OK)
                {
                    // The folder setting is written only when the chosen folder differs from the
                    // stored one, compared ignoring case.
                    if (!initFolder.Equals(System.IO.Path.GetDirectoryName(saveXmlFile.FileName), StringComparison.CurrentCultureIgnoreCase))
                    {
                        frmSettings.SetGlobalAppSettingValue("XMLTransFldr", System.IO.Path.GetDirectoryName(saveXmlFile.FileName));
                    }

                    // Any error while writing or serializing is shown as a message; the form still
                    // closes afterwards.
                    try
                    {
                        using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(saveXmlFile.FileName))
                        {
                            System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                            // An empty prefix-to-namespace pair is passed to the serializer
                            // together with the export object.
                            ns.Add("", "");

                            lanroVio.XmlSerializer<P88XMLFaktury> xmlSerializer = new lanroVio.XmlSerializer<P88XMLFaktury>();
                            xmlSerializer.Serialize(streamWriter, xmlZaks, ns);
                            streamWriter.Flush();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd: " + ex.Message);
                    }
                }
            }
            // Closes the form once the dialog is done, whether the user saved, cancelled or hit an
            // error.
            this.Close();
        }

        //******************************FORM********************************

        private void F_TransmisjaSprzedazy_Load(object sender, EventArgs e)
        {
            // The store is keyed by the form's Name, so settings are kept per form.
            frmSettings = new lanroVio.FormSettingStore(Name);
            OtworzMagazyny();
            OtworzTypyDok();
            // Sets the default range to the whole previous month: on the 15th of month 3 the start
            // becomes the 1st of month 2.
            dtpOdDnia.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);
            // The end is one month after the start minus one day, which is the last day of that
            // same month, for example day 28 or 29 for month 2.
            dtpDoDnia.Value = ((DateTime)dtpOdDnia.Value).AddMonths(1).AddDays(-1);
        }

        private void F_TransmisjaSprzedazy_Shown(object sender, EventArgs e)
        {
            // Reads the stored sort index; a missing or unparsable value gives 0, which is sorting
            // by document number.
            var iSposobSortowania = lanroVio.ParseExtensions.ParseOrDefault<int>(frmSettings.GetSettingValue("SposobSortowania", "0"), 0);
            // Set in Shown rather than Load; the combo is not focused at this point, so its change
            // handler does not write the value back.
            cbSposobSortowania.SelectedIndex = iSposobSortowania;
        }

        /// <summary>
        /// KeyPreview is on, so accelerators reach this handler before the focused control.
        /// </summary>
        private void F_TransmisjaSprzedazy_KeyDown(object sender, KeyEventArgs e)
        {
            lanroVio.AcceleratorKey selKey = new lanroVio.AcceleratorKey(e.KeyData);
            // Only keys found in the shared accelerator table are handled; any other key passes
            // through unchanged.
            if (lanroVio.Parametry.accelHash.ContainsKey(selKey))
            {
                lanroVio.Accelerators Action = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];

                switch (Action)
                {
                    case lanroVio.Accelerators.Exit:
                        // Exit returns Cancel, the same result as the Zakończ button.
                        DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveIt();
                        break;
                    case lanroVio.Accelerators.Search:
                        // Search opens the client search only when the payer box has focus; with
                        // focus elsewhere the key is still marked handled and nothing happens.
                        if (tbPlatnik.Focused)
                        {
                            WyszukajKlienta();
                        }
                        break;
                }
                // Stops the key from also reaching the focused control.
                e.Handled = true;
            }
        }

        //*********************************CONTROLS***********************************

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            WyszukajKlienta();
        }

        private void cbSposobSortowania_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only changes made by the user while the combo has focus are saved, which keeps the
            // restore in Shown from writing the setting.
            if (cbSposobSortowania.Focused)
            {
                frmSettings.SetSettingValue("SposobSortowania", cbSposobSortowania.SelectedIndex.ToString());
            }
        }

        /// <summary>
        /// Keeps the start date no later than the end date and both dates inside one reporting
        /// period.
        /// </summary>
        private void dtpOdDnia_Validating(object sender, CancelEventArgs e)
        {
            // Equal dates pass; only a start after the end is rejected.
            e.Cancel = ((DateTime)dtpOdDnia.Value) > ((DateTime)dtpDoDnia.Value);
            if (e.Cancel)
            {
                errorProv.SetError(dtpOdDnia, "Data początkowa powinna być niższa niż końcowa");
            }
            else
            {
                // Counts periods that contain either date. Both dates in one period give 1 and
                // pass; dates in two periods give 2 and are rejected. Dates in no period give 0
                // and also pass, and SaveIt then reports no data.
                e.Cancel = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(
                                            string.Format("select COUNT(*) from tblOkresySpraw WHERE ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) OR ('{1:yyyyMMdd}' BETWEEN DataOd AND DataDo)",
                                            (DateTime)dtpOdDnia.Value, (DateTime)dtpDoDnia.Value))) > 1;
                if (e.Cancel)
                {
                    errorProv.SetError(dtpOdDnia, "Daty są z różnych okresów sprawozdawczych");
                }
            }
        }

        /// <summary>
        /// Clears the error icon once the start date is valid.
        /// </summary>
        private void dtpOdDnia_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpOdDnia, string.Empty);
        }

        /// <summary>
        /// Same checks as the start date, with the error shown on the end-date picker.
        /// </summary>
        private void dtpDoDnia_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ((DateTime)dtpOdDnia.Value) > ((DateTime)dtpDoDnia.Value);
            if (e.Cancel)
            {
                errorProv.SetError(dtpDoDnia, "Data końcowa powinna być wyższa niż początkowa");
            }
            else
            {
                e.Cancel = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(
                                            string.Format("select COUNT(*) from tblOkresySpraw WHERE ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) OR ('{1:yyyyMMdd}' BETWEEN DataOd AND DataDo)",
                                            (DateTime)dtpOdDnia.Value, (DateTime)dtpDoDnia.Value))) > 1;
                if (e.Cancel)
                {
                    errorProv.SetError(dtpDoDnia, "Daty są z różnych okresów sprawozdawczych");
                }
            }

        }

        /// <summary>
        /// Clears the error icon once the end date is valid.
        /// </summary>
        private void dtpDoDnia_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDoDnia, string.Empty);
        }
    }
}
