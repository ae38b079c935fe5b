/*
 * Builds a KSeF FA(3) invoice for the sales document with the given ID and writes it as XML to a
 * file, optionally also storing it in the database and linking it to the document. The work runs
 * in one pass over tables loaded at the start: the document header row (dok), its lines (wier), a
 * per-rate VAT summary (vats), advances (zaliczki), extra descriptions, contracts and the company
 * row (firma). The parties are filled first, then the Fa totals and annotations, correction data,
 * invoice lines (or an order block for advance invoices), advance references, payment, bank
 * accounts and transaction terms. Serialization and the optional database save come last. The
 * ErrInfo created at the start carries warnings and the reused declaration ID from the early check
 * through to the final save.
 */
using lanroVio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using KSEF20;
// The FA(3) body classes under the names the KSEF20 model (common/TorsaTec) gives them.
using TFaWiersz = KSEF20.TFaFaWiersz;
using TDaneFaKorygowanej = KSEF20.TFaDaneFaKorygowanej;
using TAdnotacje = KSEF20.TFaAdnotacje;
using FakturaFAPlatnosc = KSEF20.TFaPlatnosc;
using TFaTerminyPlatnosci = KSEF20.TFaTerminPlatnosci;
using TZaplataCzesciowa = KSEF20.TFaZaplataCzesciowa;
using TWarunkiTransakcji = KSEF20.TFaWarunkiTransakcji;
using TZamowienia = KSEF20.TFaZamowienia;

namespace TorsaTec
{
    static partial class P88Obrot_HelpersClass
    {               

        /// <summary>
        /// ID is formatted straight into every query below. destFolder receives the XML file.
        /// doBazy switches on database mode, which does three things: checks whether a declaration
        /// already exists for the document, names the file by the document number alone, and saves
        /// or updates the XML record afterwards. Errors found before the model is built return at
        /// once. Errors from writing or saving come back in the same ErrInfo with ErrNo 100.
        /// </summary>
        static public ErrInfo KSeFExportInvoice_v3(int ID, string destFolder, bool doBazy = false)
        {
            // Holds -1 until the line loops start. It is then set to 1 and used as the running
            // NrWierszaFa / NrWierszaZam counter. In database mode it is finally overwritten by
            // the ID returned from the save call, so all line numbering must finish before that
            // point.
            int ret = -1;
            ErrInfo err = new ErrInfo(0, string.Empty, null, "");
            DataTable gusIdentyfikator;            
                    
            // Stays 0 unless the company row has JK and the ProwadzNalZob variable returns a
            // value. Only the value 1 takes the payment branch that reads register payments from
            // gusIdentyfikator. A value of 0 also changes how P_15 is reduced on ROZ invoices.
            int uzywMetode = 0;
                        
            string SQL1;

            string UMGV;
            bool nazwaDoOpisu;
            // The lookup matches rows for the current module or rows with a blank module name. The
            // module name is concatenated into the SQL text.
            UMGV = "select VAR_ValueT from toolSysVars \r\n                WHERE (NazwaMod = '" + lanroVio.CommonInfo.ModuleName + "' OR NazwaMod='') AND VAR_Group='EDI' AND VAR_Name = 'SupplierDescrItem'";
            // A null or non-string result falls back to "Nazwa".
            UMGV = CommonInfo.ReturnSingleValueFromSQL(UMGV) as string ?? "Nazwa";
            // Only the text "Opis", in any letter case, turns this on. When it is on, every line
            // name takes the Opis column if that column is non-empty, and falls back to Nazwa
            // otherwise.
            nazwaDoOpisu = UMGV.Equals("Opis", StringComparison.OrdinalIgnoreCase) ? true : false;

            // Only Rows[0] of dok is ever read. It supplies header, payer, recipient, bank and
            // payment columns.
            DataTable dok = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprz_Widok {0}", ID));
            // Each row of wier becomes one invoice line, a correction pair, or one order line,
            // depending on the invoice kind and TypKor.
            DataTable wier = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprzSzcz_Widok {0}", ID));
            // The per-rate summary. Its Wartosc/WartoscZVAT columns and their *Bylo counterparts
            // feed the P_13_x, P_14_x and P_15 totals as differences, current minus before.
            DataTable vats = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprzSzcz_VAT {0}, 0, {0}", ID));
            // The advance list. It is used for the FakturaZaliczkowa reference, where only the
            // first row counts, and for partial payments on ROZ invoices.
            DataTable zaliczki = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprzSzcz_ListaZal {0}", ID));
            // Rows with Typ=0 become DodatkowyOpis entries in ID order. Rows with Typ=1 are read
            // separately into umowy, where Klucz holds the contract date text and Wartosc the
            // contract number.
            DataTable dodOpis = CommonInfo.OpenSQLDataTable(string.Format("SELECT NrWiersza, Klucz, Wartosc FROM [tblDokSprz_DodatkowyOpis] WHERE ID_DokSprz={0} AND Typ=0 ORDER BY ID", ID));
            DataTable umowy = CommonInfo.OpenSQLDataTable(string.Format("SELECT Klucz AS DataUmowy, Wartosc AS NrUmowy FROM [tblDokSprz_DodatkowyOpis] WHERE ID_DokSprz={0} AND Typ=1 ORDER BY ID", ID));
            // The VAT code of the first matching row flagged OdwrotneObciazenie with no country.
            // When no such row exists it is empty, which skips the P_13_10 sum and leaves P_18 at
            // 2.
            string OBVAT = CommonInfo.ReturnSingleValueFromSQL("select TOP 1 VAT from tslVAT WHERE ISNULL(IDKraju,'')='' AND OdwrotneObciazenie=1") as string ?? string.Empty;

            // Must precede the firma query, because that query reads Nr_Mag from dok.Rows[0]. The
            // other tables may be empty and are handled where they are used.
            if (dok.Rows.Count == 0)
            {
                err.ErrNo = 1;
                err.ErrMsg = "Nie udało się otworzyć tabel dokumentów";
                return err;
            }

            // Reads the company row for the document's Nr_Mag. The LEFT JOIN to own bank accounts
            // can return more than one row; only Rows[0] is read. The row supplies the Podmiot1
            // data, the footer registers, the JST/GV/IDWewn unit entry and the VAT exemption
            // settings.
            DataTable firma = CommonInfo.OpenSQLDataTable(string.Format("select Nr_Mag, MA.Nazwa AS NazwaMag, NazwaFirmy, Ulica, NrDomu, NrLokalu, Miasto, Kod_Pocztowy, IDKraju, NIP, REGON, KRS, Telefon, Fax, www, email, \r\n                 BW.Nazwa AS Bank, BW.Konto, BW.SWIFT, (select VAR_ValueT from toolSysVars WHERE VAR_Group='WAL' AND VAR_Name='PL') AS DomyslnaWaluta, MA.ILN, MA.NrBDO, MA.NrEORI, \r\n                 JednPodrz_NazwaFirmy, JednPodrz_Ulica, JednPodrz_NrDomu, JednPodrz_NrLokalu, JednPodrz_Miasto, JednPodrz_Kod_Pocztowy, JST, GV, JednPodrz_NIP, IDWewn,MA.JK,\r\n                 ZwolnVAT, PodstZwolnVAT, SprzMieszana\r\n                 from tslMagazyn MA \r\n                 LEFT JOIN tslBankiWlasne BW ON BW.NrMag = MA.Nr_Mag WHERE Nr_Mag = {0}", dok.Rows[0]["Nr_Mag"]));

            // Runs only in database mode when the document already points at a declaration. Status
            // 200 with a RefID stops with error 1. Any other state sets ErrNo 10001 and keeps the
            // declaration ID in ObjectID, so the save at the end updates that record instead of
            // inserting a new one. If the declaration row is missing, nothing is set and a new
            // record is inserted later.
            if (doBazy && dok.Rows[0]["ID_Deklaracji"] != DBNull.Value) {
                DataTable dekl = CommonInfo.OpenSQLDataTable(string.Format("select Status, RefID, UPO from tblDeklaracje WHERE ID={0}", dok.Rows[0]["ID_Deklaracji"]));

                if (dekl.Rows.Count > 0)
                {
                    // A null Status or a null RefID skips both of the first two branches. Example:
                    // Status 200 with RefID null ends in the last branch and gets ErrNo 10001, not
                    // error 1.
                    if (dekl.Rows[0]["Status"] != DBNull.Value && dekl.Rows[0]["RefID"] != DBNull.Value && Convert.ToInt32(dekl.Rows[0]["Status"]) == 200)
                    {
                        err.ErrNo = 1;
                        err.ErrMsg = "Dokument był już wysłany do KSeF i posiada RefID i numer KSeF";
                        return err;
                    }
                    else if (dekl.Rows[0]["Status"] != DBNull.Value && dekl.Rows[0]["RefID"] != DBNull.Value && Convert.ToInt32(dekl.Rows[0]["Status"]) > 200)
                    {
                        // This is a warning, not a return. Building continues, and the code stays
                        // 10001 unless a later failure overwrites it.
                        err.ErrNo = 10001;
                        err.ErrMsg = "Dokument był już wysłany ale miał błąd, zostanie nadpisany i ponownie wysłany";
                        err.ObjectID = dok.Rows[0]["ID_Deklaracji"];
                    }
                    else
                    { 
                        err.ErrNo = 10001;
                        err.ErrMsg = "Dokument był już wygenerowany ale nie wysłany, zostanie nadpisany";
                        err.ObjectID = dok.Rows[0]["ID_Deklaracji"];
                    }
                }
            }

            // Checked after the declaration lookup. A missing company row therefore replaces any
            // 10001 state with error 2 and returns.
            if (firma.Rows.Count == 0)
            {
                err.ErrNo = 2;
                err.ErrMsg = "Nie udało się otworzyć tabeli danych firmy";
                return err;
            }

            // Without JK, uzywMetode stays 0 and gusIdentyfikator becomes an empty table.
            if (firma.Rows[0]["JK"] != DBNull.Value)
            {
                uzywMetode = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("select VAR_ValueI from toolSysVars\r\n                WHERE (NazwaMod = '" + lanroVio.CommonInfo.ModuleName + "' OR NazwaMod = '') AND VAR_Group = 'NalZob' AND VAR_Name = 'ProwadzNalZob'"));
                
                if (uzywMetode > 0)
                {
                    // Collects register payments (Kwota, DataWplaty) for the same JK, payer, issue
                    // date and document number. Only payments dated on or before the issue date
                    // are included. Dates are written as yyyyMMdd, and quotes in the number are
                    // doubled. These rows decide between Zaplacono and ZaplataCzesciowa when
                    // uzywMetode is 1.
                    SQL1 = $"select RW.Kwota, DataWplaty from tblRejestrVATsp RS\r\n\t\tINNER JOIN tblRejestrVATspWplaty RW ON RW.ID_RejestrVATsp = RS.ID\r\n\t\tWHERE RS.JK={firma.Rows[0]["JK"]} AND RS.IDPlatnika = {dok.Rows[0]["IDPlatnika"]} \r\n        AND RS.DataWystawienia = '{((DateTime)dok.Rows[0]["DataWystawienia"]).ToString("yyyyMMdd")}' \r\n        AND RS.NrDokumentu = '{Convert.ToString(dok.Rows[0]["NrDokum"]).Replace("'", "''")}' AND RW.DataWplaty<='{((DateTime)dok.Rows[0]["DataWystawienia"]).ToString("yyyyMMdd")}'";
                    gusIdentyfikator = CommonInfo.OpenSQLDataTable(SQL1);
                }
                else
                {
                    // An empty table, not null, so the later Rows.Count test needs no null check.
                    gusIdentyfikator = new DataTable();
                }
            }
            else
            {
                gusIdentyfikator = new DataTable();
            }

            Faktura_v3 faktura = new Faktura_v3();
            // Model objects are created up front and filled section by section. Each group of
            // variables with suffix 1, 2 or 3 belongs to Podmiot1, Podmiot2 and the first Podmiot3
            // entry.
            TNaglowek na = new TNaglowek();
            TFakturaPodmiot1 p1 = new TFakturaPodmiot1();
            TPodmiot1 dan1 = new TPodmiot1();
            TAdres ad1 = new TAdres();
            TDaneKontaktowe dk1 = new TDaneKontaktowe();
            
