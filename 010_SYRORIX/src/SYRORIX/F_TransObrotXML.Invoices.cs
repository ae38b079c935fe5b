/*
 * Fills four session temp tables with invoice data and then prepares them for posting. It reads
 * either e-invoice XML from the declaration buffer or invoices already parsed into
 * Faktury.faktury. A fixed sequence follows: flag documents that have a transfer algorithm, link
 * or register exchange-rate tables, close or hold the log window, match counterparties through
 * fkn_KontrH, and offer history updates. Every SQL statement runs on the shared connection
 * CommonInfo.Conn, because the temp tables exist only in that connection's session and Dekrety
 * reads them at the end. Form controls (mode radio buttons, warehouse box, invoice-kind filter,
 * check boxes) and the fields _JK, _DataDoO and takHistoria steer the run.
 */
using FastReport;
using FastReport.Utils;
using sellaVex;
using lanroVio;
using GUSLib;
using KSEF20;
using Microsoft.Data.SqlClient;
using TorsaTec;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Schema;

namespace SYRORIX
{
    public partial class F_TransObrotXML : Form
    {
        /// <summary>
        /// Loads invoices for the date range and mode on the form into session temp tables #tblDok
        /// (headers), #tblDokSzcz (lines), #Vat (per-rate totals) and #tmpParJPK (tax-report
        /// flags), then matches counterparties, registers missing exchange-rate tables, offers
        /// history updates and calls Dekrety. With fromKSeF the source is e-invoice XML stored in
        /// tblDeklaracje; otherwise it is Faktury.faktury. In both paths the loop index dw is the
        /// document key that links all four temp tables.
        /// </summary>
        private void WczytaneFaktury(bool fromKSeF = false)
        {
            // Locals are declared once and reused across phases: s holds each SQL text in turn,
            // and query first holds the buffer select and later the shared header INSERT.
            string s, query;
            // ile is the number of source documents; il and il2 are reused as row counts and, in
            // the rate phase, as a found ID with -1 meaning none.
            int il, il2, ile;
            // These four hold counterparty fields for the history dialog near the end; despite
            // their names, numer carries the postal code and nazwa1 the city.
            string numer, nazwa, nazwa1, nip;
            // dt is reassigned to each new result set: rates to register, counterparties to match,
            // history rows.
            DataTable dt;
            // res1 is a scratch table for single lookups and for the result of fkn_KontrH,
            // replaced before every use.
            DataTable res1 = new DataTable();
            // checkNum is the tax number used both for the counterparty lookup and as the stored
            // @NIP of an e-invoice document.
            string checkNum;
            // aN holds the SQL text of each line insert built in the e-invoice path.
            string aN;
            // zmiany receives the change flag for the matched counterparty, taken from fkn_KontrH
            // or from the chooser dialog.
            bool zmiany;
            // isError is a per-document flag that is reset at the top of each loop iteration in
            // both paths.
            bool isError = false;

            //KSeF
            DataTable dtPobr = new DataTable();
            // Assigned only in the e-invoice branch, where it is the running counter for temporary
            // counterparty IDs.
            int iIDNabywcyKSeF;
            // The e-invoice branch first offers a download into the buffer, then selects the
            // buffered invoices for the date range.
            if (fromKSeF)
            {
                // Answering No skips the licence check and the download, and goes straight to
                // reading what is already in the buffer.
                if (sellaVex.MsgBox.YesNo("Chcesz najpierw pobrać faktury z KSeF do bufora JPK?", "Uwaga"))
                {
                    // 1 marks purchases and 2 sales; the same value chooses the context used as
                    // the register for the download dialog below.
                    byte idTyp = (byte)(rbZakupy.Checked ? 1 : 2);
                    // A service login skips the licence check; any other login without the licence
                    // ends the whole load here, before any temp table is created.
                    if (CommonInfo.LoginType != TypesOfLogin.Serwis && !lanroVio.LicHelpersClass.CheckLic4Function("ImportSprzKSeF", true, "P88-JPK"))
                    {
                        // The message names the missing licence; the return below leaves before
                        // the log window or any table exists.
                        sellaVex.MsgBox.Show("Funkcja importu sprzedaży z KSeF wymaga dodatkowej licencji dla P88-JPK, którą można dokupić i zainstalować z poziomu P88-JPK");
                        // Nothing has been created yet, so returning here leaves no partial state.
                        return;
                    }
                    else
                    {
                        // Only the digits of the company VAT number are passed on, so separators
                        // or a country prefix in the stored value do not reach the dialog.
                        string akro = CommonRegex.NonDigit.Replace(CommonInfo.CompanyVatID, "");
                        // Purchases use the current accounting context and sales use the warehouse
                        // number typed on the form; the stored-invoice query below applies the
                        // same split to DEK.JK.
                        short nmag = Convert.ToInt16(idTyp == 1 ? CommonInfo.CurrentIDContext : (object)tbMag.TextAsInt());
                        // The using declaration disposes the dialog when the enclosing else block
                        // ends, after its result has been read.
                        using var f = new F_ListaFakturKSeF(nmag, akro, idTyp);
                        // The dialog is modal, so the load waits until the user finishes or
                        // cancels the download.
                        DialogResult res = f.ShowDialog();
                        // Cancelling the download does not abort by itself; the user may still go
                        // on with invoices that are already in the buffer.
                        if (res == System.Windows.Forms.DialogResult.Cancel)
                        {
                            // Answering Yes falls through and continues with the buffer as it is.
                            if (!sellaVex.MsgBox.YesNo("Nie pobrano nowych faktur do bufora P88-JPK, czy mimo to wykonać transmisję?", "Uwaga"))
                                return;
                        }
                    }
                }
                // rowType holds SQL expression text, not a value; it is spliced into the WHERE
                // clause as the date to compare with the range.
                string rowType;
                // Purchases are filtered by the period stored in DEK.Okres. Sales use the delivery
                // date P_6 from the XML and fall back to the period when P_6 is missing.
                if (rbZakupy.Checked)
                    rowType = "CONVERT(DATETIME,LEFT(DEK.OKres,10))";
                else
                    rowType = "ISNULL(x.DataDost, CONVERT(DATETIME,LEFT(DEK.OKres,10)))";
                // Replacing 'utf-8' with 'utf-16' in the text lets SQL Server cast the nvarchar
                // content to xml, because the server rejects a UTF-8 declaration on a Unicode
                // string. The wildcard namespace prefixes make the XPath independent of the schema
                // namespace. ANSI_WARNINGS is switched on only for this statement because the xml
                // methods require it, and it is switched off again afterwards.
                query = $@"SET ANSI_WARNINGS ON 
SELECT DEK.ID, DEK.Plik FROM tblDeklaracje DEK 
CROSS APPLY (
    SELECT cast(replace(Zawartosc, 'utf-8', 'utf-16') as xml).value('(/*:Faktura/*:Fa/*:P_6)[1]', 'DateTime') AS DataDost
) X
WHERE DEK.TypDok='K' AND DEK.Typ='FA' AND DEK.Modul='{(rbZakupy.Checked ? "SYRORIX" : "P88-OBROT")}' AND DEK.Pomin=0
AND {rowType} BETWEEN '{((DateTime)dtpOdDnia.Value).ToString("yyyyMMdd")}' AND '{((DateTime)dtpDoDnia.Value).ToString("yyyyMMdd")}' AND DEK.JK={(rbZakupy.Checked ? CommonInfo.CurrentIDContext : (object)tbMag.TextAsInt())} ORDER BY DEK.DataW, DEK.ID
SET ANSI_WARNINGS OFF";
                // dtPobr holds only IDs and file names; each XML body is read separately inside
                // the loop so that the whole set is never loaded at once.
                dtPobr = CommonInfo.OpenSQLDataTable(query);
                // ile counts every buffered row in the range, including rows that the loop later
                // skips as already registered or of the wrong kind.
                ile = dtPobr.Rows.Count;
            }
            else
            {
                // In the file path the count comes from the list already built in Faktury.faktury,
                // so no query is needed.
                ile = Faktury.faktury.Count;
            }

            // These are cleared here and cleared again for each row of the history loop, so no
            // value from an earlier run reaches the dialog.
            numer = "";
            nazwa = "";
            nazwa1 = "";
            nip = "";

            // An empty source stops the method here, before any temp table is dropped or
            // recreated, so tables from an earlier run are left as they were.
            if (ile < 1)
            {
                // The log window has not been created yet, so only a message box reports the empty
                // range.
                MessageBox.Show("Brak danych do wczytania");
                return;
            }

            // All three calculation modes are taken from the single invoice-level setting.
            SposobLiczeniaFa = Faktury.SposobLiczeniaFa;
            SposobLiczeniaPar = Faktury.SposobLiczeniaFa;
            SposobLiczeniaWal = Faktury.SposobLiczeniaFa;
            // The label shows the document count in brackets; for example, 12 source rows show as
            // "(12)".
            lblUwagi.Text = "Prosze czekać - wczytuje faktury (" + ile.ToString() + ")";
            // DoEvents lets the label repaint during this long, synchronous method; it also lets
            // the form process other user input while the load runs.
            Application.DoEvents();

            // Nagr numbers the log entries; each AddLogPos uses the current value and then
            // increments it, so the first entry is 1.
            int Nagr = 1;
            // The log window is shown modelessly so the loop keeps running; its Visible property
            // is polled at the end when errors occurred.
            var logForm = new F_LogWindow();
            logForm.SetTitle("Przetwarzanie dokumentów");
            logForm.Show();
            // Each AddLogPos opens an entry that a later PosStateOK, PosStateError or
            // PosStateMessage completes.
            logForm.AddLogPos(Nagr++, "Tworzenie tabeli tymczasowej dokumentów");

            // Temp tables belong to the connection session, so each run drops any copy left by an
            // earlier run on the same connection before creating it again.
            s = "IF ((SELECT OBJECT_ID('tempdb..#tblDok')) IS NOT NULL) DROP TABLE #tblDok";
            // The drop must run before CREATE TABLE, because creating a temp table that still
            // exists in the session raises an error.
            CommonInfo.ExecuteNonQuerySQL(s);
            // #tblDok.ID is not an identity column; it receives the loop index dw, which
            // #tblDokSzcz.ID_Dok, #Vat.ID_Dok and #tmpParJPK.ID use to refer back to the document.
            s = "CREATE TABLE #tblDok([ID] [int],[RokObr] [nvarchar](10),[Nr_Mag] [smallint],\r\n" +
                "\t            [Typ] [varchar](3),[KodDok] [smallint],[NrDokum] [varchar](30), [NrKSeF] [varchar](35),[ID_Deklaracji] [int],[DataWystawienia] [datetime],[DataDostawy] [datetime],\r\n" +
                "\t            [DataZaliczki] [datetime],[KwotaZaliczki] [money],[IDPlatnika] [int],\r\n" +
                "\t            [TerminZaplaty] [datetime],[SposobZaplaty] [nvarchar](30),[OE] [nvarchar] (20),[ID_BankiWlasne] [int],\r\n" +
                "                [TypKor] [varchar](3),[ID_DokSprzKor] [int],[NrDokumKor] [varchar](30),[DataWystawieniaKor] [datetime],[DataDostawyKor] [datetime],[PrzyczKor] [nvarchar](100),\r\n" +
                "                [IDWaluty] [nvarchar](3),[ID_KursyWalut] [int],[KodKierRozchodu] [nvarchar](2),\r\n" +
                "\t            [KodRodzajuTransportu] [varchar](2),[KodTransakcjiWewn] [varchar](2),[KodWarunkowDostaw] [varchar](3),\r\n" +
                "                [Kwota] [money],[KwotaWal] [money], Zamowienie [nvarchar](30),\r\n" +
                "                [IDKontr] [int],[Akronim] [varchar] (35), [NazwaKontr] [nvarchar] (255),[UlicaKontr] [nvarchar] (50),[KodPocztowyKontr] [nvarchar] (10),\r\n" +
                "                [DokToz_rodzaj] [int],[DokToz_nr] [varchar] (13),[DokToz_datawydania] [datetime],[DokToz_wydanyprzez] [nvarchar] (50),\r\n" +
                "                [MiastoKontr] [nvarchar] (40),[KrajKontr] [nvarchar] (3),[NipKontr] [nvarchar] (19),[PeselKontr] [nvarchar] (11),\r\n" +
                "                [Kurs][money], [Przelicznik][money],[NrTabeli] [nvarchar](15),[DataTabeli] [Datetime],[Korekta] [tinyint],[Tak] [tinyint],\r\n" +
                "                [TypDow] [varchar] (3),[IlPoz] [int], [il] [int],[UID_fktDowodyKs] [uniqueidentifier],[Historia] [bit],[PP] [bit] )";
            // All header columns except the ones in the INSERT below start as NULL and are filled
            // by later UPDATE steps, for example Tak, ID_KursyWalut, IDPlatnika and Historia.
            CommonInfo.ExecuteNonQuerySQL(s);
            // Table creation is logged as one entry and closed as OK.
            logForm.PosStateOK();
            // The next entry covers creation of the line table.
            logForm.AddLogPos(Nagr++, "Tworzenie tabeli tymczasowej szczegółów");

            s = "IF ((SELECT OBJECT_ID('tempdb..#tblDokSzcz')) IS NOT NULL) DROP TABLE #tblDokSzcz";
            // Drops the line table left from an earlier run on this connection.
            CommonInfo.ExecuteNonQuerySQL(s);

            // ID here is an identity column used only as a row key; the link to the header is
            // ID_Dok. The numeric columns default to 0 and are NOT NULL, so every insert below
            // passes an explicit number rather than NULL.
            s = "CREATE TABLE #tblDokSzcz([ID] [int]  IDENTITY(1,1) NOT NULL,[ID_Dok] [int],[Lp] [smallint],[WK] [smallint],\r\n" +
                "                [Indeks] [nvarchar](18),[Ilosc] [numeric](15, 3) NOT NULL DEFAULT ((0)),[IloscBylo] [numeric](15, 3) NOT NULL DEFAULT ((0)),\r\n" +
                "                [Nazwa] [nvarchar](60),[JM] [nvarchar] (4),[Cena] [money] NOT NULL DEFAULT ((0)),[CenaBylo] [money] NOT NULL DEFAULT ((0)),\r\n" +
                "                [CenaReal] [money] NOT NULL DEFAULT ((0)),[CenaRealBylo] [money] NOT NULL DEFAULT ((0)),\r\n" +
                "                [Upust] [numeric](5, 2) NOT NULL DEFAULT ((0)),[UpustBylo] [numeric](5, 2) NOT NULL DEFAULT ((0)),\r\n" +
                "                [VAT] [varchar](4),[VATBylo] [varchar](4),[Opis] [nvarchar](500),[Asortyment] [nvarchar] (730),\r\n" +
                "                [KodPCN] [nvarchar] (8),[IDKrajuPochTowaru] [nvarchar] (3), [IloscKg] [numeric](15, 3) NOT NULL DEFAULT ((0)),[IloscKgBylo] [numeric](15, 3) NOT NULL DEFAULT ((0)),\r\n" +
                "                [Wartosc] [money] NOT NULL DEFAULT ((0)),[WartoscBylo] [money] NOT NULL DEFAULT ((0)),\r\n" +
                "                [WartoscZVAT] [money] NOT NULL DEFAULT ((0)),[WartoscZVATBylo] [money] NOT NULL DEFAULT ((0)))";
            // Creates the line table; Lp and ID_Dok together place each line within its document.
            CommonInfo.ExecuteNonQuerySQL(s);
            // Closes the log entry for the line table.
            logForm.PosStateOK();

            // The per-rate totals table is rebuilt the same way as the other two.
            s = "IF ((SELECT OBJECT_ID('tempdb..#Vat')) IS NOT NULL) DROP TABLE #Vat";
            // Drops any #Vat table left in the session.
            CommonInfo.ExecuteNonQuerySQL(s);
            // NettoBylo and VatBylo are never filled by this method; the pre-correction amounts of
            // the file path are written as separate negated rows instead.
            s = "CREATE TABLE #Vat ( [ID_Dok] [int],[Stawka] [varchar](4),[Netto] [money],[Vat] [money],\r\n" +
                "                [NettoBylo] [money],[VatBylo] [money])";
            // #Vat has no key, so several rows may share ID_Dok and Stawka; consumers must sum
            // them per rate.
            CommonInfo.ExecuteNonQuerySQL(s);

            //#tmpParJPK  do paczek przy generowaniu JPK
            s = @"IF OBJECT_ID('tempdb..#tmpParJPK') IS NOT NULL DROP TABLE #tmpParJPK
            create table #tmpParJPK
	        (
                ID int,
                TypJPK tinyint DEFAULT 0,
                RO bit default 0,
                MK bit default 0,
                WEW bit default 0,
                VAT_RR bit default 0,
                FP bit default 0,
                SW bit DEFAULT 0,
                EE bit DEFAULT 0,
                TP bit DEFAULT 0,
                TT_WNT bit DEFAULT 0,
                TT_D bit DEFAULT 0,
                MR_T bit DEFAULT 0,
                MR_UZ bit DEFAULT 0,
                I42 bit DEFAULT 0,
                I63 bit DEFAULT 0,
                B_SPV bit DEFAULT 0,
                B_SPV_DOSTAWA bit DEFAULT 0,
                B_MPV_PROWIZJA bit DEFAULT 0,
                MPP bit DEFAULT 0,
                IMP bit DEFAULT 0,
                GTU_01 bit DEFAULT 0,
                GTU_02 bit DEFAULT 0,
                GTU_03 bit DEFAULT 0,
                GTU_04 bit DEFAULT 0,
                GTU_05 bit DEFAULT 0,
                GTU_06 bit DEFAULT 0,
                GTU_07 bit DEFAULT 0,
                GTU_08 bit DEFAULT 0,
                GTU_09 bit DEFAULT 0,
                GTU_10 bit DEFAULT 0,
                GTU_11 bit DEFAULT 0,
                GTU_12 bit DEFAULT 0,
                GTU_13 bit DEFAULT 0,
                TowarWrazliwy bit DEFAULT 0
		        
	        )";
            // The drop and the create of the flag table run in one batch; every flag column starts
            // at 0 through its DEFAULT.
            CommonInfo.ExecuteNonQuerySQL(s);

            // IloscBledow counts failed documents in both paths and decides later whether the log
            // window closes by itself.
            int IloscBledow = 0;

            // One parameterized INSERT is shared by both paths. Each path must add every parameter
            // named here; a missing one makes ExecuteNonQuery fail and the document is logged as a
            // write error. Tak always starts at 0 and is set later from the algorithm table.
            query = "INSERT INTO #tblDok (ID,Tak, Nr_mag,Typ,Korekta,NrDokum,NrKSeF,ID_Deklaracji, KodKierRozchodu,DataWystawienia,DataDostawy,\r\n" +
                "                    TypKor,NrDokumKor,DataWystawieniaKor,DataDostawyKor,PrzyczKor,SposobZaplaty,TerminZaplaty,\r\n" +
                "                    IDWaluty,NrTabeli,DataTabeli,Kurs,Przelicznik,Kwota,KwotaWal,Zamowienie,\r\n" +
                "                    IDKontr,NazwaKontr,UlicaKontr,KodPocztowyKontr,MiastoKontr,KrajKontr,NipKontr,PeselKontr,\r\n" +
                "                    DokToz_rodzaj,DokToz_nr,DokToz_datawydania,DokToz_wydanyprzez,\r\n" +
                "                    KodRodzajuTransportu,KodTransakcjiWewn,KodWarunkowDostaw,PP,Akronim)\r\n" +
                "                Values (@ID,0,@NrMag,@Typ,@Korekta,@NrDokumentu,@NrKSeF,@ID_Deklaracji,@KierunekRozchodu, @DataWystawienia,@DataDostawy,\r\n" +
                "                    @TypKor,@NrDokumentuKor,@DataWystawieniaKor,@DataDostawyKor,@PrzyczynaKor,@SposobZaplaty,@TerminZaplaty,\r\n" +
                "                    @Waluta,@NrTabeli,@DataTabeli,@Kurs,@Przelicznik,@WartoscFaktury,@WartoscFakturyW,@Zamowienie,\r\n" +
                "                    @NID,@Nazwa,@Ulica,@KodPocztowy,@Miasto,@Kraj,@NIP,@PESEL,\r\n" +
                "                    @TypDow,@NumerDow,@DataWydania,@Wydajacy,@KodRodzajuTransportu,@KodTransakcjiWew,@KodWarunkowDostawy,@MPP,@Akronim)";

            // The e-invoice path deserializes each stored XML and maps its fields onto the same
            // header INSERT used by the file path.
            if (fromKSeF)
            {
                // akcyza holds the invoice's common exchange rate (KursWspolny), or 1 when there
                // is none. It scales the per-rate net amounts below into the base currency.
                // Example: a net of 100.00 at a rate of 4.30 is stored as 430.00.
                var akcyza = 1.0m;
                // Invoices whose counterparty is not found in tblKlienci get temporary IDs above
                // the current maximum. The first one assigned is MAX+2, because the counter is
                // incremented before it is used. Example: with MAX = 500 the first unknown
                // counterparty gets 502.
                iIDNabywcyKSeF = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT ISNULL(MAX(IDODbiorcy),0)+1 FROM tblKlienci"));
                // dw is 0-based, so the first buffered invoice becomes document 0 in all four temp
                // tables.
                for (int dw = 0; dw < ile; dw++)
                {
                    // Cleared for each document so that a failure does not carry over to the next
                    // invoice.
                    isError = false;
                    // A NULL file name turns into empty text in the log, because the DBNull
                    // value's ToString is empty.
                    logForm.AddLogPos(Nagr++, "Przetwarzam dokument " + dtPobr.Rows[dw]["Plik"]?.ToString());
                    // Only the XML body and the e-invoice number of one declaration are loaded per
                    // iteration.
                    var _dtPobrOne = new DataTable();
                    // The ID is converted to an integer before it is placed in the SQL text, so
                    // only digits reach the statement.
                    _dtPobrOne = CommonInfo.OpenSQLDataTable($"SELECT Zawartosc, UPO FROM tblDeklaracje WHERE ID={Convert.ToInt32(dtPobr.Rows[dw]["ID"])}");
                    // The row can disappear between the range query and this read, in which case
                    // nothing is written for dw.
                    if (_dtPobrOne.Rows.Count == 0)
                    {
                        // This case sets isError but does not add to IloscBledow, so on its own it
                        // does not keep the log window open.
                        logForm.PosStateError($"Brak pozycji faktury w P88-JPK");
                        // No header, VAT or line rows are written for this dw.
                        isError = true;
                    }
                    else
                    {
                        // The counterparty ID starts at -1 and is set to 0 just before matching.
                        int t_KH_KONTO = -1;
                        // A NULL body becomes empty text, which then fails deserialization and is
                        // caught by the outer catch.
                        var _XMLStr = _dtPobrOne.Rows[0]["Zawartosc"] as string ?? string.Empty;
                        // The UPO column supplies the e-invoice number here; NULL becomes empty
                        // text.
                        var _NrKSeF = _dtPobrOne.Rows[0]["UPO"] as string ?? string.Empty;
                        // part1 is the buffer declaration ID, stored later as ID_Deklaracji so the
                        // header can be traced back to its source.
                        int part1 = Convert.ToInt32(dtPobr.Rows[dw]["ID"]);
                        // An invoice whose e-invoice number is already in the VAT register of the
                        // current context is skipped entirely, so running the same load again does
                        // not duplicate it. When no e-invoice number is stored, the match is on an
                        // empty string.
                        var checkRow = CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM fktRejestr where JK={CommonInfo.CurrentIDContext} AND NrKSeF='{_NrKSeF.Replace("'", "''")}'");
                        // Any count above zero means the number is already registered in this
                        // context.
                        if (Convert.ToInt32(checkRow) > 0)
                        {
                            // The reason is logged as a message and the entry is then closed as
                            // OK, so a duplicate is not an error.
                            logForm.PosStateMessage($"Pominięta - jest w rejestrze VAT");
                            logForm.PosStateOK();
                            // continue skips the try block, so no header, VAT, line or flag row is
                            // written for this dw.
                            continue;
                        } 

                        // rowSkip is set by the invoice-kind filter below and stops every write
                        // for this document.
                        bool rowSkip = false;

                        try
                        {
                            // Any failure from here on, including deserialization, a null XML
                            // element that is accessed, or SQL errors outside the inner try, is
                            // caught by the outer catch. That logs the document as failed and the
                            // loop moves to the next one.
                            var _XML = new lanroVio.XmlSerializer<Faktura_v3>();
                            // The reader is disposed when the block ends, after deserialization
                            // and all inserts for the document.
                            using (var _xmlReader = new StringReader(_XMLStr))
                            {
                                // Deserialization is the first step that can throw; a failure
                                // leaves no rows for this dw.
                                Faktura_v3 _FK = _XML.Deserialize(_xmlReader);
                                // The command must use CommonInfo.Conn, because #tblDok is visible
                                // only in that connection's session.
                                using (SqlCommand com = new SqlCommand(query, CommonInfo.Conn))
                                {
                                    // Each parameter follows the same pattern: a new object, its
                                    // DbType, its name from the INSERT text, its value, and then
                                    // Add.
                                    SqlParameter param = new SqlParameter();

                                    param.DbType = System.Data.DbType.Int32;
                                    param.ParameterName = "@ID";
                                    // The header is keyed by the row index dw in dtPobr, not by
                                    // the declaration ID. Skipped rows leave gaps in the sequence
                                    // of keys.
                                    param.Value = dw;
                                    // @ID is the first of the parameters the shared INSERT names.
                                    com.Parameters.Add(param);

                                    param = new SqlParameter();
                                    param.DbType = System.Data.DbType.Int16;
                                    param.ParameterName = "@NrMag";
                                    // E-invoice documents always get warehouse 0, so when no
                                    // warehouse is typed on the form the algorithm step matches
                                    // them only to algorithms with NrMag 0.
                                    param.Value = 0;
                                    com.Parameters.Add(param);

                                    param = new SqlParameter();
                                    param.DbType = System.Data.DbType.String;
                                    param.ParameterName = "@Typ";
                                    // The e-invoice kind and the P_13_x fields set the document
                                    // type. Among the special types the first non-zero field wins:
                                    // P_13_6_2 gives WD, then P_13_6_3 EX, then P_13_9 WU. P_13_10
                                    // counts as WU only for sales to a foreign buyer that has an
                                    // EU VAT number.
                                    switch (_FK.Fa.RodzajFaktury)
                                    {
                                        // Example: a VAT invoice with P_13_6_2 empty and P_13_9
                                        // non-zero becomes FWU, and for purchases the suffix step
                                        // below turns it into FWZ.
                                        case "VAT":
                                            param.Value = "FVA";
                                            if ((_FK.Fa.P_13_6_2 ?? 0) != 0)
                                                param.Value = "FWD";
                                            else if ((_FK.Fa.P_13_6_3 ?? 0) != 0)
                                                param.Value = "FEX";
                                            else if ((_FK.Fa.P_13_9 ?? 0) != 0)
                                                param.Value = "FWU";
                                            else if ((_FK.Fa.P_13_10 ?? 0) != 0 &&
                                                     rbSprzedaz.Checked &&
                                                     _FK.Podmiot2.DaneIdentyfikacyjne.KodKraju != "PL" &&
                                                     !string.IsNullOrEmpty(_FK.Podmiot2.DaneIdentyfikacyjne.NrVatUE))
                                                param.Value = "FWU";
                                            break;
                                        // Corrections follow the same checks as VAT invoices, with
                                        // K in place of F; for example, P_13_6_3 non-zero gives
                                        // KEX.
                                        case "KOR":
                                            param.Value = "KVA";
                                            if ((_FK.Fa.P_13_6_2 ?? 0) != 0)
                                                param.Value = "KWD";
                                            else if ((_FK.Fa.P_13_6_3 ?? 0) != 0)
                                                param.Value = "KEX";
                                            else if ((_FK.Fa.P_13_9 ?? 0) != 0)
                                                param.Value = "KWU";
                                            else if ((_FK.Fa.P_13_10 ?? 0) != 0 &&
                                                     rbSprzedaz.Checked &&
                                                     _FK.Podmiot2.DaneIdentyfikacyjne.KodKraju != "PL" &&
                                                     !string.IsNullOrEmpty(_FK.Podmiot2.DaneIdentyfikacyjne.NrVatUE))
                                                param.Value = "KWU";
                                            break;
                                        // Advance, settlement and their corrections get fixed
                                        // codes without checking the P_13 fields.
                                        case "ZAL":
                                            param.Value = "FZA";
                                            break;
                                        case "KOR_ZAL":
                                            param.Value = "KZA";
                                            break;
                                        case "ROZ":
                                            param.Value = "RZA";
                                            break;
                                        case "KOR_ROZ":
                                            param.Value = "RKA";
                                            break;
                                        // Any other kind is treated as a standard invoice FVA.
                                        default:
                                            param.Value = "FVA";
                                            break;
                                    }
                                    // The invoice-kind filter on the form drops documents that do
                                    // not match. With ToColumns every special type is dropped;
                                    // each of the other choices keeps only its own pair of types.
                                    // The check runs before the purchase suffix is applied, so it
                                    // compares against the sales codes.
                                    if (cbRodzajFaktury.SelectedIndex == (byte)TypeOfinvoiceAttr.ToColumns)
                                    {
                                        // The pattern test compares string values, so any of the
                                        // six special codes marks the row as skipped.
                                        if (param.Value is "FWD" or "KWD" or "FEX" or "KEX" or "FWU" or "KWU")
                                        {
                                            rowSkip = true;
                                        }
                                    }
                                    else if (cbRodzajFaktury.SelectedIndex == (byte)TypeOfinvoiceAttr.Netto)
                                    {
                                        // param.Value is an object, so != here compares
                                        // references, not string contents. Whether the test works
                                        // depends on the literals being the same interned string
                                        // instances.
                                        if (param.Value != "FWD" && param.Value != "KWD")
                                        {
                                            // Only domestic-reverse-charge pairs are kept under
                                            // this choice.
                                            rowSkip = true;
                                        }
                                    }
                                    else if (cbRodzajFaktury.SelectedIndex == (byte)TypeOfinvoiceAttr.Unia)
                                    {
                                        if (param.Value != "FWU" && param.Value != "KWU")
                                        {
                                            // Only the EU-service pair is kept under this choice.
                                            rowSkip = true;
                                        }
                                    }
                                    else if (cbRodzajFaktury.SelectedIndex == (byte)TypeOfinvoiceAttr.Export)
                                    {
                                        if (param.Value != "FEX" && param.Value != "KEX")
                                        {
                                            // Only the export pair is kept under this choice.
                                            rowSkip = true;
                                        }
                                    }

                                    // For purchases the third letter is replaced with Z. Example:
                                    // FVA becomes FVZ and KWD becomes KWZ.
                                    if (rbZakupy.Checked)
                                        param.Value = param.Value.ToString().Left(2) + "Z";

                                    // @Typ is added even for skipped rows; the command is then not
                                    // executed, so the incomplete parameter set never reaches SQL.
                                    com.Parameters.Add(param);
                                    // The remaining parameters are built only for kept documents;
                                    // a skipped document gets no header row.
                                    if (!rowSkip)
                                    {

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.Byte;
                                        param.ParameterName = "@Korekta";
                                        // Contains matches KOR, KOR_ZAL and KOR_ROZ, so all three
                                        // are stored with Korekta 1.
                                        param.Value = _FK.Fa.RodzajFaktury.Contains("KOR") ? 1 : 0;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@NrDokumentu";
                                        // P_2 is the invoice number as printed on the document.
                                        param.Value = _FK.Fa.P_2;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@NrKSeF";
                                        // An empty e-invoice number is stored as NULL, not as an
                                        // empty string.
                                        if (string.IsNullOrEmpty(_NrKSeF))
                                            param.Value = DBNull.Value;
                                        else
                                            param.Value = _NrKSeF;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.Int32;
                                        param.ParameterName = "@ID_Deklaracji";
                                        // The buffer declaration ID links the header to
                                        // tblDeklaracje.
                                        param.Value = part1;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@KierunekRozchodu";
                                        // E-invoices carry no dispatch direction here, so it is
                                        // stored as NULL.
                                        param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.DateTime;
                                        param.ParameterName = "@DataWystawienia";
                                        // P_1 is the issue date; P_6 is the delivery date, which
                                        // falls back to P_1 when it is not given.
                                        param.Value = _FK.Fa.P_1;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.DateTime;
                                        param.ParameterName = "@DataDostawy";
                                        // P_6 is nullable; the fallback keeps DataDostawy filled
                                        // for every e-invoice document.
                                        if (_FK.Fa.P_6 != null)
                                            param.Value = _FK.Fa.P_6;
                                        else
                                            param.Value = _FK.Fa.P_1;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@TypKor";
                                        // E-invoices do not fill the correction type; only the
                                        // corrected number and issue date are taken.
                                        param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@NrDokumentuKor";
                                        // Only the first corrected invoice is used. When an
                                        // invoice corrects several, the others are not recorded in
                                        // the header.
                                        if (_FK.Fa.DaneFaKorygowanej != null)
                                        {
                                            if (_FK.Fa.DaneFaKorygowanej.Count > 0)
                                            {
                                                // An empty corrected number is stored as NULL, like
                                                // a missing one.
                                                if (!string.IsNullOrEmpty(_FK.Fa.DaneFaKorygowanej[0].NrFaKorygowanej))
                                                {
                                                    param.Value = _FK.Fa.DaneFaKorygowanej[0].NrFaKorygowanej;
                                                }
                                                else
                                                    param.Value = DBNull.Value;
                                            }
                                            else
                                                param.Value = DBNull.Value;
                                        }
                                        else
                                            param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.DateTime;
                                        param.ParameterName = "@DataWystawieniaKor";
                                        if (_FK.Fa.DaneFaKorygowanej != null)
                                        {
                                            if (_FK.Fa.DaneFaKorygowanej.Count > 0)
                                            {
                                                // The issue date of the first corrected invoice is
                                                // taken only when present.
                                                if (_FK.Fa.DaneFaKorygowanej[0].DataWystFaKorygowanej != null)
                                                {
                                                    param.Value = _FK.Fa.DaneFaKorygowanej[0].DataWystFaKorygowanej.Value;
                                                }
                                                else
                                                    param.Value = DBNull.Value;
                                            }
                                            else
                                                param.Value = DBNull.Value;
                                        }
                                        else
                                            param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.DateTime;
                                        param.ParameterName = "@DataDostawyKor";
                                        // The delivery date of the corrected invoice is not
                                        // available from this source and stays NULL.
                                        param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@PrzyczynaKor";
                                        // The correction reason is stored only when it is
                                        // non-empty.
                                        if (!string.IsNullOrEmpty(_FK.Fa.PrzyczynaKorekty))
                                            param.Value = _FK.Fa.PrzyczynaKorekty;
                                        else
                                            param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@SposobZaplaty";

                                        // A missing payment section leaves the payment method
                                        // NULL.
                                        if (_FK.Fa.Platnosc != null)
                                        {
                                            // Codes 1 to 7 are mapped to payment names; a code
                                            // outside that range assigns no value here.
                                            if (_FK.Fa.Platnosc.FormaPlatnosci != null)
                                                switch (_FK.Fa.Platnosc.FormaPlatnosci)
                                                {
                                                    case 1:
                                                        param.Value = "Gotówka";
                                                        break;
                                                    case 2:
                                                        param.Value = "Karta";
                                                        break;
                                                    case 3:
                                                        param.Value = "Bon";
                                                        break;
                                                    case 4:
                                                        param.Value = "Czek";
                                                        break;
                                                    case 5:
                                                        param.Value = "Kredyt";
                                                        break;
                                                    case 6:
                                                        param.Value = "Przelew";
                                                        break;
                                                    case 7:
                                                        param.Value = "Mobilna";
                                                        break;

                                                    default:
                                                        break;
                                                }
                                            else
                                            if (_FK.Fa.Platnosc.PlatnoscInna != null)
                                            {
                                                // Any other payment method is stored under the
                                                // single name Inna.
                                                param.Value = "Inna";
                                            }
                                            else
                                                param.Value = DBNull.Value;
                                        }
                                        else
                                            param.Value = DBNull.Value;

                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.DateTime;
                                        param.ParameterName = "@TerminZaplaty";
                                        if (_FK.Fa.Platnosc != null)
                                        {
                                            // The first payment term is used. An invoice marked as
                                            // paid without a term gets the issue date as its due
                                            // date.
                                            if (_FK.Fa.Platnosc.TerminPlatnosci?.TerminPlatnosci != null && _FK.Fa.Platnosc.TerminPlatnosci.TerminPlatnosci.Count > 0)
                                            {
                                                // Only the first term of the list is stored.
                                                param.Value = _FK.Fa.Platnosc.TerminPlatnosci.TerminPlatnosci[0];
                                            }
                                            else
                                                if (_FK.Fa.Platnosc.Zaplacono != null)
                                                param.Value = _FK.Fa.P_1;
                                            else
                                                param.Value = DBNull.Value;
                                        }
                                        else
                                            param.Value = DBNull.Value;
                                        // @TerminZaplaty completes the payment part of the header.
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@Waluta";
                                        // The base currency is stored as NULL, so a non-NULL
                                        // IDWaluty always means a foreign-currency document.
                                        if (_FK.Fa.KodWaluty != "PLN")
                                            param.Value = _FK.Fa.KodWaluty;
                                        else
                                            param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@NrTabeli";
                                        // No table number is stored for e-invoices, so the
                                        // rate-linking phase, which requires a non-empty NrTabeli,
                                        // leaves these documents unlinked.
                                        param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.DateTime;
                                        param.ParameterName = "@DataTabeli";
                                        // The table date stays NULL for the same reason.
                                        param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.Currency;
                                        param.ParameterName = "@Kurs";
                                        if (_FK.Fa.KursWspolny != null)
                                        {
                                            // The common rate is stored as Kurs on the header.
                                            param.Value = _FK.Fa.KursWspolny;
                                            // The rate is kept in akcyza for the VAT and line
                                            // inserts that follow for this document. It is reset
                                            // to 1 for every document, so a rate does not carry
                                            // over from the previous invoice.
                                            akcyza = _FK.Fa.KursWspolny.Value;
                                        }
                                        else
                                        {
                                            param.Value = DBNull.Value;
                                            // Without a common rate the amounts below are used as
                                            // they are, multiplied by 1.
                                            akcyza = 1.0m;
                                        }
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.Currency;
                                        param.ParameterName = "@Przelicznik";
                                        // E-invoices carry no conversion factor, so it is stored
                                        // as NULL.
                                        param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.Currency;
                                        param.ParameterName = "@WartoscFaktury";
                                        // With a common rate, the gross total P_15 is converted
                                        // and rounded to 2 decimals. Example: 1000.00 at 4.3125
                                        // gives 4312.50. WartoscFakturyW keeps the original
                                        // foreign amount.
                                        param.Value = _FK.Fa.P_15;
                                        if (_FK.Fa.KursWspolny != null)
                                        {
                                            param.Value = Math.Round(_FK.Fa.P_15 * _FK.Fa.KursWspolny.Value, 2);
                                        }
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.Currency;
                                        param.ParameterName = "@WartoscFakturyW";
                                        // The foreign amount is stored only for foreign-currency
                                        // documents; base-currency ones get NULL.
                                        if (_FK.Fa.KodWaluty != "PLN")
                                            param.Value = _FK.Fa.P_15;
                                        else
                                            param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@Zamowienie";
                                        // Only the first order number is stored, and only when it
                                        // is non-empty.
                                        if (_FK.Fa.WarunkiTransakcji?.Zamowienia != null && _FK.Fa.WarunkiTransakcji.Zamowienia.Count > 0 && !string.IsNullOrEmpty(_FK.Fa.WarunkiTransakcji.Zamowienia[0].NrZamowienia))
                                            param.Value = _FK.Fa.WarunkiTransakcji.Zamowienia[0].NrZamowienia;
                                        else
                                            param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        // 0 is the value that the check below treats as not found.
                                        t_KH_KONTO = 0;
                                        // For purchases the counterparty is the seller (Podmiot1)
                                        // and it is matched by NIP only. For sales it is the buyer
                                        // (Podmiot2), matched by NIP, then by EU prefix plus VAT
                                        // number, then by another ID. Only current records
                                        // (Aktualny=1) are considered, and the lowest ID wins.
                                        if (rbZakupy.Checked)
                                        {
                                            // For purchases only the seller NIP is used; a seller
                                            // without NIP is never matched and always gets a
                                            // temporary ID.
                                            if (_FK.Podmiot1.DaneIdentyfikacyjne.NIP != null)
                                                checkNum = _FK.Podmiot1.DaneIdentyfikacyjne.NIP;
                                            else checkNum = string.Empty;
                                            // When the lookup finds nothing, the result is
                                            // converted to 0, which the check below treats as an
                                            // unknown counterparty.
                                            if (checkNum != string.Empty)
                                                t_KH_KONTO = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT TOP 1 IDOdbiorcy FROM tblKlienci WHERE NIP_BEZ='" + checkNum.Replace("'", "''") + "' AND Aktualny=1 ORDER BY IDODbiorcy"));
                                        }
                                        else
                                        {
                                            // The buyer identifiers are tried in order: NIP, EU
                                            // prefix plus VAT number, then another ID; the first
                                            // present one is used.
                                            if (_FK.Podmiot2.DaneIdentyfikacyjne.NIP != null)
                                                checkNum = _FK.Podmiot2.DaneIdentyfikacyjne.NIP;
                                            else if (_FK.Podmiot2.DaneIdentyfikacyjne.NrVatUE != null)
                                                checkNum = _FK.Podmiot2.DaneIdentyfikacyjne.KodUE + _FK.Podmiot2.DaneIdentyfikacyjne.NrVatUE;
                                            else if (_FK.Podmiot2.DaneIdentyfikacyjne.NrID != null)
                                                checkNum = _FK.Podmiot2.DaneIdentyfikacyjne.NrID;
                                            else checkNum = string.Empty;
                                            // Without any buyer identifier no lookup runs and the
                                            // document gets a temporary ID.
                                            if (checkNum != string.Empty)
                                            {
                                                string krit;
                                                // Apostrophes are doubled because the value is
                                                // placed inside an SQL string literal.
                                                string safeNum = checkNum.Replace("'", "''");
                                                // An EU-style number is searched both with and
                                                // without its two-letter country prefix. Example:
                                                // DE123 matches stored values DE123 or 123.
                                                if (CommonRegex.StartsWithTwoLetters.IsMatch(checkNum))
                                                    krit = $@"IN ('{safeNum}', '{safeNum.Substring(2)}')";
                                                else
                                                    krit = $"= '{safeNum}'";
                                                // The lookup compares against NIP_BEZ, the stored
                                                // digits-only form, and only current records are
                                                // considered.
                                                t_KH_KONTO = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT TOP 1 IDOdbiorcy FROM tblKlienci WHERE NIP_BEZ " + krit + " AND Aktualny=1 ORDER BY IDODbiorcy"));
                                            }
                                        }
                                        // Two unknown invoices get different temporary IDs even
                                        // for the same firm, so the counterparty phase treats them
                                        // separately.
                                        if (t_KH_KONTO == 0)
                                            t_KH_KONTO = iIDNabywcyKSeF=iIDNabywcyKSeF+1;

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.Int32;
                                        param.ParameterName = "@NID";
                                        // The matched or temporary ID becomes IDKontr, the key by
                                        // which the counterparty phase groups documents.
                                        param.Value = t_KH_KONTO;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@Nazwa";
                                        // For purchases the name comes from the seller, for sales
                                        // from the buyer.
                                        if (rbZakupy.Checked)
                                        {
                                            if (_FK.Podmiot1.DaneIdentyfikacyjne.Nazwa != null)
                                                param.Value = _FK.Podmiot1.DaneIdentyfikacyjne.Nazwa;
                                            else
                                                param.Value = DBNull.Value;
                                        }
                                        else
                                        {
                                            if (_FK.Podmiot2.DaneIdentyfikacyjne.Nazwa != null)
                                                param.Value = _FK.Podmiot2.DaneIdentyfikacyjne.Nazwa;
                                            else
                                                param.Value = DBNull.Value;
                                        }
                                        com.Parameters.Add(param);

                                        // The three address parts are filled in either branch
                                        // below before they are used.
                                        string xUlica;
                                        string xKod;
                                        string xMiasto;

                                        if (rbZakupy.Checked)
                                        {
                                            // When there is no second address line, AdresL1 is
                                            // parsed into street, number, postal code and city.
                                            // Otherwise AdresL1 is the street and AdresL2 supplies
                                            // the postal code and city.
                                            if (string.IsNullOrEmpty(_FK.Podmiot1.Adres.AdresL2))
                                            {
                                                // Street and house number are joined with one space;
                                                // when the number is empty, only the street is used.
                                                var adr = CommonInfo.ParseAddressFull(_FK.Podmiot1.Adres.AdresL1);
                                                xUlica = adr.Item1 + (adr.Item2 == string.Empty ? string.Empty : " " + adr.Item2);
                                                xKod = adr.Item3;
                                                xMiasto = adr.Item4;
                                            }
                                            else
                                            {
                                                // The second address line supplies postal code and
                                                // city; the first line is used whole as the street.
                                                var adr = CommonInfo.ParsePostalCodeAndCityFlexible(_FK.Podmiot1.Adres.AdresL2);
                                                xUlica = _FK.Podmiot1.Adres.AdresL1;
                                                xKod = adr.Item1;
                                                xMiasto = adr.Item2;
                                            }
                                        }
                                        else
                                        {
                                            if (string.IsNullOrEmpty(_FK.Podmiot2.Adres.AdresL2))
                                            {
                                                // Same parsing as for the seller, applied to the
                                                // buyer's single address line.
                                                var adr = CommonInfo.ParseAddressFull(_FK.Podmiot2.Adres.AdresL1);
                                                xUlica = adr.Item1 + (adr.Item2 == string.Empty ? string.Empty : " " + adr.Item2);
                                                xKod = adr.Item3;
                                                xMiasto = adr.Item4;
                                            }
                                            else
                                            {
                                                // Same two-line handling as for the seller, applied
                                                // to the buyer.
                                                var adr = CommonInfo.ParsePostalCodeAndCityFlexible(_FK.Podmiot2.Adres.AdresL2);
                                                xUlica = _FK.Podmiot2.Adres.AdresL1;
                                                xKod = adr.Item1;
                                                xMiasto = adr.Item2;
                                            }
                                        }

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@Ulica";
                                        // An empty street is stored as NULL.
                                        if (!string.IsNullOrEmpty(xUlica))
                                            param.Value = xUlica;
                                        else
                                            param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@KodPocztowy";
                                        // An empty postal code is stored as NULL.
                                        if (!string.IsNullOrEmpty(xKod))
                                            param.Value = xKod;
                                        else
                                            param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@Miasto";
                                        // An empty city is stored as NULL.
                                        if (!string.IsNullOrEmpty(xMiasto))
                                            param.Value = xMiasto;
                                        else
                                            param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@Kraj";
                                        // The country comes from the address section, not from the
                                        // identification data used for matching.
                                        if (rbZakupy.Checked)
                                            param.Value = _FK.Podmiot1.Adres.KodKraju;
                                        else
                                            param.Value = _FK.Podmiot2.Adres.KodKraju;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@NIP";
                                        // checkNum is stored as the tax number, so for a sales
                                        // invoice to an EU buyer it includes the country prefix.
                                        if (checkNum != string.Empty)
                                            param.Value = checkNum;
                                        else
                                            param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@PESEL";
                                        // The e-invoice source supplies no personal ID number or
                                        // identity document, so those fields stay NULL.
                                        param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.Int32;
                                        param.ParameterName = "@TypDow";
                                        // All identity-document fields are NULL for e-invoices.
                                        param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@NumerDow";
                                        param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.DateTime;
                                        param.ParameterName = "@DataWydania";
                                        param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@Wydajacy";
                                        param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@KodRodzajuTransportu";
                                        // Transport, transaction and delivery-term codes are NULL
                                        // for e-invoices.
                                        param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@KodTransakcjiWew";
                                        param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@KodWarunkowDostawy";
                                        param.Value = DBNull.Value;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.Boolean;
                                        param.ParameterName = "@MPP";
                                        // Only the value 1 of P_18A sets the split-payment flag.
                                        param.Value = _FK.Fa.Adnotacje.P_18A == 1 ? 1 : 0;
                                        com.Parameters.Add(param);

                                        param = new SqlParameter();
                                        param.DbType = System.Data.DbType.String;
                                        param.ParameterName = "@Akronim";

                                        // E-invoice documents get the placeholder acronym "-", the
                                        // same fallback that the file path uses.
                                        param.Value = "-";
                                        com.Parameters.Add(param);

                                        try
                                        {
                                            // A failed insert is logged and marks isError, which
                                            // then skips the VAT and line rows for this document.
                                            com.ExecuteNonQuery();
                                        }
                                        catch (SqlException ex)
                                        {
                                            // Only SQL errors are caught here; other exceptions
                                            // reach the outer catch.
                                            logForm.PosStateError("Błąd zapisu " + ex.Message);
                                            isError = true;
                                            // A failed header insert counts as one error for the
                                            // document.
                                            IloscBledow++;
                                        }
                                    }
                                    else
                                    {
                                        // The skip is logged as OK, so skipped documents are not
                                        // counted as errors.
                                        logForm.PosStateMessage($"Pominięta - niezgodna z wybranym typem {cbRodzajFaktury.Text}");
                                        logForm.PosStateOK();
                                    }
                                }
                                // Runs after the command is disposed; the VAT, line and flag rows
                                // go through ExecuteNonQuerySQL instead.
                                if (!isError && !rowSkip)
                                {
                                    // jjj is reused for a net amount or unit price and kkk for a
                                    // VAT amount; both are reassigned before every use.
                                    decimal jjj, kkk;
                                    bool fakStworzona = false;
                                    // Advance invoices and invoices without line items get one
                                    // summary line per VAT rate instead of their own lines; the
                                    // summary is built from the same P_13/P_14 totals that fill
                                    // #Vat.
                                    if (_FK.Fa.RodzajFaktury.Contains("ZAL") || _FK.Fa.FaWiersz == null || _FK.Fa.FaWiersz.Count == 0)
                                    {
                                        // fakStworzona chooses summary lines from the totals over
                                        // the invoice's own lines; the two sources are never
                                        // mixed.
                                        fakStworzona = true;
                                    }
                                    // Summary lines are numbered from 1, while real lines below
                                    // take the 0-based index.
                                    int lpWiersz = 1;
                                    
                                    // For each rate the net amount is scaled by the rate. For a
                                    // foreign-currency invoice the VAT comes from the P_14_xW
                                    // field and is not scaled. Example: net 100.00 at 4.00 with
                                    // P_14_1W = 23.00 stores Netto 400.00 and Vat 23.00. For
                                    // 23/8/5/3 the .Value access throws if the matching P_14 field
                                    // is missing, and the whole invoice then fails in the outer
                                    // catch.
                                    if (_FK.Fa.P_13_1 != null)
                                    {
                                        // Foreign-currency invoices give VAT in the base currency
                                        // in P_14_1W; base-currency ones use P_14_1.
                                        if (_FK.Fa.KodWaluty != "PLN")
                                        {
                                            kkk = _FK.Fa.P_14_1W.Value;
                                        }
                                        else
                                        {
                                            kkk = _FK.Fa.P_14_1.Value;
                                        }

                                        // Example: P_13_1 = 250.00 with a common rate of 4.00
                                        // gives Netto 1000.00.
                                        jjj = _FK.Fa.P_13_1.Value * akcyza;
                                        // Amounts are formatted with the invariant culture so that
                                        // a comma decimal separator in the local culture cannot
                                        // break the SQL literal.
                                        string sA1 = $@"INSERT INTO #Vat (ID_Dok,Stawka,Netto,Vat) Values ({dw},'23',{jjj.ToString("0.00", CultureInfo.InvariantCulture)},{kkk.ToString("0.00", CultureInfo.InvariantCulture)})";
                                        // One #Vat row is written for each rate field that is
                                        // present, even when its amount is zero.
                                        CommonInfo.ExecuteNonQuerySQL(sA1);
                                        if (fakStworzona)
                                        {
                                            // Summary line: quantity 1, price equal to the net
                                            // amount, and value with VAT equal to net plus VAT.
                                            // Example: net 100.00 and VAT 23.00 give 123.00.
                                            aN = $@"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,IloscBylo,Cena,CenaBylo,
                            Upust,UpustBylo,CenaReal,CenaRealBylo,
                            Vat,VatBylo,Wartosc,WartoscBylo,WartoscZVAT,WartoscZVATBylo,
                            KodPCN,IDKrajuPochTowaru,IloscKg,IloscKgBylo)
                    Values ({dw},{lpWiersz++},NULL,'STVAT_23','Podsumowanie wg STVAT_23','','',1,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,0.00,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,'23',NULL,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,{(jjj + kkk).ToString("0.00", CultureInfo.InvariantCulture)},0.00,NULL,NULL,0.00,0.00)";
                                            // The summary line uses the STVAT_ code as its index
                                            // and a generated name, with no unit, range or goods
                                            // code.
                                            CommonInfo.ExecuteNonQuerySQL(aN);
                                        }
                                    }
                                    // Same steps as the 23 block, for rate 8 with P_13_2 and
                                    // P_14_2 or P_14_2W.
                                    if (_FK.Fa.P_13_2 != null)
                                    {
                                        if (_FK.Fa.KodWaluty != "PLN")
                                        {
                                            kkk = _FK.Fa.P_14_2W.Value;
                                        }
                                        else
                                        {
                                            kkk = _FK.Fa.P_14_2.Value;
                                        }

                                        jjj = _FK.Fa.P_13_2.Value * akcyza;
                                        string sA1 = $@"INSERT INTO #Vat (ID_Dok,Stawka,Netto,Vat) Values ({dw},'8',{jjj.ToString("0.00", CultureInfo.InvariantCulture)},{kkk.ToString("0.00", CultureInfo.InvariantCulture)})";
                                        CommonInfo.ExecuteNonQuerySQL(sA1);
                                        if (fakStworzona)
                                        {
                                            aN = $@"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,IloscBylo,Cena,CenaBylo,
                            Upust,UpustBylo,CenaReal,CenaRealBylo,
                            Vat,VatBylo,Wartosc,WartoscBylo,WartoscZVAT,WartoscZVATBylo,
                            KodPCN,IDKrajuPochTowaru,IloscKg,IloscKgBylo)
                    Values ({dw},{lpWiersz++},NULL,'STVAT_8','Podsumowanie wg STVAT_8','','',1,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,0.00,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,'8',NULL,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,{(jjj + kkk).ToString("0.00", CultureInfo.InvariantCulture)},0.00,NULL,NULL,0.00,0.00)";
                                            CommonInfo.ExecuteNonQuerySQL(aN);
                                        }
                                    }
                                    // Same steps for rate 5 with P_13_3 and P_14_3 or P_14_3W.
                                    if (_FK.Fa.P_13_3 != null)
                                    {
                                        if (_FK.Fa.KodWaluty != "PLN")
                                        {
                                            kkk = _FK.Fa.P_14_3W.Value;
                                        }
                                        else
                                        {
                                            kkk = _FK.Fa.P_14_3.Value;
                                        }

                                        jjj = _FK.Fa.P_13_3.Value * akcyza;
                                        string sA1 = $@"INSERT INTO #Vat (ID_Dok,Stawka,Netto,Vat) Values ({dw},'5',{jjj.ToString("0.00", CultureInfo.InvariantCulture)},{kkk.ToString("0.00", CultureInfo.InvariantCulture)})";
                                        CommonInfo.ExecuteNonQuerySQL(sA1);
                                        if (fakStworzona)
                                        {
                                            aN = $@"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,IloscBylo,Cena,CenaBylo,
                            Upust,UpustBylo,CenaReal,CenaRealBylo,
                            Vat,VatBylo,Wartosc,WartoscBylo,WartoscZVAT,WartoscZVATBylo,
                            KodPCN,IDKrajuPochTowaru,IloscKg,IloscKgBylo)
                    Values ({dw},{lpWiersz++},NULL,'STVAT_5','Podsumowanie wg STVAT_5','','',1,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,0.00,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,'5',NULL,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,{(jjj + kkk).ToString("0.00", CultureInfo.InvariantCulture)},0.00,NULL,NULL,0.00,0.00)";
                                            CommonInfo.ExecuteNonQuerySQL(aN);
                                        }
                                    }
                                    // Same steps for rate 3 with P_13_4 and P_14_4 or P_14_4W.
                                    if (_FK.Fa.P_13_4 != null)
                                    {
                                        if (_FK.Fa.KodWaluty != "PLN")
                                        {
                                            kkk = _FK.Fa.P_14_4W.Value;
                                        }
                                        else
                                        {
                                            kkk = _FK.Fa.P_14_4.Value;
                                        }

                                        jjj = _FK.Fa.P_13_4.Value * akcyza;
                                        string sA1 = $@"INSERT INTO #Vat (ID_Dok,Stawka,Netto,Vat) Values ({dw},'3',{jjj.ToString("0.00", CultureInfo.InvariantCulture)},{kkk.ToString("0.00", CultureInfo.InvariantCulture)})";
                                        CommonInfo.ExecuteNonQuerySQL(sA1);
                                        if (fakStworzona)
                                        {
                                            aN = $@"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,IloscBylo,Cena,CenaBylo,
                            Upust,UpustBylo,CenaReal,CenaRealBylo,
                            Vat,VatBylo,Wartosc,WartoscBylo,WartoscZVAT,WartoscZVATBylo,
                            KodPCN,IDKrajuPochTowaru,IloscKg,IloscKgBylo)
                    Values ({dw},{lpWiersz++},NULL,'STVAT_3','Podsumowanie wg STVAT_3','','',1,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,0.00,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,'3',NULL,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,{(jjj + kkk).ToString("0.00", CultureInfo.InvariantCulture)},0.00,NULL,NULL,0.00,0.00)";
                                            CommonInfo.ExecuteNonQuerySQL(aN);
                                        }
                                    }
                                    // kkk is reset because the 0, ZW, NP and oo rates carry no
                                    // VAT, so their summary lines have value with VAT equal to
                                    // net.
                                    kkk = 0;
                                    // Zero-rated domestic supplies; the #Vat row stores NULL as
                                    // VAT.
                                    if (_FK.Fa.P_13_6_1 != null)
                                    {
                                        jjj = _FK.Fa.P_13_6_1.Value * akcyza;
                                        string sA1 = $@"INSERT INTO #Vat (ID_Dok,Stawka,Netto,Vat) Values ({dw},'0',{jjj.ToString("0.00", CultureInfo.InvariantCulture)},null)";
                                        CommonInfo.ExecuteNonQuerySQL(sA1);
                                        if (fakStworzona)
                                        {
                                            aN = $@"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,IloscBylo,Cena,CenaBylo,
                            Upust,UpustBylo,CenaReal,CenaRealBylo,
                            Vat,VatBylo,Wartosc,WartoscBylo,WartoscZVAT,WartoscZVATBylo,
                            KodPCN,IDKrajuPochTowaru,IloscKg,IloscKgBylo)
                    Values ({dw},{lpWiersz++},NULL,'STVAT_0','Podsumowanie wg STVAT_0','','',1,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,0.00,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,'0',NULL,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,{(jjj + kkk).ToString("0.00", CultureInfo.InvariantCulture)},0.00,NULL,NULL,0.00,0.00)";
                                            CommonInfo.ExecuteNonQuerySQL(aN);
                                        }
                                    }
                                    // P_13_6_1 and P_13_6_2 both map to rate 0, so an invoice with
                                    // both gets two 0 rows in #Vat.
                                    if (_FK.Fa.P_13_6_2 != null)
                                    {
                                        jjj = _FK.Fa.P_13_6_2.Value * akcyza;
                                        string sA1 = $@"INSERT INTO #Vat (ID_Dok,Stawka,Netto,Vat) Values ({dw},'0',{jjj.ToString("0.00", CultureInfo.InvariantCulture)},null)";
                                        CommonInfo.ExecuteNonQuerySQL(sA1);
                                        if (fakStworzona)
                                        {
                                            aN = $@"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,IloscBylo,Cena,CenaBylo,
                            Upust,UpustBylo,CenaReal,CenaRealBylo,
                            Vat,VatBylo,Wartosc,WartoscBylo,WartoscZVAT,WartoscZVATBylo,
                            KodPCN,IDKrajuPochTowaru,IloscKg,IloscKgBylo)
                    Values ({dw},{lpWiersz++},NULL,'STVAT_0','Podsumowanie wg STVAT_0','','',1,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,0.00,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,'0',NULL,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,{(jjj + kkk).ToString("0.00", CultureInfo.InvariantCulture)},0.00,NULL,NULL,0.00,0.00)";
                                            CommonInfo.ExecuteNonQuerySQL(aN);
                                        }
                                    }
                                    // Exempt supplies are stored under rate ZW with NULL VAT.
                                    if (_FK.Fa.P_13_7 != null)
                                    {
                                        jjj = _FK.Fa.P_13_7.Value * akcyza;
                                        string sA1 = $@"INSERT INTO #Vat (ID_Dok,Stawka,Netto,Vat) Values ({dw},'ZW',{jjj.ToString("0.00", CultureInfo.InvariantCulture)},null)";
                                        CommonInfo.ExecuteNonQuerySQL(sA1);
                                        if (fakStworzona)
                                        {
                                            aN = $@"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,IloscBylo,Cena,CenaBylo,
                            Upust,UpustBylo,CenaReal,CenaRealBylo,
                            Vat,VatBylo,Wartosc,WartoscBylo,WartoscZVAT,WartoscZVATBylo,
                            KodPCN,IDKrajuPochTowaru,IloscKg,IloscKgBylo)
                    Values ({dw},{lpWiersz++},NULL,'STVAT_ZW','Podsumowanie wg STVAT_ZW','','',1,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,0.00,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,'ZW',NULL,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,{(jjj + kkk).ToString("0.00", CultureInfo.InvariantCulture)},0.00,NULL,NULL,0.00,0.00)";
                                            CommonInfo.ExecuteNonQuerySQL(aN);
                                        }
                                    }
                                    // Supplies outside the scope are stored under NP with NULL
                                    // VAT.
                                    if (_FK.Fa.P_13_8 != null)
                                    {
                                        jjj = _FK.Fa.P_13_8.Value * akcyza;
                                        string sA1 = $@"INSERT INTO #Vat (ID_Dok,Stawka,Netto,Vat) Values ({dw},'NP',{jjj.ToString("0.00", CultureInfo.InvariantCulture)},null)";
                                        CommonInfo.ExecuteNonQuerySQL(sA1);
                                        if (fakStworzona)
                                        {
                                            aN = $@"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,IloscBylo,Cena,CenaBylo,
                            Upust,UpustBylo,CenaReal,CenaRealBylo,
                            Vat,VatBylo,Wartosc,WartoscBylo,WartoscZVAT,WartoscZVATBylo,
                            KodPCN,IDKrajuPochTowaru,IloscKg,IloscKgBylo)
                    Values ({dw},{lpWiersz++},NULL,'STVAT_NP','Podsumowanie wg STVAT_NP','','',1,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,0.00,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,'NP',NULL,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,{(jjj + kkk).ToString("0.00", CultureInfo.InvariantCulture)},0.00,NULL,NULL,0.00,0.00)";
                                            CommonInfo.ExecuteNonQuerySQL(aN);
                                        }
                                    }
                                    // P_13_8 and P_13_9 both map to NP and produce separate rows
                                    // with the same rate.
                                    if (_FK.Fa.P_13_9 != null)
                                    {
                                        jjj = _FK.Fa.P_13_9.Value * akcyza;
                                        string sA1 = $@"INSERT INTO #Vat (ID_Dok,Stawka,Netto,Vat) Values ({dw},'NP',{jjj.ToString("0.00", CultureInfo.InvariantCulture)},null)";
                                        CommonInfo.ExecuteNonQuerySQL(sA1);
                                        if (fakStworzona)
                                        {
                                            aN = $@"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,IloscBylo,Cena,CenaBylo,
                            Upust,UpustBylo,CenaReal,CenaRealBylo,
                            Vat,VatBylo,Wartosc,WartoscBylo,WartoscZVAT,WartoscZVATBylo,
                            KodPCN,IDKrajuPochTowaru,IloscKg,IloscKgBylo)
                    Values ({dw},{lpWiersz++},NULL,'STVAT_NP','Podsumowanie wg STVAT_NP','','',1,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,0.00,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,'NP',NULL,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,{(jjj + kkk).ToString("0.00", CultureInfo.InvariantCulture)},0.00,NULL,NULL,0.00,0.00)";
                                            CommonInfo.ExecuteNonQuerySQL(aN);
                                        }
                                    }
                                    // P_13_10 goes under rate oo with NULL VAT.
                                    if (_FK.Fa.P_13_10 != null)
                                    {
                                        jjj = _FK.Fa.P_13_10.Value * akcyza;
                                        string sA1 = $@"INSERT INTO #Vat (ID_Dok,Stawka,Netto,Vat) Values ({dw},'oo',{jjj.ToString("0.00", CultureInfo.InvariantCulture)},null)";
                                        CommonInfo.ExecuteNonQuerySQL(sA1);
                                        if (fakStworzona)
                                        {
                                            aN = $@"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,IloscBylo,Cena,CenaBylo,
                            Upust,UpustBylo,CenaReal,CenaRealBylo,
                            Vat,VatBylo,Wartosc,WartoscBylo,WartoscZVAT,WartoscZVATBylo,
                            KodPCN,IDKrajuPochTowaru,IloscKg,IloscKgBylo)
                    Values ({dw},{lpWiersz++},NULL,'STVAT_oo','Podsumowanie wg STVAT_oo','','',1,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,0.00,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,'oo',NULL,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,{(jjj + kkk).ToString("0.00", CultureInfo.InvariantCulture)},0.00,NULL,NULL,0.00,0.00)";
                                            CommonInfo.ExecuteNonQuerySQL(aN);
                                        }
                                    }

                                    // The flag row is added for every document that got here,
                                    // including advance and line-less invoices.
                                    s = $"INSERT INTO #tmpParJPK (ID,TypJPK) Values({dw},0)";
                                    // TypJPK starts at 0, and every flag column takes its default
                                    // 0 until an UPDATE below sets it.
                                    CommonInfo.ExecuteNonQuerySQL(s);
                                    // Only FP and TP are taken from the e-invoice header; the
                                    // other flags come from the line GTU and procedure codes
                                    // below.
                                    if (_FK.Fa.FP == 1)
                                    {
                                        // The e-invoice FP field must equal 1 to set the flag.
                                        s = $"UPDATE #tmpParJPK  SET FP=1 WHERE ID ={dw}";
                                        CommonInfo.ExecuteNonQuerySQL(s);
                                    }
                                    if (_FK.Fa.TP == 1)
                                    {
                                        // TP is set the same way, only for the value 1.
                                        s = $"UPDATE #tmpParJPK  SET TP=1 WHERE ID ={dw}";
                                        CommonInfo.ExecuteNonQuerySQL(s);
                                    }

                                    if (!fakStworzona)
                                    {
                                        // Only invoices with their own lines reach this loop; each
                                        // line can set flags and adds one #tblDokSzcz row.
                                        for (int ch = 0; ch < _FK.Fa.FaWiersz.Count; ch++)
                                        {
                                            // The GTU code becomes a column name in the SQL text,
                                            // so it must start with GTU_ and contain only letters,
                                            // digits and underscores. A code with no matching
                                            // column makes the UPDATE fail.
                                            if (!string.IsNullOrEmpty(_FK.Fa.FaWiersz[ch].GTU) && _FK.Fa.FaWiersz[ch].GTU.StartsWith("GTU_") && Regex.IsMatch(_FK.Fa.FaWiersz[ch].GTU, "^[A-Za-z0-9_]+$"))
                                            {
                                                // Several lines may set the same GTU column; the
                                                // repeated UPDATE leaves it at 1.
                                                s = $"UPDATE #tmpParJPK  SET {_FK.Fa.FaWiersz[ch].GTU}=1 WHERE ID ={dw}";
                                                CommonInfo.ExecuteNonQuerySQL(s);
                                            }

                                            if (!string.IsNullOrEmpty(_FK.Fa.FaWiersz[ch].Procedura))
                                            {
                                                // The e-invoice procedure codes are mapped to the
                                                // flag column names WSTO_EE→EE, I_42→I42 and
                                                // I_63→I63. TT_D is left out. Any other code that
                                                // passes the character check is used directly as a
                                                // column name.
                                                if (_FK.Fa.FaWiersz[ch].Procedura == "WSTO_EE")
                                                {
                                                    // Flag names are written literally for the three
                                                    // mapped codes.
                                                    s = $"UPDATE #tmpParJPK  SET {"EE"}=1 WHERE ID ={dw}";
                                                    CommonInfo.ExecuteNonQuerySQL(s);
                                                }
                                                else
                                                if (_FK.Fa.FaWiersz[ch].Procedura == "I_42")
                                                {
                                                    s = $"UPDATE #tmpParJPK  SET {"I42"}=1 WHERE ID ={dw}";
                                                    CommonInfo.ExecuteNonQuerySQL(s);
                                                }
                                                else
                                                if (_FK.Fa.FaWiersz[ch].Procedura == "I_63")
                                                {
                                                    s = $"UPDATE #tmpParJPK  SET {"I63"}=1 WHERE ID ={dw}";
                                                    CommonInfo.ExecuteNonQuerySQL(s);
                                                }
                                                else
                                                if (_FK.Fa.FaWiersz[ch].Procedura != "TT_D" && Regex.IsMatch(_FK.Fa.FaWiersz[ch].Procedura, "^[A-Za-z0-9_]+$"))
                                                {
                                                    // Example: a line procedure MR_T sets the MR_T
                                                    // column directly.
                                                    s = $"UPDATE #tmpParJPK  SET {_FK.Fa.FaWiersz[ch].Procedura}=1 WHERE ID ={dw}";
                                                    CommonInfo.ExecuteNonQuerySQL(s);
                                                }
                                            }
                                            // netto1 is the line net value, netto the gross value
                                            // and vat the VAT amount; both totals start at 0.
                                            decimal netto, netto1, vat;
                                            netto1 = 0;
                                            netto = 0;
                                            // A line carries either a net value P_11, with unit
                                            // net price P_9A, or a gross value P_11A, with unit
                                            // gross price P_9B that is converted to net. netto1
                                            // holds the net value and netto the gross value.
                                            if (_FK.Fa.FaWiersz[ch].P_11 != null)
                                            {
                                                // A missing unit net price is taken as 0.
                                                jjj = _FK.Fa.FaWiersz[ch].P_9A ?? 0;
                                                netto1 = _FK.Fa.FaWiersz[ch].P_11 ?? 0;
                                            }
                                            else
                                            {
                                                // The unit gross price is converted to net using the
                                                // line rate P_12.
                                                jjj = CommonInfo.CalculateNetValue(_FK.Fa.FaWiersz[ch].P_9B ?? 0, _FK.Fa.FaWiersz[ch].P_12, false);
                                                netto = _FK.Fa.FaWiersz[ch].P_11A ?? 0;
                                            }
                                            // A missing VAT amount counts as 0, which triggers the
                                            // derivation below.
                                            vat = _FK.Fa.FaWiersz[ch].P_11Vat ?? 0;
                                            // When the line gives no VAT amount it is derived for
                                            // the 23/8/5/3 rates. Example: net 100.00 at 23 gives
                                            // VAT 23.00 and gross 123.00; gross 123.00 at 23 gives
                                            // VAT 23.00 and net 100.00. Other rates get net equal
                                            // to gross.
                                            if (vat == 0)
                                            {
                                                if (_FK.Fa.FaWiersz[ch].P_11 != null)
                                                {
                                                    if (_FK.Fa.FaWiersz[ch].P_12 is "23" or "8" or "5" or "3")
                                                    {
                                                        vat = CommonInfo.CalculateGrossValue(netto1, _FK.Fa.FaWiersz[ch].P_12, false) - netto1;
                                                        netto = vat + netto1;
                                                    }
                                                    else
                                                    {
                                                        // For 0, ZW, NP and similar rates, gross equals net
                                                        // and VAT stays 0.
                                                        netto = netto1;
                                                    }
                                                }
                                                else
                                                {
                                                    if (_FK.Fa.FaWiersz[ch].P_12 is "23" or "8" or "5" or "3")
                                                    {
                                                        vat = netto - CommonInfo.CalculateNetValue(netto, _FK.Fa.FaWiersz[ch].P_12, false);
                                                        netto1 = netto - vat;
                                                    }
                                                    else
                                                    {
                                                        // Same for a gross-based line at such a rate: net
                                                        // equals gross.
                                                        netto1 = netto;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (_FK.Fa.FaWiersz[ch].P_11 != null)
                                                {
                                                    // With a given VAT amount, gross is net plus VAT;
                                                    // for example, 100.00 + 23.00 gives 123.00.
                                                    netto = vat + netto1;
                                                }
                                                else
                                                {
                                                    // Net is gross minus VAT; for example, 123.00 -
                                                    // 23.00 gives 100.00.
                                                    netto1 = netto - vat;
                                                }
                                            }
                                            // An empty vatType is written as SQL NULL in the line
                                            // insert.
                                            string vatType = string.Empty;
                                            if (_FK.Fa.FaWiersz[ch].P_12 != null)
                                            {
                                                switch (_FK.Fa.FaWiersz[ch].P_12)
                                                {
                                                    // The four numeric rates and ZW pass through
                                                    // unchanged.
                                                    case "23":
                                                        vatType = "23";
                                                        break;
                                                    case "8":
                                                        vatType = "8";
                                                        break;
                                                    case "5":
                                                        vatType = "5";
                                                        break;
                                                    case "3":
                                                        vatType = "3";
                                                        break;
                                                    case "ZW":
                                                        vatType = "ZW";
                                                        break;

                                                    // Any rate that starts with 0 maps to 0 and any that
                                                    // starts with NP maps to NP. All other unlisted
                                                    // rates map to oo, and a missing P_12 leaves the
                                                    // rate NULL.
                                                    default:
                                                        // break leaves the switch, so a 0-prefixed rate
                                                        // never reaches the NP test.
                                                        if (_FK.Fa.FaWiersz[ch].P_12.StartsWith("0"))
                                                        {
                                                            vatType = "0";
                                                            break;
                                                        }
                                                        if (_FK.Fa.FaWiersz[ch].P_12.StartsWith("NP"))
                                                        {
                                                            vatType = "NP";
                                                        }
                                                        else
                                                        {
                                                            vatType = "oo";
                                                        }
                                                        break;
                                                }
                                            }
                                            //negative
                                            if (_FK.Fa.FaWiersz[ch].StanPrzed != null)
                                            {
                                                // A line with StanPrzed is the before-correction
                                                // state, so all amounts are negated; with before net
                                                // 100.00 and after 150.00 the line values sum to
                                                // 50.00 per document.
                                                jjj = -jjj;
                                                vat = -vat;
                                                netto1 = -netto1;
                                                netto = -netto;
                                            }

                                            // Line amounts here are not scaled by the exchange
                                            // rate, unlike the per-rate summary rows. Lp is the
                                            // 0-based line index. In the name, apostrophes are
                                            // replaced with spaces rather than doubled.
                                            aN = $@"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,IloscBylo,Cena,CenaBylo,
                            Upust,UpustBylo,CenaReal,CenaRealBylo,
                            Vat,VatBylo,Wartosc,WartoscBylo,WartoscZVAT,WartoscZVATBylo,
                            KodPCN,IDKrajuPochTowaru,IloscKg,IloscKgBylo)
                    Values ({dw},{ch},NULL,'{(_FK.Fa.FaWiersz[ch].Indeks ?? "W_" + ch.ToString()).Replace("'", "''")}','{(_FK.Fa.FaWiersz[ch].P_7 ?? string.Empty).Replace("'", " ")}','{(_FK.Fa.FaWiersz[ch].P_8A ?? string.Empty).Replace("'", "''")}','',{(_FK.Fa.FaWiersz[ch].P_8B != null ? _FK.Fa.FaWiersz[ch].P_8B.Value.ToString("0.00", CultureInfo.InvariantCulture) : "0")},0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,0.00,0.00,{jjj.ToString("0.00", CultureInfo.InvariantCulture)},0.00,{(vatType == string.Empty ? "NULL" : "'" + vatType + "'")},NULL,{netto1.ToString("0.00", CultureInfo.InvariantCulture)},0.00,{netto.ToString("0.00", CultureInfo.InvariantCulture)},0.00,NULL,NULL,0.00,0.00)";

                                            // Each line is inserted separately; a failure here
                                            // throws and is caught by the outer catch, after the
                                            // header and #Vat rows were already written.
                                            CommonInfo.ExecuteNonQuerySQL(aN);
                                        }
                                    }
                                    // The log entry is closed as OK once per document, after all
                                    // its rows are written.
                                    logForm.PosStateOK();
                                }
                            }



                        }
                        catch (Exception ex)
                        {
                            // The inner message is appended on a new line when there is one, which
                            // usually carries the XML position or SQL detail.
                            logForm.PosStateError($"Błąd deserializacji XML faktury: {ex.Message}" + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty));
                            isError = true;
                            // A document that fails here is counted once.
                            IloscBledow++;
                        }
                    }
                }

            } else
            for (int dw = 0; dw < ile; dw++)
            {
                // The file path fills all four tables for each parsed invoice, with values taken
                // directly from its objects.
                isError = false;

                // File path: the header values come from Faktury.faktury, which has already been
                // parsed. There is no invoice-kind filter here, and no declaration ID is stored.
                logForm.AddLogPos(Nagr++, "Przetwarzam dokument " + Faktury.faktury[dw].NrDokumentu);
                // The shared INSERT text and the shared connection are used here too, so the
                // parameter names must match the e-invoice path.
                using (SqlCommand com = new SqlCommand(query, CommonInfo.Conn))
                {
                    SqlParameter param = new SqlParameter();
                    param.DbType = System.Data.DbType.Int32;
                    param.ParameterName = "@ID";
                    param.Value = dw;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.Int16;
                    param.ParameterName = "@NrMag";
                    // The warehouse comes from the parsed invoice, so the algorithm step can match
                    // per warehouse.
                    param.Value = Faktury.faktury[dw].NrMag;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@Typ";
                    // The type code is taken as it is, without the purchase suffix or the kind
                    // filter of the e-invoice path.
                    param.Value = Faktury.faktury[dw].Typ;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.Byte;
                    param.ParameterName = "@Korekta";
                    // Korekta is taken directly from the parsed invoice.
                    param.Value = Faktury.faktury[dw].Korekta;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@NrDokumentu";
                    param.Value = Faktury.faktury[dw].NrDokumentu;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@NrKSeF";
                    // An empty e-invoice number is stored as NULL, as in the e-invoice path.
                    if (string.IsNullOrEmpty(Faktury.faktury[dw].NrKSeF))
                        param.Value = DBNull.Value;
                    else
                        param.Value = Faktury.faktury[dw].NrKSeF;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.Int32;
                    param.ParameterName = "@ID_Deklaracji";
                    // File documents have no source declaration in the buffer, so ID_Deklaracji
                    // stays NULL.
                    param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@KierunekRozchodu";
                    if (Faktury.faktury[dw].KierunekRozchodu != null)
                    {
                        // Only the code of the dispatch direction is stored.
                        param.Value = Faktury.faktury[dw].KierunekRozchodu.Kod;
                    } else param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.DateTime;
                    param.ParameterName = "@DataWystawienia";
                    param.Value = Faktury.faktury[dw].DataWystawienia;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.DateTime;
                    param.ParameterName = "@DataDostawy";
                    // No fallback applies here; the delivery date is stored as parsed.
                    param.Value = Faktury.faktury[dw].DataDostawy;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@TypKor";
                    if (Faktury.faktury[dw].FakturaKorygowana != null && Faktury.faktury[dw].FakturaKorygowana.TypKor != null)
                    {
                        // The correction data are read only when the corrected-invoice part
                        // exists.
                        param.Value = Faktury.faktury[dw].FakturaKorygowana.TypKor;
                    }
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@NrDokumentuKor";
                    if (Faktury.faktury[dw].FakturaKorygowana != null && Faktury.faktury[dw].FakturaKorygowana.NrDokumKor != null)
                    {
                        param.Value = Faktury.faktury[dw].FakturaKorygowana.NrDokumKor;
                    }
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.DateTime;
                    param.ParameterName = "@DataWystawieniaKor";
                    if (Faktury.faktury[dw].FakturaKorygowana?.DataWystawieniaKor != null)
                        param.Value = Faktury.faktury[dw].FakturaKorygowana.DataWystawieniaKor.Value;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.DateTime;
                    param.ParameterName = "@DataDostawyKor";
                    if (Faktury.faktury[dw].FakturaKorygowana?.DataDostawyKor != null)
                        param.Value = Faktury.faktury[dw].FakturaKorygowana.DataDostawyKor.Value;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@PrzyczynaKor";
                    if (Faktury.faktury[dw].FakturaKorygowana?.PrzyczynaKor != null)
                        param.Value = Faktury.faktury[dw].FakturaKorygowana.PrzyczynaKor;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@SposobZaplaty";
                    // The payment method text is stored as given, without the code mapping of the
                    // e-invoice path.
                    if (Faktury.faktury[dw].SposobZaplaty != null)
                        param.Value = Faktury.faktury[dw].SposobZaplaty;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.DateTime;
                    param.ParameterName = "@TerminZaplaty";
                    if (Faktury.faktury[dw].TerminZaplaty != null)
                        param.Value = Faktury.faktury[dw].TerminZaplaty.Value;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@Waluta";
                    if (Faktury.faktury[dw].Waluta != null)
                    {
                        // A NULL currency marks a base-currency document, matching the e-invoice
                        // convention.
                        param.Value = Faktury.faktury[dw].Waluta;
                    }
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@NrTabeli";
                    // A table number makes the document eligible for the rate-linking phase.
                    if (Faktury.faktury[dw].NrTabeli != null)
                        param.Value = Faktury.faktury[dw].NrTabeli;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.DateTime;
                    param.ParameterName = "@DataTabeli";
                    // The table date is stored only when a table number is also present.
                    if (Faktury.faktury[dw].NrTabeli != null && Faktury.faktury[dw].DataTabeli != null)
                        param.Value = Faktury.faktury[dw].DataTabeli.Value;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.Currency;
                    param.ParameterName = "@Kurs";
                    // Zero in the rate, conversion factor and amount fields is treated as not
                    // given and stored as NULL.
                    if (Faktury.faktury[dw].Kurs != 0)
                        param.Value = Faktury.faktury[dw].Kurs;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.Currency;
                    param.ParameterName = "@Przelicznik";
                    // A zero conversion factor is stored as NULL.
                    if (Faktury.faktury[dw].Przelicznik != 0)
                        param.Value = Faktury.faktury[dw].Przelicznik;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.Currency;
                    param.ParameterName = "@WartoscFaktury";
                    // A zero invoice value is stored as NULL.
                    if (Faktury.faktury[dw].WartoscFaktury != 0)
                        param.Value = Faktury.faktury[dw].WartoscFaktury;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.Currency;
                    param.ParameterName = "@WartoscFakturyW";
                    // A zero foreign-currency value is stored as NULL.
                    if (Faktury.faktury[dw].WartoscFakturyWal != 0)
                        param.Value = Faktury.faktury[dw].WartoscFakturyWal;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@Zamowienie";
                    // An empty order number is stored as NULL.
                    if (!string.IsNullOrEmpty(Faktury.faktury[dw].Zamowienie))
                        param.Value = Faktury.faktury[dw].Zamowienie;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.Int32;
                    param.ParameterName = "@NID";
                    // An ID of 0 means the counterparty is unknown and is stored as NULL, so such
                    // documents are excluded from the counterparty matching below.
                    if (Faktury.faktury[dw].Nabywca.ID != 0)
                        param.Value = Faktury.faktury[dw].Nabywca.ID;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@Nazwa";
                    // The buyer's name and address fields are stored as parsed, with NULL for
                    // missing values.
                    if (Faktury.faktury[dw].Nabywca.Nazwa != null)
                        param.Value = Faktury.faktury[dw].Nabywca.Nazwa;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@Ulica";
                    if (Faktury.faktury[dw].Nabywca.Ulica != null)
                        param.Value = Faktury.faktury[dw].Nabywca.Ulica;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@KodPocztowy";
                    if (Faktury.faktury[dw].Nabywca.KodPocztowy != null)
                        param.Value = Faktury.faktury[dw].Nabywca.KodPocztowy;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@Miasto";
                    if (Faktury.faktury[dw].Nabywca.Miasto != null)
                        param.Value = Faktury.faktury[dw].Nabywca.Miasto;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@Kraj";
                    if (Faktury.faktury[dw].Nabywca.Kraj != null)
                        param.Value = Faktury.faktury[dw].Nabywca.Kraj;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@NIP";
                    // The NIP is stored as parsed; the history comparison later strips spaces and
                    // hyphens from it.
                    if (Faktury.faktury[dw].Nabywca.NIP != null)
                        param.Value = Faktury.faktury[dw].Nabywca.NIP;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@PESEL";
                    if (Faktury.faktury[dw].Nabywca.PESEL != null)
                        param.Value = Faktury.faktury[dw].Nabywca.PESEL;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.Int32;
                    param.ParameterName = "@TypDow";
                    // The buyer's identity-document fields fill the DokToz_ columns used in
                    // counterparty matching.
                    if (Faktury.faktury[dw].Nabywca.DowodTozsamosci.Typ != null)
                        param.Value = Faktury.faktury[dw].Nabywca.DowodTozsamosci.Typ;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@NumerDow";
                    if (Faktury.faktury[dw].Nabywca.DowodTozsamosci.Numer != null)
                        param.Value = Faktury.faktury[dw].Nabywca.DowodTozsamosci.Numer;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.DateTime;
                    param.ParameterName = "@DataWydania";
                    if (Faktury.faktury[dw].Nabywca.DowodTozsamosci.DataWydania != null)
                        param.Value = Faktury.faktury[dw].Nabywca.DowodTozsamosci.DataWydania;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@Wydajacy";
                    if (Faktury.faktury[dw].Nabywca.DowodTozsamosci.Wydajacy != null)
                        param.Value = Faktury.faktury[dw].Nabywca.DowodTozsamosci.Wydajacy;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@KodRodzajuTransportu";
                    // Transport, transaction and delivery-term codes are taken from the parsed
                    // invoice.
                    if (Faktury.faktury[dw].KodRodzajuTransportu != null)
                        param.Value = Faktury.faktury[dw].KodRodzajuTransportu;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@KodTransakcjiWew";
                    if (Faktury.faktury[dw].KodTransakcjiWewn != null)
                        param.Value = Faktury.faktury[dw].KodTransakcjiWewn;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@KodWarunkowDostawy";
                    if (Faktury.faktury[dw].KodWarunkowDostawy != null)
                        param.Value = Faktury.faktury[dw].KodWarunkowDostawy;
                    else
                        param.Value = DBNull.Value;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.Boolean;
                    param.ParameterName = "@MPP";
                    // Split payment is stored on the header whenever MPP is positive. The MPP flag
                    // in #tmpParJPK is set under stricter conditions below.
                    param.Value = (Faktury.faktury[dw].JPKAttrib != null && Faktury.faktury[dw].JPKAttrib.JPKProc != null && Faktury.faktury[dw].JPKAttrib.JPKProc.MPP != null && Faktury.faktury[dw].JPKAttrib.JPKProc.MPP > 0) ? 1 : 0;
                    com.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = System.Data.DbType.String;
                    param.ParameterName = "@Akronim";

                    // Without an acronym the placeholder "-" is stored.
                    param.Value = (Faktury.faktury[dw].Nabywca.Akronim != null ? Faktury.faktury[dw].Nabywca.Akronim : "-");
                    com.Parameters.Add(param);

                    try
                    {
                        // The header is written before the lines; a failed header does not stop
                        // the line and VAT inserts below.
                        com.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        logForm.PosStateError("Błąd zapisu " + ex.Message);
                        // The error is counted once at the end of the document rather than here.
                        isError = true;
                    }
                }
                // il is the number of parsed lines for this invoice.
                il = Faktury.faktury[dw].PozycjeFaktury.Count;
                il2 = 0;
                for (int ch = 0; ch < il; ch++)
                {
                    // The line name is the source of the quoted Nazwa value.
                    string opis = Faktury.faktury[dw].PozycjeFaktury[ch].Nazwa;
                    // Apostrophes are removed from the line name before it is put into the SQL
                    // literal.
                    opis = opis.Replace("'", "");

                    // Quantities use 4 decimals and money values 2; for example, a quantity of 2.5
                    // is written as 2.5000, and a zero value as 0.
                    s = $@"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,IloscBylo,Cena,CenaBylo,
                            Upust,UpustBylo,CenaReal,CenaRealBylo,
                            Vat,VatBylo,Wartosc,WartoscBylo,WartoscZVAT,WartoscZVATBylo,
                            KodPCN,IDKrajuPochTowaru,IloscKg,IloscKgBylo)
                    Values ({dw},{ch},{Faktury.faktury[dw].PozycjeFaktury[ch].WK},'{Faktury.faktury[dw].PozycjeFaktury[ch].Indeks?.Replace("'", "''")}','{opis}','{Faktury.faktury[dw].PozycjeFaktury[ch].JM?.Replace("'", "''")}','{Faktury.faktury[dw].PozycjeFaktury[ch].NazwaAsortymentu?.Replace("'", "''")}',{(Faktury.faktury[dw].PozycjeFaktury[ch].Ilosc != 0 ? Faktury.faktury[dw].PozycjeFaktury[ch].Ilosc.ToString("0.0000", CultureInfo.InvariantCulture) : "0")},{(Faktury.faktury[dw].PozycjeFaktury[ch].IloscBylo != 0 ? Faktury.faktury[dw].PozycjeFaktury[ch].IloscBylo.ToString("0.0000", CultureInfo.InvariantCulture) : "0")},{(Faktury.faktury[dw].PozycjeFaktury[ch].Cena != 0 ? Faktury.faktury[dw].PozycjeFaktury[ch].Cena.ToString("0.00", CultureInfo.InvariantCulture) : "0")},{(Faktury.faktury[dw].PozycjeFaktury[ch].CenaBylo != 0 ? Faktury.faktury[dw].PozycjeFaktury[ch].CenaBylo.ToString("0.00", CultureInfo.InvariantCulture) : "0")},
                            {(Faktury.faktury[dw].PozycjeFaktury[ch].Upust != 0 ? Faktury.faktury[dw].PozycjeFaktury[ch].Upust.ToString("0.00", CultureInfo.InvariantCulture) : "0")},{(Faktury.faktury[dw].PozycjeFaktury[ch].UpustBylo != 0 ? Faktury.faktury[dw].PozycjeFaktury[ch].UpustBylo.ToString("0.00", CultureInfo.InvariantCulture) : "0")},{(Faktury.faktury[dw].PozycjeFaktury[ch].CenaReal != 0 ? Faktury.faktury[dw].PozycjeFaktury[ch].CenaReal.ToString("0.00", CultureInfo.InvariantCulture) : "0")},{(Faktury.faktury[dw].PozycjeFaktury[ch].CenaRealBylo != 0 ? Faktury.faktury[dw].PozycjeFaktury[ch].CenaRealBylo.ToString("0.00", CultureInfo.InvariantCulture) : "0")},
                            {(Faktury.faktury[dw].PozycjeFaktury[ch].VAT != null ? "'" + Convert.ToString(Faktury.faktury[dw].PozycjeFaktury[ch].VAT)?.Replace("'", "''") + "'" : "null")},{(Faktury.faktury[dw].PozycjeFaktury[ch].VATBylo != null ? "'" + Convert.ToString(Faktury.faktury[dw].PozycjeFaktury[ch].VATBylo)?.Replace("'", "''") + "'" : "null")},{(Faktury.faktury[dw].PozycjeFaktury[ch].Wartosc != 0 ? Faktury.faktury[dw].PozycjeFaktury[ch].Wartosc.ToString("0.00", CultureInfo.InvariantCulture) : "0")},{(Faktury.faktury[dw].PozycjeFaktury[ch].WartoscBylo != 0 ? Faktury.faktury[dw].PozycjeFaktury[ch].WartoscBylo.ToString("0.00", CultureInfo.InvariantCulture) : "0")},{(Faktury.faktury[dw].PozycjeFaktury[ch].WartoscZVAT != 0 ? Faktury.faktury[dw].PozycjeFaktury[ch].WartoscZVAT.ToString("0.00", CultureInfo.InvariantCulture) : "0")},{(Faktury.faktury[dw].PozycjeFaktury[ch].WartoscZVATBylo != 0 ? Faktury.faktury[dw].PozycjeFaktury[ch].WartoscZVATBylo.ToString("0.00", CultureInfo.InvariantCulture) : "0")},
                            {(Faktury.faktury[dw].PozycjeFaktury[ch].KodCN != null && Faktury.faktury[dw].PozycjeFaktury[ch].KodCN.Length > 0 ? "'" + Faktury.faktury[dw].PozycjeFaktury[ch].KodCN.Replace("'", "''") + "'" : "null")},{(Faktury.faktury[dw].PozycjeFaktury[ch].IDKrajuPochTow != null && Faktury.faktury[dw].PozycjeFaktury[ch].IDKrajuPochTow.Length > 0 ? "'" + Faktury.faktury[dw].PozycjeFaktury[ch].IDKrajuPochTow.Replace("'", "''") + "'" : "null")},{(Faktury.faktury[dw].PozycjeFaktury[ch].IloscKG != 0 ? Faktury.faktury[dw].PozycjeFaktury[ch].IloscKG.ToString("0.0000", CultureInfo.InvariantCulture) : "0")},{(Faktury.faktury[dw].PozycjeFaktury[ch].IloscKGBylo != 0 ? Faktury.faktury[dw].PozycjeFaktury[ch].IloscKGBylo.ToString("0.0000", CultureInfo.InvariantCulture) : "0")})";
                    // The -1 return of ExecuteNonQuerySQL is taken as failure; the document is
                    // still processed and counted as an error.
                    if (CommonInfo.ExecuteNonQuerySQL(s) == -1)
                    {
                        // The failing line index is logged, and the loop continues with the next
                        // line.
                        logForm.PosStateError("Błąd zapisu:  " + Faktury.faktury[dw].NrDokumentu + " pozycja: " + ch.ToString());
                        isError = true;
                    }

                }
                // Vat,Stawka,Netto,Vat
                il = Faktury.faktury[dw].PodliczeniaVAT.Count;
                il2 = 0;
                // One #Vat row is written for each parsed rate summary.
                for (int ch = 0; ch < il; ch++)
                {
                    // Zero net or VAT amounts are stored as NULL.
                    s = $@"INSERT INTO #Vat (ID_Dok,Stawka,Netto,Vat)
                    Values ({dw},'{Convert.ToString(Faktury.faktury[dw].PodliczeniaVAT[ch].StawkaVAT)?.Replace("'", "''")}',{(Faktury.faktury[dw].PodliczeniaVAT[ch].Netto != 0 ? Faktury.faktury[dw].PodliczeniaVAT[ch].Netto.ToString("0.00", CultureInfo.InvariantCulture) : "null")},{(Faktury.faktury[dw].PodliczeniaVAT[ch].Vat != 0 ? Faktury.faktury[dw].PodliczeniaVAT[ch].Vat.ToString("0.00", CultureInfo.InvariantCulture) : "null")})";
                    // A failed VAT row is logged as a message and marks the document as failed.
                    if (CommonInfo.ExecuteNonQuerySQL(s) == -1)
                    {
                        logForm.PosStateMessage("Błąd zapisu:  " + Faktury.faktury[dw].NrDokumentu + " vat: " + ch.ToString());
                        isError = true;
                    }
                    // For a correction, the before-state of each rate is added as a separate #Vat
                    // row with negated amounts, so that summing per rate gives the difference.
                    // Example: before 100/23 and after 150/34.50 sum to 50/11.50.
                    if ((Faktury.faktury[dw].PodliczeniaVAT[ch].NettoBylo != 0) || (Faktury.faktury[dw].PodliczeniaVAT[ch].VatBylo != 0))
                    {

                        // The before-correction row uses StawkaVATBylo, so a rate change writes
                        // the old amounts negated under the old rate.
                        s = $@"INSERT INTO #Vat (ID_Dok,Stawka,Netto,Vat)
                    Values ({dw},'{Convert.ToString(Faktury.faktury[dw].PodliczeniaVAT[ch].StawkaVATBylo)?.Replace("'", "''")}',{(Faktury.faktury[dw].PodliczeniaVAT[ch].NettoBylo != 0 ? (-Faktury.faktury[dw].PodliczeniaVAT[ch].NettoBylo).ToString("0.00", CultureInfo.InvariantCulture) : "null")},{(Faktury.faktury[dw].PodliczeniaVAT[ch].VatBylo != 0 ? (-Faktury.faktury[dw].PodliczeniaVAT[ch].VatBylo).ToString("0.00", CultureInfo.InvariantCulture) : "null")})";
                        if (CommonInfo.ExecuteNonQuerySQL(s) == -1)
                        {
                            logForm.PosStateMessage("Błąd zapisu:  " + Faktury.faktury[dw].NrDokumentu + " vat: " + ch.ToString());
                            isError = true;
                        }
                    }
                }
                // The error count decides later whether the log window closes by itself. The flag
                // row below is still written for documents that failed.
                if (!isError)
                    logForm.PosStateOK();
                else
                    IloscBledow++;
                // Each file document gets a flag row, with TypJPK 0 and all flags defaulting to 0.
                s = $"INSERT INTO #tmpParJPK (ID,TypJPK) Values({dw},0)";
                CommonInfo.ExecuteNonQuerySQL(s);
                // Without JPK attributes every flag stays 0.
                if (Faktury.faktury[dw].JPKAttrib != null)
                {
                    if (Faktury.faktury[dw].JPKAttrib.TowarWrazliwy != null)
                    {
                        // Only the value 1 sets a flag; other values leave the default 0.
                        if (Faktury.faktury[dw].JPKAttrib.TowarWrazliwy != null && (int?)Faktury.faktury[dw].JPKAttrib.TowarWrazliwy == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET TowarWrazliwy=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                    }

                    if (Faktury.faktury[dw].JPKAttrib.JPKTypDok != null)
                    {
                        // Document-type markers RO, MK, FP, WEW and VAT_RR each set the column of
                        // the same name.
                        if (Faktury.faktury[dw].JPKAttrib.JPKTypDok.RO != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKTypDok.RO == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET RO=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKTypDok.MK != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKTypDok.MK == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET MK=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKTypDok.FP != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKTypDok.FP == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET FP=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKTypDok.WEW != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKTypDok.WEW == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET WEW=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKTypDok.VAT_RR != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKTypDok.VAT_RR == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET VAT_RR=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                    }
                    if (Faktury.faktury[dw].JPKAttrib.GTU != null)
                    {
                        // Each of the thirteen GTU markers sets its own column when it equals 1.
                        if (Faktury.faktury[dw].JPKAttrib.GTU.GTU_01 != null && (int?)Faktury.faktury[dw].JPKAttrib.GTU.GTU_01 == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET GTU_01=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.GTU.GTU_02 != null && (int?)Faktury.faktury[dw].JPKAttrib.GTU.GTU_02 == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET GTU_02=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.GTU.GTU_03 != null && (int?)Faktury.faktury[dw].JPKAttrib.GTU.GTU_03 == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET GTU_03=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.GTU.GTU_04 != null && (int?)Faktury.faktury[dw].JPKAttrib.GTU.GTU_04 == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET GTU_04=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.GTU.GTU_05 != null && (int?)Faktury.faktury[dw].JPKAttrib.GTU.GTU_05 == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET GTU_05=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.GTU.GTU_06 != null && (int?)Faktury.faktury[dw].JPKAttrib.GTU.GTU_06 == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET GTU_06=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.GTU.GTU_07 != null && (int?)Faktury.faktury[dw].JPKAttrib.GTU.GTU_07 == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET GTU_07=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.GTU.GTU_08 != null && (int?)Faktury.faktury[dw].JPKAttrib.GTU.GTU_08 == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET GTU_08=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.GTU.GTU_09 != null && (int?)Faktury.faktury[dw].JPKAttrib.GTU.GTU_09 == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET GTU_09=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.GTU.GTU_10 != null && (int?)Faktury.faktury[dw].JPKAttrib.GTU.GTU_10 == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET GTU_10=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.GTU.GTU_11 != null && (int?)Faktury.faktury[dw].JPKAttrib.GTU.GTU_11 == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET GTU_11=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.GTU.GTU_12 != null && (int?)Faktury.faktury[dw].JPKAttrib.GTU.GTU_12 == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET GTU_12=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.GTU.GTU_13 != null && (int?)Faktury.faktury[dw].JPKAttrib.GTU.GTU_13 == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET GTU_13=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                    }

                    if (Faktury.faktury[dw].JPKAttrib.JPKProc != null)
                    {
                        // In the file path MPP is flagged only for a period ending on or before
                        // 2021-07-01 and an invoice of at least 15000.
                        if (Faktury.faktury[dw].JPKAttrib.JPKProc.MPP != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKProc.MPP == 1 && _DataDoO <= new DateTime(2021, 7, 1) && Faktury.faktury[dw].WartoscFaktury != 0 && Faktury.faktury[dw].WartoscFaktury >= 15000)
                        {
                            s = $"UPDATE #tmpParJPK  SET MPP=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        // The remaining procedure markers each set their column when equal to 1,
                        // with no date or amount condition.
                        if (Faktury.faktury[dw].JPKAttrib.JPKProc.SW != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKProc.SW == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET SW=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKProc.EE != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKProc.EE == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET EE=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKProc.TP != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKProc.TP == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET TP=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKProc.B_SPV != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKProc.B_SPV == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET B_SPV=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKProc.B_SPV_DOSTAWA != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKProc.B_SPV_DOSTAWA == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET B_SPV_DOSTAWA=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKProc.B_MPV_PROWIZJA != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKProc.B_MPV_PROWIZJA == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET B_MPV_PROWIZJA=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKProc.TT_D != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKProc.TT_D == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET TT_D=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKProc.TT_WNT != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKProc.TT_WNT == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET TT_WNT=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKProc.I_42 != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKProc.I_42 == 1)
                        {
                            // The property I_42 maps to the column I42, and I_63 to I63 below.
                            s = $"UPDATE #tmpParJPK  SET I42=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKProc.I_63 != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKProc.I_63 == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET I63=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKProc.MR_T != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKProc.MR_T == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET MR_T=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                        if (Faktury.faktury[dw].JPKAttrib.JPKProc.MR_UZ != null && (int?)Faktury.faktury[dw].JPKAttrib.JPKProc.MR_UZ == 1)
                        {
                            s = $"UPDATE #tmpParJPK  SET MR_UZ=1 WHERE ID ={dw}";
                            CommonInfo.ExecuteNonQuerySQL(s);
                        }
                    }
                }

            }

            // From here on both paths share the same steps over the temp tables.
            lblUwagi.Text = "Prosze czekać - sprawdzam algorytmy";
            logForm.AddLogPos(Nagr++, lblUwagi.Text);
            Application.DoEvents();
            // Tak=1 marks documents whose warehouse and type have a transfer algorithm (Typ=13) in
            // the current context; a NULL TypFakt matches every type. With a warehouse typed on
            // the form only its algorithms are used, and the document warehouse is not compared.
            // Later steps process only rows with Tak>0.
            if (tbMag.Text.Length > 0)
            {
                // _JK is the accounting context; documents with no matching algorithm keep Tak 0
                // and are left out of the later steps.
                s = string.Format(" UPDATE #tblDok SET Tak=1  FROM #tblDok s INNER JOIN\r\n                 (SELECT TypFakt FROM fktTransObrot_alg WHERE (JK={0}) AND (Typ=13) AND (NrMag={1})  GROUP BY TypFakt) a \r\n                  ON (s.Typ=IsNull(a.TypFakt,s.Typ)) ", _JK, tbMag.TextAsInt());
            }
            else
            {
                s = string.Format(" UPDATE #tblDok SET Tak=1  FROM #tblDok s INNER JOIN\r\n                (SELECT NrMag,TypFakt FROM fktTransObrot_alg WHERE (JK={0}) AND (Typ=13) GROUP BY NrMag,TypFakt) a  \r\n                ON (s.Nr_Mag=a.NrMag) AND (s.Typ=IsNull(a.TypFakt,s.Typ)) ", _JK);
            }
            // One UPDATE flags all matching documents at once.
            CommonInfo.ExecuteNonQuerySQL(s);

            logForm.PosStateOK();

            //Kursy walut

            lblUwagi.Text = "Prosze czekać - sprawdzam kursy walut";
            // The rate phase gets its own log entry.
            logForm.AddLogPos(Nagr++, lblUwagi.Text);
            Application.DoEvents();

            // Links documents to existing exchange-rate rows that match on currency, rate, table
            // number and date. Documents with no table number are left unlinked.
            s = "UPDATE #tblDok SET ID_KursyWalut= w.ID\r\n" +
                "            FROM #tblDok s INNER JOIN  tslKursyWalut w ON (s.IDWaluty=w.IDWaluty) AND \r\n          " +
                "  (s.Kurs=w.Kurs) AND (s.NrTabeli=w.NrTabeli) AND (s.DataTabeli=w.Dzien) \r\n" +
                "            WHERE (len(IsNull(s.NrTabeli,''))>0)";
            // A document with a NULL Kurs never matches, because SQL equality with NULL is never
            // true.
            CommonInfo.ExecuteNonQuerySQL(s);

            s = "SELECT NrTabeli,DataTabeli,IDWaluty,Kurs,Przelicznik FROM #tblDok \r\n" +
                "            WHERE (Tak>0) AND (ID_kursyWalut Is Null) AND (len(IsNull(NrTabeli,''))>0) AND (len(IsNull(IDWaluty,''))>0)\r\n" +
                "            AND (DataTabeli Is Not null)\r\n" +
                "            Group By NrTabeli,DataTabeli,IDWaluty,Kurs,Przelicznik ORDER BY DataTabeli";
            dt = new DataTable();
            // Each row is a distinct combination of table, date, currency, rate and factor among
            // flagged, unlinked documents.
            dt = CommonInfo.OpenSQLDataTable(s);
            il = dt.Rows.Count;
            // Table and rate combinations that are still unlinked are added to tslKursyWalut. When
            // the same table number already exists for that currency and date, but with a
            // different rate, the new row is stored as number plus "/1" so that it does not clash.
            if (il > 0)
            {
                for (int ch = 0; ch < il; ch++)
                {
                    // NrTabeli cannot be NULL here, because the query requires a non-empty table
                    // number.
                    string nrTab = (string)dt.Rows[ch]["NrTabeli"];
                    string idWaluty = ((string)dt.Rows[ch]["IDWaluty"]).Replace("'", "''");
                    // -1 means that no rate-table ID is known yet for this combination.
                    il2 = -1;

                    // The label shows the currency and table being registered.
                    lblUwagi.Text = "Prosze czekać - dopisuje-> " + (string)dt.Rows[ch]["IDWaluty"] + "   tabela: " + nrTab;
                    Application.DoEvents();

                    // Checks whether the table number is already registered for this currency and
                    // day.
                    s = string.Format("SELECT * FROM tslKursyWalut WHERE (IDWaluty='{0}') AND (NrTabeli='{1}') AND  (Dzien='{2:yyyyMMdd}')",
                        idWaluty,
                        nrTab.Replace("'", "''"),
                        (DateTime)dt.Rows[ch]["DataTabeli"]);
                    res1 = new DataTable();
                    res1 = CommonInfo.OpenSQLDataTable(s);
                    if (res1.Rows.Count > 0)
                    {
                        // il2 is set from the existing row first and then overwritten by the newly
                        // inserted one. The link below therefore points at the "/1" row, while the
                        // lookup for it still uses the original table number.
                        il2 = (int)res1.Rows[0]["ID"];
                        nrTab += "/1";
                    }

                    // Rok receives the year of DataTabeli, and the date is written as yyyyMMdd so
                    // that parsing does not depend on the server language.
                    s = "INSERT INTO tslKursyWalut (Dzien,Rok,NrTabeli,IDWaluty,Kurs,Przelicznik)\r\n" +
                        "                    Values ('{0:yyyyMMdd}',{1:yyyy},'{2}','{3}',{4},{5})";
                    // Kurs is written with 4 decimals and Przelicznik with 2; NULL values become
                    // the SQL keyword Null.
                    s = string.Format(s,
                        (DateTime)dt.Rows[ch]["DataTabeli"], (DateTime)dt.Rows[ch]["DataTabeli"],
                        nrTab.Replace("'", "''"),
                        idWaluty,
                        dt.Rows[ch]["Kurs"] == DBNull.Value ? "Null" : ((decimal)dt.Rows[ch]["Kurs"]).ToString("0.0000", CultureInfo.InvariantCulture),
                        dt.Rows[ch]["Przelicznik"] == DBNull.Value ? "Null" : ((decimal)dt.Rows[ch]["Przelicznik"]).ToString("0.00", CultureInfo.InvariantCulture));
                    // The new rate row is inserted in every iteration of this loop.
                    CommonInfo.ExecuteNonQuerySQL(s);

                    // The ID is read back by currency, table number (with "/1" when renamed) and
                    // day.
                    s = string.Format("SELECT ID FROM tslKursyWalut WHERE (IDWaluty='{0}') AND (NrTabeli='{1}') AND  (Dzien='{2:yyyyMMdd}')",
                        idWaluty,
                        nrTab.Replace("'", "''"),
                        (DateTime)dt.Rows[ch]["DataTabeli"]);
                    res1 = new DataTable();
                    res1 = CommonInfo.OpenSQLDataTable(s);
                    if (res1.Rows.Count > 0)
                    {
                        // il2 now holds the ID of the row just looked up.
                        il2 = (int)res1.Rows[0]["ID"];
                    }

                    // The link runs only when an ID was found.
                    if (il2 > -1)
                    {
                        s = "UPDATE #tblDok SET ID_KursyWalut= {0} \r\n" +
                            "                        WHERE (IDWaluty='{1}') AND (NrTabeli='{2}') AND (DataTabeli='{3:yyyyMMdd}') AND (ID_KursyWalut Is Null) AND (IsNull(Kurs,-1)={4}) AND (IsNull(Przelicznik,-1)={5})";
                        // NULL rate or factor values are compared through ISNULL with -1, so
                        // documents without a factor still match; for example, a NULL Przelicznik
                        // becomes -1 on both sides.
                        s = string.Format(s, il2, idWaluty,
                            ((string)dt.Rows[ch]["NrTabeli"]).Replace("'", "''"),
                            (DateTime)dt.Rows[ch]["DataTabeli"],
                            dt.Rows[ch]["Kurs"] == DBNull.Value ? "-1" : ((decimal)dt.Rows[ch]["Kurs"]).ToString(CultureInfo.InvariantCulture),
                            dt.Rows[ch]["Przelicznik"] == DBNull.Value ? "-1" : ((decimal)dt.Rows[ch]["Przelicznik"]).ToString(CultureInfo.InvariantCulture));
                        // Only documents still unlinked are updated, so earlier links are kept.
                        CommonInfo.ExecuteNonQuerySQL(s);
                    }
                }
            }
            // Closes the rate entry.
            logForm.PosStateOK();

            // Marks the whole log as finished before it is closed or waited on.
            logForm.PosEndProcess();

            // Without errors the log closes by itself. Otherwise the method waits, pumping
            // messages, until the user closes the log window.
            if (IloscBledow == 0)
            {
                // The log window is closed as soon as no document failed.
                logForm.Close() ;
            }
            else
            {
                while (logForm.Visible)
                {
                    // The loop returns only after the user closes the log window.
                    Application.DoEvents();
                }
            }

            // Counterparty matching follows the log phase.
            lblUwagi.Text = "Prosze czekać - sprawdzam kontrahentów";
            Application.DoEvents();

            // Counterparty matching runs once for each distinct IDKontr, using the document with
            // the lowest ID as the source of its data.
            s = "SELECT ID=MIN(ID), IDKontr FROM #tblDok WHERE (Tak>0)  AND (IDKontr Is not Null) Group By IDKontr ORDER BY IDKontr";
            dt = new DataTable();
            dt = CommonInfo.OpenSQLDataTable(s);
            // il is the number of distinct counterparties to match.
            il = dt.Rows.Count;
            if (il > 0)
            {
                // Empty defaults are passed to fkn_KontrH when the tables are empty.
                string statusKl = "";
                string typKl = "";

                // The first status and the first client type in alphabetical order are used as
                // defaults for any counterparty that fkn_KontrH creates. They stay empty when the
                // tables are empty.
                s = "select Symbol from tslStatusKlienta order by Symbol";
                res1 = new DataTable();
                res1 = CommonInfo.OpenSQLDataTable(s);
                if (res1.Rows.Count > 0)
                {
                    // Only the first symbol in alphabetical order is used.
                    statusKl = (string)res1.Rows[0]["Symbol"];
                }
                s = "select Typ_Klienta from tslTypyKlientow order by Typ_Klienta";
                res1 = new DataTable();
                res1 = CommonInfo.OpenSQLDataTable(s);
                if (res1.Rows.Count > 0)
                {
                    // Only the first client type in alphabetical order is used.
                    typKl = (string)res1.Rows[0]["Typ_Klienta"];
                }
                for (int ch = 0; ch < il; ch++)
                {
                    // The label shows the counterparty ID being matched.
                    lblUwagi.Text = "Prosze czekać - sprawdzam kontrahenta: " + Convert.ToString(dt.Rows[ch]["IDKontr"]);
                    Application.DoEvents();

                    // Text fields are cut to 50, 40 and 10 characters, a missing NIP or PESEL
                    // becomes empty text, and a missing country defaults to PL.
                    s = $@"SELECT TOP 1 DataWystawienia,
	                NIP=IsNull(NipKontr,''),Pesel=IsNull(PeselKontr,''),IDKraju=IsNull(KrajKontr,'PL'),Akronim,Nazwa=IsNull(NazwaKontr,''),
	                Ulica=Rtrim(Substring(IsNull(UlicaKontr,''),1,50)),
	                Miasto=Rtrim(Substring(IsNull(MiastoKontr,''),1,40)),
	                KodPocztowy=Rtrim(Substring(IsNull(KodPocztowyKontr,''),1,10)),
	                DokToz_rodzaj,DokToz_nr,DokToz_datawydania,DokToz_wydanyprzez
                    FROM #tblDok WHERE ID={System.Convert.ToInt32(dt.Rows[ch]["ID"])}";
                    res1 = new DataTable();
                    res1 = CommonInfo.OpenSQLDataTable(s);

                    // tmp1 receives the chosen client ID, with -1 meaning none.
                    int tmp1;
                    // The procedure takes its arguments by position; the literal Null slots are
                    // not filled from this document.
                    s = "EXEC fkn_KontrH @ID,Null,@NIP,@Pesel,Null,@Akronim,@Nazwa,@Miasto,@Ulica,@IDKraju,@KodPocztowy,@StatusKlienta,@TypKlienta,NUll,Null,Null,Null,@TypDow,@NrDow,@DataWydania,@Wydajacy,@DataWystawienia,@Kontr";
                    using (SqlCommand cmd = new SqlCommand(s, CommonInfo.Conn))
                    {
                        // The call is sent as an EXEC text batch, so parameters are bound by the
                        // names in that text.
                        cmd.CommandType = System.Data.CommandType.Text;
                        SqlParameter param = new SqlParameter();
                        param.DbType = System.Data.DbType.Int32;
                        param.ParameterName = "@ID";
                        // With chbNieSzukajID set, -1 is passed so the procedure does not match by
                        // the incoming ID.
                        param.Value = chbNieSzukajID.Checked ? -1 : Convert.ToInt32(dt.Rows[ch]["IDKontr"]);
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.String;
                        param.ParameterName = "@NIP";
                        // The select already turns a NULL NIP into empty text, so an empty string
                        // is passed rather than NULL.
                        if (res1.Rows[0]["NIP"] != DBNull.Value)
                            param.Value = (string)res1.Rows[0]["NIP"];
                        else
                            param.Value = DBNull.Value;
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.String;
                        param.ParameterName = "@Pesel";
                        // A NULL PESEL likewise arrives as empty text.
                        if (res1.Rows[0]["Pesel"] != DBNull.Value)
                            param.Value = (string)res1.Rows[0]["Pesel"];
                        else
                            param.Value = DBNull.Value;
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.String;
                        param.ParameterName = "@Akronim";
                        // A DataRow returns DBNull, never null, so this test is always true, and a
                        // NULL acronym would fail the string cast.
                        param.Value = (res1.Rows[0]["Akronim"] != null ? (string)res1.Rows[0]["Akronim"] : "-");
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.String;
                        param.ParameterName = "@Nazwa";
                        if (res1.Rows[0]["Nazwa"] != DBNull.Value)
                            param.Value = (string)res1.Rows[0]["Nazwa"];
                        else
                            param.Value = DBNull.Value;
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.String;
                        param.ParameterName = "@Miasto";
                        if (res1.Rows[0]["Miasto"] != DBNull.Value)
                            param.Value = (string)res1.Rows[0]["Miasto"];
                        else
                            param.Value = DBNull.Value;
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.String;
                        param.ParameterName = "@Ulica";
                        if (res1.Rows[0]["Ulica"] != DBNull.Value)
                            param.Value = (string)res1.Rows[0]["Ulica"];
                        else
                            param.Value = DBNull.Value;
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.String;
                        param.ParameterName = "@IDKraju";
                        // IDKraju is never DBNull here because of the PL default in the select.
                        if (res1.Rows[0]["IDKraju"] != DBNull.Value)
                            param.Value = (string)res1.Rows[0]["IDKraju"];
                        else
                            param.Value = DBNull.Value;
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.String;
                        param.ParameterName = "@KodPocztowy";
                        if (res1.Rows[0]["KodPocztowy"] != DBNull.Value)
                            param.Value = (string)res1.Rows[0]["KodPocztowy"];
                        else
                            param.Value = DBNull.Value;
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.String;
                        param.ParameterName = "@StatusKLienta";
                        // The default status from the first lookup is passed to every call.
                        param.Value = statusKl;
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.String;
                        param.ParameterName = "@TypKlienta";
                        // The default client type is passed the same way.
                        param.Value = typKl;
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.Int32;
                        param.ParameterName = "@TypDow";
                        // A NULL identity-document kind is passed as NULL; any other value is
                        // converted to an integer.
                        if (res1.Rows[0]["DokToz_rodzaj"] == DBNull.Value)
                            param.Value = DBNull.Value;
                        else
                            param.Value = Convert.ToInt32(res1.Rows[0]["DokToz_rodzaj"]);
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.String;
                        param.ParameterName = "@NrDow";
                        if (res1.Rows[0]["DokToz_nr"] == DBNull.Value)
                            param.Value = DBNull.Value;
                        else
                            param.Value = (string)res1.Rows[0]["DokToz_nr"];
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.DateTime;
                        param.ParameterName = "@DataWydania";
                        if (res1.Rows[0]["DokToz_datawydania"] == DBNull.Value)
                            param.Value = DBNull.Value;
                        else
                            param.Value = (DateTime)res1.Rows[0]["DokToz_datawydania"];
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.String;
                        param.ParameterName = "@Wydajacy";
                        if (res1.Rows[0]["DokToz_wydanyprzez"] == DBNull.Value)
                            param.Value = DBNull.Value;
                        else
                            param.Value = (string)res1.Rows[0]["DokToz_wydanyprzez"];
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.DateTime;
                        param.ParameterName = "@DataWystawienia";
                        // The issue date of the source document is passed to the procedure.
                        if (res1.Rows[0]["DataWystawienia"] == DBNull.Value)
                            param.Value = DBNull.Value;
                        else
                            param.Value = (DateTime)res1.Rows[0]["DataWystawienia"];
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = System.Data.DbType.Boolean;
                        param.ParameterName = "@Kontr";
                        // chbKontr is passed as a 1 or 0 bit.
                        param.Value = chbKontr.Checked ? 1 : 0;
                        cmd.Parameters.Add(param);

                        // Both outputs are reset so that a failed call leaves no result from the
                        // previous counterparty.
                        tmp1 = -1;
                        zmiany = false;
                        // An empty table remains when the call fails, which leads to the no-result
                        // case below.
                        res1 = new DataTable();

                        try
                        {
                            SqlDataAdapter _da = new SqlDataAdapter(cmd);
                            // The procedure's result set is read into res1; its IDOdbiorcy and
                            // Zmiany columns are used below.
                            _da.Fill(res1);
                        }
                        catch (SqlException ex)
                        {
                            // A failure is logged and the loop goes on with the next counterparty.
                            logForm.PosStateError("Błąd spr. kontrahenta " + ex.Message);
                            isError = true;
                        }
                    }
                    // One candidate is taken directly. Several candidates are offered in a
                    // chooser, and when the user cancels the first candidate is used. No result
                    // leaves IDPlatnika unset for these documents.
                    if (res1.Rows.Count == 1)
                    {
                        // A single candidate is taken without asking the user.
                        tmp1 = Convert.ToInt32(res1.Rows[0]["IDOdbiorcy"]);
                        zmiany = (bool)res1.Rows[0]["Zmiany"];
                    }
                    else if (res1.Rows.Count > 0)
                    {
                        // The chooser receives the whole candidate table.
                        using (F_KontrWyb f = new F_KontrWyb(res1, false))
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                // The chooser returns the selected client and its change flag.
                                tmp1 = f.CurrKontr;
                                zmiany = f.CurrZm;
                            }
                        }
                        // When the chooser is cancelled, the first candidate is used and zmiany
                        // stays false.
                        if (tmp1 == -1 && res1.Rows.Count > 0)
                        {
                            tmp1 = (int)res1.Rows[0]["IDOdbiorcy"];
                        }
                    }
                    // Only a chosen client updates the documents of this counterparty.
                    if (tmp1 > -1)
                    {
                        // The change flag from matching applies only to the source document; the
                        // other documents of the same counterparty are reset to 0 and compared
                        // again below.
                        s = "UPDATE #tblDok SET IDPlatnika={0}, Historia=CASE WHEN ID={1} THEN {2} ELSE 0 END WHERE IDKontr={3}";
                        // Example: client 17 with source document 4 and a change sets IDPlatnika
                        // 17 on all documents of the counterparty, Historia 1 on document 4 and 0
                        // on the rest.
                        s = string.Format(s, tmp1, Convert.ToInt32(dt.Rows[ch]["ID"]), (zmiany ? 1 : 0), Convert.ToInt32(dt.Rows[ch]["IDKontr"]));
                        CommonInfo.ExecuteNonQuerySQL(s);
                    }

                    // Other documents of the counterparty are marked changed when their name,
                    // street, city or NIP, with spaces and hyphens removed from the NIP, differ
                    // from the current client record. A mark is cleared when a history row in
                    // tblKlienciZmiany that ends on the issue date matches those same fields.
                    s = @"UPDATE  #tblDok SET Historia=CASE WHEN  (Rtrim(IsNull(a.NazwaKontr,''))=Rtrim(IsNull(z.Nazwa_Firmy,'')))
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

                            ";
                    // The counterparty ID fills {0} and the source document ID fills {1}.
                    s = string.Format(s, Convert.ToInt32(dt.Rows[ch]["IDKontr"]), Convert.ToInt32(dt.Rows[ch]["ID"]));
                    // Both statements run as one batch.
                    CommonInfo.ExecuteNonQuerySQL(s);
                }
            }

            // One row for each distinct counterparty data set that is flagged as changed, with the
            // latest issue date.
            s = "SELECT IDPlatnika,NazwaKontr,MiastoKontr,UlicaKontr,KodPocztowyKontr,NipKontr, DataW=Max(DataWystawienia)  \r\n" +
                "                FROM  #tblDok  WHERE (Historia=1) \r\n" +
                "                GROUP BY IDPlatnika,NazwaKontr,MiastoKontr,UlicaKontr,KodPocztowyKontr,NipKontr ORDER BY IDPlatnika";
            dt = new DataTable();
            dt = CommonInfo.OpenSQLDataTable(s);
            // il is the number of distinct changed data sets.
            il = dt.Rows.Count;
            if (il > 0)
            {
                for (int ch = 0; ch < il; ch++)
                {
                    // Once the user declines in the history dialog, takHistoria turns false and
                    // the remaining rows are skipped without showing the dialog.
                    if (takHistoria)
                    {
                        // IDPlatn stays -1 and data stays DateTime.MinValue when the row holds
                        // NULL.
                        int IDPlatn;
                        DateTime data;
                        IDPlatn = -1;
                        data = DateTime.MinValue;
                        nazwa = "";
                        nazwa1 = "";
                        numer = "";
                        s = "";
                        nip = "";
                        if (dt.Rows[ch]["DataW"] != DBNull.Value)
                            data = (DateTime)dt.Rows[ch]["DataW"];
                        if (dt.Rows[ch]["IDPlatnika"] != DBNull.Value)
                            IDPlatn = (int)dt.Rows[ch]["IDPlatnika"];
                        if (dt.Rows[ch]["NazwaKontr"] != DBNull.Value)
                            nazwa = (string)dt.Rows[ch]["NazwaKontr"];
                        if (dt.Rows[ch]["MiastoKontr"] != DBNull.Value)
                            nazwa1 = (string)dt.Rows[ch]["MiastoKontr"];
                        if (dt.Rows[ch]["KodPocztowyKontr"] != DBNull.Value)
                            numer = (string)dt.Rows[ch]["KodPocztowyKontr"];
                        // s is reused here to hold the street for the dialog.
                        if (dt.Rows[ch]["UlicaKontr"] != DBNull.Value)
                            s = (string)dt.Rows[ch]["UlicaKontr"];
                        if (dt.Rows[ch]["NipKontr"] != DBNull.Value)
                            nip = (string)dt.Rows[ch]["NipKontr"];
                        // The dialog receives the client ID, the latest issue date, the name,
                        // street, postal code, city and NIP, in that order.
                        using (F_RejestrKontrHistoria f1 = new F_RejestrKontrHistoria(IDPlatn, data, nazwa, s, numer, nazwa1, nip))
                        {
                            f1.ShowDialog();
                            // The dialog's answer decides whether the next rows are shown.
                            takHistoria = f1.TakHistoria;
                        }
                    }
                }
            }

            // Posting entries are built from the temp tables only after all loading, rate
            // registration and counterparty steps have finished.
            Dekrety();
        }
    }
}
