/*
 * Imports warehouse documents from an XML file into the database for one warehouse (nrMag) and
 * document code (kodDok), and returns a message string. It first reads the current reporting
 * period and the code's number mask, symbol and default client, and loads the card tables into
 * keyed DataTables for lookups. Then it deserializes the file, rejects it if its dates leave the
 * open period or any position's WK/Indeks pair is unknown, and only then writes anything. For each
 * document that does not yet exist, it resolves or creates the client, creates a header and adds
 * the positions. When silentMode is false, the user confirms through dialogs and sees a progress
 * form; otherwise breakOnError decides whether a failure stops the run.
 */
using lanroVio;
using ElteTec.Properties;
using TorsaTec;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace ElteTec.Transmisje {
    class ImportDokMag {
        /// <summary>
        /// When true and the document code supplies a valid client ID, every imported document is
        /// assigned that default client and the file's client data is ignored.
        /// </summary>
        public bool DomyslnyKlientZKoduDok { get; set; }

        /// <summary>
        /// Collects only the messages from a rejected period and from an unknown WK/Indeks pair;
        /// other failures are reported only through the return value.
        /// </summary>
        public List<string> ListError { get; } = new List<string>();        

        /// <summary>
        /// Returns "Anulowano import", "Przerwano import", an error message, or the last value left
        /// in error, which is empty when nothing went wrong after processing began.
        /// </summary>
        public string ImportIt(string xmlFile, short nrMag, short kodDok, bool useOwnDocNo, bool silentMode, bool breakOnError, bool moveFileToImportedOnSuccess) {
            string error = string.Empty;
            DateTime okresOd;
            DateTime okresDo;
            // Starts with ID 1; the document code's IDOdbiorcy replaces it when present.
            P88XMLNabywca domyslnyKlient = new P88XMLNabywca();

            domyslnyKlient.ID = 1;

            // The period is the tblOkresySpraw row whose Symbol equals CurrentStringContext; if
            // the call returns false, the import stops before the file is opened.
            if (CommonInfo.OpenSQLDataTable($"select Symbol, DataOd, DataDo, DataBlokady from tblOkresySpraw WHERE Symbol='{CommonInfo.CurrentStringContext}'", out DataTable tmp, false)) {
                okresOd = (DateTime)tmp.Rows[0]["DataOd"];
                okresDo = (DateTime)tmp.Rows[0]["DataDo"];
                // A lock date later than DataOd moves the lower bound up to the lock date, so
                // nothing can be imported into the blocked part of the period; an earlier lock
                // date leaves DataOd in force.
                if (tmp.Rows[0]["DataBlokady"] != DBNull.Value)
                    okresOd = (DateTime)tmp.Rows[0]["DataBlokady"] < okresOd ? okresOd : (DateTime)tmp.Rows[0]["DataBlokady"];
            }
            else {
                error = "Brak okresu sprawozdawczego";
                return "Brak okresu sprawozdawczego";
            }

            DataTable kodDokMag;

            string maskaDok = "<SD>/<N4>/<M4>/<R2>";
            string dokMagSymbol = string.Empty;

            kodDokMag = CommonInfo.OpenSQLDataTable($@"SELECT KD.Symbol, KD.IDOdbiorcy, MAG.MaskaDokMag FROM tslMagazyn MAG 
INNER JOIN tslKodyDok KD ON KD.Nr_Mag=MAG.Nr_Mag WHERE MAG.Nr_Mag={nrMag} AND KD.KodDok={kodDok}", false);
            // With no matching row, the default mask, an empty symbol and the client ID 1 stay in
            // use.
            if(kodDokMag.Rows.Count > 0) {
                // The column is read with "as string", so a DBNull or empty mask both fall back to
                // the default mask.
                maskaDok = (kodDokMag.Rows[0]["MaskaDokMag"] as string ?? string.Empty) == string.Empty ? "<SD>/<N4>/<M4>/<R2>" : (string)kodDokMag.Rows[0]["MaskaDokMag"];
                dokMagSymbol = kodDokMag.Rows[0]["Symbol"] as string == null ? string.Empty : (string)kodDokMag.Rows[0]["Symbol"];
                if (kodDokMag.Rows[0]["IDOdbiorcy"] != DBNull.Value)
                    domyslnyKlient.ID = (int)kodDokMag.Rows[0]["IDOdbiorcy"];
            }
            
            DataTable kartMag = CommonInfo.OpenSQLDataTable("SELECT WK, TypKartoteki from tslKartMag ORDER BY WK", false);
            // The primary key makes Rows.Find work on WK for the TypKartoteki check done per
            // position.
            kartMag.PrimaryKey = new DataColumn[] { kartMag.Columns["WK"] };

            DataTable kartOp = CommonInfo.OpenSQLDataTable("SELECT WK, Indeks, VAT from tblKartOp ORDER BY WK, Indeks", false);
            DataRow kartOpRow;
            // The composite key lets one Rows.Find on (WK, Indeks) check whether an index exists
            // and also supply its VAT.
            kartOp.PrimaryKey = new DataColumn[] { kartOp.Columns["WK"], kartOp.Columns["Indeks"] };

            // The {0}..{4} placeholders in these templates are filled with string.Format and
            // passed through SqlText first; {2} and {4} take an extra SQL filter.
            string getKlientByUID = "select UID, IDOdbiorcy, IDPlatnika, Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ from tblKlienci WHERE UID='{0}'";       
            string getKlientByNIPPESEL = "select UID, IDOdbiorcy, IDPlatnika, Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ from tblKlienci WHERE ((NIP_BEZ = '{0}' AND LEN(ISNULL(NIP_BEZ,''))>0) OR (PESEL = '{1}' AND LEN(ISNULL(PESEL,''))>0)) AND Aktualny = 1  {2} ORDER BY AKtualizacja DESC";
            string getKlientByProperies = "select UID, IDOdbiorcy, IDPlatnika, Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ from tblKlienci WHERE Nazwa_Firmy = '{0}' AND Ulica = '{1}' AND Kod_Pocztowy = '{2}' AND Miasto = '{3}' AND Aktualny = 1 {4}";           
            string dodajKraj = @"IF NOT EXISTS (SELECT IDKraju FROM tslKraje WHERE IDKraju='{0}')
	                                                                        INSERT INTO tslKraje (IDKraju, Nazwa, Aktualizacja, Uzytkownik)
	                                                                        VALUES ('{0}', '{0}', GETDATE(), '{1}')";            
            // Yields 1 on an empty table, so the next client ID is one above the highest existing
            // IDOdbiorcy.
            string maxIDOdbiorcy = "SELECT ISNULL(MAX(IDOdbiorcy),0)+1 FROM tblKlienci";

            System.IO.FileStream FS = null;
            F_ProgressForm ProgressForm = new F_ProgressForm();

            XmlReader XR;
            XmlSerializer<P88XMLDokumenty> XS;
            P88XMLDokumenty xmlDocs;

            try {
                xmlDocs = new P88XMLDokumenty();
                XS = new XmlSerializer<P88XMLDokumenty> ();
                // FileShare.ReadWrite lets the file be opened even while another process has it
                // open for writing.
                FS = new System.IO.FileStream(xmlFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                XR = XmlReader.Create(FS);
                xmlDocs = (P88XMLDokumenty)((System.Xml.Serialization.XmlSerializer)XS).Deserialize(XR);

                if (!silentMode) {
                    error = $"Plik zawiera dokumenty z okresu od: {xmlDocs.OkresOd:dd-MM-yyyy} do: {xmlDocs.OkresDo:dd-MM-yyyy}, kontynuować?";
                    if (MessageBox.Show(error, "Uwaga", MessageBoxButtons.YesNo) == DialogResult.No) {
                        FS.Close();
                        return "Anulowano import";
                    }
                }
                // Each date in the file must lie inside the open range. For example, a file whose
                // OkresOd is one day before the lock date is rejected as a whole.
                if (xmlDocs.OkresOd < okresOd || xmlDocs.OkresDo > okresDo) {
                    error = "Plik zawiera dokumenty spoza okresu sprawozdawczego lub w okresie, w którym wprowadzanie danych zostało zablokowane";
                    if (!silentMode)
                        MessageBox.Show(error, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FS.Close();
                    ListError.Add(error);
                    return error;
                }

                // Every position of every document is checked before any write, so an unknown
                // index rejects the whole file instead of leaving it half imported.
                for (int i = 0; i < xmlDocs.Dokumenty.Count; i++) {
                    for (int j = 0; j < xmlDocs.Dokumenty[i].PozycjeDokumentu.Count; j++) {
                        kartOpRow = kartOp.Rows.Find(new object[] { xmlDocs.Dokumenty[i].PozycjeDokumentu[j].WK, xmlDocs.Dokumenty[i].PozycjeDokumentu[j].Indeks });
                        if (kartOpRow == null) {
                            error = $"W pliku są indeksy, których nie ma w bazie. Zaimportuj cennik lub załóż indeks: WK={xmlDocs.Dokumenty[i].PozycjeDokumentu[j].WK}, Indeks={xmlDocs.Dokumenty[i].PozycjeDokumentu[j].Indeks}";
                            if (!silentMode)
                                MessageBox.Show(error, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            FS.Close();
                            ListError.Add(error);
                            return error;
                        }
                    }
                }

                if(!silentMode)
                    ProgressForm.Show();
                // Clears the confirmation text used above, so a normal run returns an empty
                // string.
                error = string.Empty;
                foreach (var dok in xmlDocs.Dokumenty) {
                    bool nextDok = false;

                    if(!silentMode) {
                        ProgressForm.StepMsg = "Dokument nr: " + dok.NrDokumentu;
                        Application.DoEvents();
                    }

                    // A document counts as already imported when its number matches NrDokum, NrWZ
                    // or Opis of a row with the same year, warehouse and code; in that case it is
                    // skipped.
                    if (CommonInfo.ReturnSingleValueFromSQL(string.Format("select ID from tblDokMag where RokObr='{0}' AND Nr_Mag={1} AND KodDok={2} AND (NrDokum='{3}' OR NrWZ='{3}' OR Opis='{3}') ", CommonInfo.CurrentStringContext, nrMag, kodDok, SqlText(dok.NrDokumentu))) == null) {
                        int idDokMag;
                        DataTable kontrahent;
                        string nrDok;

                        if (!silentMode) {
                            ProgressForm.StepMsg = "Dokument nr: " + dok.NrDokumentu + " spr. klienta";
                            Application.DoEvents();
                        }

                        // The file's client is used unless the default-client flag is set and the
                        // code gave a valid ID; a document without a Klient always gets the
                        // default client.
                        if ((!DomyslnyKlientZKoduDok || domyslnyKlient.ID < 1) && dok.Klient != null) {
                            // The GUID is wrapped in braces to match the UID text format used in
                            // tblKlienci.
                            kontrahent = CommonInfo.OpenSQLDataTable(string.Format(getKlientByUID, "{" + dok.Klient.UID.ToString() + "}"), false);

                            if (kontrahent.Rows.Count == 0) {
                                kontrahent = new DataTable();
                                // NIP is compared with dashes, commas and spaces removed; the
                                // extra filter keeps rows where IDOdbiorcy equals IDPlatnika or
                                // IDPlatnika is null. ORDER BY Aktualizacja DESC makes the first
                                // row the most recently updated one.
                                kontrahent = CommonInfo.OpenSQLDataTable(string.Format(getKlientByNIPPESEL, SqlText((dok.Klient.NIP ?? string.Empty).Replace("-", string.Empty).Replace(",", string.Empty).Replace(" ", string.Empty)), SqlText(dok.Klient.PESEL), "AND IDOdbiorcy=ISNULL(IDPLatnika,IDOdbiorcy)"), false);
                                if (kontrahent.Rows.Count == 0) {
                                    // The name and address match is tried only when both NIP and
                                    // PESEL are empty, so a client with an unmatched NIP or PESEL
                                    // is always created as new.
                                    if ((dok.Klient.NIP ?? string.Empty) == string.Empty)
                                        if ((dok.Klient.PESEL ?? string.Empty) == string.Empty) {
                                            kontrahent = new DataTable();
                                            kontrahent = CommonInfo.OpenSQLDataTable(string.Format(getKlientByProperies, SqlText(dok.Klient.Nazwa), SqlText(dok.Klient.Ulica ?? string.Empty), SqlText(dok.Klient.KodPocztowy ?? string.Empty), SqlText(dok.Klient.Miasto ?? string.Empty), "AND IDOdbiorcy=ISNULL(IDPLatnika,IDOdbiorcy)"), false);
                                        }                                          

                                }

                                if (kontrahent.Rows.Count == 0) {                                        
                                    // The country code is inserted first, as both IDKraju and
                                    // Nazwa, if tslKraje lacks it, so the new client can refer to
                                    // it.
                                    CommonInfo.ExecuteNonQuerySQL(string.Format(dodajKraj, SqlText(dok.Klient.Kraj), SqlText(CommonInfo.LoginName)));                                        
                                    int nextID = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(maxIDOdbiorcy));
                                    // In dialog mode, Yes ends the import and No skips this
                                    // document. In silent mode, breakOnError ends the import;
                                    // without it, the code continues with the nonpositive ID and
                                    // the message stays in error.
                                    if (nextID <= 0) {
                                        error = $"Wystąpił problem z zakładaniem kontrahenta, zakończyć import? Jeżeli nie  - ta faktura zostanie pominięta";
                                        if (!silentMode) {
                                            if (MessageBox.Show("Wystąpił problem z zakładaniem kontrahenta, zakończyć import? Jeżeli nie  - ta faktura zostanie pominięta", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                                                if (FS != null)
                                                    FS.Close();
                                                ProgressForm.Close();
                                                return error;
                                            }
                                            nextDok = true;
                                        }
                                        else if (breakOnError) {
                                            if (FS != null)
                                                FS.Close();
                                            ProgressForm.Close();
                                            return error;
                                        }
                                    }
                                    if (nextDok) {
                                        if (!silentMode)
                                            ProgressForm.StepProgress();
                                        continue;
                                    }
                                    // The new ID is stored on the document's client, because the
                                    // header below takes the client ID from there.
                                    dok.Klient.ID = nextID;
                                    // A missing or empty UID is replaced with a new one, because
                                    // DodajKlienta receives UID.Value.
                                    if (dok.Klient.UID == null || dok.Klient.UID == Guid.Empty)
                                        dok.Klient.UID = Guid.NewGuid();
                                    string nrMagKlienta = string.Empty;
                                    string nrCenNagl = string.Empty;
                                    int? siec = null;
                                    string fax = string.Empty;
                                    string tel = string.Empty;
                                    string emai = string.Empty;
                                    string urzSkar = string.Empty;
                                    string www = string.Empty;
                                    string nrMagLok = string.Empty;
                                    string pesElektr = string.Empty;
                                    // All the contact and extra fields not carried by the file are
                                    // passed as empty strings, and the network field as null.
                                    P88Obrot_HelpersClass.DodajKlienta(nrMagKlienta,
                                                nrCenNagl,
                                                dok.Klient.Akronim,
                                                dok.Klient.ID,
                                                siec,
                                                dok.Klient.Nazwa,
                                                dok.Klient.Ulica,
                                                dok.Klient.Miasto,
                                                dok.Klient.KodPocztowy,
                                                dok.Klient.Kraj,
                                                dok.Klient.NIP ?? string.Empty,
                                                dok.Klient.PESEL,
                                                fax,
                                                tel,
                                                emai,
                                                urzSkar,
                                                www,
                                                nrMagLok,
                                                pesElektr,
                                                dok.Klient.UID.Value
                                                );
                                }
                                else {
                                    // A match by NIP/PESEL or by address reuses the first row's
                                    // IDOdbiorcy.
                                    dok.Klient.ID = (int)kontrahent.Rows[0]["IDOdbiorcy"];
                                }
                            }
                            else {
                                // A UID match reuses that client's IDOdbiorcy and skips the other
                                // lookups.
                                dok.Klient.ID = (int)kontrahent.Rows[0]["IDOdbiorcy"];
                            }
                        }
                        else {
                            // This assigns the shared domyslnyKlient object itself, so every
                            // document that takes this branch refers to the same instance.
                            dok.Klient = domyslnyKlient;                       
                        }

                        if (!silentMode) {
                            ProgressForm.StepMsg = "Dokument nr: " + dok.NrDokumentu + " dodawanie nagłówka";
                            Application.DoEvents();
                        }

                        // With useOwnDocNo, a number is generated from the mask, symbol and issue
                        // date; otherwise the file's number is used as-is. The file's number is
                        // still passed to the header call below in two other arguments.
                        if (useOwnDocNo)
                            nrDok = P88Obrot_HelpersClass.GenerateNewDokMagNumber(maskaDok, CommonInfo.CurrentStringContext, nrMag, kodDok, dokMagSymbol, dok.DataWystawienia);
                        else
                            nrDok = dok.NrDokumentu;
                        //nowy nagłówek
                        idDokMag = P88Obrot_HelpersClass.TworzNaglowekDokMag(nrMag,
                                        kodDok,
                                        CommonInfo.CurrentStringContext,
                                        nrDok,
                                        dok.DataWystawienia,
                                        dok.Klient.ID,
                                        dok.Klient.ID,
                                        -1,
                                        dok.FakturaZakupu?.NrFaktury ?? string.Empty,
                                        dok.FakturaZakupu?.Data,
                                        string.Empty,
                                        null,
                                        dok.NrDokumentu,
                                        -1,
                                        -1,
                                        -1,
                                        -1,
                                        dok.Waluta ?? string.Empty,
                                        -1,
                                        dok.NrDokumentu,
                                        string.Empty,
                                        null);

                        // A header ID of -1 means the header was not created, and no positions are
                        // added for that document.
                        if (idDokMag != -1) { //nagłówek wgenerowany poprawnie
                            int nrPoz = -1;

                            for (int i = 0; i < dok.PozycjeDokumentu.Count; i++) {
                                // Positions whose WK has no row in tslKartMag, or whose
                                // TypKartoteki is 2, are skipped. kartOpRow below cannot be null
                                // here, because the pre-check already found every pair.
                                DataRow kartMagRow = kartMag.Rows.Find(new object[] { dok.PozycjeDokumentu[i].WK });
                                if (kartMagRow == null || Convert.ToInt32(kartMagRow["TypKartoteki"]) == 2)
                                    continue;

                                kartOpRow = kartOp.Rows.Find(new object[] { dok.PozycjeDokumentu[i].WK, dok.PozycjeDokumentu[i].Indeks });

                                if(!silentMode) {
                                    ProgressForm.StepMsg = "Dokument nr: " + dok.NrDokumentu + " indeks " + dok.PozycjeDokumentu[i].Indeks;
                                    Application.DoEvents();
                                }
                                P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(idDokMag,
                                                                    -1,
                                                                    dok.PozycjeDokumentu[i].WK,
                                                                    dok.PozycjeDokumentu[i].Indeks,
                                                                    dok.PozycjeDokumentu[i].Ilosc,
                                                                    string.Empty,
                                                                    dok.PozycjeDokumentu[i].Ilosc,
                                                                    dok.PozycjeDokumentu[i].CenaDok,
                                                                    dok.PozycjeDokumentu[i].CenaEwid,
                                                                    decimal.Zero,
                                                                    string.IsNullOrEmpty(dok.PozycjeDokumentu[i].VAT) ? (string)kartOpRow["VAT"] : dok.PozycjeDokumentu[i].VAT,
                                                                    dok.PozycjeDokumentu[i].OpisPoz,
                                                                    dok.PozycjeDokumentu[i].TerminPrzydDoSpoz,
                                                                    string.Empty,
                                                                    dok.PozycjeDokumentu[i].IDKrajuPochTow ?? string.Empty,
                                                                    dok.PozycjeDokumentu[i].NrPartii ?? string.Empty,
                                                                    out nrPoz
                                                                    );
                            }
                        }
                        else {
                            // In dialog mode the user chooses between stopping and going on to the
                            // next document; in silent mode without breakOnError the failed
                            // document is passed over without a message.
                            if (!silentMode) {
                                if (MessageBox.Show("Czy przerwać dalszy import?", "Uwaga!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                                    if (FS != null)
                                        FS.Close();
                                    ProgressForm.Close();
                                    return "Przerwano import";
                                }
                                ProgressForm.StepMsg = "Dokument nr: " + dok.NrDokumentu + " dodano";
                                Application.DoEvents();
                            }
                            else if (breakOnError) { //przerwanie dalszego importu - wystąpił problem z zakładaniem dokumentu
                                // The progress form and the stream are closed on this return.
                                if (FS != null)
                                    FS.Close();
                                ProgressForm.Close();
                                return "Wystąpił problem z założeniem dokumentu";
                            }
                        }

                    }
                    else {
                        // Existing documents are only reported in the progress text; no data is
                        // written for them.
                        if (!silentMode)
                            ProgressForm.StepMsg = "Dokument nr: " + dok.NrDokumentu + " już istnieje";
                    }
                    // The progress advances once per document, whether it was imported, skipped or
                    // failed.
                    if (!silentMode)
                        ProgressForm.StepProgress();
                }

            }
            catch (Exception exception) {
                // Any exception, including a deserialization failure, closes the stream and the
                // progress form and returns "Błąd: " with the message, plus the inner exception's
                // message on a new line.
                if (FS != null)
                    FS.Close();
                error = "Błąd: " + exception.Message + (exception.InnerException == null ? string.Empty : "\n" + exception.InnerException.Message);

                if (!silentMode) {
                    MessageBox.Show(error, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if (ProgressForm != null)
                    ProgressForm.Close();
                return error;
            }
            // On normal completion, error holds either the empty string or the client-creation
            // message left from a silent run without breakOnError.
            if (FS != null)
                FS.Close();
            if (ProgressForm != null)
                ProgressForm.Close();
            return error;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; a null input
        /// returns null. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value) {
            return value?.Replace("'", "''");
        }

        public ImportDokMag() {
            
        }
    }
}