            TFakturaPodmiot2 p2 = new TFakturaPodmiot2();
            TPodmiot2 dan2 = new TPodmiot2();
            TAdres ad2 = new TAdres();
            TDaneKontaktowe dk2 = new TDaneKontaktowe();
            
            // These four variables are reassigned to fresh objects before each further Podmiot3
            // entry. The earlier instance is already in the list, and editing it would change that
            // entry.
            TFakturaPodmiot3 p3 = new TFakturaPodmiot3();
            TPodmiot3 dan3 = new TPodmiot3();
            TAdres ad3 = new TAdres();
            TDaneKontaktowe dk3 = new TDaneKontaktowe();

            TFa fa = new TFa();
            // Reassigned for every emitted line. wier2 keeps the lines in emission order, which is
            // also their NrWierszaFa order.
            TFaWiersz wier1;
            List<TFaWiersz> wier2 = new List<TFaWiersz>();
            FakturaFAPlatnosc plat = new FakturaFAPlatnosc();
            
            TFakturaStopka stopka = new TFakturaStopka();
            TFakturaStopkaRejestry stopkarej = new TFakturaStopkaRejestry();
            TRachunekBankowy bank = new TRachunekBankowy();
            List<TRachunekBankowy> banki = new List<TRachunekBankowy>();
                        
            TDodatkowyOpis dodatkowyOpis = new TDodatkowyOpis();
            List<TDodatkowyOpis> dodatkoweOpisy = new List<TDodatkowyOpis>();

            TDaneFaKorygowanej fakor = new TDaneFaKorygowanej();
            List<TDaneFaKorygowanej> fakory = new List<TDaneFaKorygowanej>();
            
            // Suffix appended to "0" in P_12 for lines whose VAT code contains a zero. It is
            // chosen by document type in the second switch below.
            string s2=string.Empty;
            string nazwaPoz;

            // nagłówek
            //<KodFormularza kodSystemowy = "FA (3)" wersjaSchemy="1-0E">FA</KodFormularza>
            fa.RodzajFaktury = "VAT";

            // Maps the document type to RodzajFaktury. Types not listed keep "VAT". Example: "KEX"
            // gives "KOR", and "FEX" stays "VAT". The string cast throws if Typ is DBNull.
            switch ((string)dok.Rows[0]["Typ"])
            {
                case ("FZA"):
                    fa.RodzajFaktury = "ZAL"; break;
                case ("RZA"):
                    fa.RodzajFaktury = "ROZ"; break;
                case ("KZA"):
                    fa.RodzajFaktury = "KOR_ZAL"; break;
                case ("KVA"):
                case ("KPA"):
                case ("KVP"):
                case ("KWU"):
                case ("KWD"):
                case ("KEX"):
                case ("KWW"):
                case ("KMA"):
                case ("KOB"):
                    fa.RodzajFaktury = "KOR"; break;
            }
            // Example: a zero-rate line on an FWD document gets P_12 "0 WDT". On a type not listed
            // it gets "0 KR".
            switch ((string)dok.Rows[0]["Typ"])
            {
                case ("FWD"):
                case ("KWD"):
                    s2 = " WDT"; break;
                case ("FEX"):
                case ("KEX"):
                    s2 = " EX"; break;
                case ("FWU"):
                case ("KWU"):
                    s2 = "np I"; break;
                default:
                    s2 = " KR"; break;
            }

            // The creation timestamp is taken in UTC. SystemInfo joins the module name and the
            // application version.
            na.DataWytworzeniaFa = DateTime.UtcNow;
            na.SystemInfo = CommonInfo.ModuleName + " v. " + CommonInfo.AppVersion;

            faktura.Naglowek = na;

            string nip;
            // dane sprzedawcy
            nip = (firma.Rows[0]["NIP"] as string ?? string.Empty);
            // Strips separators first so the "PL" prefix can be detected, then keeps digits only.
            // Example: "PL 123-456-78-90" becomes "PL1234567890", which sets PrefiksPodatnika to
            // "PL" and NIP to "1234567890". The prefix test is case-sensitive.
            nip = CommonRegex.NonAlphanumeric.Replace(nip, string.Empty);
            if (nip.StartsWith("PL"))
            {
                p1.PrefiksPodatnika = "PL";
            }
            nip = CommonRegex.NonDigit.Replace(nip, string.Empty);
            dan1.Nazwa = firma.Rows[0]["NazwaFirmy"] as string ?? string.Empty;
            dan1.NIP = nip;
            
            p1.DaneIdentyfikacyjne = dan1;

            //<NrEORI>1234567890</NrEORI>
            p1.NrEORI = firma.Rows[0]["NrEORI"] as string ?? string.Empty;

            //dane sprzed0awcy
            string nrLokalu = firma.Rows[0]["NrLokalu"] as string ?? string.Empty;
            // AdresL1 is street, house number and, when present, " / " plus the unit number.
            // AdresL2 is postal code and city, trimmed. Example: "Polna", "5", "3" gives "Polna 5
            // / 3".
            ad1.KodKraju = (firma.Rows[0]["IDKraju"] as string ?? string.Empty).Trim();
            ad1.AdresL1 = (firma.Rows[0]["Ulica"] as string ?? string.Empty) + " " + (firma.Rows[0]["NrDomu"] as string ?? string.Empty) + (nrLokalu == string.Empty ? string.Empty : " / " + nrLokalu);
            ad1.AdresL2 = ((firma.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty) + " " +(firma.Rows[0]["Miasto"] as string ?? string.Empty)).Trim();
            // GLN is set only when ILN is not null. A non-string value becomes an empty string.
            if (firma.Rows[0]["ILN"] != DBNull.Value)
            {
                ad1.GLN = firma.Rows[0]["ILN"] as string ?? string.Empty;
            }
            p1.Adres = ad1;

            // Contact data is built only when email or phone is non-empty. An email without '@' is
            // dropped. The list is attached only if something remains. Example: email "brak" with
            // no phone clears the email, and no contact list is attached.
            if ((firma.Rows[0]["EMail"] as string ?? string.Empty) != string.Empty ||
                (firma.Rows[0]["Telefon"] as string ?? string.Empty) != string.Empty)
            {
                dk1.Email = firma.Rows[0]["EMail"] as string ?? string.Empty;
                if (!dk1.Email.Contains('@'))
                { 
                    dk1.Email = string.Empty;
                }
                dk1.Telefon = (firma.Rows[0]["Telefon"] as string ?? string.Empty).Trim();
                if (!string.IsNullOrEmpty(dk1.Email) || !string.IsNullOrEmpty(dk1.Telefon))
                {
                    p1.DaneKontaktoweList = new List<TDaneKontaktowe>() { dk1 };
                }
            }

            faktura.Podmiot1 = p1;

            // dane nabywcy
            dan2.Nazwa = dok.Rows[0]["Platnik_Nazwa"] as string ?? string.Empty;
                        
            // This EU branch runs when PodatnikUE is true and the country is not exactly "PL". If
            // NIP_BEZ starts with two letters, the letters become KodUE and the rest NrVatUE.
            // Otherwise the country code is used as KodUE with the whole value. Example:
            // "DE123456789" gives "DE" and "123456789". An empty NIP_BEZ here sets no identifier
            // at all, not even BrakID. Both casts throw on DBNull.
            if (((bool)dok.Rows[0]["PodatnikUE"]) == true && ((string)dok.Rows[0]["Platnik_IDKraju"])!="PL" ) 
            {
                if ((dok.Rows[0]["NIP_BEZ"] as string ?? string.Empty) != string.Empty)
                {
                    if (CommonRegex.StartsWithTwoLetters.IsMatch(dok.Rows[0]["NIP_BEZ"] as string ?? string.Empty))
                    {
                        dan2.KodUE = (dok.Rows[0]["NIP_BEZ"] as string ?? string.Empty).Substring(0, 2);
                        dan2.NrVatUE = (dok.Rows[0]["NIP_BEZ"] as string ?? string.Empty).Substring(2);
                    }
                    else 
                    {
                        dan2.KodUE = dok.Rows[0]["Platnik_IDKraju"] as string ?? string.Empty;
                        dan2.NrVatUE = dok.Rows[0]["NIP_BEZ"] as string ?? string.Empty;
                    }
                }
            }
            else if ((dok.Rows[0]["NIP_BEZ"] as string ?? string.Empty) != string.Empty)
            { 
                // Outside the EU branch, export types always use NrID. Other types work like this:
                // a "PL" prefix gives digit-only NIP; any other two-letter prefix gives NrID; a
                // foreign country gives NrID; and domestic values give NIP. Only a missing NIP_BEZ
                // sets BrakID.
                if (( (string)dok.Rows[0]["Typ"]) == "FEX" || ((string)dok.Rows[0]["Typ"] == "KEX"))
                {
                    dan2.NrID = (string)dok.Rows[0]["NIP_BEZ"];
                }
                else if (CommonRegex.StartsWithTwoLetters.IsMatch(dok.Rows[0]["NIP_BEZ"] as string ?? string.Empty))
                {
                    if (((string)dok.Rows[0]["NIP_BEZ"]).StartsWith("PL"))
                    {
                        dan2.NIP = CommonRegex.NonDigit.Replace((string)dok.Rows[0]["NIP_BEZ"], "");
                    }
                    else
                    {
                        dan2.NrID = (string)dok.Rows[0]["NIP_BEZ"];
                    }
                }
                else if (((string)dok.Rows[0]["Platnik_IDKraju"]).Trim() != "PL")
                { 
                    dan2.NrID = (string)dok.Rows[0]["NIP_BEZ"];
                }
                else
                {
                    dan2.NIP = CommonRegex.NonDigit.Replace((string)dok.Rows[0]["NIP_BEZ"], "");
                }
            }
            else
            {
                dan2.BrakID = 1;
            }

            p2.DaneIdentyfikacyjne = dan2;

            // <NrEORI>EORI2222104</NrEORI>
            p2.NrEORI = dok.Rows[0]["Platnik_NrEORI"] as string ?? string.Empty;

            // <JST>1</JST> <GV>1</GV>
            p2.JST = Convert.ToInt32(dok.Rows[0]["Platnik_JST"]) == 1 ? 1 : 2;
            p2.GV = Convert.ToBoolean(dok.Rows[0]["GrupaVAT"]) == true ? 1 : 2;

            // AdresL1 holds the street alone. When the street is empty, postal code and city move
            // up into AdresL1 and AdresL2 is cleared. Example: street "", code "00-001", city "X"
            // gives AdresL1 "00-001 X" and an empty AdresL2.
            ad2.KodKraju = (dok.Rows[0]["Platnik_IDKraju"] as string ?? string.Empty).Trim();
            ad2.AdresL1 = dok.Rows[0]["Platnik_Ulica"] as string ?? string.Empty;
            ad2.AdresL2 = ((dok.Rows[0]["Platnik_KodPoczt"] as string ?? string.Empty) + " " + (dok.Rows[0]["Platnik_Miasto"] as string ?? string.Empty)).Trim();
            if (ad2.AdresL1 == string.Empty)
            {
                ad2.AdresL1 = ad2.AdresL2;
                ad2.AdresL2 = string.Empty;
            }
            if (dok.Rows[0]["Platnik_ILN"] != DBNull.Value)
            {
                ad2.GLN = dok.Rows[0]["Platnik_ILN"] as string ?? string.Empty;
            }
            p2.Adres = ad2;

            // Same email and phone rule as Podmiot1, except the phone is not trimmed here.
            if ((dok.Rows[0]["Platnik_EMail"] as string ?? string.Empty) != string.Empty ||
                    (dok.Rows[0]["Platnik_Telefon"] as string ?? string.Empty) != string.Empty)
            {
                dk2.Email = dok.Rows[0]["Platnik_EMail"] as string ?? string.Empty;
                if (!dk2.Email.Contains('@'))
                { 
                    dk2.Email = string.Empty;
                }
                dk2.Telefon = dok.Rows[0]["Platnik_Telefon"] as string ?? string.Empty;
                if (!string.IsNullOrEmpty(dk2.Email) || !string.IsNullOrEmpty(dk2.Telefon))
                {
                    p2.DaneKontaktoweList = new List<TDaneKontaktowe>() { dk2 };
                }
            }

