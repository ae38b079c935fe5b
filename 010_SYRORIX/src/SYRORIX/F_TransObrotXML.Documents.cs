/*
 * Turns the documents held in Dokumenty into staged SQL rows, enriches those rows with set-based
 * updates, and then hands them to Dekrety. Headers and their lines are inserted one command at a
 * time into #tblDok and #tblDokSzcz. Further queries then set Tak from the posting rules, attach
 * exchange-rate entries from tslKursyWalut (adding missing ones), resolve each counterparty to a
 * customer through fkn_KontrH or the F_KontrWyb dialog, and raise Historia where customer details
 * differ. Form state steers the run: tbMag, chbKontr, _JK, _RokObr and the takHistoria field. A
 * modeless log window and lblUwagi, refreshed through Application.DoEvents, report progress
 * between steps.
 */
using FastReport;
using FastReport.Export.Pdf;
using Microsoft.Data.SqlClient;
using TorsaTec;
using static TorsaTec.P88XMLDokumenty;
using lanroVio;
using PdfiumViewer;
using System;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
namespace SYRORIX
{
    public partial class F_TransObrotXML : Form
    {
        
        /// <summary>
        /// Stages every loaded document and its line items in session temp tables, flags documents
        /// whose warehouse and document code have posting rules, registers missing exchange-rate
        /// tables, matches counterparties to the customer register, offers to record changed
        /// customer details, then calls Dekrety. The temp tables live only on the CommonInfo.Conn
        /// session, so every command here must use that same connection and Dekrety reads them from
        /// it.
        /// </summary>
        private void WczytaneDokumenty()
        {
            // The count fixes the loop bound below, so document IDs in #tblDok run from 0 to
            // iileDok - 1.
            int iileDok = Dokumenty.Dokumenty.Count;
            // iileWierszy and j are reused for several jobs: first as the line count and line
            // index of a document, later as row counts of query results and as a found rate-table
            // ID.
            int iileWierszy = -1;
            int j = -1;
            int idx = -1;
            // idx and taknew receive, for each counterparty, the chosen customer ID and its change
            // flag, from either fkn_KontrH or the selection dialog.
            bool taknew = false;
            // These five strings are reset to empty before each history row is read, so a NULL
            // column reaches the history dialog as empty text instead of a value left over from an
            // earlier row.
            string nazwa = string.Empty;
            string miasto = string.Empty;
            string kod = string.Empty;
            string ulica = string.Empty;
            string nip = string.Empty;
            // With no documents nothing is staged, so the method returns before any temp table is
            // created and Dekrety is not called.
            if (iileDok < 1)
            {
                MessageBox.Show("Brak danych do wczytania");
                return;
            }
            // The label shows how many documents will be staged, and DoEvents on the next line
            // lets it repaint before the blocking database work begins.
            lblUwagi.Text = "Prosze czekać - wczytuje dokumenty (" + iileDok.ToString() + ")";
            Application.DoEvents();
            // dtTmp is shared by several unrelated lookups below; each use assigns a new DataTable
            // first, so no rows carry over from an earlier query.
            DataTable dtTmp;
            // Post-increment gives each AddLogPos call the next number, so log entries are
            // numbered 1, 2, 3 and so on in the order the steps run.
            int iProgressPos = 1;
            // The window is opened with Show, not ShowDialog, so this method keeps running while
            // it is visible; the end of the staging decides whether it closes by itself.
            F_LogWindow logWindow = new F_LogWindow();
            logWindow.SetTitle("Przetwarzanie dokumentów");
            logWindow.Show();
            logWindow.AddLogPos(iProgressPos++, "Tworzenie tabeli tymczasowej dokumentów");
            // Drops a #tblDok left from an earlier run on the same connection, because CREATE
            // TABLE fails if the table already exists.
            string Sqleks = "IF ((SELECT OBJECT_ID('tempdb..#tblDok')) IS NOT NULL) DROP TABLE #tblDok";
            CommonInfo.ExecuteNonQuerySQL(Sqleks);
            // Tak starts at 0 for every document and is raised later by the posting-rule update: 1
            // when the matched rules have no settlement account, 2 when they have one or the
            // maximum is null. Only documents with Tak above 1 go through the counterparty check.
            Sqleks = @"CREATE TABLE #tblDok([ID] [int],[RokObr] [nvarchar](10),[Nr_Mag] [smallint],
            [Detal] [tinyint],[Rodzaj] [tinyint],
	        [Typ] [varchar](3),[KodDok] [smallint],[NrDokum] [varchar](30),[DataWystawienia] [datetime],
	        [NrFaktury] [varchar](30),[NrKSeF] [varchar](35), [DataFaktury] [datetime],[IDPlatnika] [int],
	        [TerminZaplaty] [datetime],[SposobZaplaty] [nvarchar](30),[OE] [nvarchar] (20),
            [IDWaluty] [nvarchar](3),[ID_KursyWalut] [int],[KodKierRozchodu] [nvarchar](2),
	        [KodRodzajuTransportu] [varchar](2),[KodTransakcjiWewn] [varchar](2),[KodWarunkowDostaw] [varchar](3),
            [Kwota] [money],[KwotaEwid] [money],
            [IDKontr] [int],[Akronim] [varchar] (35),[NazwaKontr] [nvarchar] (255),[UlicaKontr] [nvarchar] (50),[KodPocztowyKontr] [nvarchar] (10),
            [MiastoKontr] [nvarchar] (40),[KrajKontr] [nvarchar] (3),[NipKontr] [nvarchar] (19),[PeselKontr] [nvarchar] (11),
            [DokToz_rodzaj] [int],[DokToz_nr] [varchar] (13),[DokToz_datawydania] [datetime],[DokToz_wydanyprzez] [nvarchar] (50),
            [Kurs][money],[Przelicznik][money],[NrTabeli] [nvarchar](15),[DataTabeli] [Datetime],[Korekta] [tinyint],[Tak] [tinyint],
            [TypDow] [varchar] (3),[IlPoz] [int], [il] [int],[UID_fktDowodyKs] [uniqueidentifier],[Historia] [bit],[PP] [bit] )";
            // #tblDok has no identity column, so ID is whatever the insert supplies. Columns that
            // the insert leaves out, such as IDPlatnika, ID_KursyWalut and Historia, stay NULL
            // until the later updates fill them.
            CommonInfo.ExecuteNonQuerySQL(Sqleks);
            // Reports the table-creation step as finished before the next numbered entry is added.
            logWindow.PosStateOK();


