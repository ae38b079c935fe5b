/*
 * Imports sales invoices from an XML file into the sales document tables. ImportIt first reads the
 * reporting period for the current context and deserializes the file. It then checks every invoice
 * for period, warehouse, item indexes and buyer before writing anything. Next, for each invoice
 * not already in the database, it resolves or creates the buyer and recipient clients, writes the
 * invoice header and positions, and can add a WZ warehouse document when stock allows. Constructor
 * options set the target warehouse, WZ document code and default buyer. ListError gathers messages
 * across runs, and on success the file can be moved to a "Zaimportowane" subfolder.
 */
using lanroVio;
using TorsaTec;
using System.Data;
using System.Xml;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElteTec.Transmisje
{
    /// <summary>
    /// Carries the options for one import; each ImportIt call reuses them and resets only the
    /// skipped-WZ counter.
    /// </summary>
    class ImportSprzedazy
    {
        /// <summary>
        /// Gathers messages from every ImportIt call and is never cleared here, so a reused
        /// instance keeps appending. It receives the validation failures that end an import, a "WZ
        /// - sprawdzenie stanu" line for each invoice whose warehouse has the WZ code, and one line
        /// per position with too little stock.
        /// </summary>
        public List<string> ListError { get; } = new List<string>();
        /// <summary>
        /// Path of the XML file; it is opened for reading and, when requested, moved after a
        /// successful run.
        /// </summary>
        string _plikXML = string.Empty;
        /// <summary>
        /// When true, a WZ warehouse document is attempted for each newly imported non-correction
        /// invoice.
        /// </summary>
        bool _zakladacWZ;
        /// <summary>
        /// Counts invoices whose WZ was not created, either because some stock was too low or
        /// because the warehouse has no WZ document code; reset to zero at the start of ImportIt.
        /// </summary>
        int _pominieteWZ;
        /// <summary>
        /// The initial value is always overwritten by the constructor; used with the warehouse
        /// number as the composite key into tslKodyDok.
        /// </summary>
        short _kodDokWZ = 530;
        /// <summary>
        /// Client ID given to invoices that have no buyer; validation rejects such invoices when
        /// this is below 1.
        /// </summary>
        int _domyslnyNabywca = -1;
        /// <summary>
        /// -1 means each invoice keeps its own NrMag; any other value sends every lookup, header,
        /// position and WZ of every invoice to this one warehouse.
        /// </summary>
        short _magazynDocelowy = -1;

        /// <summary>
        /// Only stores the options; no file or database access happens until ImportIt.
        /// </summary>
        public ImportSprzedazy(string plikXML, bool zakladacWZ, short kodDokWZ, int domyslnyNabywca, short magazynDocelowy = -1)
        {
            _plikXML = plikXML;
            _zakladacWZ = zakladacWZ;
            _kodDokWZ = kodDokWZ;
            _domyslnyNabywca = domyslnyNabywca;
            _magazynDocelowy = magazynDocelowy;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, which string.Format renders as empty text.
        /// </summary>
        static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Returns a status text: empty after a clean run, otherwise the reason for stopping, a
        /// client-creation message passed over in silent mode, or the failed-move note. silentMode
        /// hides all dialogs and the progress form. breakOnError is consulted only in silent mode,
        /// where it replaces the user's abort-or-continue choice.
        /// </summary>
        public string ImportIt(bool silentMode, bool breakOnError, bool moveFileToImportedOnSuccess)
        {
            // Reset per call so the count reflects only this file.
            _pominieteWZ = 0;
            string infoMsg = string.Empty;
            string symDetalWZ = string.Empty;
            // Holds the ZawszeOdBrutto flag of the current invoice type, compared later with the
            // WZ code's Detal flag to decide price conversion.
            bool prWZ = false;

            // Default buyer and recipient objects, both carrying the default buyer ID. These same
            // two instances are assigned to every invoice that lacks a buyer.
            P88XMLNabywca Nabywca = new P88XMLNabywca();
            Nabywca.ID = _domyslnyNabywca;

            P88XMLOdbiorca Odbiorca = new P88XMLOdbiorca();
            Odbiorca.ID = _domyslnyNabywca;

            // Declared outside the try so the catch block can close the stream.
            System.IO.FileStream fileStream = null;

            // Created in every mode but shown only when not silent; every exit path after the
            // period check closes it.
            var formPost = new F_ProgressForm();

            DateTime okresOd;
            DateTime okresDo;

            // Loads the reporting period whose Symbol equals the current context and reads its
            // first row; if the query returns false, the method stops before the file is opened.
            DataTable tRZS;
            if (CommonInfo.OpenSQLDataTable($"select Symbol, DataOd, DataDo, DataBlokady from tblOkresySpraw WHERE Symbol='{SqlText(CommonInfo.CurrentStringContext)}'", out tRZS, false, null))
            {
                okresOd = (DateTime)tRZS.Rows[0]["DataOd"];
                okresDo = (DateTime)tRZS.Rows[0]["DataDo"];
                // A blocking date later than DataOd moves the effective start forward to it, so
                // documents dated in the blocked part fail the period check below; an earlier
                // blocking date leaves DataOd unchanged.
                if (tRZS.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    okresOd = (DateTime)tRZS.Rows[0]["DataBlokady"] < okresOd ? okresOd : (DateTime)tRZS.Rows[0]["DataBlokady"];
                }
            }
            else
            {
                infoMsg = "Brak okresu sprawozdawczego";
                // This early return leaves ListError untouched.
                return "Brak okresu sprawozdawczego";
            }


            try
            {
                P88XMLFaktury P88XMLFaktury = new P88XMLFaktury();
                XmlSerializer<P88XMLFaktury> s = new XmlSerializer<P88XMLFaktury>();
                // FileShare.ReadWrite lets other processes keep the file open for writing while it
                // is read here.
                fileStream = new System.IO.FileStream(_plikXML, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                var xmlReader = System.Xml.XmlReader.Create(fileStream);
                P88XMLFaktury = s.Deserialize(xmlReader) as P88XMLFaktury;

                // In interactive mode the user sees the date range declared in the file and can
                // cancel before any lookup or write.
                if (!silentMode)
                {
                    infoMsg = $"Plik zawiera dokumenty z okresu od: {P88XMLFaktury.OkresOd:dd-MM-yyyy} do: {P88XMLFaktury.OkresDo:dd-MM-yyyy}, kontynuować?";
                    if (MessageBox.Show(infoMsg, "Uwaga", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        fileStream.Close();
                        return "Anulowano import";
                    }
                }

                infoMsg = string.Empty;
                // Reference tables are loaded once per run and keyed so that Rows.Find works. The
                // keys are warehouse number, WK, the (warehouse, KodDok) pair for Rodzaj=2 codes,
                // invoice type, and the (WK, Indeks) pair for item cards.
                DataTable sMag = CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, MaskaDokMag from tslMagazyn", false, null);
                sMag.PrimaryKey = new DataColumn[] { sMag.Columns["Nr_Mag"] };
                DataTable sWK = CommonInfo.OpenSQLDataTable("SELECT WK, TypKartoteki from tslKartMag ORDER BY WK", false, null);
                sWK.PrimaryKey = new DataColumn[] { sWK.Columns["WK"] };
                DataTable kodDokArchiwumMag = CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, KodDok, Symbol, Detal from tslKodyDok WHERE Rodzaj=2", false, null);
                kodDokArchiwumMag.PrimaryKey = new DataColumn[] { kodDokArchiwumMag.Columns["Nr_Mag"], kodDokArchiwumMag.Columns["KodDok"] };
                DataTable typyFakSpr = CommonInfo.OpenSQLDataTable("select Typ, Korekta, ZawszeOdBrutto from dbo.Fn_TypyDokSprz() ORDER BY Typ", false, null);
                typyFakSpr.PrimaryKey = new DataColumn[] { typyFakSpr.Columns["Typ"] };
                DataTable indeksy = CommonInfo.OpenSQLDataTable("SELECT WK, Indeks, VAT from tblKartOp ORDER BY WK, Indeks", false, null);
                indeksy.PrimaryKey = new DataColumn[] { indeksy.Columns["WK"], indeksy.Columns["Indeks"] };

                // The whole range declared in the file must lie inside the effective period; one
                // day outside on either end rejects the entire file.
                if (P88XMLFaktury.OkresOd < okresOd || P88XMLFaktury.OkresDo > okresDo)
                {
                    infoMsg = "Plik zawiera dokumenty spoza okresu sprawozdawczego lub w okresie, w którym wprowadzanie danych zostało zablokowane";
                    if (!silentMode)
                    {
                        MessageBox.Show(infoMsg, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    fileStream.Close();
                    ListError.Add(infoMsg);
                    return infoMsg;
                }

                DataRow dr;
                // Validation pass with no writes: the first invalid invoice closes the file, logs
                // the message and returns, so a file containing any bad invoice imports nothing.
                for (int i = 0; i < P88XMLFaktury.faktury.Count; i++)
                {
                    // With a target warehouse set, only that warehouse is checked, once per
                    // invoice, and the NrMag values in the file are ignored.
                    if (_magazynDocelowy != -1)
                    {
                        dr = sMag.Rows.Find(_magazynDocelowy);
                    }
                    else
                    {
                        dr = sMag.Rows.Find(P88XMLFaktury.faktury[i].NrMag);
                    }
                    if (dr == null)
                    {
                        infoMsg = $"W pliku są dane z magazynu nr {(_magazynDocelowy == -1 ? P88XMLFaktury.faktury[i].NrMag : _magazynDocelowy)}, który nie istnieje w systemie";
                        if (!silentMode)
                        {
                            MessageBox.Show(infoMsg, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        fileStream.Close();
                        ListError.Add(infoMsg);
                        return infoMsg;
                    }

                    for (int a = 0; a < P88XMLFaktury.faktury[i].PozycjeFaktury.Count; a++)
                    {
                        // Every position must match an existing item card by the pair (WK,
                        // Indeks); otherwise the user is told to import a price list or create the
                        // index first.
                        if (indeksy.Rows.Find(new object[] { P88XMLFaktury.faktury[i].PozycjeFaktury[a].WK, P88XMLFaktury.faktury[i].PozycjeFaktury[a].Indeks }) == null)
                        {
                            infoMsg = $"W pliku są indeksy, których nie ma w bazie. Zaimportuj cennik lub załóż indeks: WK={P88XMLFaktury.faktury[i].PozycjeFaktury[a].WK}, Indeks={P88XMLFaktury.faktury[i].PozycjeFaktury[a].Indeks}";
                            if (!silentMode)
                            {
                                MessageBox.Show(infoMsg, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            fileStream.Close();
                            ListError.Add(infoMsg);
                            return infoMsg;
                        }
                    }

                    // A missing buyer or buyer ID 0 is accepted only when a default buyer of at
                    // least 1 was configured, because such invoices are later given the default
                    // objects.
                    if (P88XMLFaktury.faktury[i].Nabywca == null || P88XMLFaktury.faktury[i].Nabywca.ID == 0)
                    {
                        if (_domyslnyNabywca < 1)
                        {
                            infoMsg = "Niektóre pozycje nie posiadają nabywcy a nie ustanowiono domyślnego";
                            if (!silentMode)
                            {
                                MessageBox.Show(infoMsg, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            fileStream.Close();
                            ListError.Add(infoMsg);
                            return infoMsg;
                        }
                    }
                }


                // The progress range runs from 1 to the invoice count and advances once per
                // invoice at the end of the main loop.
                if (!silentMode)
                {
                    formPost.MinProgressValue = 1;
                    formPost.MaxProgressValue = P88XMLFaktury.faktury.Count;
                    formPost.InfoMsg = "Przetwarzam kolejne faktury";
                    formPost.Show();
                }

                // Client lookup by UID, expected as a braced GUID string.
                var selectSQLTemplate = "select UID, IDOdbiorcy, IDPlatnika, Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ from tblKlienci WHERE UID='{0}'";
                // Client lookup by digits-only NIP or by PESEL among current records, newest
                // update first so row 0 is the latest. Empty values never match because of the LEN
                // checks. The {2} slot adds a filter that picks payer-level records, where
                // IDOdbiorcy equals IDPlatnika or IDPlatnika is null, or recipient-level records,
                // where they differ.
                var selectSQLTemplateNIP = "select UID, IDOdbiorcy, IDPlatnika, Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ from tblKlienci WHERE ((NIP_BEZ = '{0}' AND LEN(ISNULL(NIP_BEZ,''))>0) OR (PESEL = '{1}' AND LEN(ISNULL(PESEL,''))>0)) AND Aktualny = 1  {2} ORDER BY AKtualizacja DESC";
                // Last-resort lookup by exact name and full address among current records, with
                // the same extra filter in slot {4}.
                var selectSQLTemplateNip = "select UID, IDOdbiorcy, IDPlatnika, Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ from tblKlienci WHERE Nazwa_Firmy = '{0}' AND Ulica = '{1}' AND Kod_Pocztowy = '{2}' AND Miasto = '{3}' AND Aktualny = 1 {4}";
                // The $@ string turns {{0}} into {0}, leaving placeholders for the later
                // string.Format. It inserts the country code, using the code also as its name,
                // only when it is not yet in tslKraje.
                string insertSQLTemplatePanstwo = $@"IF NOT EXISTS (SELECT IDKraju FROM tslKraje WHERE IDKraju='{{0}}')
	                                                                        INSERT INTO tslKraje (IDKraju, Nazwa, Aktualizacja, Uzytkownik)
	                                                                        VALUES ('{{0}}', '{{0}}', GETDATE(), '{{1}}')";
                // Next client ID is the current maximum plus one, which is 1 on an empty table.
                var sqlMaxIDKlient = "SELECT ISNULL(MAX(IDOdbiorcy),0)+1 FROM tblKlienci";
                int idKlient = -1;

                foreach (var f in P88XMLFaktury.faktury)
                {
                    bool skipFakturaError = false;
                    // Computed from the IDs in the file before they are replaced by database IDs.
                    // True when a buyer exists and its ID differs from the recipient's, which then
                    // triggers a separate recipient lookup.
                    bool nieToSamo = f.Nabywca != null && !(f.Nabywca.ID == f.Odbiorca.ID);
                    if (!silentMode)
                    {
                        formPost.StepMsg = "Dokument nr: " + f.NrDokumentu;
                    }
                    // najpierw sprawdźmy, czy nie została już zaimpotowana
                    string epuSql = "select ID from tblDokSprz where RokObr='{0}' AND Nr_Mag={1} AND Typ='{2}' AND NrDokum='{3}'";
                    // An invoice already in tblDokSprz with the same context, warehouse, type and
                    // number is skipped. Only the step message reports it, and it goes to neither
                    // ListError nor the return value.
                    if (CommonInfo.ReturnSingleValueFromSQL(string.Format(epuSql, SqlText(CommonInfo.CurrentStringContext), _magazynDocelowy == -1 ? f.NrMag : _magazynDocelowy, SqlText(f.Typ), SqlText(f.NrDokumentu))) == null)
                    {


                        if (!silentMode)
                        {
                            formPost.StepMsg = "Dokument nr: " + f.NrDokumentu + " spr. nabywcy";
                        }
                        // jest wstawka zabepieczająca, żeby nie dodawać dwa razy tego samego klienta
                        {
                            // sprawdźmy nabywcę
                            if (f.Nabywca != null && f.Nabywca.ID != 0)
                            {

                                DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(selectSQLTemplate, "{" + f.Nabywca.UID.ToString() + "}"), false, null);
                                if (dt.Rows.Count == 0)
                                {
                                    dt = new DataTable();
                                    // NIP is stripped of dashes, commas and spaces to match
                                    // NIP_BEZ, e.g. "123-45 67,890" becomes "1234567890"; a null
                                    // NIP becomes an empty string, which the LEN check keeps from
                                    // matching.
                                    dt = CommonInfo.OpenSQLDataTable(string.Format(selectSQLTemplateNIP, SqlText((f.Nabywca.NIP ?? string.Empty).Replace("-", string.Empty).Replace(",", string.Empty).Replace(" ", string.Empty)),
                                        SqlText(f.Nabywca.PESEL), "AND IDOdbiorcy=ISNULL(IDPLatnika,IDOdbiorcy)"), false, null);
                                    if (dt.Rows.Count == 0)
                                    {
                                        // spróbujmy jeszcze na podstawie nazwy
                                        if ((f.Nabywca.NIP ?? string.Empty) == string.Empty)
                                        {
                                            if ((f.Nabywca.PESEL ?? string.Empty) == string.Empty)
                                            {
                                                dt = new DataTable();
                                                dt = CommonInfo.OpenSQLDataTable(string.Format(selectSQLTemplateNip, SqlText(f.Nabywca.Nazwa), SqlText(f.Nabywca.Ulica ?? string.Empty), SqlText(f.Nabywca.KodPocztowy ?? string.Empty), SqlText(f.Nabywca.Miasto ?? string.Empty), "AND IDOdbiorcy=ISNULL(IDPLatnika,IDOdbiorcy)"), false, null);
                                            }
                                        }
                                    }


                                    if (dt.Rows.Count == 0)
                                    {
                                        // The country row is ensured first so the new client's
                                        // IDKraju refers to an existing entry.
                                        CommonInfo.ExecuteNonQuerySQL(string.Format(insertSQLTemplatePanstwo, SqlText(f.Nabywca.Kraj), SqlText(CommonInfo.LoginName)));
                                        // Convert.ToInt32 turns a null result into 0, so a failed
                                        // query lands in the failure branch below.
                                        idKlient = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(sqlMaxIDKlient));
                                        if (idKlient <= 0)
                                        {
                                            infoMsg = "Wystąpił problem z zakładaniem kontrahenta, zakończyć import? Jeżeli nie  - ta faktura zostanie pominięta";
                                            if (!silentMode)
                                            {
                                                if (MessageBox.Show("Wystąpił problem z zakładaniem kontrahenta, zakończyć import? Jeżeli nie  - ta faktura zostanie pominięta", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    fileStream.Close();
                                                    formPost.Close();
                                                    return infoMsg;
                                                }
                                                else
                                                {
                                                    skipFakturaError = true;
                                                }
                                            }
                                            else
                                            {
                                                if (breakOnError)
                                                {
                                                    fileStream.Close();
                                                    formPost.Close();
                                                    return infoMsg;
                                                }
                                            }
                                        }
                                        if (!skipFakturaError)
                                        {
                                            f.Nabywca.ID = idKlient;
                                            // The file's buyer ID is replaced by the new ID before
                                            // the client is added, so the header and positions
                                            // below use it; the UID from the file is stored with
                                            // the client.
                                            P88Obrot_HelpersClass.DodajKlienta(string.Empty, string.Empty, f.Nabywca.Akronim, f.Nabywca.ID, null, f.Nabywca.Nazwa, f.Nabywca.Ulica, f.Nabywca.Miasto, f.Nabywca.KodPocztowy, f.Nabywca.Kraj, f.Nabywca.NIP, f.Nabywca.PESEL, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, f.Nabywca.UID.Value);
                                        }
                                    }
                                    else
                                    {
                                        // An existing client found by NIP, PESEL or name replaces
                                        // the file's buyer ID with its database IDOdbiorcy.
                                        f.Nabywca.ID = (int)dt.Rows[0]["IDOdbiorcy"];
                                    }
                                }
                                else
                                {
                                    f.Nabywca.ID = (int)dt.Rows[0]["IDOdbiorcy"];
                                }

                                // A different recipient is resolved with the recipient-level
                                // filter, and a newly created one gets the buyer's resolved ID as
                                // its fifth argument; otherwise the recipient simply takes the
                                // buyer's ID.
                                if (nieToSamo)
                                {
                                    // odbiorca
                                    dt = new DataTable();
                                    dt = CommonInfo.OpenSQLDataTable(string.Format(selectSQLTemplate, "{" + f.Odbiorca.UID.ToString() + "}"), false, null);
                                    if (dt.Rows.Count == 0)
                                    {
                                        dt = new DataTable();
                                        dt = CommonInfo.OpenSQLDataTable(string.Format(selectSQLTemplateNIP, SqlText((f.Nabywca.NIP ?? string.Empty).Replace("-", string.Empty).Replace(",", string.Empty).Replace(" ", string.Empty)), SqlText(f.Nabywca.PESEL), "AND IDOdbiorcy<>ISNULL(IDPLatnika,IDOdbiorcy)"), false, null);
                                        if (dt.Rows.Count == 0 && f.Nabywca.NIP == string.Empty && f.Nabywca.PESEL == string.Empty)
                                        {
                                            dt = new DataTable();
                                            dt = CommonInfo.OpenSQLDataTable(string.Format(selectSQLTemplateNip, SqlText(f.Odbiorca.Nazwa), SqlText(f.Odbiorca.Ulica), SqlText(f.Odbiorca.KodPocztowy), SqlText(f.Odbiorca.Miasto), "AND IDOdbiorcy<>ISNULL(IDPLatnika,IDOdbiorcy)"), false, null);
                                        }
                                        if (dt.Rows.Count == 0)
                                        {
                                            CommonInfo.ExecuteNonQuerySQL(string.Format(insertSQLTemplatePanstwo, SqlText(f.Odbiorca.Kraj), SqlText(CommonInfo.LoginName)));
                                            idKlient = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(sqlMaxIDKlient));
                                            if (idKlient <= 0)
                                            {
                                                infoMsg = "Wystąpił problem z zakładaniem kontrahenta, zakończyć import? Jeżeli nie  - ta faktura zostanie pominięta";
                                                if (!silentMode)
                                                {
                                                    if (MessageBox.Show("Wystąpił problem z zakładaniem kontrahenta, zakończyć import? Jeżeli nie  - ta faktura zostanie pominięta", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        fileStream.Close();
                                                        formPost.Close();
                                                        return infoMsg;
                                                    }
                                                    else
                                                    {
                                                        skipFakturaError = true;
                                                    }
                                                }
                                                else
                                                {
                                                    if (breakOnError)
                                                    {
                                                        fileStream.Close();
                                                        formPost.Close();
                                                        return infoMsg;
                                                    }
                                                }
                                            }
                                            if (!skipFakturaError)
                                            {
                                                f.Odbiorca.ID = idKlient;
                                                P88Obrot_HelpersClass.DodajKlienta(string.Empty, string.Empty, f.Odbiorca.Akronim, f.Odbiorca.ID, f.Nabywca.ID, f.Odbiorca.Nazwa, f.Odbiorca.Ulica, f.Odbiorca.Miasto, f.Odbiorca.KodPocztowy, f.Odbiorca.Kraj, f.Nabywca.NIP, f.Nabywca.PESEL, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, f.Odbiorca.UID);
                                            }

                                        }
                                        else
                                        {
                                            f.Odbiorca.ID = (int)dt.Rows[0]["IDOdbiorcy"];
                                        }
                                    }
                                    else
                                    {
                                        f.Odbiorca.ID = (int)dt.Rows[0]["IDOdbiorcy"];
                                    }
                                }
                                else
                                {
                                    f.Odbiorca.ID = f.Nabywca.ID;
                                }
                            }
                            else
                            {
                                // przyjmijmy jako detaliczną
                                f.Nabywca = Nabywca;
                                f.Odbiorca = Odbiorca;
                            }

                            // może po tej zabawie nie ma się co bawić w import
                            if (!skipFakturaError)
                            {

                                if (!silentMode)
                                {
                                    formPost.StepMsg = "Dokument nr: " + f.NrDokumentu + " dodawanie nagłówka";
                                    // DoEvents lets the progress form repaint while this long loop
                                    // runs on the UI thread.
                                    Application.DoEvents();
                                }
                                // Creates the invoice header and returns its ID, or -1 on failure.
                                // The MPP flag is taken from the JPK attributes when present and
                                // is false otherwise. Both client IDs are database IDs by this
                                // point.
                                int t = P88Obrot_HelpersClass.TworzNaglowekFaktury(CommonInfo.CurrentStringContext, _magazynDocelowy == -1 ? f.NrMag : _magazynDocelowy, f.Typ, f.NrDokumentu, f.DataWystawienia, f.DataDostawy,
                                            f.Nabywca.ID, f.Odbiorca.ID, f.SposobZaplaty, -1, f.TerminZaplaty.Value, false, f.KierunekRozchodu?.Kod ?? string.Empty, f.JPKAttrib?.JPKProc.MPP != null ? Convert.ToBoolean(f.JPKAttrib.JPKProc.MPP) : false, string.Empty, -1, string.Empty);
                                if (t != -1)
                                {

                                    if (!silentMode)
                                    {
                                        formPost.StepMsg = "Dokument nr: " + f.NrDokumentu + " dodawanie pozycji";
                                        Application.DoEvents();
                                    }

                                    // Positions are numbered from 1 in file order, stored as
                                    // short, and linked to header t.
                                    for (int a = 0; a < f.PozycjeFaktury.Count; a++)
                                    {
                                        P88Obrot_HelpersClass.TworzPozycjeFaktury(_magazynDocelowy == -1 ? f.NrMag : _magazynDocelowy, f.Nabywca.ID, f.DataWystawienia, f.Waluta ?? string.Empty, false, t, Convert.ToInt16(a + 1), f.PozycjeFaktury[a].WK, f.PozycjeFaktury[a].Indeks, string.Empty, f.PozycjeFaktury[a].OpisPoz ?? string.Empty, f.PozycjeFaktury[a].Ilosc, f.PozycjeFaktury[a].Cena, f.PozycjeFaktury[a].Upust, f.PozycjeFaktury[a].VAT, f.PozycjeFaktury[a].IloscBylo, f.PozycjeFaktury[a].CenaBylo, f.PozycjeFaktury[a].UpustBylo, f.PozycjeFaktury[a].VATBylo ?? string.Empty, -1, -1, string.Empty);
                                    }



                                    // A WZ is attempted only when enabled and only for
                                    // non-correction invoices (Korekta == 0).
                                    if (_zakladacWZ && f.Korekta == 0)
                                    {
                                        if (!silentMode)
                                        {
                                            formPost.StepMsg = "Dokument nr: " + f.NrDokumentu + " WZ - sprawdzenie stanu";
                                        }

                                        // An invoice type missing from Fn_TypyDokSprz is treated
                                        // as not always-gross.
                                        dr = typyFakSpr.Rows.Find(new object[] { f.Typ });
                                        if (dr != null)
                                        {
                                            prWZ = (bool)dr["ZawszeOdBrutto"];
                                        }
                                        else
                                        {
                                            prWZ = false;
                                        }

                                        // Looks up the WZ document code for this warehouse;
                                        // without it no WZ is made and the invoice counts as
                                        // skipped.
                                        dr = kodDokArchiwumMag.Rows.Find(new object[] { _magazynDocelowy == -1 ? f.NrMag : _magazynDocelowy, _kodDokWZ });

                                        if (dr != null)
                                        {
                                            ListError.Add("Dokument nr: " + f.NrDokumentu + " WZ - sprawdzenie stanu");

                                            symDetalWZ = dr["Symbol"] as string ?? string.Empty;
                                            bool mozliweTworzenieDoku = false;
                                            int liczbaToWZIndeks = 0;
                                            bool detalWZ = (bool)dr["Detal"];
                                            // Stock pass: only positions whose WK card type is not
                                            // 2 are counted. Positions with an unknown WK are
                                            // ignored. Any counted position whose current stock is
                                            // below its quantity sets the flag and is logged.
                                            for (int b = 0; b < f.PozycjeFaktury.Count; b++)
                                            {
                                                DataRow dr1 = sWK.Rows.Find(f.PozycjeFaktury[b].WK);

                                                if (dr1 != null && Convert.ToInt32(dr1["TypKartoteki"]) != 2)
                                                {
                                                    liczbaToWZIndeks++;
                                                    if (P88Obrot_HelpersClass.BiezacyStanIndeksu(_magazynDocelowy == -1 ? f.NrMag : _magazynDocelowy, f.PozycjeFaktury[b].WK, f.PozycjeFaktury[b].Indeks, -1) < f.PozycjeFaktury[b].Ilosc)
                                                    {
                                                        mozliweTworzenieDoku = true;
                                                        ListError.Add($"--> WK: {f.PozycjeFaktury[b].WK} Indeks: {f.PozycjeFaktury[b].Indeks} Nazwa: {f.PozycjeFaktury[b].Nazwa} - za mały stan");
                                                    }
                                                }
                                            }

                                            // A WZ is built only when no counted position is short
                                            // and at least one position was counted. For example,
                                            // three positions with one of card type 2 and two
                                            // fully in stock give a count of 2 and no shortage, so
                                            // the WZ gets two lines. Any shortage instead adds one
                                            // to the skipped count.
                                            if (!mozliweTworzenieDoku && liczbaToWZIndeks > 0)
                                            {
                                                if (!silentMode)
                                                {
                                                    formPost.StepMsg = "Dokument nr: " + f.NrDokumentu + " dodawanie WZ";
                                                }

                                                DataRow drDokPrefix = sMag.Rows.Find(_magazynDocelowy == -1 ? f.NrMag : _magazynDocelowy);
                                                if (drDokPrefix != null)
                                                {
                                                    // The document number comes from the warehouse's
                                                    // MaskaDokMag, or from the built-in mask when that
                                                    // column is null, combined with the WZ symbol and
                                                    // the invoice date.
                                                    string numerNaNowo = P88Obrot_HelpersClass.GenerateNewDokMagNumber(drDokPrefix["MaskaDokMag"] as string ?? "<SD>/<N4>/<M4>/<R2>", CommonInfo.CurrentStringContext,
                                                        _magazynDocelowy == -1 ? f.NrMag : _magazynDocelowy, _kodDokWZ, symDetalWZ, f.DataWystawienia);

                                                    // The WZ header is linked to invoice header t, with
                                                    // the recipient as both parties; -1 signals failure
                                                    // and then no lines are added.
                                                    int numerDokPrfix = P88Obrot_HelpersClass.TworzNaglowekDokMag(_magazynDocelowy == -1 ? f.NrMag : _magazynDocelowy, _kodDokWZ, CommonInfo.CurrentStringContext, numerNaNowo, f.DataWystawienia, f.Odbiorca.ID, f.Odbiorca.ID,
                                                        t, string.Empty, null, string.Empty, null, string.Empty, -1, -1, -1, -1, f.Waluta ?? string.Empty, -1, string.Empty, string.Empty, null);

                                                    if (numerDokPrfix != -1)
                                                    {
                                                        int dodPoz = -1;
                                                        for (int a = 0; a < f.PozycjeFaktury.Count; a++)
                                                        {
                                                            DataRow dr1 = sWK.Rows.Find(f.PozycjeFaktury[a].WK);
                                                            // Uses the same card-type filter as the stock pass,
                                                            // so the WZ lines are exactly the positions whose
                                                            // stock was checked.
                                                            if (dr1 != null && Convert.ToInt32(dr1["TypKartoteki"]) != 2)
                                                            {
                                                                decimal przeliczonaCena = f.PozycjeFaktury[a].Cena;
                                                                ///  trzeba wartości przeliczyć w razie potrzeby
                                                                if (detalWZ != prWZ)
                                                                {
                                                                    if (prWZ)
                                                                    {
                                                                        przeliczonaCena = CommonInfo.CalculateNetValue(przeliczonaCena, f.PozycjeFaktury[a].VAT, false);
                                                                    }
                                                                    else
                                                                    {
                                                                        przeliczonaCena = CommonInfo.CalculateGrossValue(przeliczonaCena, f.PozycjeFaktury[a].VAT, false);
                                                                    }
                                                                }
                                                                // The position quantity is passed in both quantity
                                                                // arguments.
                                                                P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(numerDokPrfix, -1, f.PozycjeFaktury[a].WK, f.PozycjeFaktury[a].Indeks, f.PozycjeFaktury[a].Ilosc, string.Empty, f.PozycjeFaktury[a].Ilosc, przeliczonaCena, 0, f.PozycjeFaktury[a].Upust, f.PozycjeFaktury[a].VAT, string.Empty, null, string.Empty, string.Empty, string.Empty, out dodPoz);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else if (mozliweTworzenieDoku)
                                            {
                                                _pominieteWZ++;
                                            }
                                        }
                                        else
                                        {
                                            _pominieteWZ++;
                                        }
                                    }
                                }
                                else
                                {
                                    // The header could not be created. Interactive: the user may
                                    // abort with "Przerwano import"; otherwise the import
                                    // continues with the next invoice under the step message
                                    // "dodano". Silent: breakOnError aborts with a fixed message.
                                    if (!silentMode)
                                    {
                                        if (MessageBox.Show("Czy przerwać dalszy import?", "Uwaga!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            if (fileStream != null)
                                            {
                                                fileStream.Close();
                                            }
                                            formPost.Close();
                                            return "Przerwano import";
                                        }
                                        formPost.StepMsg = "Dokument nr: " + f.NrDokumentu + " dodano";
                                    }
                                    else
                                    {
                                        if (breakOnError)
                                        {
                                            if (fileStream != null)
                                            {
                                                fileStream.Close();
                                            }
                                            formPost.Close();
                                            return "Wystąpił problem z założeniem dokumentu";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (!silentMode)
                        {
                            formPost.StepMsg = "Dokument nr: " + f.NrDokumentu + " już istnieje";
                        }
                    }
                    // Progress advances for every invoice, including duplicates and skipped ones,
                    // so the bar ends at the invoice count.
                    if (!silentMode)
                    {
                        formPost.StepProgress();
                    }
                }


            }
            catch (Exception ex)
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
                infoMsg = "Błąd: " + ex.Message;
                if (!silentMode)
                {
                    MessageBox.Show(infoMsg, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    formPost.Close();
                    return infoMsg;
                }
                if (formPost != null)
                {
                    formPost.Close();
                }

                return infoMsg;
            }

            // Normal completion: the form and the stream are closed before the file is moved,
            // since the open stream would otherwise hold the file.
            formPost.Close();
            fileStream.Close();

            if (moveFileToImportedOnSuccess)
            {
                // The target folder sits next to the source file and keeps the same file name.
                string path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(_plikXML), "Zaimportowane");
                try
                {
                    // CreateDirectory does nothing when the folder already exists. File.Move
                    // throws if the target file already exists; that or any other failure leaves
                    // the file in place and turns the return value into the failure note.
                    System.IO.Directory.CreateDirectory(path);
                    System.IO.File.Move(_plikXML, System.IO.Path.Combine(path, System.IO.Path.GetFileName(_plikXML)));
                }
                catch
                {
                    infoMsg = "Nie udało się przenieść pliku do folderu Zaimportowane";
                }
            }

            return infoMsg;
        }
    }
}