            faktura.Podmiot2 = p2;

            // odbiorca
            if (Convert.ToInt32(dok.Rows[0]["IDPlatnika"])!=Convert.ToInt32(dok.Rows[0]["IDOdbiorcy"]))
            {
                if (p2.JST == 1 && Convert.ToInt32(dok.Rows[0]["Odbiorca_JST"]) != 1)
                {
                    if ((dok.Rows[0]["Odbiorca_NIP"] as string ?? string.Empty) == string.Empty)
                    {
                        // The cast throws if NIP_BEZ is DBNull in this fallback.
                        dan3.NIP = CommonRegex.NonDigit.Replace((string)dok.Rows[0]["NIP_BEZ"], "");
                    }
                    else
                    {
                        dan3.NIP = CommonRegex.NonDigit.Replace(dok.Rows[0]["Odbiorca_NIP"] as string ?? string.Empty, "");
                    }
                }
                else if (p2.GV == 1 && (dok.Rows[0]["Odbiorca_NIP"] as string ?? string.Empty) != string.Empty)
                {
                    dan3.NIP = CommonRegex.NonDigit.Replace(dok.Rows[0]["Odbiorca_NIP"] as string ?? string.Empty, string.Empty);
                }
                else if ((dok.Rows[0]["Odbiorca_IDWewn"] as string ?? string.Empty) != string.Empty)
                {
                    dan3.IDWew = (string)dok.Rows[0]["Odbiorca_IDWewn"];
                }
                else
                {
                    dan3.BrakID = 1;
                }

                dan3.Nazwa = dok.Rows[0]["Odbiorca_Nazwa"] as string ?? string.Empty;

                p3.DaneIdentyfikacyjne = dan3;

                ad3.KodKraju = (dok.Rows[0]["Odbiorca_IDKraju"] as string ?? string.Empty).Trim();
                ad3.AdresL1 = dok.Rows[0]["Odbiorca_Ulica"] as string ?? string.Empty;
                ad3.AdresL2 = ((dok.Rows[0]["Odbiorca_KodPoczt"] as string ?? string.Empty) + " " + (dok.Rows[0]["Odbiorca_Miasto"] as string ?? string.Empty)).Trim();
                if (ad3.AdresL1 == string.Empty )
                {
                    ad3.AdresL1 = ad3.AdresL2;
                    ad3.AdresL2 = string.Empty;
                }
                if (dok.Rows[0]["Odbiorca_ILN"] != DBNull.Value)
                {
                    ad3.GLN = dok.Rows[0]["Odbiorca_ILN"] as string ?? string.Empty;
                }
                p3.Adres = ad3;

                p3.NrEORI = dok.Rows[0]["Odbiorca_NrEORI"] as string ?? string.Empty;

                // Rola follows the same tests as the identification above, which keeps the role
                // and the identifier choice consistent: the JST case, then the GV case, then the
                // default.
                if (p2.JST == 1 && Convert.ToInt32(dok.Rows[0]["Odbiorca_JST"]) != 1)
                {
                    p3.Rola = 8;
                }
                else if (p2.GV == 1)
                {
                    p3.Rola = 10;
                }
                else
                {
                    p3.Rola = 2;
                }

                if ((dok.Rows[0]["Odbiorca_EMail"] as string ?? string.Empty) != string.Empty
                   || (dok.Rows[0]["Odbiorca_Telefon"] as string ?? string.Empty) != string.Empty)
                {
                    dk3.Email = dok.Rows[0]["Odbiorca_EMail"] as string ?? string.Empty;
                    if (!dk3.Email.Contains('@'))
                    { 
                        dk3.Email = string.Empty;
                    }
                    dk3.Telefon = dok.Rows[0]["Odbiorca_Telefon"] as string ?? string.Empty;
                    if (!string.IsNullOrEmpty(dk3.Email) || !string.IsNullOrEmpty(dk3.Telefon))
                    {
                        p3.DaneKontaktoweList = new List<TDaneKontaktowe>() { dk3 };
                    }
                }
                // The list is created here with the recipient first. The delivery-place, factor
                // and unit entries below append to it, or create it when this block was skipped.
                faktura.Podmiot3 = new List<TFakturaPodmiot3>() { p3 };
            }

            // A separate delivery-place entry is added when IDMiejscaDost is set and differs from
            // the recipient (not from the payer). It always carries BrakID and Rola 2, with no
            // contact data or GLN.
            if (dok.Rows[0]["IDMiejscaDost"] != DBNull.Value && Convert.ToInt32(dok.Rows[0]["IDMiejscaDost"]) != Convert.ToInt32(dok.Rows[0]["IDOdbiorcy"]))
            {
                p3 = new TFakturaPodmiot3();
                dan3 = new TPodmiot3();
                ad3 = new TAdres();
                dk3 = new TDaneKontaktowe();

                dan3.BrakID = 1;
                dan3.Nazwa = dok.Rows[0]["MiejDost_Nazwa"] as string ?? string.Empty;
                p3.DaneIdentyfikacyjne = dan3;

                ad3.KodKraju = (dok.Rows[0]["MiejDost_IDKraju"] as string ?? string.Empty).Trim();
                ad3.AdresL1 = dok.Rows[0]["MiejDost_Ulica"] as string ?? string.Empty;
                ad3.AdresL2 = ((dok.Rows[0]["MiejDost_KodPoczt"] as string ?? string.Empty) + " " + (dok.Rows[0]["MiejDost_Miasto"] as string ?? string.Empty)).Trim();
                if (ad3.AdresL1 == string.Empty)
                {
                    ad3.AdresL1 = ad3.AdresL2;
                    ad3.AdresL2 = string.Empty;
                }
                p3.Adres = ad3;
                                               
                p3.Rola = 2 ;

                if (faktura.Podmiot3 != null)
                {
                    faktura.Podmiot3.Add(p3);
                }
                else {
                    faktura.Podmiot3 = new List<TFakturaPodmiot3>() { p3 };
                }
            }

            // A factor entry is added only when a factor is set and its bank account is non-empty.
            // The same test at the payment step puts the factor account in place of the document
            // accounts.
            if (dok.Rows[0]["Platnosc_Faktor"] != DBNull.Value)
            {
                if ((dok.Rows[0]["Faktor_BankKonto"] as string ?? string.Empty) != string.Empty)
                {
                    p3 = new TFakturaPodmiot3();
                    dan3 = new TPodmiot3();
                    ad3 = new TAdres();
                    dk3 = new TDaneKontaktowe();

                    if ((dok.Rows[0]["Faktor_NIP"] as string ?? string.Empty) != string.Empty)
                    {
                        dan3.NIP = CommonRegex.NonDigit.Replace(dok.Rows[0]["Faktor_NIP"] as string ?? string.Empty, string.Empty);
                    }
                    else
                    {
                        dan3.BrakID = 1;
                    }

                    dan3.Nazwa = dok.Rows[0]["Faktor_Nazwa"] as string ?? string.Empty;
                    p3.DaneIdentyfikacyjne = dan3;

                    // The country code is read from Odbiorca_IDKraju.
                    ad3.KodKraju = (dok.Rows[0]["Odbiorca_IDKraju"] as string ?? string.Empty).Trim();
                    ad3.AdresL1 = dok.Rows[0]["Faktor_Ulica"] as string ?? string.Empty;
                    ad3.AdresL2 = ((dok.Rows[0]["Faktor_KodPoczt"] as string ?? string.Empty) + " " + (dok.Rows[0]["Faktor_Miasto"] as string ?? string.Empty)).Trim();
                    if (ad3.AdresL1 == string.Empty)
                    {
                        ad3.AdresL1 = ad3.AdresL2;
                        ad3.AdresL2 = string.Empty;
                    }
                    p3.Adres = ad3;

                    p3.Rola = 1;

                    if (faktura.Podmiot3 != null)
                    {
                        faktura.Podmiot3.Add(p3);
                    }
                    else { 
                        faktura.Podmiot3 = new List<TFakturaPodmiot3>() { p3 };
                    }                    
                }
            }

            // Adds an entry for the company's subordinate unit when the company is JST or GV or
            // has IDWewn. The role is chosen in that priority, and it then decides the identifier.
            // Role 7 tries the unit NIP, then IDWewn, then BrakID. Role 9 tries the unit NIP, then
            // BrakID. Role 2 sets IDWew together with BrakID. The bool casts throw on DBNull.
            if ((bool)firma.Rows[0]["JST"] || (bool)firma.Rows[0]["GV"] || (firma.Rows[0]["IDWewn"] as string ?? string.Empty) != string.Empty)
            {
                p3 = new TFakturaPodmiot3();
                dan3 = new TPodmiot3();
                ad3 = new TAdres();
                dk3 = new TDaneKontaktowe();
             
                if ((bool)firma.Rows[0]["JST"] == true)
                {
                    p3.Rola = 7;
                }
                else if ((bool)firma.Rows[0]["GV"] == true)
                {
                    p3.Rola = 9;
                }
                else if ((firma.Rows[0]["IDWewn"] as string ?? string.Empty) != string.Empty)
                {
                    p3.Rola = 2;
                }
                if (p3.Rola == 7)
                {
                    if ((firma.Rows[0]["JednPodrz_NIP"] as string ?? string.Empty) != string.Empty)
                    {
                        dan3.NIP = CommonRegex.NonDigit.Replace((string)firma.Rows[0]["JednPodrz_NIP"], string.Empty);
                    }
                    else if ((firma.Rows[0]["IDWewn"] as string ?? string.Empty) != string.Empty)
                    {
                        dan3.IDWew = (string)firma.Rows[0]["IDWewn"];
                    }
                    else
                    {
                        dan3.BrakID = 1;
                    }
                }
                else
                {
                    if (p3.Rola == 9)
                    {
                        if ((firma.Rows[0]["JednPodrz_NIP"] as string ?? string.Empty) != string.Empty)
                        {
                            dan3.NIP = CommonRegex.NonDigit.Replace((string)firma.Rows[0]["JednPodrz_NIP"], string.Empty);
                        }
                        else
                        {
                            dan3.BrakID = 1;
                        }
                    }
                    else
                    {
                        // In this branch IDWew is taken from the document row's IDWewn column, and
                        // the cast throws if it is DBNull.
                        dan3.IDWew = (string)dok.Rows[0]["IDWewn"];
                        dan3.BrakID = 1;
                    }
                }
                dan3.Nazwa = firma.Rows[0]["JednPodrz_NazwaFirmy"] as string ?? string.Empty;
                p3.DaneIdentyfikacyjne = dan3;

                // The country is fixed to "PL". Street, house and unit are joined with single
                // spaces and trimmed. Example: "Lipowa", "2", "" gives "Lipowa 2".
                ad3.KodKraju = "PL";
                ad3.AdresL1 = ((firma.Rows[0]["JednPodrz_Ulica"] as string ?? string.Empty) + " " + (firma.Rows[0]["JednPodrz_NrDomu"] as string ?? string.Empty) + " " + (firma.Rows[0]["JednPodrz_NrLokalu"] as string ?? string.Empty)).Trim();                
                ad3.AdresL2 = ((firma.Rows[0]["JednPodrz_Kod_Pocztowy"] as string ?? string.Empty) + " " + (firma.Rows[0]["JednPodrz_Miasto"] as string ?? string.Empty)).Trim();
                if (ad3.AdresL1 == string.Empty)
                {
                    ad3.AdresL1 = ad3.AdresL2;
                    ad3.AdresL2 = string.Empty;
                }
                                
                p3.Adres = ad3;

                if (faktura.Podmiot3 != null)
                {
                    faktura.Podmiot3.Add(p3);
                }
                else
                {
                    faktura.Podmiot3 = new List<TFakturaPodmiot3>() { p3 };
                }
            }