            logWindow.AddLogPos(iProgressPos++, "Tworzenie tabeli tymczasowej szczegółów");
            // Same drop-before-create as for #tblDok, so a repeated import on one connection
            // starts with empty line items.
            Sqleks = "IF ((SELECT OBJECT_ID('tempdb..#tblDokSzcz')) IS NOT NULL) DROP TABLE #tblDokSzcz";
            CommonInfo.ExecuteNonQuerySQL(Sqleks);
            // ID_Dok holds the index of the parent document in Dokumenty, which equals #tblDok.ID,
            // and Lp is the zero-based position of the line within that document.
            Sqleks = @"CREATE TABLE #tblDokSzcz([ID] [int]  IDENTITY(1,1) NOT NULL,[ID_Dok] [int],[Lp] [smallint],[WK] [smallint],
	        [Indeks] [nvarchar](18),[Ilosc] [numeric](15, 3) NOT NULL DEFAULT ((0)),[IloscBylo] [numeric](15, 3) NOT NULL DEFAULT ((0)),
            [Nazwa] [nvarchar](50),[JM] [nvarchar] (4),[Cena] [money] NOT NULL DEFAULT ((0)),[CenaEwid] [money] NOT NULL DEFAULT ((0)),
            [Upust] [numeric](5, 2) NOT NULL DEFAULT ((0)),
            [VAT] [varchar](4),[Opis] [nvarchar](500),[Asortyment] [nvarchar] (730),
            [KodPCN] [nvarchar] (8),[IDKrajuPochTowaru] [nvarchar] (3), [IloscKg] [numeric](15, 3) NOT NULL DEFAULT ((0)),[IloscKgBylo] [numeric](15, 3) NOT NULL DEFAULT ((0)),
            [Wartosc] [money] NOT NULL DEFAULT ((0)),[WartoscZVAT] [money] NOT NULL DEFAULT ((0)),[WartoscEwid] [money] NOT NULL DEFAULT ((0)))";
            // The identity ID of #tblDokSzcz numbers lines across all documents and is separate
            // from ID_Dok. Numeric columns that the insert does not set, such as IloscBylo and
            // IloscKgBylo, get their default of 0.
            CommonInfo.ExecuteNonQuerySQL(Sqleks);
            logWindow.PosStateOK();