            // A null currency means PLN, and "ZŁ" in any case is normalised to PLN. Later tests
            // use a case-sensitive Equals("PLN"), so any other spelling is treated as a foreign
            // currency.
            fa.KodWaluty = dok.Rows[0]["IDWaluty"] as string ?? "PLN";
            if (fa.KodWaluty.Equals("ZŁ", StringComparison.CurrentCultureIgnoreCase))
            {
                fa.KodWaluty = "PLN";
            }
            // TP and FP are set to 1 only when their condition holds; otherwise they stay unset.
            if (Convert.ToBoolean( dok.Rows[0]["PodmPow"])) {
                fa.TP = 1;
            }
            if (dok.Rows[0]["DataFisk"] != DBNull.Value) { 
                fa.FP = 1;
            }
            // The cast throws if DataWystawienia is null. P_1 is also the date passed to the
            // database save.
            fa.P_1 = (DateTime)dok.Rows[0]["DataWystawienia"];
            //<P_1M>Warszawa</P_1M>
            fa.P_1M = firma.Rows[0]["Miasto"] as string ?? string.Empty;
            fa.P_2 = dok.Rows[0]["NrDokum"] as string ?? string.Empty;
            // Splits only on the exact separator ", ". Example: "WZ/1, WZ/2" gives two entries,
            // while "WZ/1,WZ/2" stays one entry. Split returns at least one element, so a
            // non-empty value always sets WZ.
            if ((dok.Rows[0]["ListaWZ"] as string ?? string.Empty) != string.Empty)
            {
                string[] s = ((string)dok.Rows[0]["ListaWZ"]).Split(new string[] { ", " }, StringSplitOptions.None);
                if (s.Length > 0)
                {
                    fa.WZ = s.ToList();
                }
            }
            // Exactly one of OkresFa and P_6 is set. TypKor "O" or "I" gives a period from
            // DataWystawieniaKor to DataDostawyKor. Anything else gives the single delivery date.
            // When P_6 is null, the GTIN date fallback further down skips it.
            if ((dok.Rows[0]["TypKor"] as string ?? string.Empty) == "O" || (dok.Rows[0]["TypKor"] as string ?? string.Empty) == "I")
            {
                TOkresFa tokresfa = new TOkresFa();
                tokresfa.P_6_Od = (DateTime)dok.Rows[0]["DataWystawieniaKor"];
                tokresfa.P_6_Do = (DateTime)dok.Rows[0]["DataDostawyKor"];
                fa.OkresFa = tokresfa;
                fa.P_6 = null;
            }
            else
            {
                fa.P_6 = (DateTime)dok.Rows[0]["DataDostawy"];
                fa.OkresFa = null;
            }

            // A DataTable.Select fragment appended to each per-rate filter. For ROZ, ZAL and
            // KOR_ZAL it keeps only summary rows with FaZal=1.
            string filtrZal = string.Empty;
            if (fa.RodzajFaktury == "ROZ" || fa.RodzajFaktury == "ZAL" || fa.RodzajFaktury == "KOR_ZAL")
            {
                filtrZal = " AND FaZal=1";
            }

            DataRow[] vat;
            // Each rate group sums net differences into P_13_n. P_14_n is the gross difference
            // minus that net sum. Example: net 100 before 0, gross 123 before 0 gives P_13_1 100
            // and P_14_1 23. A correction from 100/123 to 80/98.4 gives -20 and -4.6. A group with
            // no rows leaves its fields unset.
            vat = vats.Select("(VAT='23' OR VAT='22')" + filtrZal);
            if (vat.Length > 0)
            {
                decimal WartTemp = 0;
                decimal WartVatTemp = 0;
                decimal WartVatWalTemp = 0;

                foreach (DataRow v in vat)
                {
                    // Every amount column is cast to decimal, so a null amount in a matched row
                    // throws.
                    WartTemp += (decimal)v["Wartosc"] - (decimal)v["WartoscBylo"];
                    WartVatTemp += (decimal)v["WartoscZVAT"] - (decimal)v["WartoscZVATBylo"];
                    if (!fa.KodWaluty.Equals("PLN"))
                    {
                        // For a foreign currency, P_14_nW holds the VAT difference computed from
                        // the WalMag columns, with the same gross-minus-net rule.
                        WartVatWalTemp += (decimal)v["WartoscZVATWalMag"] - (decimal)v["WartoscZVATByloWalMag"] - ((decimal)v["WartoscWalMag"] - (decimal)v["WartoscByloWalMag"]);
                    }
                }
                fa.P_13_1 = WartTemp;
                fa.P_14_1 = WartVatTemp - WartTemp;
                if (!fa.KodWaluty.Equals("PLN"))
                {
                    fa.P_14_1W = WartVatWalTemp;
                }
            }
            // Rates 7 and 8 fill group 2 with the same arithmetic.
            vat = vats.Select("(VAT='7' OR VAT='8')" + filtrZal);
            if (vat.Length > 0)
            {
                decimal WartTemp = 0;
                decimal WartVatTemp = 0;
                decimal WartVatWalTemp = 0;
                foreach (DataRow v in vat)
                {
                    WartTemp += (decimal)v["Wartosc"] - (decimal)v["WartoscBylo"];
                    WartVatTemp += (decimal)v["WartoscZVAT"] - (decimal)v["WartoscZVATBylo"];
                    if (!fa.KodWaluty.Equals("PLN"))
                    {
                        WartVatWalTemp += (decimal)v["WartoscZVATWalMag"] - (decimal)v["WartoscZVATByloWalMag"] - ((decimal)v["WartoscWalMag"] - (decimal)v["WartoscByloWalMag"]);
                    }
                }
                fa.P_13_2 = WartTemp;
                fa.P_14_2 = WartVatTemp - WartTemp;
                if (!fa.KodWaluty.Equals("PLN"))
                {
                    fa.P_14_2W = WartVatWalTemp;
                }
            }
            // Rate 5 fills group 3.
            vat = vats.Select("VAT='5'" + filtrZal);
            if (vat.Length > 0)
            {
                decimal WartTemp = 0;
                decimal WartVatTemp = 0;
                decimal WartVatWalTemp = 0;
                foreach (DataRow v in vat)
                {
                    WartTemp += (decimal)v["Wartosc"] - (decimal)v["WartoscBylo"];
                    WartVatTemp += (decimal)v["WartoscZVAT"] - (decimal)v["WartoscZVATBylo"];
                    if (!fa.KodWaluty.Equals("PLN"))
                    {
                        WartVatWalTemp += (decimal)v["WartoscZVATWalMag"] - (decimal)v["WartoscZVATByloWalMag"] - ((decimal)v["WartoscWalMag"] - (decimal)v["WartoscByloWalMag"]);
                    }
                }
                fa.P_13_3 = WartTemp;
                fa.P_14_3 = WartVatTemp - WartTemp;
                if (!fa.KodWaluty.Equals("PLN"))
                {
                    fa.P_14_3W = WartVatWalTemp;
                }
            }

            // Rate 8.5 fills group 4.
            vat = vats.Select("VAT='8.5'" + filtrZal);
            if (vat.Length > 0)
            {
                decimal WartTemp = 0;
                decimal WartVatTemp = 0;
                decimal WartVatWalTemp = 0;
                foreach (DataRow v in vat)
                {
                    WartTemp += (decimal)v["Wartosc"] - (decimal)v["WartoscBylo"];
                    WartVatTemp += (decimal)v["WartoscZVAT"] - (decimal)v["WartoscZVATBylo"];
                    if (!fa.KodWaluty.Equals("PLN"))
                    {
                        WartVatWalTemp += (decimal)v["WartoscZVATWalMag"] - (decimal)v["WartoscZVATByloWalMag"] - ((decimal)v["WartoscWalMag"] - (decimal)v["WartoscByloWalMag"]);
                    }
                }
                fa.P_13_4 = WartTemp;
                fa.P_14_4 = WartVatTemp - WartTemp;
                if (!fa.KodWaluty.Equals("PLN"))
                {
                    fa.P_14_4W = WartVatWalTemp;
                }
            }
            
            if (fa.RodzajFaktury == "ZAL" || fa.RodzajFaktury == "KOR_ZAL")
            {
                fa.P_15 = (decimal)dok.Rows[0]["KwotaZaliczki"];
            }


            // A shared accumulator, reset before each group that uses it.
            decimal wartToVat = 0;
            

            // Matches every VAT code containing the character 0 and sums gross differences.
            // P_13_6_2 is assigned even when nothing matches, in which case it is 0.
            if ((string)dok.Rows[0]["Typ"] == "FWD" || (string)dok.Rows[0]["Typ"] == "KWD")
            {
                wartToVat = 0;

                vat = vats.Select("VAT LIKE '%0%'" + filtrZal);
                foreach (DataRow v in vat)
                {
                    wartToVat += (decimal)v["WartoscZVAT"] - (decimal)v["WartoscZVATBylo"];
                }
                fa.P_13_6_2 = wartToVat;
            }

            // Same sum for export types, written to P_13_6_3, and also assigned as 0 when no row
            // matches.
            if ((string)dok.Rows[0]["Typ"] == "FEX" || (string)dok.Rows[0]["Typ"] == "KEX")
            {
                vat = vats.Select("VAT LIKE '%0%'" + filtrZal);
                wartToVat = 0;
                foreach (DataRow v in vat)
                {
                    wartToVat += (decimal)v["WartoscZVAT"] - (decimal)v["WartoscZVATBylo"];
                }
                fa.P_13_6_3 = wartToVat;
            }

            // Exempt rows fill P_13_7 only when at least one row exists.
            vat = vats.Select("VAT='ZW'" + filtrZal);
            if (vat.Length > 0)
            {
                wartToVat = 0;
                foreach (DataRow v in vat)
                {
                    wartToVat += (decimal)v["WartoscZVAT"] - (decimal)v["WartoscZVATBylo"];
                }
                fa.P_13_7 = wartToVat;
            }

            // Codes containing NP are summed once. The total goes to P_13_9 for the WDT and WU
            // types and to P_13_8 for the export types. For any other type the sum is computed but
            // not stored.
            vat = vats.Select("VAT LIKE '%NP%'" + filtrZal);
            if (vat.Length > 0)
            {
                wartToVat = 0;
                foreach (DataRow v in vat)
                {
                    wartToVat += (decimal)v["WartoscZVAT"] - (decimal)v["WartoscZVATBylo"];
                }
                if ((string)dok.Rows[0]["Typ"] == "FWD" || (string)dok.Rows[0]["Typ"] == "KWD" || (string)dok.Rows[0]["Typ"] == "FWU" || (string)dok.Rows[0]["Typ"] == "KWU")
                {
                    fa.P_13_9 = wartToVat;
                }
                else if ((string)dok.Rows[0]["Typ"] == "FEX" || (string)dok.Rows[0]["Typ"] == "KEX")
                {
                    fa.P_13_8 = wartToVat;
                }

            }

            bool dodaj = false;
            // Rows with the reverse-charge code from OBVAT fill P_13_10 and set dodaj, which later
            // turns P_18 to 1. The code is concatenated into the filter text.
            if (OBVAT != string.Empty)
            {
                vat = vats.Select("VAT='" + OBVAT + "'" + filtrZal);
                if (vat.Length > 0)
                {
                    wartToVat = 0;
                    foreach (DataRow v in vat)
                    {
                        wartToVat += (decimal)v["WartoscZVAT"] - (decimal)v["WartoscZVATBylo"];
                    }
                    dodaj = true;
                    fa.P_13_10 = wartToVat;                    
                }
            }

            // Margin types sum the gross differences of all rows that pass filtrZal into P_13_11.
            if ((string)dok.Rows[0]["Typ"] == "FMA" || (string)dok.Rows[0]["Typ"] == "KMA")
            {
                wartToVat = 0;
                vat = vats.Select("1=1" + filtrZal);
                foreach (DataRow v in vat)
                {
                    wartToVat += (decimal)v["WartoscZVAT"] - (decimal)v["WartoscZVATBylo"];
                }
                fa.P_13_11 = wartToVat;
            }

            // P_15 depends on the kind. ZAL and KOR_ZAL take KwotaZaliczki. ROZ sums gross
            // differences of rows with FaZal 0. Every other kind adds FaZal 0 rows and subtracts
            // the rest. Example: 1230 (FaZal 0) and 246 (FaZal 1) give 984, or 1230 for ROZ. This
            // loop ignores filtrZal. The payment steps may reduce P_15 further.
            if (fa.RodzajFaktury == "ZAL" || fa.RodzajFaktury == "KOR_ZAL")
            {
                fa.P_15 = (decimal)dok.Rows[0]["KwotaZaliczki"];
            }
            else
            {
                wartToVat = 0;
                foreach (DataRow v in vats.Rows)
                {
                    if (fa.RodzajFaktury == "ROZ")
                    {
                        if (Convert.ToByte(v["FaZal"]) == 0)
                        {
                            wartToVat += (decimal)v["WartoscZVAT"] - (decimal)v["WartoscZVATBylo"];
                        }
                    }
                    else
                    {
                        if (Convert.ToByte(v["FaZal"]) == 0)
                        {
                            wartToVat += (decimal)v["WartoscZVAT"] - (decimal)v["WartoscZVATBylo"];
                        }
                        else
                        {
                            wartToVat -= (decimal)v["WartoscZVAT"] - (decimal)v["WartoscZVATBylo"];
                        }
                    }
                }
                fa.P_15 = wartToVat;
            }
            
            // Annotation flags use 1 for yes and 2 for no. P_16 follows MK, P_18 follows dodaj,
            // and P_18A follows PP. P_17 is fixed at 2. The bool casts throw on DBNull.
            TAdnotacje ad = new TAdnotacje();
            if ((bool)dok.Rows[0]["MK"]==true) {
                ad.P_16 = 1;
            } else {
                ad.P_16 = 2;
            }
            ad.P_17 = 2;
            if (dodaj == true)
            {
                ad.P_18 = 1;
            }
            else
            {
                ad.P_18 = 2;
            }
            if ((bool)dok.Rows[0]["PP"] == true) 
            {
                ad.P_18A = 1;
            }
            else
            {
                ad.P_18A = 2;
            }
            // ZwolnVAT 0 gives P_19N. Any other value sets P_19 together with a basis text in
            // P_19A, P_19B or P_19C for values 1, 2 and 3; other values set no basis. For a
            // mixed-sale company this happens only when the document has exempt rows, tested
            // without filtrZal. Otherwise zw stays without any flag.
            TZwolnienie zw = new TZwolnienie();
            if (Convert.ToByte(firma.Rows[0]["ZwolnVAT"]) == 0)
            {
                zw.P_19N = 1;
            }
            else
            {
                if (Convert.ToBoolean(firma.Rows[0]["SprzMieszana"]))
                {
                    vat = vats.Select("VAT='ZW'");
                    if (vat.Length > 0)
                    {
                        zw.P_19 = 1;
                        switch (Convert.ToByte(firma.Rows[0]["ZwolnVAT"]))
                        {
                            case 1:
                                zw.P_19A = firma.Rows[0]["PodstZwolnVAT"] as string ?? string.Empty;
                                break;
                            case 2:
                                zw.P_19B = firma.Rows[0]["PodstZwolnVAT"] as string ?? string.Empty;
                                break;
                            case 3:
                                zw.P_19C = firma.Rows[0]["PodstZwolnVAT"] as string ?? string.Empty;
                                break;
                        }
                    }
                }
                else
                {
                    zw.P_19 = 1;
                    switch (Convert.ToByte(firma.Rows[0]["ZwolnVAT"]))
                    {
                        case 1:
                            zw.P_19A = firma.Rows[0]["PodstZwolnVAT"] as string ?? string.Empty;
                            break;
                        case 2:
                            zw.P_19B = firma.Rows[0]["PodstZwolnVAT"] as string ?? string.Empty;
                            break;
                        case 3:
                            zw.P_19C = firma.Rows[0]["PodstZwolnVAT"] as string ?? string.Empty;
                            break;
                    }
                    
                }
            }
            ad.Zwolnienie = zw ;
            // P_22N and P_23 are written with fixed values for every document.
            TNoweSrodkiTransportu no = new TNoweSrodkiTransportu();
            no.P_22N = 1;
            ad.NoweSrodkiTransportu = no;
            ad.P_23 = 2;
            // Margin types set P_PMarzy plus exactly one sub-flag, chosen by VATMarzaTur. All
            // other types set only P_PMarzyN.
            TPMarzy m1 = new TPMarzy();
            if ((string)dok.Rows[0]["Typ"] == "FMA" || (string)dok.Rows[0]["Typ"] == "KMA")
            {
                m1.P_PMarzy = 1;
                if (Convert.ToBoolean(dok.Rows[0]["VATMarzaTur"]) == true)
                {
                    m1.P_PMarzy_2 = 1;
                }
                else
                {
                    m1.P_PMarzy_3_1 = 1;
                }
            }
            else {
                m1.P_PMarzyN = 1;
            }
            ad.PMarzy = m1;
            fa.Adnotacje = ad;

            // The correction reason and the corrected-invoice data are filled only for correction
            // kinds. TypKorekty is 1 when the issue and delivery DateTime values differ, including
            // their time part, and 2 when they are equal.
            if (fa.RodzajFaktury == "KOR" || fa.RodzajFaktury == "KOR_ZAL" || fa.RodzajFaktury == "KOR_ROZ")
            {
                fa.PrzyczynaKorekty = dok.Rows[0]["PrzyczKor"] as string ?? string.Empty;
                if ((DateTime)dok.Rows[0]["DataWystawienia"] != (DateTime)dok.Rows[0]["DataDostawy"])
                {
                    fa.TypKorekty = 1;
                }
                else
                { 
                    fa.TypKorekty = 2;
                }

                fakory = new List<TDaneFaKorygowanej>();
                // For TypKor "I", one entry is made per distinct combination of corrected number,
                // date and KSeF number across the lines. Example: three lines from two source
                // invoices give two entries. Each entry carries either NrKSeF with the number or
                // NrKSeFN.
                if ((dok.Rows[0]["TypKor"] as string ?? string.Empty) == "I")
                {
                    foreach (DataRow row in wier.DefaultView.ToTable(true, "NrDokumKoryg", "DataWystDokKoryg", "NrKSeFDokKoryg").Rows)
                    {
                        fakor = new TDaneFaKorygowanej();
                        if (row["DataWystDokKoryg"] != DBNull.Value)
                        {
                            fakor.DataWystFaKorygowanej = (DateTime)row["DataWystDokKoryg"];
                        }
                        fakor.NrFaKorygowanej = row["NrDokumKoryg"] as string ?? string.Empty;
                        if ((row["NrKSeFDokKoryg"] as string ?? string.Empty) != string.Empty)
                        {
                            fakor.NrKSeF = 1;
                            fakor.NrKSeFFaKorygowanej = (string)row["NrKSeFDokKoryg"];
                        }
                        else
                        {
                            fakor.NrKSeFN = 1;
                        }
                        fakory.Add(fakor);
                    }
                }
                else
                {
                    // Any other TypKor gives a single entry from the header's *Kor columns. Its
                    // date is left unset when DataWystawieniaKor is null.
                    fakor = new TDaneFaKorygowanej();
                    if (dok.Rows[0]["DataWystawieniaKor"] != DBNull.Value)
                    {
                        fakor.DataWystFaKorygowanej = (DateTime)dok.Rows[0]["DataWystawieniaKor"];
                    }
                    fakor.NrFaKorygowanej = dok.Rows[0]["NrDokumKor"] as string ?? string.Empty;
                    if ((dok.Rows[0]["NrKSeFKor"] as string ?? string.Empty) != string.Empty)
                    {
                        fakor.NrKSeF = 1;
                        fakor.NrKSeFFaKorygowanej = (string)dok.Rows[0]["NrKSeFKor"];
                    }
                    else
                    {
                        fakor.NrKSeFN = 1;
                    }
                    fakory.Add(fakor);
                }
                
                fa.DaneFaKorygowanej = fakory;
                // For TypKor "O" the corrected period is written as text: two dates in the given
                // format joined by " - ". Both casts throw on DBNull.
                if ((dok.Rows[0]["TypKor"] as string ?? string.Empty) == "O")
                {
                    fa.OkresFaKorygowanej = string.Format("{0:dd-MM-yyy} - {1:dd-MM-yyy}", (DateTime)dok.Rows[0]["DataWystawieniaKor"], (DateTime)dok.Rows[0]["DataDostawyKor"]);
                }                
            }

            //Dodatkowe opisy z innymi danymi
            dodatkowyOpis = new TDodatkowyOpis(); 
            // The buyer's own supplier ID, when present, is always the first extra description,
            // ahead of the table rows.
            if ((dok.Rows[0]["Platnik_IDUKlienta"] as string ?? string.Empty) != string.Empty)
            {
                dodatkowyOpis.Klucz = "IDDostawcyWgNabywcy";
                dodatkowyOpis.Wartosc = dok.Rows[0]["Platnik_IDUKlienta"] as string ??string.Empty;
                dodatkoweOpisy.Add(dodatkowyOpis);
            }
            // NrWiersza is copied only when it is not null. The list is attached only when
            // non-empty, so the element is omitted otherwise.
            foreach (DataRow r in dodOpis.Rows)
            {
                dodatkowyOpis = new TDodatkowyOpis();
                if (r["NrWiersza"] != DBNull.Value)
                {
                    dodatkowyOpis.NrWiersza = Convert.ToInt32(r["NrWiersza"]);
                }
                dodatkowyOpis.Klucz = r["Klucz"] as string ?? string.Empty;
                dodatkowyOpis.Wartosc = r["Wartosc"] as string ?? string.Empty;
                dodatkoweOpisy.Add(dodatkowyOpis);
            }
            if (dodatkoweOpisy.Count > 0)
            {
                fa.DodatkowyOpis = dodatkoweOpisy;
            }

            faktura.Fa = fa;

            // Footer registers come from the company row. The document Opis, when non-empty,
            // becomes the footer text, passed through Left(3500).
            stopkarej.PelnaNazwa = firma.Rows[0]["NazwaFirmy"] as string ?? string.Empty;
            stopkarej.REGON = firma.Rows[0]["REGON"] as string ?? string.Empty;
            stopkarej.KRS = firma.Rows[0]["KRS"] as string ?? string.Empty;
            stopkarej.BDO = firma.Rows[0]["NrBDO"] as string ?? string.Empty;
            stopka.Rejestry = stopkarej;
            if ((dok.Rows[0]["Opis"] as string ?? string.Empty) != string.Empty)
            {
                stopka.Informacje = new TFakturaStopkaInformacje() { StopkaFaktury = (dok.Rows[0]["Opis"] as string ?? string.Empty).Left(3500) };
            }

            faktura.Stopka = stopka;