            // Counts documents whose header or any line failed to insert; a non-zero count keeps
            // the log window open at the end so the errors can be read.
            int ile_problemow = 0;
            // isproblem is reset at the start of each document and records whether that document's
            // header or any of its lines failed.
            bool isproblem = false;
            // Documents are processed in list order, and the index i serves as both the #tblDok ID
            // and the ID_Dok of its lines.
            for (int i = 0; i < iileDok; i++)
            {
                isproblem = false;
                Dokument dok1;
                dok1 = Dokumenty.Dokumenty[i];

                // Each document opens its own numbered log entry. It is marked OK only when
                // neither the header nor any line failed.
                logWindow.AddLogPos(iProgressPos++, "Przetwarzam dokument " + dok1.NrDokumentu);
                // The document ID is the loop index i, not a key from the XML, so IDs are unique
                // only within this import run.
                Sqleks = @"INSERT INTO #tblDok (ID,Tak, Nr_Mag,Detal,Rodzaj,KodDok,
                    NrDokum,DataWystawienia,NrFaktury,NrKSeF, DataFaktury,SposobZaplaty,TerminZaplaty,                 
                    IDWaluty,NrTabeli,DataTabeli,Kurs,Przelicznik,Kwota,KwotaEwid,
                    IDKontr,NazwaKontr,UlicaKontr,KodPocztowyKontr,MiastoKontr,KrajKontr,NipKontr,PeselKontr,
                    DokToz_rodzaj,DokToz_nr,DokToz_datawydania,DokToz_wydanyprzez,OE,
                    KodRodzajuTransportu,KodTransakcjiWewn,KodWarunkowDostaw)
                Values (@ID,@Tak, @Nr_Mag,@Detal,@Rodzaj,@KodDok,
                    @NrDokum,@DataWystawienia,@NrFaktury,@NrKSeF,@DataFaktury,@SposobZaplaty,@TerminZaplaty,                 
                    @IDWaluty,@NrTabeli,@DataTabeli,@Kurs,@Przelicznik,@Kwota,@KwotaEwid,
                    @IDKontr,@NazwaKontr,@UlicaKontr,@KodPocztowyKontr,@MiastoKontr,@KrajKontr,@NipKontr,@PeselKontr,
                    @DokToz_rodzaj,@DokToz_nr,@DokToz_datawydania,@DokToz_wydanyprzez,@OE,
                    @KodRodzajuTransportu,@KodTransakcjiWewn,@KodWarunkowDostawy)";
                // A fresh command is built for every document and disposed by using. Each
                // parameter sets DbType explicitly, so a DBNull value is still sent with a type
                // that fits its column.
                using (SqlCommand cmd = new SqlCommand(Sqleks, CommonInfo.Conn))
                {
                    SqlParameter par = new SqlParameter();
                    par.DbType = DbType.Int32;
                    par.ParameterName = "@ID";
                    // The loop index is the key that ties this header to its rows in #tblDokSzcz.
                    par.Value = i;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.Byte;
                    par.ParameterName = "@Tak";
                    // Every document starts unflagged; only the posting-rule update further down
                    // can raise Tak.
                    par.Value = 0; 
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.Int16;
                    par.ParameterName = "@Nr_Mag";
                    par.Value = dok1.NrMag;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.Byte;
                    par.ParameterName = "@Detal";
                    par.Value = dok1.Detal;
                    cmd.Parameters.Add(par);
                    
                    par = new SqlParameter();
                    par.DbType = DbType.Byte;
                    par.ParameterName = "@Rodzaj";
                    par.Value = dok1.Rodzaj;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.Int16;
                    par.ParameterName = "@KodDok";
                    par.Value = dok1.KodDok;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@NrDokum";
                    par.Value = dok1.NrDokumentu;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.DateTime;
                    par.ParameterName = "@DataWystawienia";
                    par.Value = dok1.DataWystawienia;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@NrFaktury";
                    // The null-conditional operator yields null when there is no purchase invoice,
                    // and the coalesce then turns that null into DBNull; the invoice fields below
                    // follow the same pattern.
                    par.Value = dok1.FakturaZakupu?.NrFaktury ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@NrKSeF";
                    par.Value = dok1.FakturaZakupu?.NrKSeF ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.DateTime;
                    par.ParameterName = "@DataFaktury";
                    // A missing invoice, a null date or DateTime.MinValue are all stored as NULL,
                    // so an unset date never reaches SQL Server as year 1.
                    par.Value = dok1.FakturaZakupu?.Data is DateTime dataFakt && dataFakt != DateTime.MinValue ? dataFakt : DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@SposobZaplaty";
                    par.Value = dok1.FakturaZakupu?.SposobZaplaty ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.DateTime;
                    par.ParameterName = "@TerminZaplaty";
                    // The cast to object lets the coalesce pick DBNull when the invoice or its
                    // payment term is missing.
                    par.Value = (object)dok1.FakturaZakupu?.TerminZaplaty ?? DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@IDWaluty";
                    // A document without a currency code is stored with NULL IDWaluty, which keeps
                    // it out of the exchange-rate registration below, since that step requires a
                    // non-empty currency.
                    par.Value = dok1.Waluta ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@NrTabeli";
                    // The table number is trimmed before it is stored, so the later equality joins
                    // on NrTabeli compare numbers without their surrounding spaces.
                    par.Value = dok1.NrTabeli?.Trim() ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.DateTime;
                    par.ParameterName = "@DataTabeli";
                    // The table date is stored only when a table number is present; the rate
                    // lookup below matches on number and date together.
                    par.Value = (dok1 != null && dok1.NrTabeli != null && dok1.DataTabeli is DateTime) ? dok1.DataTabeli: DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.Currency;
                    par.ParameterName = "@Kurs";
                    // A zero rate, conversion factor or amount is stored as NULL rather than 0, so
                    // later WHERE clauses must test for NULL and not for zero.
                    par.Value = dok1.Kurs != 0M ? dok1.Kurs : DBNull.Value;

                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.Currency;
                    par.ParameterName = "@Przelicznik";
                    // Same zero-to-NULL rule as for Kurs: a factor of 0 becomes NULL.
                    par.Value = dok1.Przelicznik != 0M ? dok1.Przelicznik : DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.Currency;
                    par.ParameterName = "@Kwota";
                    // Same zero-to-NULL rule for the document value, written as an if/else.
                    if (dok1.WartoscDokumentu != 0M)
                        par.Value = dok1.WartoscDokumentu;
                    else
                        par.Value = DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.Currency;
                    par.ParameterName = "@KwotaEwid";
                    // The accounting-currency value follows the same rule: 0 is stored as NULL.
                    par.Value = dok1.WartoscDokumentuEwid!=0M? dok1.WartoscDokumentuEwid: DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.Int32;
                    par.ParameterName = "@IDKontr";
                    // A client ID of 0 counts as no client and is stored as NULL, which keeps that
                    // document out of the counterparty matching below.
                    par.Value = dok1.Klient != null && dok1.Klient.ID != 0 ? dok1.Klient.ID : DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@NazwaKontr";
                    // With no Klient object, every counterparty column, from name down to PESEL,
                    // is stored as NULL.
                    par.Value = dok1.Klient?.Nazwa ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@UlicaKontr";
                    par.Value = dok1.Klient?.Ulica ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@KodPocztowyKontr";
                    par.Value = dok1.Klient?.KodPocztowy ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@MiastoKontr";
                    par.Value = dok1.Klient?.Miasto ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@KrajKontr";
                    par.Value = dok1.Klient?.Kraj ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@NipKontr";
                    par.Value = dok1.Klient?.NIP ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);
                    
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@PeselKontr";
                    par.Value = dok1.Klient?.PESEL ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.Int32;
                    par.ParameterName = "@DokToz_rodzaj";
                    // Each level of the identity-document chain may be missing; a null at any
                    // level stores NULL for all four identity-document fields.
                    par.Value = dok1.Klient?.DowodTozsamosci?.Typ ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);


                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@DokToz_nr";
                    par.Value = dok1.Klient?.DowodTozsamosci?.Numer ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.DateTime;
                    par.ParameterName = "@DokToz_datawydania";
                    par.Value = dok1.Klient?.DowodTozsamosci?.DataWydania ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@DokToz_wydanyprzez";
                    par.Value = dok1.Klient?.DowodTozsamosci?.Wydajacy ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@OE";
                    // A missing ObiektEwid stores NULL in OE.
                    par.Value = dok1.ObiektEwid?.OE ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@KodRodzajuTransportu";
                    // The three transport and delivery codes are passed as they are, with NULL
                    // only when the property is null.
                    par.Value = dok1.KodRodzajuTransportu ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@KodTransakcjiWewn";
                    par.Value = dok1.KodTransakcjiWewn ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);

                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@KodWarunkowDostawy";
                    // Only the SQL parameter name carries the longer spelling; the value goes into
                    // the KodWarunkowDostaw column listed in the INSERT.
                    par.Value = dok1.KodWarunkowDostawy ?? (object)DBNull.Value;
                    cmd.Parameters.Add(par);
                    // A failed header insert is logged and the lines are still attempted; the
                    // document is then counted as a problem, but the run continues.
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException Err)
                    {
                        // The log entry carries the server's message text, and the loop goes on to
                        // this document's lines.
                        logWindow.PosStateError("Błąd zapisu " + Err.Message);
                        isproblem = true;
                    }
                }
                // The line count is taken from the document's own list, so a document without
                // lines inserts a header only.
                iileWierszy = dok1.PozycjeDokumentu.Count;
                for (j = 0; j < iileWierszy; j++)
                {
                    PozycjaDokumentu poz = dok1.PozycjeDokumentu[j];
                    Sqleks = @"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,Cena,CenaEwid,
                            Upust,Vat, Wartosc,WartoscZVAT,WartoscEwid,
                            KodPCN,IDKrajuPochTowaru,IloscKg)
                    Values (@ID_Dok,@Lp,@WK,@Indeks,@Nazwa,@JM,@Asortyment,@Ilosc,@Cena,@CenaEwid,
                            @Upust, @Vat, @Wartosc,@WartoscZVAT,@WartoscEwid,
                            @KodPCN,@IDKrajuPochTowaru,@IloscKg)";
                    // AddWithValue infers each SQL type from the .NET value, unlike the header
                    // insert, which sets DbType by hand.
                    using (SqlCommand cmdPoz = new SqlCommand(Sqleks, CommonInfo.Conn))
                    {
                        // ID_Dok reuses the header's loop index, which is how lines are later
                        // joined back to their document.
                        cmdPoz.Parameters.AddWithValue("@ID_Dok", i);
                        cmdPoz.Parameters.AddWithValue("@Lp", j);
                        cmdPoz.Parameters.AddWithValue("@WK", poz.WK);
                        // Null text fields of a line are stored as empty strings, not NULL, so
                        // joins and comparisons on them never meet NULL.
                        cmdPoz.Parameters.AddWithValue("@Indeks", (object)poz.Indeks ?? string.Empty);
                        cmdPoz.Parameters.AddWithValue("@Nazwa", (object)poz.Nazwa ?? string.Empty);
                        cmdPoz.Parameters.AddWithValue("@JM", (object)poz.JM ?? string.Empty);
                        cmdPoz.Parameters.AddWithValue("@Asortyment", (object)poz.NazwaAsortymentu ?? string.Empty);
                        // Quantity goes in unrounded; the numeric(15,3) column keeps three decimal
                        // places.
                        cmdPoz.Parameters.AddWithValue("@Ilosc", poz.Ilosc);
                        // Prices and values are rounded half away from zero to 2 places before the
                        // money columns would round them; for example 10.005 becomes 10.01 and
                        // -10.005 becomes -10.01.
                        cmdPoz.Parameters.AddWithValue("@Cena", Math.Round(poz.CenaDok, 2, MidpointRounding.AwayFromZero));
                        cmdPoz.Parameters.AddWithValue("@CenaEwid", Math.Round(poz.CenaEwid, 2, MidpointRounding.AwayFromZero));
                        // The discount is passed as it is, into a numeric(5,2) column.
                        cmdPoz.Parameters.AddWithValue("@Upust", poz.Upust);
                        // A missing VAT code is stored as "0".
                        cmdPoz.Parameters.AddWithValue("@Vat", (object)poz.VAT ?? "0");
                        cmdPoz.Parameters.AddWithValue("@Wartosc", Math.Round(poz.WartoscDok, 2, MidpointRounding.AwayFromZero));
                        cmdPoz.Parameters.AddWithValue("@WartoscZVAT", Math.Round(poz.WartoscDokZVAT, 2, MidpointRounding.AwayFromZero));
                        cmdPoz.Parameters.AddWithValue("@WartoscEwid", Math.Round(poz.WartoscEwid, 2, MidpointRounding.AwayFromZero));
                        // An empty CN code or country of origin is stored as NULL, the same as a
                        // null one.
                        cmdPoz.Parameters.AddWithValue("@KodPCN", poz.KodCN != null && poz.KodCN.Length > 0 ? poz.KodCN : (object)DBNull.Value);
                        cmdPoz.Parameters.AddWithValue("@IDKrajuPochTowaru", poz.IDKrajuPochTow != null && poz.IDKrajuPochTow.Length > 0 ? poz.IDKrajuPochTow : (object)DBNull.Value);
                        // Weight is passed unrounded into numeric(15,3), like the quantity.
                        cmdPoz.Parameters.AddWithValue("@IloscKg", poz.IloscKG);
                        try
                        {
                            cmdPoz.ExecuteNonQuery();
                        }
                        catch (SqlException)
                        {
                            // The message names the document and the zero-based line index, so the
                            // first line is reported as "pozycja: 0".
                            logWindow.PosStateError("Błąd zapisu:  " + dok1.NrDokumentu + " pozycja: " + j);
                            isproblem = true;
                        }
                    }
                }
                // A document with no failures closes its log entry as OK. Otherwise the entry
                // stays in its error state and the document is counted once, however many of its
                // lines failed.
                if (!isproblem)
                {
                    logWindow.PosStateOK();
                }
                else
                {
                    ile_problemow++;
                }
            }
            // The same text is shown on the form and added as the next log entry.
            lblUwagi.Text = "Prosze czekać - sprawdzam algorytmy";
            logWindow.AddLogPos(iProgressPos++, lblUwagi.Text);
            Application.DoEvents();
            // With a warehouse number typed in tbMag, all rules of that warehouse are applied,
            // grouped by document code, regardless of each document's own Nr_Mag. Without one,
            // each document is joined by its own Nr_Mag. Either way, documents with no matching
            // rule keep Tak = 0.
            if (tbMag.Text.Length > 0)
            {
                // Rules take part only when their account exists in fktPlanKont for the same JK
                // and year. A rule group with a NULL KodDok matches every document through IsNull.
                // For example, a document code whose rules have Rozrachunki 0 and 1 gives Roz 1,
                // and so Tak 2; if all its rules have Rozrachunki 0, Roz is 0 and Tak is 1. _JK
                // and _RokObr are placed into the text by String.Format, the year inside quotes.
                Sqleks = String.Format(
                @" UPDATE #tblDok SET Tak=CASE WHEN IsNull(a.Roz,1)>0 THEN 2 ELSE 1 END 
                 FROM #tblDok s INNER JOIN
                 (SELECT KodDok, Roz=Max(Rozrachunki) FROM fktTransObrot_alg a1 
                 INNER JOIN (SELECT * FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}')) k ON a1.Konto=k.Konto
                 WHERE (a1.JK={0}) AND (a1.Typ=14) AND (a1.NrMag=@NrMag)  GROUP BY a1.KodDok) a 
                 ON (s.KodDok=IsNull(a.KodDok,s.KodDok)) ", _JK, _RokObr);
                using (SqlCommand cmdAlg = new SqlCommand(Sqleks, CommonInfo.Conn))
                {
                    // The warehouse number is sent as the text typed in the box; it is not parsed
                    // in C# first.
                    cmdAlg.Parameters.AddWithValue("@NrMag", tbMag.Text);
                    try
                    {
                        cmdAlg.ExecuteNonQuery();
                    }
                    catch (SqlException Err)
                    {
                        // When this update fails, every Tak stays 0. Later steps then register no
                        // rates for these documents and check none of their counterparties,
                        // because they filter on Tak above 0 and above 1.
                        logWindow.PosStateError("Błąd zapisu " + Err.Message);
                    }
                }
            }
            else
            {
                // Here the rule groups keep NrMag, so a document matches only the rules of its own
                // warehouse, together with any group whose KodDok is NULL.
                Sqleks = String.Format(
                @" UPDATE #tblDok SET Tak=CASE WHEN IsNull(a.Roz,1)>0 THEN 2 ELSE 1 END 
                FROM #tblDok s INNER JOIN 
                (SELECT NrMag,KodDok,Roz=Max(Rozrachunki) FROM fktTransObrot_alg a1 
                INNER JOIN (SELECT * FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}')) k ON a1.Konto=k.Konto
                WHERE (a1.JK={0}) AND (a1.Typ=14)  GROUP BY a1.NrMag, a1.KodDok) a 
                ON (s.Nr_Mag=a.NrMag) AND (s.KodDok=IsNull(a.KodDok,s.KodDok)) ", _JK, _RokObr);
                // In this branch an SQL error is not caught here and is not written to the log
                // window.
                CommonInfo.ExecuteNonQuerySQL(Sqleks);
            }

            lblUwagi.Text = "Prosze czekać - sprawdzam kursy walut";
            logWindow.AddLogPos(iProgressPos++, lblUwagi.Text);
            Application.DoEvents();
            // First links documents to an already registered rate entry with the same currency,
            // rate, table number and day. Documents without a table number are left alone.
            Sqleks = @"UPDATE #tblDok SET ID_KursyWalut= w.ID
            FROM #tblDok s INNER JOIN  tslKursyWalut w ON (s.IDWaluty=w.IDWaluty) AND 
            (s.Kurs=w.Kurs) AND (s.NrTabeli=w.NrTabeli) AND (s.DataTabeli=w.Dzien) 
            WHERE (len(IsNull(s.NrTabeli,''))>0)";
            // This first pass does not filter on Tak, so documents without posting rules are
            // linked too. A document whose rate was 0 is stored with a NULL Kurs, never satisfies
            // the equality, and is left for the registration step below.
            CommonInfo.ExecuteNonQuerySQL(Sqleks);
            // Groups the still unlinked rows so that each distinct table, date, currency, rate and
            // factor is registered only once. The rows come in date order.
            Sqleks = @"SELECT NrTabeli,DataTabeli,IDWaluty,Kurs,Przelicznik FROM #tblDok 
            WHERE (Tak>0) AND (ID_kursyWalut Is Null) AND (len(IsNull(NrTabeli,''))>0) AND (len(IsNull(IDWaluty,''))>0)
            AND (DataTabeli Is Not null)
            Group By NrTabeli,DataTabeli,IDWaluty,Kurs,Przelicznik ORDER BY DataTabeli";
            DataTable dt = new DataTable();
            // Only documents with Tak above 0, that is documents with at least one posting rule,
            // are considered for new rate entries.
            dt = CommonInfo.OpenSQLDataTable(Sqleks);
            iileWierszy = dt.Rows.Count;
            if (iileWierszy > 0)
            {
                // One pass per distinct combination of table, date, currency, rate and factor;
                // each pass inserts an entry and then links the matching documents.
                for (int i = 0; i < iileWierszy; i++)
                {
                    // j is reused as the ID of the rate entry found for this row; -1 means none
                    // was found yet.
                    string tmpStr = ((string)dt.Rows[i]["NrTabeli"]).Trim();
                    j = -1;
                    // The label names the currency and table being added, and DoEvents lets it
                    // repaint inside the loop.
                    lblUwagi.Text = "Prosze czekać - dopisuje-> " + (string)dt.Rows[i]["IDWaluty"] + "   tabela: " + tmpStr;
                    Application.DoEvents();
                    // The lookup compares currency, number and day only, not the rate. Any
                    // existing entry for that day therefore sends the new one to the suffixed
                    // number.
                    Sqleks = @"SELECT * FROM tslKursyWalut WHERE (IDWaluty=@IDWaluty) AND (NrTabeli=@NrTabeli) AND  (Dzien=@Dzien)";
                    dtTmp = new DataTable();
                    using (SqlCommand cmd = new SqlCommand(Sqleks, CommonInfo.Conn))
                    {
                        cmd.Parameters.AddWithValue("@IDWaluty", (string)dt.Rows[i]["IDWaluty"]);
                        cmd.Parameters.AddWithValue("@NrTabeli", tmpStr);
                        // Date drops the time of day, so a table date that carries a time is
                        // compared as midnight of that day.
                        cmd.Parameters.AddWithValue("@Dzien", ((DateTime)dt.Rows[i]["DataTabeli"]).Date);
                        try
                        {
                            SqlDataAdapter dad = new SqlDataAdapter(cmd);
                            dad.Fill(dtTmp);
                        }
                        catch (SqlException Err)
                        {
                            // On a read error dtTmp stays empty, so the row is treated as new and
                            // inserted under the plain table number.
                            logWindow.PosStateError("Błąd odczytu " + Err.Message);
                        }
                    }
                    // When the currency already has an entry under this table number and day, but
                    // with a different rate, the new entry is stored under the number with "/1"
                    // appended. For example, table "A12" becomes "A12/1", so the two rates are
                    // kept apart.
                    if (dtTmp.Rows.Count > 0)
                    {
                        // The ID of the existing entry is kept in j for now; the read-back after
                        // the insert overwrites it when that read-back finds the new entry.
                        j = (int)dtTmp.Rows[0]["ID"];
                        tmpStr = tmpStr + "/1";
                    }
                    // The insert runs for every grouped row, whether or not the first lookup found
                    // an entry; only the table number stored differs.
                    Sqleks = @"INSERT INTO tslKursyWalut (Dzien,Rok,NrTabeli,IDWaluty,Kurs,Przelicznik)
                    Values (@Dzien,@Rok,@NrTabeli,@IDWaluty,@Kurs,@Przelicznik)";
                    using (SqlCommand cmd = new SqlCommand(Sqleks, CommonInfo.Conn))
                    {
                        cmd.Parameters.AddWithValue("@Dzien", ((DateTime)dt.Rows[i]["DataTabeli"]).Date);
                        // Rok is taken from the year of the table date.
                        cmd.Parameters.AddWithValue("@Rok", ((DateTime)dt.Rows[i]["DataTabeli"]).Year);
                        cmd.Parameters.AddWithValue("@NrTabeli", tmpStr);
                        cmd.Parameters.AddWithValue("@IDWaluty", (string)dt.Rows[i]["IDWaluty"]);
                        // Rate and factor are rounded half away from zero to 4 places; for example
                        // 4.12345 is stored as 4.1235.
                        cmd.Parameters.AddWithValue("@Kurs", dt.Rows[i]["Kurs"] != DBNull.Value ? Math.Round((decimal)dt.Rows[i]["Kurs"], 4, MidpointRounding.AwayFromZero) : (object)DBNull.Value);
                        cmd.Parameters.AddWithValue("@Przelicznik", dt.Rows[i]["Przelicznik"] != DBNull.Value ? Math.Round((decimal)dt.Rows[i]["Przelicznik"], 4, MidpointRounding.AwayFromZero) : (object)DBNull.Value);
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqlException Err)
                        {
                            // If this insert fails and the read-back finds nothing, j keeps the
                            // value from the first lookup: the existing entry's ID, or -1 when
                            // there was none.
                            logWindow.PosStateError("Błąd zapisu " + Err.Message);
                        }
                    }
                    // Reads back the ID of the entry just inserted, using the number that was
                    // stored, including any "/1" suffix.
                    Sqleks = @"SELECT ID FROM tslKursyWalut WHERE (IDWaluty=@IDWaluty) AND (NrTabeli=@NrTabeli) AND  (Dzien=@Dzien)";
                    dtTmp = new DataTable();
                    using (SqlCommand cmd = new SqlCommand(Sqleks, CommonInfo.Conn))
                    {
                        // The read-back searches with tmpStr, so it finds the entry under the
                        // number it was actually given.
                        cmd.Parameters.AddWithValue("@IDWaluty", (string)dt.Rows[i]["IDWaluty"]);
                        cmd.Parameters.AddWithValue("@NrTabeli", tmpStr);
                        cmd.Parameters.AddWithValue("@Dzien", ((DateTime)dt.Rows[i]["DataTabeli"]).Date);
                        try
                        {
                            SqlDataAdapter dad = new SqlDataAdapter(cmd);
                            dad.Fill(dtTmp);
                        }
                        catch (SqlException Err)
                        {
                            logWindow.PosStateError("Błąd odczytu " + Err.Message);
                        }
                    }
                    if (dtTmp.Rows.Count > 0)
                    {
                        // The first matching row's ID becomes the entry linked to the documents.
                        j = (int)dtTmp.Rows[0]["ID"];
                    }
                    // Documents are updated only when an entry ID is known; with j still -1 they
                    // keep a NULL ID_KursyWalut.
                    if (j > -1)
                    {
                        // Documents are matched here on their original table number, without the
                        // suffix, so they pick up the new entry's ID even when it was stored as
                        // "/1".
                        Sqleks = @"UPDATE #tblDok SET ID_KursyWalut= @ID 
                        WHERE (IDWaluty=@IDWaluty) AND (NrTabeli=@NrTabeli) AND (DataTabeli=@Dzien) AND (ID_KursyWalut Is Null)
                        AND ((Kurs=@Kurs) OR (Kurs Is Null AND @Kurs Is Null)) AND ((Przelicznik=@Przelicznik) OR (Przelicznik Is Null AND @Przelicznik Is Null))";
                        using (SqlCommand cmd = new SqlCommand(Sqleks, CommonInfo.Conn))
                        {
                            cmd.Parameters.AddWithValue("@ID", j);
                            cmd.Parameters.AddWithValue("@IDWaluty", (string)dt.Rows[i]["IDWaluty"]);
                            // The number read from #tblDok was trimmed when it was stored, so it
                            // equals the NrTabeli on the documents without further trimming.
                            cmd.Parameters.AddWithValue("@NrTabeli", (string)dt.Rows[i]["NrTabeli"]);
                            // Rate and factor are passed as read, DBNull included. The OR ... Is
                            // Null pairs in the WHERE clause let a NULL column match a NULL
                            // parameter, which plain equality would not.
                            cmd.Parameters.AddWithValue("@Kurs", dt.Rows[i]["Kurs"]);
                            cmd.Parameters.AddWithValue("@Przelicznik", dt.Rows[i]["Przelicznik"]);
                            // The same midnight date is used here as in the insert, so documents
                            // whose table date has a time of day do not match.
                            cmd.Parameters.AddWithValue("@Dzien", ((DateTime)dt.Rows[i]["DataTabeli"]).Date);
                            try
                            {
                                cmd.ExecuteNonQuery();
                            }
                            catch (SqlException Err)
                            {
                                // A failed update leaves these documents unlinked and the loop
                                // goes on with the next rate set.
                                logWindow.PosStateError("Błąd zapisu " + Err.Message);
                            }
                        }
                    }


                }
            }
            // A single OK closes the rate step, even when errors were logged inside the loop.
            logWindow.PosStateOK();



            // On success the log window closes by itself. After problems, this loop pumps messages
            // until the user closes the window, and only then does the import go on.
            logWindow.PosEndProcess();
            // ile_problemow counts only document and line insert failures. Errors from the rule
            // update or the rate steps do not keep the window open.
            if (ile_problemow == 0)
            {
                logWindow.Close();
            }
            else
            {
                while (logWindow.Visible)
                {
                    // DoEvents keeps the log window responsive so the user can close it; the loop
                    // ends once Visible turns false.
                    Application.DoEvents();
                }
            }
            // From here on progress appears only on lblUwagi, since the log window is already
            // closed.
            lblUwagi.Text = "Prosze czekać - sprawdzam kontrahentów";
            Application.DoEvents();
            // Takes one representative document, the lowest ID, for each distinct counterparty
            // among documents with Tak above 1. That document's data is sent to the customer
            // matching procedure.
            Sqleks = @"SELECT ID=MIN(ID), IDKontr FROM #tblDok WHERE (Tak>1)  AND (IDKontr Is not Null) Group By IDKontr ORDER BY IDKontr";
            dt = new DataTable();
            // Each row pairs a counterparty ID with the representative document ID that is used
            // later to read its details.
            dt = CommonInfo.OpenSQLDataTable(Sqleks);
            iileWierszy = dt.Rows.Count;
            if (iileWierszy > 0)
            {
                // The default status and type are read once and shared by all counterparties in
                // this run.
                string statuskl = "";
                string typkl = "";
                // The first status symbol and the first customer type in sort order are passed as
                // defaults to fkn_KontrH. If either table is empty, an empty string is passed
                // instead.
                Sqleks = @"select Symbol from tslStatusKlienta order by Symbol";
                dtTmp = new DataTable();
                dtTmp = CommonInfo.OpenSQLDataTable(Sqleks);
                if (dtTmp.Rows.Count > 0)
                {
                    statuskl = (string)dtTmp.Rows[0]["Symbol"];
                }
                Sqleks = @"select Typ_Klienta from tslTypyKlientow order by Typ_Klienta";
                dtTmp = new DataTable();
                dtTmp = CommonInfo.OpenSQLDataTable(Sqleks);
                if (dtTmp.Rows.Count > 0)
                {
                    typkl = (string)dtTmp.Rows[0]["Typ_Klienta"];
                }
                for (int i = 0; i < iileWierszy; i++)
                {
                    // Convert.ToString writes the counterparty ID into the label text.
                    lblUwagi.Text = "Prosze czekać - sprawdzam kontrahenta: " + Convert.ToString(dt.Rows[i]["IDKontr"]);
                    Application.DoEvents();
                    // Text fields are cut to 50, 40 and 10 characters, and a missing country
                    // defaults to PL.
                    Sqleks = string.Format(@"SELECT TOP 1 DataWystawienia,
	                NIP=IsNull(NipKontr,''),Pesel=IsNull(PeselKontr,''),IDKraju=IsNull(KrajKontr,'PL'),Akronim,Nazwa=IsNull(NazwaKontr,''),
	                Ulica=Rtrim(Substring(IsNull(UlicaKontr,''),1,50)),
	                Miasto=Rtrim(Substring(IsNull(MiastoKontr,''),1,40)),
	                KodPocztowy=Rtrim(Substring(IsNull(KodPocztowyKontr,''),1,10)),
	                DokToz_rodzaj,DokToz_nr,DokToz_datawydania,DokToz_wydanyprzez
                    FROM #tblDok WHERE ID={0}", Convert.ToInt32(dt.Rows[i]["ID"]));
                    // The representative row exists, because its ID was just read from #tblDok, so
                    // the code below reads row 0 without checking the count.
                    dtTmp = new DataTable();
                    dtTmp = CommonInfo.OpenSQLDataTable(Sqleks);
                    // Positional call: the order of arguments must follow the parameter list of
                    // fkn_KontrH. @Kontr carries the state of the chbKontr checkbox.
                    Sqleks = @"EXEC fkn_KontrH @ID,Null,@NIP,@Pesel,Null,@Akronim,@Nazwa,@Miasto,@Ulica,@IDKraju,@KodPocztowy,@StatusKlienta,@TypKlienta,NUll,Null,Null,Null,@TypDow,@NrDow,@DataWydania,@Wydajacy,@DataWystawienia,@Kontr";
                    using (SqlCommand cmd = new SqlCommand(Sqleks, CommonInfo.Conn))
                    {
                        // The text is a complete EXEC statement with its own literal Null
                        // arguments, so the command runs as plain text.
                        cmd.CommandType = CommandType.Text;
                        SqlParameter par = new SqlParameter();
                        par.DbType = DbType.Int32;
                        par.ParameterName = "@ID";
                        // The counterparty ID from the XML is the first argument passed to the
                        // procedure.
                        par.Value = Convert.ToInt32(dt.Rows[i]["IDKontr"]);
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@NIP";
                        if (dtTmp.Rows[0]["NIP"] != System.DBNull.Value)
                        {
                            par.Value = (string)dtTmp.Rows[0]["NIP"];
                        }
                        else
                        {
                            par.Value = System.DBNull.Value;
                        }
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@Pesel";
                        if (dtTmp.Rows[0]["Pesel"] != System.DBNull.Value)
                        {
                            par.Value = (string)dtTmp.Rows[0]["Pesel"];
                        }
                        else
                        {
                            par.Value = System.DBNull.Value;
                        }
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@Akronim";
                        if (dtTmp.Rows[0]["Akronim"] != System.DBNull.Value)
                        {
                            par.Value = (string)dtTmp.Rows[0]["Akronim"];
                        }
                        else
                        {
                            par.Value = System.DBNull.Value;
                        }
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@Nazwa";
                        if (dtTmp.Rows[0]["Nazwa"] != System.DBNull.Value)
                        {
                            par.Value = (string)dtTmp.Rows[0]["Nazwa"];
                        }
                        else
                        {
                            par.Value = System.DBNull.Value;
                        }
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@Miasto";
                        if (dtTmp.Rows[0]["Miasto"] != System.DBNull.Value)
                        {
                            par.Value = (string)dtTmp.Rows[0]["Miasto"];
                        }
                        else
                        {
                            par.Value = System.DBNull.Value;
                        }
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@Ulica";
                        if (dtTmp.Rows[0]["Ulica"] != System.DBNull.Value)
                        {
                            par.Value = (string)dtTmp.Rows[0]["Ulica"];
                        }
                        else
                        {
                            par.Value = System.DBNull.Value;
                        }
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@IDKraju";
                        if (dtTmp.Rows[0]["IDKraju"] != System.DBNull.Value)
                        {
                            par.Value = (string)dtTmp.Rows[0]["IDKraju"];
                        }
                        else
                        {
                            par.Value = System.DBNull.Value;
                        }
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@KodPocztowy";
                        if (dtTmp.Rows[0]["KodPocztowy"] != System.DBNull.Value)
                        {
                            par.Value = (string)dtTmp.Rows[0]["KodPocztowy"];
                        }
                        else
                        {
                            par.Value = System.DBNull.Value;
                        }
                        cmd.Parameters.Add(par);
                        

                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@StatusKLienta";
                        // The same default status goes to every counterparty; it is an empty
                        // string when tslStatusKlienta has no rows.
                        par.Value = statuskl;
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@TypKlienta";
                        // The same default type goes to every counterparty; it is an empty string
                        // when tslTypyKlientow has no rows.
                        par.Value = typkl;
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.Int32;
                        par.ParameterName = "@TypDow";
                        if (dtTmp.Rows[0]["DokToz_rodzaj"] == System.DBNull.Value)
                        {
                            par.Value = System.DBNull.Value;
                        }
                        else
                        {
                            // Convert.ToInt32 turns the stored identity-document type into the
                            // Int32 value the parameter expects.
                            par.Value = Convert.ToInt32(dtTmp.Rows[0]["DokToz_rodzaj"]);
                        }
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@NrDow";
                        if (dtTmp.Rows[0]["DokToz_nr"] == System.DBNull.Value)
                        {
                            par.Value = System.DBNull.Value;
                        }
                        else
                        {
                            par.Value = (string)dtTmp.Rows[0]["DokToz_nr"];
                        }
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.DateTime;
                        par.ParameterName = "@DataWydania";
                        if (dtTmp.Rows[0]["DokToz_datawydania"] == System.DBNull.Value)
                        {
                            par.Value = System.DBNull.Value;
                        }
                        else
                        {
                            par.Value = (DateTime)dtTmp.Rows[0]["DokToz_datawydania"];
                        }
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@Wydajacy";
                        if (dtTmp.Rows[0]["DokToz_wydanyprzez"] == System.DBNull.Value)
                        {
                            par.Value = System.DBNull.Value;
                        }
                        else
                        {
                            par.Value = (string)dtTmp.Rows[0]["DokToz_wydanyprzez"];
                        }
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.DateTime;
                        par.ParameterName = "@DataWystawienia";
                        if (dtTmp.Rows[0]["DataWystawienia"] == System.DBNull.Value)
                        {
                            par.Value = System.DBNull.Value;
                        }
                        else
                        {
                            par.Value = (DateTime)dtTmp.Rows[0]["DataWystawienia"];
                        }
                        cmd.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.Boolean;
                        par.ParameterName = "@Kontr";
                        // The checkbox state is sent as 1 or 0 in a Boolean parameter.
                        par.Value = (chbKontr.Checked?1:0);
                        cmd.Parameters.Add(par);

                        // Resetting these before each call keeps one counterparty's choice from
                        // carrying over to the next.
                        idx = -1;
                        taknew = false;
                        // A fresh table means a failed call leaves zero candidates, which leads to
                        // the dialog branch and, when the dialog returns -1, to skipping this
                        // counterparty.
                        dtTmp = new DataTable();
                        try
                        {
                            SqlDataAdapter dad = new SqlDataAdapter(cmd);
                            // The result rows must include the columns IDOdbiorcy and Zmiany,
                            // which are read below.
                            dad.Fill(dtTmp);
                        }
                        catch (SqlException Err)
                        {
                            logWindow.PosStateError("Błąd spr. kontrahenta " + Err.Message);
                            isproblem = true;
                        }
                    }
                    // Exactly one candidate is taken as it is. Zero or several candidates open the
                    // selection dialog. When the dialog returns -1, the first candidate is used.
                    if (dtTmp.Rows.Count == 1)
                    {
                        idx = Convert.ToInt32(dtTmp.Rows[0]["IDOdbiorcy"]);
                        // Zmiany is cast directly to bool, so the procedure must return it as a
                        // bit column.
                        taknew = (bool)dtTmp.Rows[0]["Zmiany"];

                    }
                    else
                    {
                        // The dialog receives the whole candidate table. Its chosen customer and
                        // change flag are read from CurrKontr and CurrZm after it closes.
                        using (F_KontrWyb formKontr = new F_KontrWyb(dtTmp, false))
                        {
                            formKontr.ShowDialog();
                            idx = formKontr.CurrKontr;
                            taknew = formKontr.CurrZm;
                        }
                        if (idx == -1)
                        {
                            // With no candidates at all, this counterparty is skipped.
                            if (dtTmp.Rows.Count == 0)
                            {
                                continue;
                            }
                            // When several candidates exist and the dialog returns -1, the first
                            // candidate in the procedure's order is used.
                            idx = (int)dtTmp.Rows[0]["IDOdbiorcy"];
                        }
                    }
                    // Assigns the chosen customer to every document of this counterparty. Only the
                    // representative document carries the change flag from the procedure or the
                    // dialog; all others start at 0.
                    Sqleks = @"UPDATE #tblDok SET IDPlatnika={0}, Historia=CASE WHEN ID={1} THEN {2} ELSE 0 END WHERE IDKontr={3}";
                    // For example, with idx 57, representative ID 3, taknew true and IDKontr 12,
                    // every row with IDKontr 12 gets IDPlatnika 57, row 3 gets Historia 1 and the
                    // others get Historia 0.
                    Sqleks = string.Format(Sqleks, idx, Convert.ToInt32(dt.Rows[i]["ID"]), taknew ? 1 : 0, Convert.ToInt32(dt.Rows[i]["IDKontr"]));
                    CommonInfo.ExecuteNonQuerySQL(Sqleks);

                    // For the other documents of the counterparty, Historia becomes 1 when name,
                    // street, city or tax ID differ from the register. Spaces and hyphens are
                    // removed from the tax ID before comparing. Postal code is not part of this
                    // comparison. Then, where the data match a past register entry whose DataDo
                    // equals the document's issue date, the flag is cleared again.
                    Sqleks = String.Format(@"UPDATE  #tblDok SET Historia=CASE WHEN  (Rtrim(IsNull(a.NazwaKontr,''))=Rtrim(IsNull(z.Nazwa_Firmy,'')))
		                        AND (Rtrim(IsNull(a.UlicaKontr,''))=Rtrim(IsNull(z.Ulica,'')))
		                        AND (Rtrim(IsNull(a.MiastoKontr,''))=Rtrim(IsNull(z.Miasto,'')))
		                        AND (Rtrim(Replace(Replace(IsNull(a.NipKontr,''),' ',''),'-',''))=Rtrim(IsNull(z.NIP_BEZ,''))) THEN 0 ELSE 1 END
		                        FROM #tblDok a INNER JOIN tblKlienci z ON (a.IDPlatnika=z.IDOdbiorcy) 
                                WHERE (a.IDKontr={0}) AND (a.ID !={1})   
                                
                                if (SELECT count(*) FROM #tblDok WHERE (Historia=1) AND (IDKontr={0}) AND (ID !={1}) AND (DataWystawienia Is Not Null))>0
	                            begin
		                            UPDATE  #tblDok SET Historia=0
		                            FROM #tblDok a 
		                            INNER JOIN tblKlienciZmiany z ON (a.IDPlatnika=z.IDOdbiorcy) AND (a.DataWystawienia=z.DataDo)
		                            AND (Rtrim(IsNull(a.NazwaKontr,''))=Rtrim(IsNull(z.Nazwa_Firmy,'')))
		                            AND (Rtrim(IsNull(a.UlicaKontr,''))=Rtrim(IsNull(z.Ulica,'')))
		                            AND (Rtrim(IsNull(a.MiastoKontr,''))=Rtrim(IsNull(z.Miasto,'')))
		                            AND (Rtrim(Replace(Replace(IsNull(a.NipKontr,''),' ',''),'-',''))=Rtrim(IsNull(z.NIP_BEZ,'')))
                                    WHERE  (Historia=1) AND (IDKontr={0}) AND (a.ID !={1}) AND (DataWystawienia Is Not Null)
	                            end

                            ", Convert.ToInt32(dt.Rows[i]["IDKontr"]), Convert.ToInt32(dt.Rows[i]["ID"]));
                    // Both statements run as one batch: the comparison with tblKlienci first, then
                    // the conditional clearing against tblKlienciZmiany.
                    CommonInfo.ExecuteNonQuerySQL(Sqleks);

                }
            }
            // Each distinct set of changed details is offered once per customer, with the latest
            // issue date in which it appears.
            Sqleks = @"SELECT IDPlatnika,NazwaKontr,MiastoKontr,UlicaKontr,KodPocztowyKontr,NipKontr, DataW=Max(DataWystawienia)  
                FROM  #tblDok  WHERE (Historia=1) 
                GROUP BY IDPlatnika,NazwaKontr,MiastoKontr,UlicaKontr,KodPocztowyKontr,NipKontr ORDER BY IDPlatnika";
            dt = new DataTable();
            // Rows with identical details and customer collapse into one, so several documents of
            // one counterparty with the same changed address give one history entry.
            dt = CommonInfo.OpenSQLDataTable(Sqleks);
            iileWierszy = dt.Rows.Count;
            if (iileWierszy > 0)
            {
                // One history dialog is offered per grouped row, in customer order.
                for (int i = 0; i < iileWierszy; i++)
                {
                    //FormRejestrKontrHistoria
                    if (takHistoria)
                    {
                        // These defaults stand in for NULL columns: -1 for the customer ID and
                        // DateTime.MinValue for the date.
                        int idplat = -1;
                        DateTime Dat1 = DateTime.MinValue;
                        nazwa = string.Empty;
                        miasto = string.Empty;
                        kod = string.Empty;
                        ulica = string.Empty;
                        nip = string.Empty;
                        if (dt.Rows[i]["DataW"] != DBNull.Value)
                        {
                            Dat1 = (DateTime)dt.Rows[i]["DataW"];
                        }

                        if (dt.Rows[i]["IDPlatnika"] != DBNull.Value)
                        {
                            idplat = (int)dt.Rows[i]["IDPlatnika"];
                        }
                        if (dt.Rows[i]["NazwaKontr"] != DBNull.Value)
                        {
                            nazwa = (string)dt.Rows[i]["NazwaKontr"];
                        }
                        if (dt.Rows[i]["MiastoKontr"] != DBNull.Value)
                        {
                            miasto = (string)dt.Rows[i]["MiastoKontr"];
                        }
                        if (dt.Rows[i]["KodPocztowyKontr"] != DBNull.Value)
                        {
                            kod = (string)dt.Rows[i]["KodPocztowyKontr"];
                        }
                        if (dt.Rows[i]["UlicaKontr"] != DBNull.Value)
                        {
                            ulica = (string)dt.Rows[i]["UlicaKontr"];
                        }

                        if (dt.Rows[i]["NipKontr"] != DBNull.Value)
                        {
                            nip = (string)dt.Rows[i]["NipKontr"];
                        }
                        // The constructor takes name, street, postal code, city and tax ID in that
                        // order, which differs from the column order in the query above.
                        using (F_RejestrKontrHistoria formRejKhist = new F_RejestrKontrHistoria(idplat, Dat1, nazwa, ulica, kod, miasto, nip))
                        {
                            formRejKhist.ShowDialog();
                            // The dialog's answer is written back to the field, so it also decides
                            // whether dialogs appear in later imports on this form.
                            takHistoria = formRejKhist.TakHistoria;
                        }
                    }
                }

            }
            // Journal entries are built from the staged temp tables, so this call must stay on the
            // same connection and come after all the updates above.
            Dekrety();
        }
        
    }
}