            // Numbering starts at 1. Every emitted line takes ret++, so numbers run on without
            // gaps across regular lines and before-state lines. Example: two source lines on a
            // Korekta document are numbered 1 (after), 2 (before), 3 (after), 4 (before).
            ret = 1;
            // Non-advance kinds get FaWiersz lines. ZAL and KOR_ZAL get a Zamowienie block in the
            // else branch instead.
            if (fa.RodzajFaktury != "ZAL" && fa.RodzajFaktury != "KOR_ZAL")
                {
                if ((dok.Rows[0]["TypKor"] as string ?? string.Empty) == "I")
                {
                    // For TypKor "I", lines are grouped by WK, Indeks, Nazwa and JM, and their
                    // quantities are summed. Each group yields a line with name, index, unit and
                    // quantity only. Example: two rows with the same key and quantities 2 and 3
                    // give one line with 5. Field<short> throws if WK is null or not Int16.
                    foreach (var row in wier.AsEnumerable()
                            .GroupBy(r => new { WK = r.Field<short>("WK"), Indeks = r.Field<string>("Indeks"), Nazwa = r.Field<string>("Nazwa"), JM = r.Field<string>("JM") })
                            .Select(g => new
                            {
                                g.Key.WK,
                                g.Key.Indeks,
                                g.Key.Nazwa,
                                g.Key.JM,
                                Ilosc = g.Sum(x => x.Field<decimal>("Ilosc"))
                            }))
                    {
                        wier1 = new TFaWiersz();

                        //WK="3" NrWierszaFa="1"
                        wier1.NrWierszaFa = ret++;

                        //<P_7>Usługa spedycyjna Buenos Aires</P_7>
                        wier1.P_7 = row.Nazwa;
                        wier1.Indeks = row.Indeks;

                        //<P_8A>szt.</P_8A>
                        wier1.P_8A = row.JM;

                        //<P_8B>45</P_8B>
                        wier1.P_8B = row.Ilosc;

                        wier2.Add(wier1);
                    }
                }
                else if ((dok.Rows[0]["TypKor"] as string ?? string.Empty) == "O")
                {
                    // For TypKor "O", each row yields a line with name, value difference, rate
                    // and, where applicable, the exchange rate from the line's own Kurs column. No
                    // quantity, price or index is written.
                    for (int i = 0; i < wier.Rows.Count; i++)
                    {
                        wier1 = new TFaWiersz();

                        //WK="3" NrWierszaFa="1"
                        wier1.NrWierszaFa = ret++;

                        //<P_7>Usługa spedycyjna Buenos Aires</P_7>
                        if (nazwaDoOpisu == true)
                        {
                            // The name is Opis or Nazwa, with OpisPoz appended after a space. The
                            // trailing space is trimmed when OpisPoz is empty, and the result is
                            // passed through Left(512).
                            nazwaPoz = (wier.Rows[i]["Opis"] as string ?? string.Empty) == string.Empty ? (string)wier.Rows[i]["Nazwa"] : (string)wier.Rows[i]["Opis"];
                        }
                        else
                        {
                            nazwaPoz = (string)wier.Rows[i]["Nazwa"];
                        }
                        wier1.P_7 = (nazwaPoz + " " + (wier.Rows[i]["OpisPoz"] as string ?? string.Empty)).TrimEnd();
                        wier1.P_7 = wier1.P_7.Left(512);

                        // Only one of P_11A (gross difference) and P_11 (net difference) is set,
                        // chosen by ZawszeOdBrutto.
                        if ((bool)dok.Rows[0]["ZawszeOdBrutto"] == true)
                        {
                            wier1.P_11A = (decimal)wier.Rows[i]["WartoscZVAT"] - (decimal)wier.Rows[i]["WartoscZVATBylo"];
                        }
                        else
                        {
                            wier1.P_11 = (decimal)wier.Rows[i]["Wartosc"] - (decimal)wier.Rows[i]["WartoscBylo"];
                        }

                        //"np I"
                        if (((string)wier.Rows[i]["VAT"]).Contains('0'))
                        {
                            wier1.P_12 = "0" + s2;
                        }
                        else if ((string)dok.Rows[0]["Typ"] == "FWD" || (string)dok.Rows[0]["Typ"] == "KWD")
                        {
                            if (((string)wier.Rows[i]["VAT"]).Contains("NP", false))
                            {
                                wier1.P_12 = "np II";
                            }
                        }
                        else if ((string)dok.Rows[0]["Typ"] == "FEX" || (string)dok.Rows[0]["Typ"] == "KEX")
                        {
                            if (((string)wier.Rows[i]["VAT"]).Contains("NP", false))
                            {
                                wier1.P_12 = "np I";
                            }
                        }
                        else if ((string)dok.Rows[0]["Typ"] == "FWU" || (string)dok.Rows[0]["Typ"] == "KWU")
                        {
                            wier1.P_12 = "np II";
                        }
                        else
                        {
                            // Other types use the lower-cased code, tested with Contains("NP",
                            // false) for "np II". A code containing "o.o" becomes "oo".
                            wier1.P_12 = ((string)wier.Rows[i]["VAT"]).ToLower();
                            if (wier1.P_12.Contains("NP", false))
                            {
                                wier1.P_12 = "np II";
                            }
                            else if (wier1.P_12.Contains("o.o"))
                            {
                                wier1.P_12 = "oo";
                            }
                        }
                        // The exchange rate is written for non-PLN currencies on kinds whose name
                        // does not contain "ZAL", so ROZ invoices include it.
                        if (!fa.KodWaluty.Equals("PLN") && !fa.RodzajFaktury.Contains("ZAL"))
                        {
                            wier1.KursWaluty = (decimal)wier.Rows[i]["Kurs"];
                        }

                        wier2.Add(wier1);
                    }
                }
                else
                {
                    // The regular branch writes full lines: name, index, GTIN, classification
                    // codes, unit, quantity, price, value, VAT amount, rate and exchange rate.
                    for (int i = 0; i < wier.Rows.Count; i++)
                    {
                        wier1 = new TFaWiersz();

                        //WK="3" NrWierszaFa="1"
                        wier1.NrWierszaFa = ret++;

                        //<P_7>Usługa spedycyjna Buenos Aires</P_7>
                        if (nazwaDoOpisu == true)
                        {
                            nazwaPoz = (wier.Rows[i]["Opis"] as string ?? string.Empty) == string.Empty ? (string)wier.Rows[i]["Nazwa"] : (string)wier.Rows[i]["Opis"];
                        }
                        else
                        {
                            nazwaPoz = (string)wier.Rows[i]["Nazwa"];
                        }
                        wier1.P_7 = (nazwaPoz + " " + (wier.Rows[i]["OpisPoz"] as string ?? string.Empty)).TrimEnd();
                        wier1.P_7 = wier1.P_7.Left(512);
                        wier1.Indeks = (string)wier.Rows[i]["Indeks"];
                        // The packaging barcode KodKreskowyOpZb is used only when
                        // CommonInfo.IsNewerVersion accepts the running version against the
                        // threshold and the line is sold as a collective package. Otherwise
                        // KodKreskowy is used.
                        if (CommonInfo.IsNewerVersion(CommonInfo.AppVersion, "2026.9.1"))
                            {
                            if (Convert.ToBoolean(wier.Rows[i]["SprzOpZb"]))
                            {
                                wier1.GTIN = wier.Rows[i]["KodKreskowyOpZb"] as string ?? string.Empty;
                            }
                            else
                            { 
                                wier1.GTIN = wier.Rows[i]["KodKreskowy"] as string ?? string.Empty;
                            }
                        }
                        else 
                        { 
                            wier1.GTIN = wier.Rows[i]["KodKreskowy"] as string ?? string.Empty;
                        }
                        // Missing classification codes become empty strings.
                        wier1.PKWiU = wier.Rows[i]["KWiU"] as string ?? string.Empty;
                        wier1.CN = wier.Rows[i]["KodPCN"] as string ?? string.Empty;
                        wier1.GTU = wier.Rows[i]["GTU"] as string ?? string.Empty;
                        //<P_8A>szt.</P_8A>
                        wier1.P_8A = (string)wier.Rows[i]["JM"];

                        //<P_8B>45</P_8B>
                        wier1.P_8B = (decimal)wier.Rows[i]["Ilosc"];

                        //<P_9B>65.22</P_9B>
                        if ((bool)dok.Rows[0]["ZawszeOdBrutto"] == true)
                        {
                            wier1.P_9B = (decimal)wier.Rows[i]["CenaReal"];
                            wier1.P_11A = (decimal)wier.Rows[i]["WartoscZVAT"];
                        }
                        else
                        {
                            wier1.P_9A = (decimal)wier.Rows[i]["CenaReal"];
                            wier1.P_11 = (decimal)wier.Rows[i]["Wartosc"];
                        }

                        //<P_11Vat>1468.43</P_11Vat>
                        wier1.P_11Vat = (decimal)wier.Rows[i]["WartoscZVAT"] - (decimal)wier.Rows[i]["Wartosc"];

                        //"np I"
                        if (((string)wier.Rows[i]["VAT"]).Contains('0'))
                        {
                            wier1.P_12 = "0" + s2;
                        }
                        else if ((string)dok.Rows[0]["Typ"] == "FWD" || (string)dok.Rows[0]["Typ"] == "KWD")
                        {
                            if (((string)wier.Rows[i]["VAT"]).Contains("NP", false))
                            {
                                wier1.P_12 = "np II";
                            }
                        }
                        else if ((string)dok.Rows[0]["Typ"] == "FEX" || (string)dok.Rows[0]["Typ"] == "KEX")
                        {
                            if (((string)wier.Rows[i]["VAT"]).Contains("NP", false))
                            {
                                wier1.P_12 = "np I";
                            }
                        }
                        else if ((string)dok.Rows[0]["Typ"] == "FWU" || (string)dok.Rows[0]["Typ"] == "KWU")
                        {
                            // WU types get "np I" here, unlike the TypKor "O" branch above.
                            wier1.P_12 = "np I";
                        }
                        else
                        {
                            wier1.P_12 = ((string)wier.Rows[i]["VAT"]).ToLower();
                            if (wier1.P_12.Contains("NP", false))
                            {
                                wier1.P_12 = "np II";
                            }
                            else if (wier1.P_12.Contains("o.o"))
                            {
                                wier1.P_12 = "oo";
                            }
                        }
                        // The exchange rate comes from the header Kurs column, so every line
                        // shares one rate.
                        if (!fa.KodWaluty.Equals("PLN") && !fa.RodzajFaktury.Contains("ZAL"))
                        {
                            wier1.KursWaluty = (decimal)dok.Rows[0]["Kurs"];
                        }

                        wier2.Add(wier1);

                        //<StanPrzed>1</StanPrzed>
                        if (Convert.ToBoolean(dok.Rows[0]["Korekta"])==true)
                        {
                            wier1 = new TFaWiersz();

                            //WK="3" NrWierszaFa="1"
                            wier1.NrWierszaFa = ret++;

                            //<P_7>Usługa spedycyjna Buenos Aires</P_7>
                            if (nazwaDoOpisu == true)
                            {
                                nazwaPoz = (wier.Rows[i]["Opis"] as string ?? string.Empty) == string.Empty ? (string)wier.Rows[i]["Nazwa"] : (string)wier.Rows[i]["Opis"];
                            }
                            else
                            {
                                nazwaPoz = (string)wier.Rows[i]["Nazwa"];
                            }
                            wier1.P_7 = (nazwaPoz + " " + (wier.Rows[i]["OpisPoz"] as string ?? string.Empty)).TrimEnd();
                            wier1.P_7 = wier1.P_7.Left(512);

                            wier1.Indeks = (string)wier.Rows[i]["Indeks"];
                            //<GTIN>5908344214611</GTIN>
                            // zmiana w przepisach obowiązuje od 20 Wrzesień 2026
                            DateTime P_2P_6;
                            // The date for the barcode rule is the first corrected invoice's issue
                            // date, then P_6, then today's date. Without correction data it is
                            // today's date. P_6 is null whenever OkresFa was used.
                            if (fa.DaneFaKorygowanej != null && fa.DaneFaKorygowanej.Count > 0)
                            {
                                P_2P_6 = fa.DaneFaKorygowanej[0].DataWystFaKorygowanej ?? fa.P_6 ?? DateTime.Now.Date;
                            }
                            else
                            {
                                P_2P_6 = DateTime.Now.Date;
                            }

                            // Both the version test, with its own threshold, and the date cutoff
                            // must hold before the packaging barcode is used for the before-state
                            // line.
                            if (CommonInfo.IsNewerVersion(CommonInfo.AppVersion, "2026.8.2")
                              && P_2P_6 >= new DateTime(2026, 9, 20))
                            {
                                if (Convert.ToBoolean(wier.Rows[i]["SprzOpZb"]))
                                {
                                    wier1.GTIN = wier.Rows[i]["KodKreskowyOpZb"] as string ?? string.Empty;
                                }
                                else
                                {
                                    wier1.GTIN = wier.Rows[i]["KodKreskowy"] as string ?? string.Empty;
                                }
                            }
                            else
                            {
                                wier1.GTIN = wier.Rows[i]["KodKreskowy"] as string ?? string.Empty;
                            }
                            wier1.PKWiU = wier.Rows[i]["KWiU"] as string ?? string.Empty;
                            wier1.CN = wier.Rows[i]["KodPCN"] as string ?? string.Empty;
                            wier1.GTU = wier.Rows[i]["GTU"] as string ?? string.Empty;
                            //<P_8A>szt.</P_8A>
                            wier1.P_8A = (string)wier.Rows[i]["JM"];

                            //<P_8B>45</P_8B>
                            wier1.P_8B = (decimal)wier.Rows[i]["IloscBylo"];

                            //<P_9B>65.22</P_9B>
                            if ((bool)dok.Rows[0]["ZawszeOdBrutto"] == true)
                            {
                                wier1.P_9B = (decimal)wier.Rows[i]["CenaRealBylo"];
                                wier1.P_11A = (decimal)wier.Rows[i]["WartoscZVATBylo"];
                            }
                            else
                            {
                                wier1.P_9A = (decimal)wier.Rows[i]["CenaRealBylo"];
                                wier1.P_11 = (decimal)wier.Rows[i]["WartoscBylo"];
                            }

                            //<P_11Vat>1468.43</P_11Vat>
                            wier1.P_11Vat = (decimal)wier.Rows[i]["WartoscZVATBylo"] - (decimal)wier.Rows[i]["WartoscBylo"];

                            //"np I"
                            if (((string)wier.Rows[i]["VATBylo"]).Contains('0'))
                            {
                                wier1.P_12 = "0" + s2;
                            }
                            else if ((string)dok.Rows[0]["Typ"] == "FWD" || (string)dok.Rows[0]["Typ"] == "KWD")
                            {
                                if (((string)wier.Rows[i]["VATBylo"]).Contains("NP", false))
                                {
                                    wier1.P_12 = "np II";
                                }
                            }
                            else if ((string)dok.Rows[0]["Typ"] == "FEX" || (string)dok.Rows[0]["Typ"] == "KEX")
                            {
                                if (((string)wier.Rows[i]["VATBylo"]).Contains("NP", false))
                                {
                                    wier1.P_12 = "np I";
                                }
                            }
                            else if ((string)dok.Rows[0]["Typ"] == "FWU" || (string)dok.Rows[0]["Typ"] == "KWU")
                            {
                                wier1.P_12 = "np I";
                            }
                            else
                            {
                                wier1.P_12 = ((string)wier.Rows[i]["VATBylo"]).ToLower();
                                if (wier1.P_12.Contains("NP", false))
                                {
                                    wier1.P_12 = "np II";
                                }
                                else if (wier1.P_12.Contains("o.o"))
                                {
                                    wier1.P_12 = "oo";
                                }
                            }

                            // This flag is what distinguishes the before-state line from the
                            // after-state line above it.
                            wier1.StanPrzed = 1;

                            wier2.Add(wier1);
                        }
                    }
                }
                // Assigned even when the table had no rows, giving an empty line list.
                fa.FaWiersz = wier2;
            }
            else
            {
                // Advance kinds list the lines as order rows with net price, net value, VAT amount
                // and rate. KodKreskowy is always used here. Numbering continues from ret.
                TZamowienie zam = new TZamowienie();
                List<TZamowienieWiersz> zamw = new List<TZamowienieWiersz>();


                zam.WartoscZamowienia = 0;
                

                for (int i = 0; i < wier.Rows.Count; i++)
                {
                    TZamowienieWiersz zamw1 = new TZamowienieWiersz();

                    //WK="3" NrWierszaFa="1"
                    zamw1.NrWierszaZam = ret++;

                    //<P_7>Usługa spedycyjna Buenos Aires</P_7>
                    if (nazwaDoOpisu == true)
                    {
                        nazwaPoz = (wier.Rows[i]["Opis"] as string ?? string.Empty) == string.Empty ? (string)wier.Rows[i]["Nazwa"] : (string)wier.Rows[i]["Opis"];
                    }
                    else
                    {
                        nazwaPoz = (string)wier.Rows[i]["Nazwa"];
                    }
                    zamw1.P_7Z = (nazwaPoz + " " + (wier.Rows[i]["OpisPoz"] as string ?? string.Empty)).TrimEnd();
                    zamw1.P_7Z = zamw1.P_7Z.Left(512);
                    zamw1.IndeksZ = (string)wier.Rows[i]["Indeks"];
                    zamw1.GTINZ = wier.Rows[i]["KodKreskowy"] as string ?? string.Empty;
                    zamw1.PKWiUZ = wier.Rows[i]["KWiU"] as string ?? string.Empty;
                    zamw1.CNZ = wier.Rows[i]["KodPCN"] as string ?? string.Empty;
                    zamw1.GTUZ = wier.Rows[i]["GTU"] as string ?? string.Empty;
                    //<P_8A>szt.</P_8A>
                    zamw1.P_8AZ = (string)wier.Rows[i]["JM"];

                    //<P_8B>45</P_8B>
                    zamw1.P_8BZ = (decimal)wier.Rows[i]["Ilosc"];

                    //<P_9B>65.22</P_9B>
                    zamw1.P_9AZ = (decimal)wier.Rows[i]["CenaReal"];
                    zamw1.P_11NettoZ = (decimal)wier.Rows[i]["Wartosc"];

                    //<P_11Vat>1468.43</P_11Vat>
                    zamw1.P_11VatZ = (decimal)wier.Rows[i]["WartoscZVAT"] - (decimal)wier.Rows[i]["Wartosc"];

                    // The order value is the sum of current gross values, not differences.
                    // Example: lines of 123 and 246 give 369.
                    zam.WartoscZamowienia += (decimal)wier.Rows[i]["WartoscZVAT"];

                    //"np I"
                    if (((string)wier.Rows[i]["VAT"]).Contains('0'))
                    {
                        zamw1.P_12Z = "0" + s2;
                    }
                    else if ((string)dok.Rows[0]["Typ"] == "FWD" || (string)dok.Rows[0]["Typ"] == "KWD")
                    {
                        if (((string)wier.Rows[i]["VAT"]).Contains("NP", false))
                        {
                            zamw1.P_12Z = "np II";
                        }
                    }
                    else if ((string)dok.Rows[0]["Typ"] == "FEX" || (string)dok.Rows[0]["Typ"] == "KEX")
                    {
                        if (((string)wier.Rows[i]["VAT"]).Contains("NP", false))
                        {
                            zamw1.P_12Z = "np I";
                        }
                    }
                    else if ((string)dok.Rows[0]["Typ"] == "FWU" || (string)dok.Rows[0]["Typ"] == "KWU")
                    {
                        // WU types get "np I", as in the regular branch.
                        zamw1.P_12Z = "np I";
                    }
                    else
                    {
                        zamw1.P_12Z = ((string)wier.Rows[i]["VAT"]).ToLower();
                        if (zamw1.P_12Z.Contains("NP", false))
                        {
                            zamw1.P_12Z = "np II";
                        }
                        else if (zamw1.P_12Z.Contains("o.o"))
                        {
                            zamw1.P_12Z = "oo";
                        }
                    }

                    zamw.Add(zamw1);
                }
                
                zam.ZamowienieWiersz = zamw;
                fa.Zamowienie = zam;
            }

            // The Contains tests match ROZ, ZAL and KOR_ZAL. Only the first advance row is
            // referenced: by its KSeF number when present, otherwise by its document number with
            // NrKSeFZN set. With no advances an empty list is attached.
            if (fa.RodzajFaktury.Contains("ROZ") || fa.RodzajFaktury.Contains("ZAL"))
            {
                List<TFakturaZaliczkowa> fz = new List<TFakturaZaliczkowa>();
                if (zaliczki.Rows.Count > 0)
                {
                    TFakturaZaliczkowa fzt = new TFakturaZaliczkowa();
                    fzt.NrKSeFFaZaliczkowej = zaliczki.Rows[0]["NrKSeF"] as string ?? string.Empty;
                    if (string.IsNullOrEmpty(fzt.NrKSeFFaZaliczkowej))
                    {
                        fzt.NrFaZaliczkowej = zaliczki.Rows[0]["NrDokum"] as string ?? string.Empty;
                        fzt.NrKSeFZN = 1;
                    }
                    fz.Add(fzt);
                }
                fa.FakturaZaliczkowa = fz;
            }

            // Only the ROZ block and the uzywMetode 1 block fill zap. They exclude each other by
            // invoice kind, so the list never mixes advance rows and register payments.
            List<TZaplataCzesciowa> zap = new List<TZaplataCzesciowa>();
            decimal zapkw = 0, zapsum = 0;
            // ROZ invoices with advances report partial payments. Advance rows of Typ 0 become
            // entries, and their sum goes to zapkw; zapsum sums every row. Example: P_15 1000 and
            // Typ 0 advances of 300 and 200 give zapkw 500. If SposobZapl_Zapl is set, a balancing
            // 500 entry dated the issue date is added and P_15 becomes 0. If not, P_15 becomes
            // 500.
            if (fa.RodzajFaktury == "ROZ" && zaliczki.Rows.Count > 0)
            {
                zapkw = 0;
                zapsum = 0;
                plat.ZnacznikZaplatyCzesciowej = 1;
                for (int i = 0; i < zaliczki.Rows.Count; i++)
                {
                    if (Convert.ToByte(zaliczki.Rows[i]["Typ"]) == 0)
                    {
                        TZaplataCzesciowa pc = new TZaplataCzesciowa();
                        pc.DataZaplatyCzesciowej = (DateTime)zaliczki.Rows[i]["DataZaliczki"];
                        pc.KwotaZaplatyCzesciowej = (decimal)zaliczki.Rows[i]["KwotaZaliczki"];
                        zapkw += (decimal)zaliczki.Rows[i]["KwotaZaliczki"];
                        zap.Add(pc);
                    }
                    zapsum += (decimal)zaliczki.Rows[i]["KwotaZaliczki"];
                }
                // When uzywMetode is non-zero, every advance row, whatever its Typ, reduces P_15
                // and no balancing entry is added.
                if (uzywMetode == 0)
                {
                    if ((bool)dok.Rows[0]["SposobZapl_Zapl"]==true)
                    {
                        if (fa.P_15 - zapkw != 0)
                        {
                            TZaplataCzesciowa pc = new TZaplataCzesciowa();
                            pc.KwotaZaplatyCzesciowej = fa.P_15 - zapkw;
                            pc.DataZaplatyCzesciowej = (DateTime)dok.Rows[0]["DataWystawienia"];
                            zap.Add(pc);
                        }
                        fa.P_15 = 0;
                    }
                    else
                    {
                        //nie płacono w całości
                        fa.P_15 -= zapkw;
                    }
                }
                else
                {
                    //nie płacono w całości
                    fa.P_15 -= zapsum;
                }
                // ZaplataCzesciowa is attached here only for ROZ invoices that have advances.
                plat.ZaplataCzesciowa = zap;
            }
            
            //<FormaPlatnosci>1</FormaPlatnosci> gotówka
            // 2 - karta
            //3— bon
            //4— czek
            //5— kredyt
            //6— przelew
            //7— mobilna
            if (Convert.ToByte(dok.Rows[0]["SposobZapl_KSeF"]) == 100)
            {
                plat.PlatnoscInna = 1;
                plat.OpisPlatnosci = (string)dok.Rows[0]["SposobZaplaty"];
            }
            else
                plat.FormaPlatnosci = Convert.ToByte(dok.Rows[0]["SposobZapl_KSeF"]);

            // Only the value 1 uses register payments. ROZ gets nothing here. ZAL and KOR_ZAL are
            // marked paid on DataZaliczki, or on the issue date. Other kinds work from
            // gusIdentyfikator. Example with P_15 1000: one payment of 1000 gives Zaplacono. One
            // payment of 400 gives a partial entry and P_15 600. Payments of 500 and 500 give two
            // entries and P_15 0. No payments give a due date.
            if (uzywMetode == 1)
            {
                if (fa.RodzajFaktury != "ROZ")
                {
                    if (fa.RodzajFaktury == "ZAL" || fa.RodzajFaktury == "KOR_ZAL")
                    {
                        plat.Zaplacono = 1;
                        if (dok.Rows[0]["DataZaliczki"] != DBNull.Value)
                        {
                            plat.DataZaplaty = (DateTime)dok.Rows[0]["DataZaliczki"];
                        }
                        else
                        {
                            plat.DataZaplaty = (DateTime)dok.Rows[0]["DataWystawienia"];
                        }
                    }
                    else
                    {
                        if (gusIdentyfikator.Rows.Count > 0)
                        {
                            if (gusIdentyfikator.Rows.Count > 1 || (decimal)gusIdentyfikator.Rows[0]["Kwota"] < fa.P_15)
                            {
                                plat.ZnacznikZaplatyCzesciowej = 1;
                                zapkw = 0;
                                zapsum = 0;
                                for (int i = 0; i < gusIdentyfikator.Rows.Count; i++)
                                {
                                    // zapkw holds the current payment only. zapsum carries the
                                    // running total that is subtracted from P_15.
                                    zapkw = (decimal)gusIdentyfikator.Rows[i]["Kwota"];
                                    //nie płacono w całości
                                    zapsum += zapkw;

                                    TZaplataCzesciowa pc = new TZaplataCzesciowa();
                                    pc.KwotaZaplatyCzesciowej = zapkw;
                                    pc.DataZaplatyCzesciowej = (DateTime)gusIdentyfikator.Rows[i]["DataWplaty"];
                                    zap.Add(pc);
                                }
                                fa.P_15 -= zapsum;
                                plat.ZaplataCzesciowa = zap;
                            }
                            else
                            {
                                plat.Zaplacono = 1;
                                plat.DataZaplaty = (DateTime)gusIdentyfikator.Rows[0]["DataWplaty"];
                            }
                        }
                        else
                        {
                            plat.TerminPlatnosci = new TFaTerminyPlatnosci() { TerminPlatnosci = new List<DateTime> { Convert.ToDateTime(dok.Rows[0]["TerminZaplaty"]) } };
                        }
                    }
                }
            }
            else
            {
                // Without register payments, the SposobZapl_Zapl flag or an advance kind marks the
                // invoice paid. Advance kinds use DataZaliczki or the issue date; other kinds use
                // TerminZaplaty. ROZ with the flag set gets nothing here, because the ROZ block
                // has already handled it. Unpaid documents get TerminZaplaty as their single due
                // date.
                if ((bool)dok.Rows[0]["SposobZapl_Zapl"] || fa.RodzajFaktury == "ZAL" || fa.RodzajFaktury == "KOR_ZAL")
                {
                    if (fa.RodzajFaktury != "ROZ")
                    {
                        plat.Zaplacono = 1;
                        if (fa.RodzajFaktury == "ZAL" || fa.RodzajFaktury == "KOR_ZAL")
                        {
                            if (dok.Rows[0]["DataZaliczki"] != DBNull.Value)
                            {
                                plat.DataZaplaty = (DateTime)dok.Rows[0]["DataZaliczki"];
                            }
                            else
                            {
                                plat.DataZaplaty = (DateTime)dok.Rows[0]["DataWystawienia"];
                            }
                        }
                        else { 
                            plat.DataZaplaty = (DateTime)dok.Rows[0]["TerminZaplaty"];
                        }
                    }
                }
                else { 
                    plat.TerminPlatnosci = new TFaTerminyPlatnosci() { TerminPlatnosci = new List<DateTime> { Convert.ToDateTime(dok.Rows[0]["TerminZaplaty"]) } };
                }
            }

            

            // With a factor account, only that account is written, as RachunekBankowyFaktora.
            // Otherwise the document's first account, and a second one when present, go to
            // RachunekBankowy.
            if (dok.Rows[0]["Platnosc_Faktor"] != DBNull.Value)
            {
                if ((dok.Rows[0]["Faktor_BankKonto"] as string ?? string.Empty) != string.Empty)
                {
                    bank.NazwaBanku = dok.Rows[0]["Faktor_BankNazwa"] as string ?? string.Empty;
                    // Account numbers keep letters and digits only. Example: "AB 12-34" becomes
                    // "AB1234".
                    bank.NrRB = CommonRegex.NonAlphanumeric.Replace(dok.Rows[0]["Faktor_BankKonto"] as string ?? string.Empty, string.Empty);
                    bank.SWIFT = dok.Rows[0]["Faktor_SWIFT"] as string ?? string.Empty;
                    banki.Add(bank);
                    plat.RachunekBankowyFaktora = banki;
                }
                else
                {
                    // The bank name is followed by the account currency. A DBNull currency turns
                    // into an empty string when concatenated, and TrimEnd removes the trailing
                    // space.
                    bank.NazwaBanku = ((dok.Rows[0]["Bank_Nazwa"] as string ?? string.Empty) + " " + dok.Rows[0]["Bank_Wal"]).ToString().TrimEnd();
                    bank.NrRB = CommonRegex.NonAlphanumeric.Replace(dok.Rows[0]["Bank_Konto"] as string ?? string.Empty, string.Empty);
                    bank.SWIFT = dok.Rows[0]["Bank_SWIFT"] as string ?? string.Empty;
                    banki.Add(bank);
                    // The second account is added whenever Bank_Konto2 is not null, even when it
                    // is an empty string.
                    if (dok.Rows[0]["Bank_Konto2"] != DBNull.Value)
                    {
                        bank = new TRachunekBankowy();
                        bank.NazwaBanku = ((dok.Rows[0]["Bank_Nazwa2"] as string ?? string.Empty) + " " + dok.Rows[0]["Bank_Wal2"]).ToString().TrimEnd();
                        bank.NrRB = CommonRegex.NonAlphanumeric.Replace(dok.Rows[0]["Bank_Konto2"] as string ?? string.Empty, string.Empty);
                        bank.SWIFT = dok.Rows[0]["Bank_SWIFT2"] as string ?? string.Empty;
                        banki.Add(bank);
                    }

                    plat.RachunekBankowy = banki;

                }
            }
            else
            {
                // The same pair of accounts as the non-factor branch above.
                bank.NazwaBanku = ((dok.Rows[0]["Bank_Nazwa"] as string ?? string.Empty) + " " + dok.Rows[0]["Bank_Wal"]).ToString().TrimEnd();
                bank.NrRB = CommonRegex.NonAlphanumeric.Replace(dok.Rows[0]["Bank_Konto"] as string ?? string.Empty, string.Empty);
                bank.SWIFT = dok.Rows[0]["Bank_SWIFT"] as string ?? string.Empty;
                banki.Add(bank);
                if (dok.Rows[0]["Bank_Konto2"] != DBNull.Value)
                {
                    bank = new TRachunekBankowy();
                    bank.NazwaBanku = ((dok.Rows[0]["Bank_Nazwa2"] as string ?? string.Empty) + " " + dok.Rows[0]["Bank_Wal2"]).ToString().TrimEnd();
                    bank.NrRB = CommonRegex.NonAlphanumeric.Replace(dok.Rows[0]["Bank_Konto2"] as string ?? string.Empty, string.Empty);
                    bank.SWIFT = dok.Rows[0]["Bank_SWIFT2"] as string ?? string.Empty;
                    banki.Add(bank);
                }

                plat.RachunekBankowy = banki;

            }

            fa.Platnosc = plat;

            // WarunkiTransakcji is attached only when at least one contract or order reference
            // exists.
            bool dodajWC = false;
            TWarunkiTransakcji wt = new TWarunkiTransakcji();
            if (umowy.Rows.Count > 0)
            {
                List<TUmowy> jakasNazwa = new List<TUmowy>();

                foreach (DataRow r in umowy.Rows)
                {
                    TUmowy wt1 = new TUmowy();
                    // The contract date is parsed from the Klucz text as exact yyyy-MM-dd in the
                    // invariant culture. A value in any other form leaves the date unset, but the
                    // contract number is still added.
                    if (DateTime.TryParseExact(Convert.ToString(r["DataUmowy"]), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt))
                    {
                        wt1.DataUmowy = dt;
                    }
                    wt1.NrUmowy = r["NrUmowy"] as string ?? string.Empty;

                    jakasNazwa.Add(wt1);
                }
                wt.Umowy = jakasNazwa;
                dodajWC = true;
            }
            // The customer's order number takes precedence over the internal one. A single order
            // entry is written, with its date only when DataZamowienia is set.
            if (dok.Rows[0]["NrZamKlienta"] != DBNull.Value || dok.Rows[0]["NrZamowienia"] != DBNull.Value)
            {
                    List<TZamowienia> jtzam = new List<TZamowienia>();
                TZamowienia wt2 = new TZamowienia();
                if (dok.Rows[0]["NrZamKlienta"] != DBNull.Value)
                { 
                    wt2.NrZamowienia = dok.Rows[0]["NrZamKlienta"] as string ?? string.Empty;
                }
                else
                {
                    wt2.NrZamowienia = Convert.ToString(dok.Rows[0]["NrZamowienia"]);
                }
                if (dok.Rows[0]["DataZamowienia"] != DBNull.Value)
                {
                    wt2.DataZamowienia = (DateTime)dok.Rows[0]["DataZamowienia"];
                }
                    jtzam.Add(wt2);
                wt.Zamowienia = jtzam;
                dodajWC = true;
            }
            if (dodajWC == true)
            {
                fa.WarunkiTransakcji = wt;
            }


            // Only file writing and the database save are caught. Failed casts or queries earlier
            // in the method propagate to the caller.
            try
            {
                string nazwa;
                // Database mode names the file by the document number alone. File mode adds the
                // "DokFa_" prefix and the issue date as yyyyMMdd.
                if (doBazy == true)
                {
                    nazwa = dok.Rows[0]["NrDokum"] as string ?? string.Empty;
                }
                else
                { 
                    nazwa = "DokFa_" + (dok.Rows[0]["NrDokum"] as string ?? string.Empty) + "_" + ((DateTime)dok.Rows[0]["DataWystawienia"]).ToString("yyyyMMdd");
                }
                // Each character that is invalid in a file name becomes "_". Example: "FV/12"
                // gives "FV_12". An existing file with the same path is overwritten by the
                // StreamWriter.
                nazwa = string.Join("_", nazwa.Split(Path.GetInvalidFileNameChars()));
                nazwa = Path.Combine(destFolder, nazwa + ".xml");

                using (System.IO.StreamWriter file = new System.IO.StreamWriter(nazwa))
                {
                    // Registers the FA(3) namespace as the default one and the etd prefix for the
                    // shared type definitions, so the serialized elements carry the expected
                    // qualification.
                    var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    ns.Add("", "http://crd.gov.pl/wzor/2025/06/25/13775/");
                    ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/");
                    lanroVio.XmlSerializer<Faktura_v3> DokFa3Serializer = new lanroVio.XmlSerializer<Faktura_v3>();
                    DokFa3Serializer.Serialize(file, faktura, ns);
                    file.Flush();
                }
                // The file is written before the database call. If the save throws, the file stays
                // on disk and ErrNo becomes 100.
                if (doBazy)
                {
                    if (err.ObjectID != null)
                    {
                        // A declaration ID kept by the early check is updated in place. P_1 is
                        // passed for both date arguments.
                        ret = P88JPKHelperClass.UpdateXMLInDatabase(Convert.ToInt32(err.ObjectID), nazwa, faktura.Fa.P_1, faktura.Fa.P_1, false, true);
                    }
                    else
                    {
                        // A new record uses the form code and variant from Naglowek, which are not
                        // set in this method. The returned ID replaces ret.
                        ret = P88JPKHelperClass.SaveXMLToDatabase(P88Modules.OBROT, nazwa, Convert.ToInt16(dok.Rows[0]["Nr_Mag"]), "K",
                            faktura.Naglowek.KodFormularza.Value, Convert.ToSByte(faktura.Naglowek.WariantFormularza), 1, faktura.Fa.P_1, faktura.Fa.P_1, false, true);
                    }
                    
                    // After a successful insert the document is linked to the new declaration. The
                    // early check near the top finds this link on the next export.
                    if (ret > 0 && err.ObjectID == null)
                    {
                        err.ObjectID = ret;
                        CommonInfo.ExecuteNonQuerySQL($"update tblDokSprz SET ID_Deklaracji={ret} where ID={ID}");
                    }
                }
                else
                { 
                    // Only file mode returns the path. In database mode FullFileName is not set.
                    err.FullFileName = nazwa;
                }
            }
            catch(Exception ex)
            {
                // Replaces any earlier 10001 warning. The message is the exception text.
                err.ErrNo = 100;
                err.ErrMsg = ex.Message;
            }


            // On success err is returned as created, except for ObjectID, a 10001 warning or
            // FullFileName.
            return err;
        }


    }
}
