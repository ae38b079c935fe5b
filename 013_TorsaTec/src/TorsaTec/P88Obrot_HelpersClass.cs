/*
 * Static helpers for a warehouse and sales database. They build SQL text, or SqlCommand objects
 * with parameters, and run it through CommonInfo, whose shared connection, login name and query
 * helpers most methods use. The number generators fill placeholders into a document mask, read the
 * highest existing number that shares the mask's SQL prefix, and pass it to
 * CommonInfo.GenerateNewNumber. CheckInvoiceNumber tests the same number pools for duplicates. The
 * stock, price and discount readers sum or pick rows from warehouse and sales documents. The Tworz
 * and Dodaj methods insert headers first and return the ID that the line inserts then refer to.
 * ImportCennikaXML brings dictionaries and prices in line with an XML file, and CreateFiscalBill
 * drives a fiscal printer and fills the static VAT letter table that AssignLetter4VAT reads.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace TorsaTec
{
    static partial class P88Obrot_HelpersClass
    {
        /// <summary>
        /// Plain error record holding a number, a message, an optional object reference and an
        /// optional file path. The constructor makes the last two optional, giving null and an
        /// empty string when they are left out.
        /// </summary>
        public struct ErrInfo
        {
            public int ErrNo;
            public string ErrMsg;
            public Object ObjectID;
            public string FullFileName;

            public ErrInfo(int errNo, string errMsg, Object objectId = null, string fullFileName = "")
            {
                ErrNo = errNo;
                ErrMsg = errMsg;
                ObjectID = objectId;
                FullFileName = fullFileName;
            }
        }

        /// <summary>
        /// Flags read by NazwaKlienta. They may be combined, e.g. Akronim | Miasto is 8 + 4 = 12.
        /// The bit values do not set the output order; NazwaKlienta always appends the fields as
        /// acronym, name, street, city.
        /// </summary>
        [Flags]
        public enum TypNazwyKlienta
        {
            Akronim = 1 << 3, // 8
            Nazwa = 1 << 0, // 1
            Ulica = 1 << 1, // 2
            Miasto = 1 << 2 // 4
        }

        /// <summary>
        /// Chooses how PozycjeDoWZzFa treats component items. Brak keeps the sales lines as they
        /// are, Faktura takes the components stored with each sales line, and any other value, here
        /// Kartoteka, takes the components defined for the item card.
        /// </summary>
        public enum TypSkladowych
        {
            Brak,
            Kartoteka,
            Faktura
        }

        /// <summary>
        /// Fallback mask used when a caller passes an empty mask. The number methods replace tags
        /// such as &lt;SD&gt;, &lt;KD&gt;, &lt;M4&gt;, &lt;M2&gt; and &lt;ROS&gt; themselves. Tags
        /// left over, here &lt;N4&gt; and &lt;R2&gt;, stay in the string handed to
        /// CommonInfo.BuildSQLMask and GenerateNewNumber.
        /// </summary>
        public const string DefaultMaskDok = "<SD>/<N4>/<M4>/<R2>";

        /// <summary>
        /// Fiscal-printer rate table with one entry per tax slot, where slot i stands for letter
        /// 'A' + i. CreateFiscalBill fills it from a '|'-separated setting. It is static and stays
        /// null until that happens, so the numeric and ZW branches of AssignLetter4VAT work only
        /// after CreateFiscalBill has passed its settings check.
        /// </summary>
        static private string[] VATValues;

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal in composed SQL,
        /// e.g. O'Brien becomes O''Brien. Convert.ToString turns a null object into an empty
        /// string. Numeric arguments are placed into the SQL text unquoted and do not pass through
        /// here.
        /// </summary>
        private static string EscapeSQL(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Next number for a warehouse document. The mask is filled in, the highest NrDokum of the
        /// same warehouse, document code and fiscal year that starts with the mask's SQL prefix is
        /// read, and GenerateNewNumber derives the following number from it.
        /// </summary>
        public static string GenerateNewDokMagNumber(string maskaDokum, string rokObr, short nrMag, short kodDok, string symbolDok, DateTime dataDok)
        {
            // ret stays empty unless the whole try block runs through, so an empty string is the
            // only sign of failure the caller gets.
            string ret = string.Empty;

            // Equals is called on the argument itself, so a null mask throws here, before the try
            // block. Callers must pass at least an empty string.
            if (maskaDokum.Equals(string.Empty))
                maskaDokum = DefaultMaskDok;

            // <ROS> is replaced first, so the fiscal year text becomes part of both SQL masks
            // built below. A null rokObr does not throw, because string.Replace with a null
            // replacement removes the tag instead.
            maskaDokum = maskaDokum.Replace("<ROS>", rokObr);

            // Fixed-width tags: kodDok 7 gives <KD> "007", nrMag 3 gives <M4> "0003" and <M2>
            // "03". With the default mask, symbolDok "PZ" and nrMag 3 the template becomes
            // "PZ/<N4>/0003/<R2>", and the remaining tags are left to BuildSQLMask.
            string tmpHelpMask = maskaDokum.Replace("<SD>", symbolDok).Replace("<KD>", kodDok.ToString("000")).Replace("<M4>", nrMag.ToString("0000")).Replace("<M2>", nrMag.ToString("00"));

            // Only the database work and GenerateNewNumber are guarded. Any exception they raise,
            // including a rejected query, is swallowed by the empty catch, and the method returns
            // an empty string.
            try
            {
                string leftMask, furtherMask;
                // Both masks come from the same template and date. The default form is used as the
                // LIKE prefix in the search, and the form built with false is the one
                // GenerateNewNumber fills in.
                leftMask = CommonInfo.BuildSQLMask(tmpHelpMask, dataDok);
                furtherMask = CommonInfo.BuildSQLMask(tmpHelpMask, dataDok, false);

                // TOP 1 with ORDER BY NrDokum DESC picks the highest number as text. Numbers
                // therefore come back in numeric order only while the counter parts sharing a
                // prefix have the same width.
                string sqlMask = "SELECT TOP 1 NrDokum FROM tblDokMag WHERE Nr_Mag = {0} AND KodDok={1} AND RokObr='{2}' AND NrDokum LIKE '{3}%' ORDER By NrDokum DESC";

                // nrMag and kodDok go into the text as plain numbers. rokObr and leftMask sit
                // inside quotes and are passed through EscapeSQL.
                object obj = CommonInfo.ReturnSingleValueFromSQL(String.Format(sqlMask, nrMag, kodDok, EscapeSQL(rokObr), EscapeSQL(leftMask)));

                // When there is no earlier document the helper gives null. It is replaced by an
                // empty string, so GenerateNewNumber receives "" rather than null for the first
                // number of a prefix.
                if (obj == null)
                    obj = string.Empty;

                ret = CommonInfo.GenerateNewNumber(obj as string, furtherMask);
            }
            catch
            { }
            return ret;
        }

        /// <summary>
        /// Next sales invoice number. The mask is filled like in GenerateNewDokMagNumber, except
        /// that &lt;SD&gt; becomes the numbering type typNumFa and &lt;KD&gt; is not replaced. The
        /// document types whose numbers count as taken depend on the branch below.
        /// </summary>
        public static string GenerateNewInvoiceNumber(string maskaDokum, string rokObr, short nrMag, string typNumFa, DateTime dataWystawienia)
        {
            // Stays empty on any exception, in the same way as GenerateNewDokMagNumber.
            string ret = string.Empty;
            bool symbolInMask = false;

            if (maskaDokum.Equals(string.Empty))
                maskaDokum = DefaultMaskDok;

            // dodane ze względu na obsługę PPA i KPA
            if (maskaDokum.Contains("<SD>"))
                symbolInMask = true;

            // With <SD> in the mask, each numbering type produces its own prefix, e.g.
            // "FV/<N4>/0003/<R2>" for typNumFa "FV" and nrMag 3.
            maskaDokum = maskaDokum.Replace("<ROS>", rokObr);

            string tmpHelpMask = maskaDokum.Replace("<SD>", typNumFa).Replace("<M4>", nrMag.ToString("0000")).Replace("<M2>", nrMag.ToString("00"));

            try
            {
                string leftMask, furtherMask;
                leftMask = CommonInfo.BuildSQLMask(tmpHelpMask, dataWystawienia);
                furtherMask = CommonInfo.BuildSQLMask(tmpHelpMask, dataWystawienia, false);
                object obj;
                // Separate pool: when the mask contains <SD>, or the type is PPA or KPA, only
                // document types whose TypNum equals typNumFa are searched, and a type without
                // TypNum counts under its own Typ. Types that map to the same TypNum therefore
                // share one sequence.
                if (symbolInMask || typNumFa.Equals("PPA") || typNumFa.Equals("KPA"))
                {
                    // Fn_TypyDokSprz supplies the type list. Typ IN (...) turns the TypNum match
                    // into the set of concrete types whose documents are searched.
                    string sqlMask = "SELECT TOP 1 NrDokum FROM tblDokSprz WHERE Nr_Mag = {0} AND Typ IN (select Typ from dbo.Fn_TypyDokSprz() WHERE ISNULL(TypNum, Typ) = '{1}') AND RokObr='{2}' AND NrDokum LIKE '{3}%' ORDER By NrDokum DESC";
                    obj = CommonInfo.ReturnSingleValueFromSQL(String.Format(sqlMask, nrMag, EscapeSQL(typNumFa), EscapeSQL(rokObr), EscapeSQL(leftMask)));
                }
                else
                {
                    // Without a symbol in the mask, the pool comes from the settings of the type
                    // itself, which are read here. PPA and KPA are always kept out of this pool by
                    // the query below.
                    DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select * from dbo.Fn_TypyDokSprz() WHERE Typ='{0}'", EscapeSQL(typNumFa)));
                    string typSPr = string.Empty;
                    // An unknown type leaves typSPr empty, and nothing is inserted for {1} in the
                    // query text.
                    if (dt.Rows.Count > 0)
                    {
                        // A type that is not skipped in analysis shares its numbers with every
                        // other such type that has the same Korekta flag, so ordinary invoices
                        // form one pool and corrections another. A type marked PomijacWAnalizie
                        // numbers only with the types of its own TypNum.
                        if (!(bool)dt.Rows[0]["PomijacWAnalizie"])
                        {
                            typSPr = typSPr + string.Format("PomijacWAnalizie=0 AND Korekta={0}", (bool)dt.Rows[0]["Korekta"] ? "1" : "0");
                        }
                        else
                        {
                            typSPr = string.Format("ISNULL(TypNum, Typ) = '{0}'", EscapeSQL(typNumFa));
                        }
                    }
                    // {1} receives the pool condition built above. The rest matches the symbol
                    // branch: same warehouse, fiscal year and LIKE prefix, highest number first.
                    string sqlMask = "SELECT TOP 1 NrDokum FROM tblDokSprz WHERE Nr_Mag = {0} AND Typ IN (select Typ from dbo.Fn_TypyDokSprz() WHERE Typ<>'PPA' AND Typ<>'KPA' AND {1}) AND RokObr='{2}' AND NrDokum LIKE '{3}%' ORDER By NrDokum DESC";
                    obj = CommonInfo.ReturnSingleValueFromSQL(String.Format(sqlMask, nrMag, typSPr, EscapeSQL(rokObr), EscapeSQL(leftMask)));
                }

                if (obj == null)
                    obj = string.Empty;

                // furtherMask is filled with the counter that follows the highest number found.
                // How that counter is read and stepped is up to GenerateNewNumber.
                ret = CommonInfo.GenerateNewNumber(obj as string, furtherMask);

            }
            catch
            { }
            return ret;
        }

        /// <summary>
        /// Next lot number. Only &lt;KD&gt; and &lt;SD&gt; are substituted; the date parts are left
        /// to BuildSQLMask. An empty mask skips the query and returns an empty string.
        /// </summary>
        public static string GenerateNewPartNo(string maskaPartii, short kodDok, string symbolDok, DateTime data)
        {
            string ret = string.Empty;

            try
            {
                // Any exception inside, from the masks, the query or GenerateNewNumber, is
                // swallowed and ends with an empty string.
                if (maskaPartii != string.Empty)
                {
                    maskaPartii = maskaPartii.Replace("<KD>", kodDok.ToString("000")).Replace("<SD>", symbolDok);

                    string leftMask, furtherMask;

                    leftMask = CommonInfo.BuildSQLMask(maskaPartii, data);
                    furtherMask = CommonInfo.BuildSQLMask(maskaPartii, data, false);

                    // The search covers delivery rows (ID_Dostawy IS NULL) of every warehouse,
                    // document and year, because there is no other filter. One sequence therefore
                    // serves all deliveries that share the prefix.
                    object obj = CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT TOP 1 NrPartii FROM tblDokMagSzcz WHERE ID_Dostawy IS NULL AND NrPartii LIKE '{0}%' ORDER By NrPartii DESC", EscapeSQL(leftMask)));

                    if (obj == null)
                        obj = string.Empty;

                    ret = CommonInfo.GenerateNewNumber(obj as string, furtherMask);
                }

            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// Returns true when curNrDok is still free in the same pool that GenerateNewInvoiceNumber
        /// searches. idDokSprz -1 counts every match, as for a new document. Any other value leaves
        /// that document out, so an edited invoice may keep its own number. Any exception gives
        /// false.
        /// </summary>
        public static bool CheckInvoiceNumber(int idDokSprz, string curNrDok, string maskaDokum, string rokObr, short nrMag, string typNumFa)
        {
            bool symbolInMask = false;
            bool ret = false;


            // The mask only decides which branch runs; the number being checked is compared as a
            // whole, not by prefix.
            if (maskaDokum.Equals(string.Empty))
                maskaDokum = DefaultMaskDok;

            // dodane ze względu na obsługę PPA i KPA
            if (maskaDokum.Contains("<SD>"))
                symbolInMask = true;

            try
            {
                if (symbolInMask || typNumFa.Equals("PPA") || typNumFa.Equals("KPA"))
                {
                    // With idDokSprz 57 the last condition becomes (57 = -1 OR ID <> 57), which
                    // leaves document 57 out. With -1 the first part is true and no row is
                    // excluded.
                    string sqlMask = "SELECT Count(*) FROM tblDokSprz WHERE Nr_Mag = {0} AND Typ IN (select Typ from dbo.Fn_TypyDokSprz() WHERE ISNULL(TypNum, Typ) = '{1}') AND RokObr='{2}' AND NrDokum = '{3}' AND ({4} = -1 OR ID <> {4})";
                    object countObj = CommonInfo.ReturnSingleValueFromSQL(String.Format(sqlMask, nrMag, EscapeSQL(typNumFa), EscapeSQL(rokObr), EscapeSQL(curNrDok), idDokSprz));

                    // COUNT(*) always returns one row. Zero means no other document in the pool
                    // carries the number.
                    ret = (Convert.ToInt32(countObj) == 0);
                }
                else
                {
                    // Same pool rules as GenerateNewInvoiceNumber: the type's PomijacWAnalizie and
                    // Korekta flags decide which other types share the number range, and PPA and
                    // KPA stay excluded.
                    DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select * from dbo.Fn_TypyDokSprz() WHERE Typ='{0}'", EscapeSQL(typNumFa)));
                    string typSPr = string.Empty;
                    if (dt.Rows.Count > 0)
                    {
                        if (!(bool)dt.Rows[0]["PomijacWAnalizie"])
                        {
                            typSPr = typSPr + string.Format("PomijacWAnalizie=0 AND Korekta={0}", (bool)dt.Rows[0]["Korekta"] ? "1" : "0");
                        }
                        else
                        {
                            typSPr = string.Format("ISNULL(TypNum, Typ) = '{0}'", EscapeSQL(typNumFa));
                        }
                    }
                    // Uses the exact comparison NrDokum = '{3}' instead of the LIKE prefix used
                    // when generating. An empty pool condition is handled as in
                    // GenerateNewInvoiceNumber.
                    string sqlMask = "SELECT COUNT(*) FROM tblDokSprz WHERE Nr_Mag = {0} AND Typ IN (select Typ from dbo.Fn_TypyDokSprz() WHERE Typ<>'PPA' AND Typ<>'KPA' AND {1}) AND RokObr='{2}' AND NrDokum = '{3}' AND ({4} = -1 OR ID <> {4})";
                    object countObj = CommonInfo.ReturnSingleValueFromSQL(String.Format(sqlMask, nrMag, typSPr, EscapeSQL(rokObr), EscapeSQL(curNrDok), idDokSprz));
                    ret = (Convert.ToInt32(countObj) == 0);
                }

            }
            catch
            { }
            return ret;
        }

        /// <summary>
        /// Next purchase-invoice number, kept in tblDokMag.NrFaktury, for one warehouse, document
        /// code and fiscal year. The steps are those of GenerateNewDokMagNumber, but NrFaktury is
        /// searched and sorted, and the &lt;ROS&gt; tag is not replaced before BuildSQLMask.
        /// </summary>
        public static string GenerateNewInvoiceRRNumber(string maskaDokum, string rokObr, short nrMag, short kodDok, string symbolDok, DateTime dataDok)
        {
            string ret = string.Empty;

            if (maskaDokum.Equals(string.Empty))
                maskaDokum = DefaultMaskDok;

            string tmpHelpMask = maskaDokum.Replace("<SD>", symbolDok).Replace("<KD>", kodDok.ToString("000")).Replace("<M4>", nrMag.ToString("0000")).Replace("<M2>", nrMag.ToString("00"));

            try
            {
                string leftMask, furtherMask;
                leftMask = CommonInfo.BuildSQLMask(tmpHelpMask, dataDok);
                furtherMask = CommonInfo.BuildSQLMask(tmpHelpMask, dataDok, false);

                string sqlMask = "SELECT TOP 1 NrFaktury FROM tblDokMag WHERE Nr_Mag = {0} AND KodDok={1} AND RokObr='{2}' AND NrFaktury LIKE '{3}%' ORDER By NrFaktury DESC";

                // The highest NrFaktury with the prefix is read as text, so the fixed-width remark
                // made for NrDokum applies here too.
                object obj = CommonInfo.ReturnSingleValueFromSQL(String.Format(sqlMask, nrMag, kodDok, EscapeSQL(rokObr), EscapeSQL(leftMask)));

                if (obj == null)
                    obj = string.Empty;

                ret = CommonInfo.GenerateNewNumber(obj as string, furtherMask);
            }
            catch
            { }
            return ret;
        }

        /// <summary>
        /// Current stock of an item: the sum of Stan over delivery rows (ID_Dostawy IS NULL) whose
        /// Stan is not zero. nrMag -1 drops the warehouse filter and sums all warehouses. An
        /// IDDostawy other than -1 limits the sum to that one delivery row.
        /// </summary>
        public static decimal BiezacyStanIndeksu(short nrMag, short wk, string indeks, int IDDostawy = -1)
        {
            // ISNULL makes an item with no matching delivery rows give 0 instead of NULL. The join
            // to tslKodyDok keeps only documents whose code is defined for their warehouse. Both
            // optional filters are appended as text only when they are given.
            return Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL($@"select ISNULL(SUM(DS.Stan),0) AS Stan from tblDokMag DM
			                                          INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
			                                          INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
			                                          WHERE {(nrMag == -1 ? string.Empty : "DM.Nr_Mag = " + nrMag.ToString() + " AND ")} DS.WK={wk} AND DS.ID_Dostawy IS NULL AND DS.Indeks = '{EscapeSQL(indeks)}' AND DS.Stan <>0 
                                                      {(IDDostawy == -1 ? string.Empty : "AND DS.ID=" + IDDostawy.ToString())}"));
        }

        /// <summary>
        /// Quantity held by open orders: ordered minus realised, with a missing realised amount
        /// counting as 0, over orders whose Status is neither 0 nor 3. E.g. 10 ordered and 4
        /// realised gives 6.
        /// </summary>
        public static decimal BiezacyStanRez(short wk, string indeks)
        {
            // Because of GROUP BY, an item with no open lines yields no row rather than a NULL
            // sum. If the helper then returns null, Convert.ToDecimal gives 0. The WHERE condition
            // on ZS means only orders that have matching lines contribute.
            return Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL($"select SUM(ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0)) AS IloscZam from tblZamowienia ZA \r\nLEFT JOIN tblZamowieniaSzcz ZS ON ZS.MainUID=ZA.UID\r\nWHERE ZA.Status NOT IN (0,3) AND ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0)>0 AND ZS.WK ={wk} AND ZS.Indeks='{EscapeSQL(indeks)}'\r\nGROUP BY ZS.WK, ZS.Indeks"));
        }

        /// <summary>
        /// Lists items whose quantity on a sales document differs from the quantity on the
        /// warehouse documents linked to it through ID_DokSprz. Subquery a sums the invoice side
        /// per item and subquery c the warehouse side. The FULL JOIN keeps items found on only one
        /// side. Roznica is invoice minus warehouse: 5 against 3 gives 2, and an item only issued,
        /// 3, gives -3. Cards of TypKartoteki 2 are left out on both sides.
        /// </summary>
        public static DataTable NiezgodnePozycjeWZFa(int IDDokSprz, bool przenoscSkladoweWZ, bool rozbijacSkladowe)
        {
            // With przenoscSkladoweWZ the invoice side is counted in component items:
            // rozbijacSkladowe takes the components stored per line, otherwise those defined for
            // the item, and a line with components counts SUM(skl.Ilosc). A line under a customer
            // index is converted by ObcyPrzelicznikJM/ObcyMianownikJM and rounded to 3 places,
            // e.g. 2 at 12/1 gives 24. Ilosc minus IloscBylo makes a correction count only its
            // change.
            return CommonInfo.OpenSQLDataTable(
                $@"SELECT b.ID,
WK=IsNull(a.WK,c.WK),Indeks=IsNull(a.Indeks,c.Indeks),ko.Nazwa,ko.Jm,
IloscF=a.Ilosc ,IloscD=c.Ilosc, ISNULL(a.Ilosc,0)-ISNULL(c.Ilosc,0) AS Roznica
FROM 
(SELECT d.ID, {(przenoscSkladoweWZ ? "ISNULL(skl.WK,ds.Wk)": "ds.WK")} AS WK, {(przenoscSkladoweWZ ? "ISNULL(skl.Indeks,ds.Indeks)" : "ds.Indeks")} AS Indeks, Ilosc=
	CASE {(przenoscSkladoweWZ ? "WHEN skl.Indeks IS NOT NULL THEN SUM(skl.Ilosc)" : string.Empty)}
         WHEN KIO.ID IS NULL THEN SUM(IsNull(ds.Ilosc,0)-IsNull(ds.IloscBylo,0))
		 ELSE SUM(ROUND(ISNULL(ds.Ilosc,0)*ISNULL(KIO.ObcyPrzelicznikJM/KIO.ObcyMianownikJM, 1),3)-ROUND(ISNULL(ds.IloscBylo,0)*ISNULL(KIO.ObcyPrzelicznikJM/KIO.ObcyMianownikJM, 1),3)) END
FROM tblDokSprz d
INNER JOIN tblDokSprzSzcz ds ON d.ID=ds.ID_DokSprz
INNER JOIN tslKartMag k ON  (ds.WK = k.WK)
{(!przenoscSkladoweWZ ? string.Empty :
                (rozbijacSkladowe ? "LEFT JOIN tblDokSprzSzcz_Skl SKL ON SKL.ID_DokSprzSzcz = ds.ID" : "LEFT JOIN tslSkladoweIndeksu SKI ON SKI.WK=ds.WK AND SKI.Indeks=DS.Indeks LEFT JOIN tslSkladoweIndeksuSzcz SKL ON SKL.ID = SKI.ID"))}
LEFT JOIN tslObceIndeksy KIO ON KIO.WK = ds.WK AND KIO.NaszIndeks = ds.Indeks AND KIO.ObcyIndeks = ds.IndeksKlienta AND KIO.IDOdbiorcy=d.IDPlatnika
WHERE  k.TypKartoteki <> 2 AND d.ID={IDDokSprz}
GROUP BY  d.ID,ds.Wk,ds.Indeks, KIO.ID {(przenoscSkladoweWZ ? ",skl.WK, skl.Indeks" : string.Empty)}) a

FULL JOIN 

(SELECT f.ID, ms.Wk, ms.Indeks,Ilosc=SUM(ms.Ilosc)
FROM tblDokSprz f
INNER JOIN tblDokMag m ON f.ID=m.ID_DokSprz
INNER JOIN tblDokMagSzcz ms ON m.ID=ms.ID_DokMag
INNER JOIN tslKartMag k1 ON  (ms.WK = k1.WK) 
WHERE k1.TypKartoteki <> 2 AND f.ID={IDDokSprz}
GROUP BY  f.ID,ms.Wk,ms.Indeks) c 
ON (a.ID=c.ID) AND (a.Wk=c.WK) AND (a.Indeks=c.Indeks)
INNER JOIN tblKartOp ko ON (IsNull(a.WK,c.WK)=ko.WK) AND (IsNull(a.Indeks,c.Indeks)=ko.Indeks)
INNER JOIN tblDokSprz b ON IsNull(a.ID,c.ID)=b.ID
WHERE IsNull(a.Ilosc,0)<>IsNull(c.Ilosc,0)
ORDER BY b.Nr_Mag,b.DataWystawienia,b.ID,IsNull(a.WK,c.WK),IsNull(a.Indeks,c.Indeks)");
        }

        /// <summary>
        /// Rebuilds Stan of delivery rows from the movements of warehouse nrMag. Each delivery gets
        /// the sum of its own quantity and the quantities of all rows pointing to it, with receipts
        /// (Rodzaj 1) counted positive and all other codes negative. E.g. 10 received, then 3 and 2
        /// issued, gives Stan 5.
        /// </summary>
        public static void PoprawStan(int nrMag, short wk, string indeks)
        {
            string wherePart = String.Empty;
            // wk -1 and an empty indeks add no condition, so the repair then covers every item of
            // the warehouse. The filters apply to DS, the moving rows.
            if (wk != -1)
                wherePart = String.Format(" AND DS.WK={0} ", wk);

            if (indeks != String.Empty)
                wherePart = wherePart + String.Format(" AND DS.Indeks='{0}' ", EscapeSQL(indeks));

            // DSD is the delivery row: ISNULL(DS.ID_Dostawy, DS.ID) maps a delivery to itself and
            // an issue to its delivery, so both fall into the same group. HAVING keeps only
            // deliveries whose computed stock differs from the stored Stan, and only those rows
            // are written. Cards of TypKartoteki 2 are skipped.
            CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE tblDokMagSzcz SET Stan = A.StanMag FROM 
                                            (
                                            select DSD.ID, DS.WK, DS.Indeks, KO.Nazwa, KO.JM, SUM(DS.Ilosc * CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END) AS StanMag, DSD.Stan AS Stan,  DSD.CenaEwid, ISNULL(DSD.IDKRajuPochTowaru,'') AS IDKRajuPochTowaru, DMD.DataWystawienia from tblDokMag DM 
                                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                            INNER JOIN tslKodyDok KD ON KD.NR_Mag = DM.Nr_Mag AND KD.KodDok=DM.KodDok
                                            LEFT JOIN tblDokMagSzcz DSD ON DSD.ID = ISNULL(DS.ID_Dostawy, DS.ID)
                                            LEFT JOIN tblDokMag DMD ON DMD.ID = DSD.ID_DokMag
                                            INNER JOIN tslKartMag KM ON KM.WK = DS.WK
                                            INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks
                                            WHERE DM.Nr_Mag={0} AND KM.TypKartoteki<>2 {1} 
                                            GROUP BY DSD.ID, DS.WK, DS.Indeks, KO.Nazwa, KO.JM, DSD.Stan, DSD.CenaEwid, ISNULL(DSD.IDKRajuPochTowaru,''), DMD.DataWystawienia
                                            HAVING SUM(DS.Ilosc * CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END) <> DSD.Stan
                                            ) A WHERE A.ID = tblDokMagSzcz.ID", nrMag, wherePart));
        }

        /// <summary>
        /// Sales price from the stored procedure sp_CenaSprzedazyOdb for a warehouse, item, client,
        /// date, currency and optional VAT rate. Returns 0 when the call fails, returns no row, or
        /// CenaAktualna is NULL.
        /// </summary>
        public static decimal BiezacaCenaZbytu(short nrMag, short wk, string indeks, int IDODbiorcy, DateTime currDate, string waluta, string VAT)
        {
            decimal ret = 0.0M;

            // The date goes in as a yyyyMMdd literal. The VAT argument is written as SQL NULL when
            // empty and as a quoted, escaped string otherwise.
            string sql = "exec sp_CenaSprzedazyOdb {0}, {1}, '{2}', {3}, '{4}', '{5}', {6}";
            DataTable dt;
            // OpenSQLDataTable reports success through its return value and hands back the table
            // through out. Both a failed call and an empty result skip the read.
            if (CommonInfo.OpenSQLDataTable(String.Format(sql, nrMag, wk, EscapeSQL(indeks), IDODbiorcy, currDate.ToString("yyyyMMdd"), EscapeSQL(waluta), VAT == string.Empty ? "NULL" : ("'" + EscapeSQL(VAT) + "'")), out dt) && dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["CenaAktualna"] != DBNull.Value)
                    ret = Convert.ToDecimal(dt.Rows[0]["CenaAktualna"]);
            }

            return ret;
        }

        /// <summary>
        /// Discount percentage for the client's payer. The four UNION parts are ranked 1 to 4 from
        /// most to least specific, and TOP 1 ... ORDER BY ID returns the first one that has a row.
        /// E.g. with an item discount of 5 and a client-wide one of 2, part 1 wins and 5 is
        /// returned.
        /// </summary>
        public static decimal BiezacyUpust(short wk, string indeks, int IDOdbiorcy)
        {
            decimal ret = 0.0M;
            // Discounts are stored under the payer: ISNULL(IDPlatnika, IDOdbiorcy) falls back to
            // the client itself when it has no separate payer. If the helper returns null for an
            // unknown client, Convert.ToInt32 makes that 0.
            int platnik = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select ISNULL(IDPLatnika, IDOdbiorcy) AS IDPlatnika from tblKlienci WHERE IDODbiorcy={0}", IDOdbiorcy)));

            // Part 1 matches the exact item, part 2 the whole stock card (empty Indeks), part 3
            // the item's assortment, and part 4 a client-wide discount with no card, item or
            // assortment.
            object val = CommonInfo.ReturnSingleValueFromSQL(String.Format(@"SELECT TOP 1 UpustProcent FROM (
                                        select 1 AS ID, UpustProcent from tblUpustyKlienta WHERE IDODbiorcy={2}
                                        AND WK={0} AND Indeks='{1}'
                                        UNION ALL
                                        SELECT 2 AS ID, UpustProcent from tblUpustyKlienta WHERE IDODbiorcy={2}
                                        AND WK={0} AND ISNULL(INDEKS,'') = ''
                                        UNION ALL
                                        SELECT 3 AS ID, UpustProcent from tblUpustyKlienta WHERE IDODbiorcy={2}
                                        AND Asortyment = (SELECT Asortyment FROM tblKartOp WHERE WK={0} AND INdeks='{1}')
                                        UNION ALL
                                        SELECT 4 AS ID, UpustProcent from tblUpustyKlienta WHERE IDODbiorcy={2}
                                        AND Asortyment IS NULL AND WK IS NULL AND ISNULL(Indeks, '')=''
                                        ) A ORDER BY ID", wk, EscapeSQL(indeks), platnik));

            // No rule at any level leaves val null, and the method returns 0.
            if (val != null)
                return Convert.ToDecimal(val);

            return ret;
        }

        /// <summary>
        /// Writes the payer's item discount. It updates the row only if one exists and the value
        /// differs, and inserts a row only when none exists.
        /// </summary>
        public static void AktualizujUpust(short wk, string indeks, int IDOdbiorcy, decimal upust)
        {
            // Resolves the payer exactly like BiezacyUpust, so the value written here is the one
            // BiezacyUpust reads back as its most specific match.
            int platnik = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select ISNULL(IDPLatnika, IDOdbiorcy) AS IDPlatnika from tblKlienci WHERE IDODbiorcy={0}", IDOdbiorcy)));

            // Only the row for exactly this WK and Indeks is looked up or created. Discounts kept
            // at card, assortment or client level are left as they are.
            string sql = @"DECLARE @UpustProcent NUMERIC(15,2)
DECLARE @UID UNIQUEIDENTIFIER
select @UpustProcent=UpustProcent, @UID=UID FROM tblUpustyKlienta WHERE IDOdbiorcy={0} AND WK={1} AND Indeks='{2}'
IF @UID IS NOT NULL
BEGIN
	IF ISNULL(@UpustProcent,0) <> {3}
		UPDATE tblUpustyKlienta SET UpustProcent={3}, Aktualizacja=GETDATE(), Uzytkownik='{4}' WHERE UID=@UID
END
ELSE
	INSERT INTO tblUpustyKlienta  (UID, IDOdbiorcy, WK, Indeks, UpustProcent, Aktualizacja, Uzytkownik)
	VALUES (NEWID(), {0}, {1}, '{2}', {3}, GETDATE(), '{4}')";

            // upust is written with two decimals and a dot whatever the current culture, e.g. 7.5
            // becomes 7.50, so it forms a valid numeric literal in the SQL text.
            CommonInfo.ExecuteNonQuerySQL(String.Format(sql, platnik, wk, EscapeSQL(indeks), upust.ToString("0.00", CultureInfo.InvariantCulture), EscapeSQL(CommonInfo.LoginName)));
        }

        /// <summary>
        /// Evidence price of the most recent receipt (Rodzaj 1) of the item in this warehouse.
        /// Delivery rows are ordered by document date, whether or not any stock is left on them.
        /// Returns 0 when there is none or the price is NULL.
        /// </summary>
        public static decimal OstatniaCenaDostawy(short nrMag, short wk, string indeks)
        {
            decimal ret = 0.0M;
            DataTable dt;
            if (CommonInfo.OpenSQLDataTable(String.Format(@"select TOP 1 CenaEwid from tblDokMag DM 
                                          INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                          INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                                          WHERE DM.Nr_Mag = {0} AND KD.Rodzaj=1 AND ID_Dostawy IS NULL AND DS.WK={1} AND DS.Indeks='{2}'
                                          ORDER BY DM.DataWystawienia DESC", nrMag, wk, EscapeSQL(indeks)), out dt) && dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["CenaEwid"] != DBNull.Value)
                    ret = Convert.ToDecimal(dt.Rows[0]["CenaEwid"]);
            }

            return ret;
        }

        /// <summary>
        /// Price of the delivery that would be drawn from next. MR 1 takes the oldest document
        /// first, MR 2 the newest first, and any other value the earliest expiry date, falling back
        /// to the document date. Only delivery rows with Stan above 0 count. Returns 0 when there
        /// is no such row.
        /// </summary>
        public static decimal BiezacaCenaDostawy(short nrMag, short wk, string indeks, int MR = 1, string IDWaluty = "", decimal kurs = 1.0M)
        {
            decimal ret = 0.0M;

            string sql = @"select DS.CenaEwid, DS.CenaDok, DM.IDWaluty from tblDokMag DM
                                        INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                        INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                                        WHERE DM.Nr_Mag = {0} AND DS.WK={1} AND DS.Indeks = '{2}' AND DS.Stan >0 AND DS.ID_Dostawy IS NULL
                                        ORDER BY {3} {4}";
            DataTable dt;
            // MR fills both ORDER BY parts: MR 2 gives DM.DataWystawienia DESC, and MR 3 gives
            // ISNULL(DS.TerminPrzydDoSpoz, DM.DataWystawienia) ASC.
            if (CommonInfo.OpenSQLDataTable(String.Format(sql, nrMag, wk, EscapeSQL(indeks), (MR == 1 || MR == 2 ? "DM.DataWystawienia" : "ISNULL(DS.TerminPrzydDoSpoz, DM.DataWystawienia)"), (MR == 2 ? "DESC" : "ASC")), out dt) && dt.Rows.Count > 0)
            {
                // A delivery without a currency reads as an empty string, so it matches an empty
                // IDWaluty argument.
                string walDost = dt.Rows[0]["IDWaluty"] as string ?? string.Empty;
                // Same currency: a home-currency delivery (empty code) gives its evidence price, a
                // foreign one its document price. Different currency: CenaEwid is divided by kurs
                // and rounded to 2 places, e.g. 43.00 / 4.30 gives 10.00. A kurs of 0 throws
                // DivideByZeroException, which is not caught here.
                if (IDWaluty.Equals(walDost))
                {
                    if (IDWaluty.Equals(string.Empty))
                    {
                        if (dt.Rows[0]["CenaEwid"] != DBNull.Value)
                            ret = Convert.ToDecimal(dt.Rows[0]["CenaEwid"]);
                    }
                    else
                    {
                        if (dt.Rows[0]["CenaDok"] != DBNull.Value)
                            ret = Convert.ToDecimal(dt.Rows[0]["CenaDok"]);
                    }
                }
                else
                {
                    if (dt.Rows[0]["CenaEwid"] != DBNull.Value)
                        ret = Math.Round(Convert.ToDecimal(dt.Rows[0]["CenaEwid"]) / kurs, 2);
                }

            }

            return ret;
        }

        /// <summary>
        /// Opis of the delivery that BiezacaCenaDostawy would pick for the same MR, found with the
        /// same filter and order. Empty when there is no such delivery or Opis is NULL.
        /// </summary>
        public static string BiezacyRozchodOpis(short nrMag, short wk, string indeks, int MR = 1)
        {
            string ret = string.Empty;
            string sql = @"select TOP 1 DS.Opis from tblDokMag DM
                                        INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                        INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                                        WHERE DM.Nr_Mag = {0} AND DS.WK={1} AND DS.Indeks = '{2}' AND DS.Stan >0 AND DS.ID_Dostawy IS NULL
                                        ORDER BY {3} {4}";
            DataTable dt;
            if (CommonInfo.OpenSQLDataTable(String.Format(sql, nrMag, wk, EscapeSQL(indeks), (MR == 1 || MR == 2 ? "DM.DataWystawienia" : "ISNULL(DS.TerminPrzydDoSpoz, DM.DataWystawienia)"), (MR == 2 ? "DESC" : "ASC")), out dt) && dt.Rows.Count > 0)
            {
                ret = dt.Rows[0]["Opis"] as string ?? string.Empty;
            }

            return ret;
        }

        /// <summary>
        /// Lists an item's deliveries in a warehouse and returns OpenSQLDataTable's success flag,
        /// with the rows in listaDostaw. wgLifo true sorts by date ascending and false descending.
        /// </summary>
        public static bool ListaDostaw(short nrMag, short wk, string indeks, bool wgLifo, bool bezWyliczania, out DataTable listaDostaw)
        {
            string sql;
            // bezWyliczania reads the stored Stan of each delivery row, including rows with
            // nothing left.
            if (bezWyliczania)
            {
                sql = "SELECT DS.WK, DS.Indeks, DS.Stan, DS.CenaEwid, DM.DataWystawienia, DS.NrPartii, DS.TerminPrzydDoSpoz FROM tblDokMagSzcz DS\r\n                        INNER JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag\r\n                        WHERE ID_Dostawy IS NULL AND Nr_Mag={0} AND DS.WK={1} AND DS.Indeks='{2}' ORDER BY DM.DataWystawienia {3}";
                sql = String.Format(sql, nrMag, wk, EscapeSQL(indeks), wgLifo ? "ASC" : "DESC");
            }
            else
            {
                // The computed form rebuilds stock from movements as PoprawStan does and keeps
                // only positive balances. It groups by delivery attributes rather than by delivery
                // ID, so two deliveries with the same price, date, lot and expiry date appear as
                // one row with their stock summed.
                sql = "select DS.WK, DS.Indeks, SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc) AS Stan, DSS.CenaEwid, DMS.DataWystawienia, DSS.NrPartii, DSS.TerminPrzydDoSpoz from tblDokMag DM \r\n                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\n                            LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)\r\n                            INNER JOIN tblDokMag DMS ON DMS.ID = DSS.ID_DokMag\r\n                            INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok\r\n                            INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks\r\n                            WHERE DM.Nr_Mag={0} AND DS.WK={1} AND DS.Indeks='{2}'\r\n                            GROUP BY DS.WK, DS.Indeks, DSS.CenaEwid, DMS.DataWystawienia, DSS.NrPartii, DSS.TerminPrzydDoSpoz\r\n                            HAVING SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)>0\r\n                            ORDER BY DMS.DataWystawienia {3}";
                sql = String.Format(sql, nrMag, wk, EscapeSQL(indeks), wgLifo ? "ASC" : "DESC");
            }

            return CommonInfo.OpenSQLDataTable(sql, out listaDostaw);
        }

        /// <summary>
        /// Stock per delivery as of NaDzien: only movements on documents dated on or before that
        /// day are summed, so later issues do not reduce it. Unlike ListaDostaw it groups by
        /// delivery ID and returns that ID. A non-empty nrPartii limits the list to that lot.
        /// </summary>
        public static bool ListaDostawNaDzien(short nrMag, short wk, string indeks, bool wgLifo, DateTime NaDzien, string nrPartii, out DataTable listaDostaw)
        {
            bool partiaSpecified = nrPartii != null && !String.IsNullOrEmpty(nrPartii);
            // NaDzien is compared as a yyyyMMdd literal, which SQL Server reads as midnight of
            // that day. If DataWystawienia carries a time of day, documents later on that same day
            // fall outside the list.
            string sql = @$"select DSS.ID, DS.WK, DS.Indeks, SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc) AS Stan, DSS.CenaEwid, DMS.DataWystawienia, DSS.NrPartii, DSS.TerminPrzydDoSpoz from tblDokMag DM 
                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                            LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
                            INNER JOIN tblDokMag DMS ON DMS.ID = DSS.ID_DokMag
                            INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                            INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks
                            WHERE DM.Nr_Mag={nrMag} AND DS.WK={wk} AND DS.Indeks='{EscapeSQL(indeks)}' AND DM.DataWystawienia<='{NaDzien.ToString("yyyyMMdd")}' {(partiaSpecified ? "AND DSS.NrPartii='" + EscapeSQL(nrPartii) + "'" : String.Empty)}
                            GROUP BY DSS.ID, DS.WK, DS.Indeks, DSS.CenaEwid, DMS.DataWystawienia, DSS.NrPartii, DSS.TerminPrzydDoSpoz
                            HAVING SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)>0
                            ORDER BY DMS.DataWystawienia {(wgLifo ? "ASC" : "DESC")}";


            return CommonInfo.OpenSQLDataTable(sql, out listaDostaw);
        }

        /// <summary>
        /// Payer of a client, or the client itself when IDPlatnika is NULL. If the helper returns
        /// null for an unknown ID, Convert.ToInt32 gives 0.
        /// </summary>
        public static int PodajIDPlatnika(int IDOdbiorcy)
        {
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select ISNULL(IDPlatnika,IDOdbiorcy) AS IDPlatnika FROM tblKlienci WHERE IDOdbiorcy={0}", IDOdbiorcy)));
        }

        /// <summary>
        /// Returns true when the count is zero, that is when no current (Aktualny=1) client of
        /// Rodzaj 'F' has this ID and is its own payer. True therefore means the check found no
        /// such row.
        /// </summary>
        public static bool SprawdzPlatnika(int ID)
        {
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(*) FROM tblKlienci WHERE IDODbiorcy={0} AND Aktualny=1 AND Rodzaj='F' AND ISNULL(IDPlatnika, IDODbiorcy) = IDOdbiorcy", ID))) == 0;
        }

        /// <summary>
        /// Returns true when no current client of Rodzaj 'F' has this ID. Unlike SprawdzPlatnika,
        /// the payer link is not examined.
        /// </summary>
        public static bool SprawdzKlienta(int ID)
        {
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(*) FROM tblKlienci WHERE IDODbiorcy={0} AND Aktualny=1 AND Rodzaj='F'", ID))) == 0;
        }

        /// <summary>
        /// Each requested flag adds its field, in the order acronym, name, street and city.
        /// </summary>
        public static string NazwaKlienta(int ID, TypNazwyKlienta typNazwy)
        {
            // An unknown ID leaves ret empty.
            string ret = string.Empty;
            DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT Akronim, Nazwa_Firmy, Ulica, Miasto FROM tblKlienci WHERE IDODbiorcy={0}", ID));
            // Each field is joined with ", " only when something comes before it, e.g. Nazwa |
            // Miasto with "NameCo" and "Town" gives "NameCo, Town". An empty acronym followed by a
            // name gives just the name, but an empty later field still adds a trailing ", ".
            if (dt.Rows.Count > 0)
            {
                if (typNazwy.HasFlag(TypNazwyKlienta.Akronim))
                    ret = dt.Rows[0]["Akronim"] as string ?? string.Empty;

                if (typNazwy.HasFlag(TypNazwyKlienta.Nazwa))
                    ret = ret + (ret == string.Empty ? string.Empty : ", ") + (dt.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty);

                if (typNazwy.HasFlag(TypNazwyKlienta.Ulica))
                    ret = ret + (ret == string.Empty ? string.Empty : ", ") + (dt.Rows[0]["Ulica"] as string ?? string.Empty);

                if (typNazwy.HasFlag(TypNazwyKlienta.Miasto))
                    ret = ret + (ret == string.Empty ? string.Empty : ", ") + (dt.Rows[0]["Miasto"] as string ?? string.Empty);
            }
            return ret;
        }

        /// <summary>
        /// The subquery can return several delivery rows for one line. Rows come back in order of
        /// the line ID, so duplicates of a line ID are adjacent and dropped, and the first one is
        /// kept.
        /// </summary>
        public static DataTable PozycjeDoKorekty(int IDKorekty)
        {
            // Correction lines with a quantity change, on stock cards (TypKartoteki 1) of a
            // correction type. Ilosc is that change in own units: (Ilosc - IloscBylo) times
            // ObcyPrzelicznikJM/ObcyMianownikJM when a customer index applies, e.g. 7 - 10 = -3 at
            // 2/1 gives -6, while IloscKlienta keeps -3. NULLIF makes a zero denominator give NULL
            // instead of an error. A supplies the delivery data of the corrected document's
            // warehouse lines.
            DataTable dt = CommonInfo.OpenSQLDataTable(String.Format(@"select DSS.ID, DS.ID_DokSprzKor, 
                                            A.ID AS ID_Dostawy, 
                                            DSS.WK, DSS.Indeks, (DSS.Ilosc-DSS.IloscBylo)*CASE WHEN IKL.ID IS NULL THEN 1 ELSE IKL.ObcyPrzelicznikJM/NULLIF(IKL.ObcyMianownikJM,0) END AS Ilosc, DSS.Upust, DSS.Cena AS CenaDok, DSS.VAT, A.CenaEwid, A.NrPartii, DSS.Opis, A.NrZezw, A.IDKRajuPochTowaru,
                                            A.Konto, A.TerminPrzydDoSpoz, IndeksKlienta, (DSS.Ilosc-DSS.IloscBylo) AS IloscKlienta
                                            FROM tblDokSprz DS
                                            INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ = DS.Typ
                                            INNER JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz = DS.ID
											LEFT JOIN tslObceIndeksy IKL ON IKL.IDODbiorcy =  DS.IDPlatnika AND IKL.WK=DSS.WK AND IKL.NaszIndeks=DSS.Indeks AND IKL.ObcyIndeks=DSS.IndeksKlienta
                                            INNER JOIN tslKartMag KM ON KM.WK = DSS.WK
                                            LEFT JOIN (
                                            SELECT DSD.ID, DM.ID_DokSprz, DMS.WK, DMS.Indeks, DSD.CenaEwid, DSD.NrPartii, DSD.NrZezw, DSD.IDKRajuPochTowaru, DSD.Konto, DSD.TerminPrzydDoSpoz
                                            FROM tblDokMag DM 
                                            INNER JOIN tblDokMagSzcz DMS ON DMS.ID_DokMag = DM.ID
                                            LEFT JOIN tblDokMagSzcz DSD ON DSD.ID = DMS.ID_Dostawy 
                                            GROUP BY DSD.ID, DM.ID_DokSprz, DMS.WK, DMS.Indeks, DSD.CenaEwid, DSD.NrPartii,DSD.NrZezw, DSD.IDKRajuPochTowaru, DSD.Konto, DSD.TerminPrzydDoSpoz
                                            ) A ON A.WK = DSS.WK AND A.Indeks=DSS.Indeks AND A.ID_DokSprz = DS.ID_DokSprzKor --AND a.rn=1
                                            WHERE TS.Korekta = 1 AND KM.TypKartoteki=1 -- tylko ze stanem
                                            AND DSS.Ilosc<> DSS.IloscBylo
                                            AND DS.ID = {0}
                                            ORDER BY DSS.ID", IDKorekty));


            // Holds the line ID of the last kept row. Starting at -1, the first row is always kept
            // unless a line ID is -1.
            int tmpIDPoz = -1;

            // An empty result skips the loop and is returned as it is.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (tmpIDPoz == Convert.ToInt32(dt.Rows[i]["ID"]))
                    {
                        // For a row loaded as Unchanged, Delete only marks it as Deleted and
                        // leaves it in place, so the loop keeps comparing against the kept row's
                        // ID. AcceptChanges below removes the marked rows.
                        dt.Rows[i].Delete();
                    }
                    else
                    {
                        tmpIDPoz = Convert.ToInt32(dt.Rows[i]["ID"]);
                    }
                }
                // After AcceptChanges the caller gets at most one row per line ID and no pending
                // changes.
                dt.AcceptChanges();
            }

            return dt;
        }

        /// <summary>
        /// Lines of a non-correction sales document (Korekta 0) to be issued on a warehouse
        /// document. Cards of TypKartoteki 2 are skipped, and typSkladowych chooses whether lines
        /// are taken as sold or split into component items.
        /// </summary>
        public static DataTable PozycjeDoWZzFa(int ID, TypSkladowych typSkladowych)
        {
            DataTable dt = new DataTable();

            if (typSkladowych == TypSkladowych.Brak)
            {
                // Brak: the quantity is converted to own units and the price back. E.g. 2 customer
                // units at ObcyPrzelicznikJM 6 and ObcyMianownikJM 1 give Ilosc 12, and a price of
                // 30 becomes 5.00. Without a customer index both factors default to 1.
                dt = CommonInfo.OpenSQLDataTable(string.Format(@"select	DS.Typ, DS.ID, DS.ID_DokSprzKor, DSS.WK, DSS.Indeks, ROUND(DSS.Ilosc*ISNULL(OI.ObcyPrzelicznikJM,1)/ISNULL(OI.ObcyMianownikJM,1),3) AS Ilosc, DSS.Upust, ROUND(DSS.Cena*ISNULL(OI.ObcyMianownikJM,1)/ISNULL(OI.ObcyPrzelicznikJM,1),2) AS CenaDok, DSS.VAT, DSS.Opis, 
                                                            DSS.Ilosc AS IloscKlienta, DSS.IndeksKlienta
                                                            FROM tblDokSprz DS
                                                            INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ = DS.Typ
                                                            INNER JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz = DS.ID
                                                            INNER JOIN tslKartMag KM ON KM.WK = DSS.WK 
															LEFT JOIN tslObceIndeksy OI ON OI.IDOdbiorcy = DS.IDPlatnika AND OI.WK=DSS.WK AND OI.NaszIndeks = DSS.Indeks AND OI.ObcyIndeks=DSS.IndeksKlienta
                                                            WHERE TS.Korekta = 0 AND KM.TypKartoteki<>2
                                                            AND DS.ID = {0}
                                                            ORDER BY DS.ID", ID));

            }
            else if (typSkladowych == TypSkladowych.Faktura)
            {
                // Faktura: the components stored with each sales line replace it. The quantity is
                // the line quantity times the component quantity, rounded to 3 places, and the
                // price is the component's own Cena. A line without stored components falls back
                // to itself through the LEFT JOIN and ISNULL. The card-type filter applies to the
                // component's WK.
                dt = CommonInfo.OpenSQLDataTable(string.Format(@"select	DS.Typ, DS.ID, DS.ID_DokSprzKor, ISNULL(SKS.WK,DSS.WK) AS WK, ISNULL(SKS.Indeks, DSS.Indeks) AS Indeks, ROUND(DSS.Ilosc*ISNULL(SKS.Ilosc,1),3) AS Ilosc, DSS.Upust, ISNULL(SKS.Cena, DSS.Cena) AS CenaDok, DSS.VAT, DSS.Opis, 
                                                        DSS.Ilosc AS IloscKlienta, DSS.IndeksKlienta
                                                        FROM tblDokSprz DS
                                                        INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ = DS.Typ
                                                        INNER JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz = DS.ID
														LEFT JOIN tblDokSprzSzcz_Skl SKS ON SKS.ID_DokSprzSzcz = DSS.ID
														INNER JOIN tslKartMag KM ON KM.WK = ISNULL(SKS.WK,DSS.WK) 
                                                        WHERE TS.Korekta = 0 AND KM.TypKartoteki<>2
                                                        AND DS.ID = {0}
                                                        ORDER BY DS.ID", ID));
            }
            else
            {
                // Item-defined components split the line price by share: Cena * ProcentUdzialu /
                // (100 * component quantity), rounded to 2. E.g. price 100, share 40 and quantity
                // 2 give 20.00. An item without components keeps its price and quantity, because
                // the defaults are 100 percent and 1.
                dt = CommonInfo.OpenSQLDataTable(string.Format(@"select	DS.Typ, DS.ID, DS.ID_DokSprzKor, ISNULL(SKS.WK,DSS.WK) AS WK, ISNULL(SKS.Indeks, DSS.Indeks) AS Indeks, ROUND(DSS.Ilosc*ISNULL(SKS.Ilosc,1),3) AS Ilosc, DSS.Upust, ROUND(DSS.Cena*ISNULL(SKS.ProcentUdzialu,100)/(100*ISNULL(SKS.Ilosc,1)),2) AS CenaDok, DSS.VAT, DSS.Opis, 
                                                        DSS.Ilosc AS IloscKlienta, DSS.IndeksKlienta
                                                        FROM tblDokSprz DS
                                                        INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ = DS.Typ
                                                        INNER JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz = DS.ID
														LEFT JOIN tslSkladoweIndeksu SKL ON SKL.WK = DSS.WK AND SKL.Indeks = DSS.Indeks
														LEFT JOIN tslSkladoweIndeksuSzcz SKS ON SKS.ID = SKL.ID
                                                        INNER JOIN tslKartMag KM ON KM.WK = ISNULL(SKS.WK, DSS.WK)
                                                        WHERE TS.Korekta = 0 AND KM.TypKartoteki<>2
                                                        AND DS.ID = {0}
                                                        ORDER BY DS.ID", ID));
            }

            return dt;
        }

        /// <summary>
        /// Inserts a sales document header and returns its new ID. It returns -1 when nothing was
        /// inserted, or after a SqlException has been passed to SQLErrorHandlerMsg. Payment data
        /// may be replaced with the payer's defaults, and the exchange rate is looked up for the
        /// currency wal.
        /// </summary>
        public static int TworzNaglowekFaktury(string rokObr, short nrMag, string typ, string nrDokum, DateTime dataWystawienia, DateTime dataDostawy, int IDPlatnika, int IDOdbiorcy,
                                        string sposobZaplaty, int ID_BankiWlasne, DateTime terminZaplaty, bool nadrzPlatnoscZKlienta, string kodKierRoz, bool PP, string opis, int ID_DokSprzKor = -1,
                                        string NrDokumKor = "", DateTime? DataWystawieniaKor = null, DateTime? DataDostawyKor = null, string PrzyczKor = "", string wal = "",
                                        int ID_Zamowienia = -1)
        {
            int ret = -1;
            // Used only to read the user's Faktura/SprzWys setting for the SW column.
            FormSettingStore Settings = new FormSettingStore();
            // -1 means no rate was found and is stored as NULL.
            int IDKursu = -1;

            // One query reads the payer's payment defaults and, in a subquery, the latest rate of
            // wal dated strictly before the issue date. An unknown payer gives no row, and every
            // argument stays as passed.
            DataTable dt = CommonInfo.OpenSQLDataTable($@"SELECT SposobZaplaty, IloscDniDoZaplaty, DomyslnyBankWlasny, 
(select TOP 1 ID from tslKursyWalut WHERE IDWaluty='{EscapeSQL(wal)}' AND Dzien<'{dataWystawienia.ToString("yyyyMMdd")}' ORDER BY Dzien DESC) AS IDKursu FROM tblKlienci WHERE IDOdbiorcy={IDPlatnika}");
            if (dt.Rows.Count > 0)
            {
                // With nadrzPlatnoscZKlienta the payer's non-empty values replace the arguments:
                // payment method, own bank, and a due date equal to the issue date plus
                // IloscDniDoZaplaty, e.g. 14 days after the issue date. NULL values on the client
                // keep the arguments.
                if (nadrzPlatnoscZKlienta)
                {
                    if ((dt.Rows[0]["SposobZaplaty"] as string ?? string.Empty) != string.Empty)
                        sposobZaplaty = dt.Rows[0]["SposobZaplaty"] as string ?? string.Empty;

                    if (dt.Rows[0]["IloscDniDoZaplaty"] != DBNull.Value)
                        terminZaplaty = dataWystawienia.AddDays(Convert.ToInt32(dt.Rows[0]["IloscDniDoZaplaty"]));

                    if (dt.Rows[0]["DomyslnyBankWlasny"] != DBNull.Value)
                        ID_BankiWlasne = Convert.ToInt32(dt.Rows[0]["DomyslnyBankWlasny"]);

                    if (dt.Rows[0]["IDKursu"] != DBNull.Value)
                        IDKursu = Convert.ToInt32(dt.Rows[0]["IDKursu"]);
                }
                else
                {
                    // The rate is taken whether or not client payment data overrides the
                    // arguments.
                    if (dt.Rows[0]["IDKursu"] != DBNull.Value)
                        IDKursu = Convert.ToInt32(dt.Rows[0]["IDKursu"]);
                }
            }



            // SELECT @ID = SCOPE_IDENTITY() runs in the same batch, so @ID receives the identity
            // of this insert and not of rows added by triggers.
            SqlCommand cmd = new SqlCommand(@"insert into tblDokSprz 
                                              (RokObr, NR_Mag, Typ, NrDokum, DataWystawienia, DataDostawy, IDPlatnika, IDOdbiorcy, IDMiejscaDost, TerminZaplaty, ID_Zamowienia, IDWaluty, ID_KursyWalut,
                                              SposobZaplaty, ID_BankiWlasne, KodKierRozchodu, Opis, Zatw, PP, SW, TypKor, ID_DokSprzKor, NrDokumKor, DataWystawieniaKor, DataDostawyKor, PrzyczKor, Aktualizacja, Uzytkownik)
                                              VALUES
                                              (@RokObr, @NR_Mag, @Typ, @NrDokum, @DataWystawienia, @DataDostawy, @IDPlatnika, @IDOdbiorcy, @IDMiejscaDost, @TerminZaplaty, @ID_Zamowienia,@IDWaluty, @ID_KursyWalut,
                                              @SposobZaplaty, @ID_BankiWlasne, @KodKierRozchodu, @Opis, @Zatw, @PP, @SW, @TypKor, @ID_DokSprzKor, @NrDokumKor, @DataWystawieniaKor, @DataDostawyKor, @PrzyczKor, @Aktualizacja, @Uzytkownik);
                                              SELECT @ID = SCOPE_IDENTITY();", CommonInfo.Conn);

            cmd.CommandType = CommandType.Text;

            SqlParameter param = new SqlParameter("@RokObr", SqlDbType.NVarChar);
            param.Value = rokObr;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Nr_Mag", SqlDbType.SmallInt);
            param.Value = nrMag;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Typ", SqlDbType.VarChar);
            param.Value = typ;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@NrDokum", SqlDbType.VarChar);
            param.Value = nrDokum;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@DataWystawienia", SqlDbType.DateTime);
            param.Value = dataWystawienia;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@DataDostawy", SqlDbType.DateTime);
            // DataDostawy is written with the dataDostawy argument.
            param.Value = dataDostawy;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@IDPlatnika", SqlDbType.Int);
            param.Value = IDPlatnika;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@IDOdbiorcy", SqlDbType.Int);
            param.Value = IDOdbiorcy;
            cmd.Parameters.Add(param);

            // The delivery place is always the receiving client; this method has no separate
            // argument for it.
            param = new SqlParameter("@IDMiejscaDost", SqlDbType.Int);
            param.Value = IDOdbiorcy;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@TerminZaplaty", SqlDbType.DateTime);
            param.Value = terminZaplaty;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@ID_Zamowienia", SqlDbType.Int);
            if (ID_Zamowienia == -1)
                param.Value = DBNull.Value;
            else
                param.Value = ID_Zamowienia;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@IDWaluty", SqlDbType.NVarChar);
            // A null or empty currency is stored as NULL, for home currency.
            if (string.IsNullOrEmpty(wal))
                param.Value = DBNull.Value;
            else
                param.Value = wal;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@ID_KursyWalut", SqlDbType.Int);
            if (IDKursu == -1)
                param.Value = DBNull.Value;
            else
                param.Value = IDKursu;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@SposobZaplaty", SqlDbType.NVarChar);
            param.Value = sposobZaplaty;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@ID_BankiWlasne", SqlDbType.Int);
            param.Value = ID_BankiWlasne;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@KodKierRozchodu", SqlDbType.NVarChar);
            // kodKierRoz and opis are compared only with string.Empty, so only an empty value
            // becomes NULL.
            if (kodKierRoz == string.Empty)
                param.Value = DBNull.Value;
            else
                param.Value = kodKierRoz;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Opis", SqlDbType.NVarChar);
            if (opis == string.Empty)
                param.Value = DBNull.Value;
            else
                param.Value = opis;
            cmd.Parameters.Add(param);

            // New headers are always stored as not approved (Zatw 0).
            param = new SqlParameter("@Zatw", SqlDbType.Bit);
            param.Value = 0;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@PP", SqlDbType.Bit);
            param.Value = PP;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@SW", SqlDbType.Bit);
            // SW takes the int the user's stored setting returns for this module and login.
            param.Value = Settings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Faktura", "SprzWys", CommonInfo.ConnectionString);
            cmd.Parameters.Add(param);

            param = new SqlParameter("@TypKor", SqlDbType.VarChar);
            // TypKor "S" marks a correction. The correction reference fields below are written
            // only when ID_DokSprzKor is given and are NULL otherwise, even if values are passed.
            if (ID_DokSprzKor == -1)
                param.Value = DBNull.Value;
            else
                param.Value = "S";
            cmd.Parameters.Add(param);

            param = new SqlParameter("@ID_DokSprzKor", SqlDbType.Int);
            if (ID_DokSprzKor == -1)
                param.Value = DBNull.Value;
            else
                param.Value = ID_DokSprzKor;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@NrDokumKor", SqlDbType.VarChar);
            if (ID_DokSprzKor == -1 || String.IsNullOrEmpty(NrDokumKor))
                param.Value = DBNull.Value;
            else
                param.Value = NrDokumKor;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@DataWystawieniaKor", SqlDbType.DateTime);
            if (ID_DokSprzKor == -1 || !DataWystawieniaKor.HasValue)
                param.Value = DBNull.Value;
            else
                param.Value = DataWystawieniaKor.Value;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@DataDostawyKor", SqlDbType.DateTime);
            if (ID_DokSprzKor == -1 || !DataDostawyKor.HasValue)
                param.Value = DBNull.Value;
            else
                param.Value = DataDostawyKor.Value;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@PrzyczKor", SqlDbType.NVarChar);
            if (ID_DokSprzKor == -1 || String.IsNullOrEmpty(PrzyczKor))
                param.Value = DBNull.Value;
            else
                param.Value = PrzyczKor;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Aktualizacja", SqlDbType.DateTime);
            // Aktualizacja uses the client's clock (DateTime.Now), not the server's GETDATE().
            param.Value = DateTime.Now;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Uzytkownik", SqlDbType.NVarChar);
            param.Value = CommonInfo.LoginName;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@ID", SqlDbType.Int);
            param.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(param);

            try
            {
                // If ExecuteNonQuery reports no affected rows without throwing, ret stays -1.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    ret = Convert.ToInt32(cmd.Parameters["@ID"].Value);
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }

            return ret;
        }

        /// <summary>
        /// Adds a sales document line through sp_DokSprzSzcz_Add. Returns an empty string on
        /// success, "Nic nie dodano" when the procedure reports no row, or the SqlException
        /// message.
        /// </summary>
        public static string TworzPozycjeFaktury(short nrMag, int IDPlatnika, DateTime dataWystawienia, string waluta, bool zawszeOdBrutto, int IDDok, short LP, short WK, string Indeks, string IndeksKlienta, string opis,
                                                decimal Ilosc, decimal Cena, decimal Upust, string VAT, decimal iloscBylo, decimal cenaBylo, decimal upustBylo, string vatBylo,
                                                int IDPozKor = -1, int IDFaZr = -1, string SymbolKlasPoz = "")
        {
            string error = string.Empty;

            // The using block disposes the command on every path; the shared connection itself is
            // left open.
            using (SqlCommand cmd = new SqlCommand("sp_DokSprzSzcz_Add", CommonInfo.Conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // ID_DokSprz

                SqlParameter param = new SqlParameter("@ID_DokSprz", SqlDbType.Int);
                param.Value = IDDok;
                cmd.Parameters.Add(param);

                // LP

                param = new SqlParameter("@LP", SqlDbType.SmallInt);
                param.Value = LP;
                cmd.Parameters.Add(param);

                // WK

                param = new SqlParameter("@WK", SqlDbType.SmallInt);
                param.Value = WK;
                cmd.Parameters.Add(param);

                // Indeks

                param = new SqlParameter("@Indeks", SqlDbType.NVarChar);
                param.Value = Indeks;
                cmd.Parameters.Add(param);

                // IndeksKlienta

                param = new SqlParameter("@IndeksKlienta", SqlDbType.NVarChar);
                param.Value = IndeksKlienta;
                cmd.Parameters.Add(param);

                // Ilosc

                param = new SqlParameter("@Ilosc", SqlDbType.Decimal);
                param.Value = Ilosc;
                cmd.Parameters.Add(param);

                // IloscBylo

                param = new SqlParameter("@IloscBylo", SqlDbType.Decimal);
                param.Value = iloscBylo;
                cmd.Parameters.Add(param);

                // Cena

                if (Cena == 0)
                {
                    // A Cena of 0 means the current price is used: the payer's sales price on the
                    // issue date replaces it, and the payer's discount replaces Upust even if one
                    // was passed. VAT goes to the price lookup only when zawszeOdBrutto is set,
                    // otherwise it is sent as NULL.
                    Cena = BiezacaCenaZbytu(nrMag, WK, Indeks, IDPlatnika, dataWystawienia, waluta, zawszeOdBrutto ? VAT : string.Empty);
                    Upust = BiezacyUpust(WK, Indeks, IDPlatnika);
                }

                param = new SqlParameter("@Cena", SqlDbType.Decimal);
                param.Value = Cena;
                cmd.Parameters.Add(param);

                // CenaBylo

                param = new SqlParameter("@CenaBylo", SqlDbType.Decimal);
                param.Value = cenaBylo;
                cmd.Parameters.Add(param);

                // Upust

                param = new SqlParameter("@Upust", SqlDbType.Decimal);
                param.Value = Upust;
                cmd.Parameters.Add(param);

                // UpustBylo

                param = new SqlParameter("@UpustBylo", SqlDbType.Decimal);
                param.Value = upustBylo;
                cmd.Parameters.Add(param);

                // VAT

                param = new SqlParameter("@VAT", SqlDbType.VarChar);
                param.Value = VAT;
                cmd.Parameters.Add(param);

                // VATBylo

                param = new SqlParameter("@VATBylo", SqlDbType.VarChar);
                // Null and empty vatBylo or opis are both sent as NULL.
                if ((vatBylo ?? string.Empty) == string.Empty)
                    param.Value = DBNull.Value;
                else
                    param.Value = vatBylo;
                cmd.Parameters.Add(param);

                // Opis

                param = new SqlParameter("@Opis", SqlDbType.NVarChar);
                if ((opis ?? string.Empty) == string.Empty)
                    param.Value = DBNull.Value;
                else
                    param.Value = opis;
                cmd.Parameters.Add(param);

                // SymbolKlasPoz
                param = new SqlParameter("@Symbol_KlasPozDokum", SqlDbType.VarChar);
                if (SymbolKlasPoz == string.Empty)
                    param.Value = DBNull.Value;
                else
                    param.Value = SymbolKlasPoz;
                cmd.Parameters.Add(param);

                // IDPozKor

                param = new SqlParameter("@IDPozKor", SqlDbType.Int);
                // -1 in IDPozKor or IDFaZr stands for "none" and is sent as NULL.
                if (IDPozKor == -1)
                    param.Value = DBNull.Value;
                else
                    param.Value = IDPozKor;
                cmd.Parameters.Add(param);

                // IDFaZr
                param = new SqlParameter("@IDFaZr", SqlDbType.Int);
                if (IDFaZr == -1)
                    param.Value = DBNull.Value;
                else
                    param.Value = IDFaZr;
                cmd.Parameters.Add(param);

                // Aktualizacja

                param = new SqlParameter("@Aktualizacja", SqlDbType.DateTime);
                param.Value = DateTime.Now;
                cmd.Parameters.Add(param);

                // Uzytkownik

                param = new SqlParameter("@Uzytkownik", SqlDbType.VarChar);
                param.Value = CommonInfo.LoginName;
                cmd.Parameters.Add(param);

                // Wykonanie

                try
                {
                    // ExecuteNonQuery returns -1 when the procedure turns row counts off, so only
                    // exactly 0 is treated as failure.
                    if (cmd.ExecuteNonQuery() == 0)
                        error = "Nic nie dodano";
                }
                catch (SqlException ex)
                {
                    // The SQL error text is returned, not shown, so the caller decides how to
                    // report it.
                    error = ex.Message;
                }
            }

            return error;
        }

        /// <summary>
        /// Adds a row to the sales VAT register for sales document ID and returns the new register
        /// ID. It returns -1 when the document does not exist or a SqlException occurs. Year, type,
        /// payer, number and dates come from the document; amounts, payment method, currency and JK
        /// come from the caller.
        /// </summary>
        public static int DodajFaktureDoRejestruSp(int ID, decimal kwotaTotal, decimal kwotaVAT, string sposobZaplaty, string waluta, short JK)
        {
            DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("select RokObr, Typ, IDPLatnika, NrDokum, DataWystawienia, TerminZaplaty from tblDokSprz where ID={0}", ID));

            // A missing document returns -1 before any adapter is built.
            if (dt.Rows.Count == 0)
                return -1;

            DataTable dataTable = new DataTable();
            BindingSource bindingSource = new BindingSource();
            // Selecting ID = -1 yields the register's columns and, as long as no row has ID -1, no
            // data. Fill then gives an empty table shaped like tblRejestrVATsp.
            SqlDataAdapter da = new SqlDataAdapter(new SqlCommand("select * from tblRejestrVATsp where ID=-1", CommonInfo.Conn));
            // The trailing SELECT returns the inserted row. With the command's default
            // UpdatedRowSource the adapter copies it back into the DataRow, which is how
            // drow["ID"] receives the new identity after Update.
            SqlCommand insertCommand = new SqlCommand("INSERT INTO tblRejestrVATsp\r\n                                                    (JK, RokObr, Typ, IDPlatnika, NrDokumentu, DataWystawienia, TerminZaplaty, SposobZaplaty, Kwota, KwotaVAT, IDWaluty, Aktualizacja, Uzytkownik)\r\n                                                    VALUES\r\n                                                    (@JK, @RokObr, @Typ, @IDPlatnika, @NrDokumentu, @DataWystawienia, @TerminZaplaty, @SposobZaplaty, @Kwota, @KwotaVAT, @IDWaluty, @Aktualizacja, @Uzytkownik);\r\n                                                    SELECT * FROM tblRejestrVATsp WHERE ID = SCOPE_IDENTITY();", da.SelectCommand.Connection);

            string text = "JK";
            // Each parameter is bound through SourceColumn to the DataTable column of the same
            // name and reads that row's Current version when the adapter inserts.
            insertCommand.Parameters.Add(new SqlParameter("@" + text, SqlDbType.SmallInt));
            insertCommand.Parameters["@" + text].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + text].SourceColumn = text;

            text = "RokObr";
            insertCommand.Parameters.Add(new SqlParameter("@" + text, SqlDbType.NVarChar));
            insertCommand.Parameters["@" + text].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + text].SourceColumn = text;

            text = "Typ";
            insertCommand.Parameters.Add(new SqlParameter("@" + text, SqlDbType.VarChar));
            insertCommand.Parameters["@" + text].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + text].SourceColumn = text;

            text = "IDPlatnika";
            insertCommand.Parameters.Add(new SqlParameter("@" + text, SqlDbType.Int));
            insertCommand.Parameters["@" + text].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + text].SourceColumn = text;

            text = "NrDokumentu";
            insertCommand.Parameters.Add(new SqlParameter("@" + text, SqlDbType.VarChar));
            insertCommand.Parameters["@" + text].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + text].SourceColumn = text;

            text = "DataWystawienia";
            insertCommand.Parameters.Add(new SqlParameter("@" + text, SqlDbType.DateTime));
            insertCommand.Parameters["@" + text].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + text].SourceColumn = text;

            text = "TerminZaplaty";
            insertCommand.Parameters.Add(new SqlParameter("@" + text, SqlDbType.DateTime));
            insertCommand.Parameters["@" + text].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + text].SourceColumn = text;

            text = "SposobZaplaty";
            insertCommand.Parameters.Add(new SqlParameter("@" + text, SqlDbType.NVarChar));
            insertCommand.Parameters["@" + text].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + text].SourceColumn = text;

            text = "Kwota";
            insertCommand.Parameters.Add(new SqlParameter("@" + text, SqlDbType.Money));
            insertCommand.Parameters["@" + text].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + text].SourceColumn = text;

            text = "KwotaVAT";
            insertCommand.Parameters.Add(new SqlParameter("@" + text, SqlDbType.Money));
            insertCommand.Parameters["@" + text].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + text].SourceColumn = text;

            text = "IDWaluty";
            insertCommand.Parameters.Add(new SqlParameter("@" + text, SqlDbType.NVarChar));
            insertCommand.Parameters["@" + text].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + text].SourceColumn = text;

            text = "Aktualizacja";
            insertCommand.Parameters.Add(new SqlParameter("@" + text, SqlDbType.DateTime));
            insertCommand.Parameters["@" + text].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + text].SourceColumn = text;

            text = "Uzytkownik";
            insertCommand.Parameters.Add(new SqlParameter("@" + text, SqlDbType.NVarChar));
            insertCommand.Parameters["@" + text].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters["@" + text].SourceColumn = text;

            da.InsertCommand = insertCommand;
            // Fill must come before AddNew, so that the BindingSource's new row has the register's
            // columns.
            da.Fill(dataTable);

            bindingSource.DataSource = dataTable;

            // AddNew appends a DataRowView in edit mode and makes it Current. EndEdit below
            // commits it as an Added row, the only one Update will send.
            bindingSource.AddNew();
            DataRowView drow = bindingSource.Current as DataRowView;
            drow["JK"] = JK;
            drow["RokObr"] = dt.Rows[0]["RokObr"];
            drow["Typ"] = dt.Rows[0]["Typ"];
            drow["IDPlatnika"] = dt.Rows[0]["IDPlatnika"];
            drow["NrDokumentu"] = dt.Rows[0]["NrDokum"];
            drow["DataWystawienia"] = dt.Rows[0]["DataWystawienia"];
            drow["TerminZaplaty"] = dt.Rows[0]["TerminZaplaty"];
            drow["SposobZaplaty"] = sposobZaplaty;
            drow["Kwota"] = kwotaTotal;
            drow["KwotaVAT"] = kwotaVAT;
            // With an empty waluta IDWaluty keeps the new row's DBNull.
            if (waluta != string.Empty)
                drow["IDWaluty"] = waluta;
            drow["Aktualizacja"] = DateTime.Now;
            drow["Uzytkownik"] = CommonInfo.LoginName;

            try
            {
                bindingSource.EndEdit();
                da.Update(dataTable);
                // Read after Update, when the refreshed row already carries the database identity.
                return Convert.ToInt32(drow["ID"]);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex); return -1;
            }
        }

        /// <summary>
        /// Inserts a warehouse document header and returns its identity, or -1. Optional arguments
        /// use -1, an empty string or null for "not given" and are stored as NULL. The exception is
        /// idMiejscaDost -1, which copies idOdbiorcy.
        /// </summary>
        public static int TworzNaglowekDokMag(short nrMag, short kodDok, string rokObr, string nrDokum, DateTime dataWystawienia, int idOdbiorcy, int idMiejscaDost, int idDokSprz = -1, string nrFaktury = "", DateTime? dataFaktury = null,
                                                    string sposobZaplaty = "", DateTime? terminZaplaty = null, string nrWZ = "", int idZam = -1, int idZamWl = -1, short nrMagMM = -1, int idDokMM = -1, string IDWal = "", int idKursyWal = -1, string opis = "",
                                                    string Przyg_Przez = "", DateTime? Przyg_Data = null)
        {
            int ret = -1;

            SqlCommand cmd = new SqlCommand(@"INSERT INTO tblDokMag
                                                    (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia, IDOdbiorcy, IDMiejscaDost, ID_DokSprz, NrFaktury, DataFaktury, SposobZaplaty, TerminZaplaty, NrWZ,
                                                    ID_Zamowienia, ID_ZamowieniaWlasnego, Nr_MagMM, ID_DokMM, IDWaluty, ID_KursyWalut, Opis, Przyg_Przez, Przyg_Data, Aktualizacja, Uzytkownik)
                                                    VALUES
                                                    (@Nr_Mag, @KodDok, @RokObr, @NrDokum, @DataWystawienia, @IDOdbiorcy, @IDMiejscaDost, @ID_DokSprz, @NrFaktury, @DataFaktury, @SposobZaplaty, @TerminZaplaty, @nrWZ,
                                                    @ID_Zamowienia, @ID_ZamowieniaWlasnego, @Nr_MagMM, @ID_DokMM, @IDWaluty, @ID_KursyWalut, @Opis, @Przyg_Przez, @Przyg_Data, @Aktualizacja, @Uzytkownik);
                                                    SELECT @ID = SCOPE_IDENTITY();", CommonInfo.Conn);
            // Output parameter filled by SCOPE_IDENTITY() in the same batch.
            SqlParameter param = new SqlParameter("@ID", SqlDbType.Int);
            param.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Nr_Mag", SqlDbType.SmallInt);
            param.Value = nrMag;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@KodDok", SqlDbType.SmallInt);
            param.Value = kodDok;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@RokObr", SqlDbType.NVarChar);
            param.Value = rokObr;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@NrDokum", SqlDbType.NVarChar);
            param.Value = nrDokum;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@DataWystawienia", SqlDbType.DateTime);
            param.Value = dataWystawienia;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@IDOdbiorcy", SqlDbType.Int);
            param.Value = idOdbiorcy;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@IDMiejscaDost", SqlDbType.Int);
            // idMiejscaDost -1 with idOdbiorcy 120 stores 120 as the delivery place.
            param.Value = (idMiejscaDost == -1) ? idOdbiorcy : idMiejscaDost;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@ID_DokSprz", SqlDbType.Int);
            if (idDokSprz == -1)
                param.Value = DBNull.Value;
            else
                param.Value = idDokSprz;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@NrFaktury", SqlDbType.VarChar);
            if (String.IsNullOrEmpty(nrFaktury))
                param.Value = DBNull.Value;
            else
                param.Value = nrFaktury;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@DataFaktury", SqlDbType.DateTime);
            if (!dataFaktury.HasValue)
                param.Value = DBNull.Value;
            else
                param.Value = dataFaktury;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@SposobZaplaty", SqlDbType.NVarChar);
            if (String.IsNullOrEmpty(sposobZaplaty))
                param.Value = DBNull.Value;
            else
                param.Value = sposobZaplaty;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@TerminZaplaty", SqlDbType.DateTime);
            if (!terminZaplaty.HasValue)
                param.Value = DBNull.Value;
            else
                param.Value = terminZaplaty;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@NrWz", SqlDbType.VarChar);
            if (String.IsNullOrEmpty(nrWZ))
                param.Value = DBNull.Value;
            else
                param.Value = nrWZ;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@ID_Zamowienia", SqlDbType.Int);
            if (idZam == -1)
                param.Value = DBNull.Value;
            else
                param.Value = idZam;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@ID_ZamowieniaWlasnego", SqlDbType.Int);
            if (idZamWl == -1)
                param.Value = DBNull.Value;
            else
                param.Value = idZamWl;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Nr_MagMM", SqlDbType.SmallInt);
            if (nrMagMM == -1)
                param.Value = DBNull.Value;
            else
                param.Value = nrMagMM;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@ID_DokMM", SqlDbType.Int);
            if (idDokMM == -1)
                param.Value = DBNull.Value;
            else
                param.Value = idDokMM;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@IDWaluty", SqlDbType.NVarChar);
            if (String.IsNullOrEmpty(IDWal))
                param.Value = DBNull.Value;
            else
                param.Value = IDWal;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@ID_KursyWalut", SqlDbType.Int);
            if (idKursyWal == -1)
                param.Value = DBNull.Value;
            else
                param.Value = idKursyWal;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Opis", SqlDbType.NVarChar);
            if (String.IsNullOrEmpty(opis))
                param.Value = DBNull.Value;
            else
                param.Value = opis;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Przyg_Przez", SqlDbType.NVarChar);
            if (String.IsNullOrEmpty(Przyg_Przez))
                param.Value = DBNull.Value;
            else
                param.Value = Przyg_Przez;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Przyg_Data", SqlDbType.DateTime);
            if (!Przyg_Data.HasValue)
                param.Value = DBNull.Value;
            else
                param.Value = Przyg_Data;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Aktualizacja", SqlDbType.DateTime);
            param.Value = DateTime.Now;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Uzytkownik", SqlDbType.NVarChar);
            param.Value = CommonInfo.LoginName;
            cmd.Parameters.Add(param);

            try
            {
                // A SqlException is shown through SQLErrorHandlerMsg and leaves ret at -1.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    ret = Convert.ToInt32(cmd.Parameters["@ID"].Value);
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }

            return ret;
        }

        /// <summary>
        /// Inserts a client under the IDOdbiorcy supplied by the caller, so the key is not
        /// generated here. Returns that ID on success and -1 when no row was inserted or after a
        /// SqlException has been reported.
        /// </summary>
        public static int DodajKlienta(string statusKlienta, string typKlienta, string akronim, int IDOdbiorcy, int? IDPlatnika, string nazwaFirmy, string ulica, string miasto, string kodPoczt,
            string idKraju, string NIP, string PESEL, string email, string ID_UKlienta, string region, string grupa, string kanal, string obszar, string zrzeszenie, Guid UID)
        {
            int ret = -1;

            SqlCommand cmd = new SqlCommand(@"insert into tblKlienci (StatusKlienta, Typ_Klienta, Akronim, IDOdbiorcy, IDPlatnika, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ, NIP, PESEL, EMAIL,ID_UKlienta, Region, Grupa, Kanal, Obszar, Zrzeszenie, UID, AKtualizacja, Uzytkownik)
                                                  VALUES (@StatusKlienta,@TypKlienta,@Akronim, @IDOdbiorcy, @IDPlatnika, @NazwaFirmy, @Ulica, @Miasto, @kodPoczt, @IDKraju, @NIP_BEZ, @NIP, @PESEL, @EMAIL, @ID_UKlienta, @Region, @Grupa, @Kanal, @Obszar, @Zrzeszenie, @UID, GETDATE(), @Uzytkownik)", CommonInfo.Conn);

            SqlParameter param = new SqlParameter("@StatusKlienta", SqlDbType.NVarChar);
            param.Value = statusKlienta;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@TypKlienta", SqlDbType.NVarChar);
            param.Value = typKlienta;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Akronim", SqlDbType.VarChar);
            param.Value = akronim;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@IDOdbiorcy", SqlDbType.Int);
            param.Value = IDOdbiorcy;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@IDPlatnika", SqlDbType.Int);
            // A missing payer is stored as NULL, which the readers in this class turn into "the
            // client is its own payer".
            if (IDPlatnika.HasValue)
                param.Value = IDPlatnika;
            else
                param.Value = DBNull.Value;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@NazwaFirmy", SqlDbType.NVarChar);
            param.Value = nazwaFirmy;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Ulica", SqlDbType.NVarChar);
            param.Value = ulica;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Miasto", SqlDbType.NVarChar);
            param.Value = miasto;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@kodPoczt", SqlDbType.NVarChar);
            param.Value = kodPoczt;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@IDKraju", SqlDbType.NVarChar);
            // A null or empty country code is stored as "PL".
            if (String.IsNullOrEmpty(idKraju))
                param.Value = "PL";
            else
                param.Value = idKraju;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@NIP", SqlDbType.NVarChar);
            // NIP keeps its formatting and is passed through Left(19). NIP_BEZ has spaces, hyphens
            // and dots removed first and is passed through Left(15), e.g. 123-456-78-90 gives
            // 1234567890. A null NIP makes the Replace call throw before the insert runs.
            param.Value = NIP.Left(19);
            cmd.Parameters.Add(param);

            param = new SqlParameter("@NIP_BEZ", SqlDbType.NVarChar);
            param.Value = NIP.Replace(" ", "").Replace("-", "").Replace(".", "").Left(15);
            cmd.Parameters.Add(param);

            param = new SqlParameter("@PESEL", SqlDbType.VarChar);
            if (String.IsNullOrEmpty(PESEL))
                param.Value = DBNull.Value;
            else
                param.Value = PESEL;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@EMAIL", SqlDbType.NVarChar);
            if (String.IsNullOrEmpty(email))
                param.Value = DBNull.Value;
            else
                param.Value = email;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@ID_UKlienta", SqlDbType.VarChar);
            if (String.IsNullOrEmpty(ID_UKlienta))
                param.Value = DBNull.Value;
            else
                param.Value = ID_UKlienta;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Region", SqlDbType.VarChar);
            if (String.IsNullOrEmpty(region))
                param.Value = DBNull.Value;
            else
                param.Value = region;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Grupa", SqlDbType.VarChar);
            if (String.IsNullOrEmpty(grupa))
                param.Value = DBNull.Value;
            else
                param.Value = grupa;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Kanal", SqlDbType.VarChar);
            if (String.IsNullOrEmpty(kanal))
                param.Value = DBNull.Value;
            else
                param.Value = kanal;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Obszar", SqlDbType.VarChar);
            if (String.IsNullOrEmpty(obszar))
                param.Value = DBNull.Value;
            else
                param.Value = obszar;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Zrzeszenie", SqlDbType.VarChar);
            if (String.IsNullOrEmpty(zrzeszenie))
                param.Value = DBNull.Value;
            else
                param.Value = zrzeszenie;
            cmd.Parameters.Add(param);

            param = new SqlParameter("@UID", SqlDbType.NVarChar);
            // Guid.ToString gives the 36-character form without braces; the braces are added here.
            param.Value = "{" + UID.ToString() + "}";
            cmd.Parameters.Add(param);

            param = new SqlParameter("@Uzytkownik", SqlDbType.NVarChar);
            param.Value = CommonInfo.LoginName;
            cmd.Parameters.Add(param);

            // Aktualizacja is set by GETDATE() in the SQL itself, so only the login name is
            // passed.
            try
            {
                if (cmd.ExecuteNonQuery() > 0)
                {
                    ret = IDOdbiorcy;
                }
                else
                {
                    ret = -1;
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }

            return ret;
        }

        /// <summary>
        /// Adds a warehouse document line through sp_DokMagSzcz_Add and returns an empty string or
        /// an error text. The new line ID comes back through ID: -1 if the call throws, 0 if the
        /// procedure returned no ID. A null IDDostawy makes the line a delivery; a value ties it to
        /// the delivery it draws from, which is the link the stock queries above follow.
        /// </summary>
        public static string DodajPozycjeSzczegolowDokumentu(int ID_DokMag, int? IDDostawy, short WK, string Indeks, decimal Ilosc, string IndeksKlienta,
                                                decimal IloscKlienta, decimal Cena, decimal CenaEwid, decimal Upust, string VAT, string Opis,
                                                DateTime? terminPrzyDoSpoz, string nrZezw, string IDKraju, string nrPartii, string nrZlecenia, string konto, out int ID)
        {
            string error = string.Empty;

            ID = -1;

            using (SqlCommand cmd = new SqlCommand("sp_DokMagSzcz_Add", CommonInfo.Conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;

                // ID_DokMag

                SqlParameter param = new SqlParameter("@ID_DokMag", SqlDbType.Int);
                param.Value = ID_DokMag;
                cmd.Parameters.Add(param);

                // LP
                param = new SqlParameter("@LP", SqlDbType.SmallInt);
                param.Value = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT TOP 1 ISNULL(MAX(LP),0)+1 FROM tblDokMagSzcz WHERE ID_DokMag={0}", ID_DokMag)));
                cmd.Parameters.Add(param);

                // WK

                param = new SqlParameter("@WK", SqlDbType.SmallInt);
                param.Value = WK;
                cmd.Parameters.Add(param);

                // Indeks

                param = new SqlParameter("@Indeks", SqlDbType.NVarChar);
                param.Value = Indeks;
                cmd.Parameters.Add(param);

                // ID_Dostawy

                param = new SqlParameter("@ID_Dostawy", SqlDbType.Int);
                if (IDDostawy == null)
                    param.Value = DBNull.Value;
                else
                    param.Value = IDDostawy;
                cmd.Parameters.Add(param);

                // Ilosc

                param = new SqlParameter("@Ilosc", SqlDbType.Decimal);
                param.Value = Ilosc;
                cmd.Parameters.Add(param);

                // IndeksKlienta

                param = new SqlParameter("@IndeksKlienta", SqlDbType.NVarChar);
                param.Value = IndeksKlienta;
                cmd.Parameters.Add(param);

                // IloscKlienta

                param = new SqlParameter("@IloscKlienta", SqlDbType.Decimal);
                // The customer quantity goes out as a Decimal parameter, so fractional values
                // survive.
                param.Value = IloscKlienta;
                cmd.Parameters.Add(param);

                // CenaDok

                param = new SqlParameter("@CenaDok", SqlDbType.Money);
                param.Value = Cena;
                cmd.Parameters.Add(param);

                // CenaEwid

                param = new SqlParameter("@CenaEwid", SqlDbType.Money);
                param.Value = CenaEwid;
                cmd.Parameters.Add(param);

                // Upust

                param = new SqlParameter("@Upust", SqlDbType.Decimal);
                param.Value = Upust;
                cmd.Parameters.Add(param);

                // VAT

                param = new SqlParameter("@VAT", SqlDbType.VarChar);
                param.Value = VAT;
                cmd.Parameters.Add(param);

                // Stan
                param = new SqlParameter("@Stan", SqlDbType.Decimal);
                // Stan starts equal to Ilosc, so a new delivery row holds its full quantity until
                // issues are booked against it.
                param.Value = Ilosc;
                cmd.Parameters.Add(param);

                // NrZlecenia
                param = new SqlParameter("@NrZlecenia", SqlDbType.VarChar);
                if (String.IsNullOrEmpty(nrZlecenia))
                    param.Value = DBNull.Value;
                else
                    param.Value = nrZlecenia;
                cmd.Parameters.Add(param);

                // Konto
                param = new SqlParameter("@Konto", SqlDbType.NVarChar);
                if (String.IsNullOrEmpty(konto))
                    param.Value = DBNull.Value;
                else
                    param.Value = konto;
                cmd.Parameters.Add(param);

                // TerminPrzydDoSpoz
                param = new SqlParameter("@TerminPrzydDoSpoz", SqlDbType.DateTime);
                if (!terminPrzyDoSpoz.HasValue)
                    param.Value = DBNull.Value;
                else
                    param.Value = terminPrzyDoSpoz;
                cmd.Parameters.Add(param);

                // NrZezw
                param = new SqlParameter("@NrZezw", SqlDbType.VarChar);
                param.Value = nrZezw;
                cmd.Parameters.Add(param);

                // IDKrajuPochTowaru
                param = new SqlParameter("@IDKrajuPochTowaru", SqlDbType.NVarChar);
                param.Value = IDKraju;
                cmd.Parameters.Add(param);

                // NrPartii
                param = new SqlParameter("@NrPartii", SqlDbType.VarChar);
                param.Value = nrPartii;
                cmd.Parameters.Add(param);

                // Opis

                param = new SqlParameter("@Opis", SqlDbType.NVarChar);
                if (String.IsNullOrEmpty(Opis))
                    param.Value = DBNull.Value;
                else
                    param.Value = Opis;
                cmd.Parameters.Add(param);

                // Aktualizacja

                param = new SqlParameter("@Aktualizacja", SqlDbType.DateTime);
                param.Value = DateTime.Now;
                cmd.Parameters.Add(param);

                // Uzytkownik

                param = new SqlParameter("@Uzytkownik", SqlDbType.NVarChar);
                param.Value = CommonInfo.LoginName;
                cmd.Parameters.Add(param);

                // ID

                param = new SqlParameter("@ID", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(param);

                // Wykonanie

                try
                {
                    cmd.ExecuteNonQuery();

                    // A DBNull output becomes 0, so the ID <= 0 test below reports it as "Nic nie
                    // dodano".
                    if ((Object)cmd.Parameters["@ID"].Value == DBNull.Value)
                        ID = 0;
                    else
                        ID = Convert.ToInt32(cmd.Parameters["@ID"].Value);

                    if (ID <= 0)
                        error = "Nic nie dodano";
                }
                catch (SqlException ex)
                {
                    error = ex.Message;
                }
            }

            return error;
        }

        /// <summary>
        /// Overload without order number and account; both go to the main method as empty strings
        /// and are therefore stored as NULL.
        /// </summary>
        public static string DodajPozycjeSzczegolowDokumentu(int ID_DokMag, int? IDDostawy, short WK, string Indeks, decimal Ilosc, string IndeksKlienta,
                                                decimal IloscKlienta, decimal Cena, decimal CenaEwid, decimal Upust, string VAT, string Opis,
                                                DateTime? terminPrzyDoSpoz, string nrZezw, string IDKraju, string nrPartii, out int ID)
        {
            // The out ID is passed straight through, so the caller sees the same -1, 0 or new ID.
            return DodajPozycjeSzczegolowDokumentu(ID_DokMag, IDDostawy, WK, Indeks, Ilosc, IndeksKlienta, IloscKlienta, Cena, CenaEwid, Upust, VAT, Opis, terminPrzyDoSpoz, nrZezw, IDKraju, nrPartii, string.Empty, string.Empty, out ID);
        }

        /// <summary>
        /// Rewrites one warehouse line through sp_DokMagSzcz_Update. Returns an empty string, "Nic
        /// nie poprawiono" when no row was reported, or the SQL error text. Stan is sent as the new
        /// Ilosc, and NrZlecenia and Konto are always sent as NULL.
        /// </summary>
        public static string AktualizujPozycjeSzczegolowDokumentu(int ID, int ID_DokMag, short LP, short WK, string Indeks, int? IDDostawy, decimal Ilosc, string IndeksKlienta,
                                                decimal IloscKlienta, decimal Cena, decimal CenaEwid, decimal Upust, string VAT, string Opis,
                                                DateTime? terminPrzyDoSpoz, string nrZezw, string IDKraju, string nrPartii)
        {
            string error = string.Empty;

            using (SqlCommand cmd = new SqlCommand("sp_DokMagSzcz_Update", CommonInfo.Conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;

                // ID

                SqlParameter param = new SqlParameter("@ID", SqlDbType.Int);
                param.Value = ID;
                cmd.Parameters.Add(param);

                // ID_DokMag

                param = new SqlParameter("@ID_DokMag", SqlDbType.Int);
                param.Value = ID_DokMag;
                cmd.Parameters.Add(param);

                // LP
                param = new SqlParameter("@LP", SqlDbType.SmallInt);
                param.Value = LP;
                cmd.Parameters.Add(param);

                // WK

                param = new SqlParameter("@WK", SqlDbType.SmallInt);
                param.Value = WK;
                cmd.Parameters.Add(param);

                // Indeks

                param = new SqlParameter("@Indeks", SqlDbType.NVarChar);
                param.Value = Indeks;
                cmd.Parameters.Add(param);

                // ID_Dostawy

                param = new SqlParameter("@ID_Dostawy", SqlDbType.Int);
                if (IDDostawy == null)
                    param.Value = DBNull.Value;
                else
                    param.Value = IDDostawy;
                cmd.Parameters.Add(param);

                // Ilosc

                param = new SqlParameter("@Ilosc", SqlDbType.Decimal);
                param.Value = Ilosc;
                cmd.Parameters.Add(param);

                // IndeksKlienta

                param = new SqlParameter("@IndeksKlienta", SqlDbType.NVarChar);
                param.Value = IndeksKlienta;
                cmd.Parameters.Add(param);

                // IloscKlienta

                param = new SqlParameter("@IloscKlienta", SqlDbType.Int);
                param.Value = IloscKlienta;
                cmd.Parameters.Add(param);

                // CenaDok

                param = new SqlParameter("@CenaDok", SqlDbType.Money);
                param.Value = Cena;
                cmd.Parameters.Add(param);

                // CenaEwid

                param = new SqlParameter("@CenaEwid", SqlDbType.Money);
                param.Value = CenaEwid;
                cmd.Parameters.Add(param);

                // Upust

                param = new SqlParameter("@Upust", SqlDbType.Decimal);
                param.Value = Upust;
                cmd.Parameters.Add(param);

                // VAT

                param = new SqlParameter("@VAT", SqlDbType.VarChar);
                param.Value = VAT;
                cmd.Parameters.Add(param);

                // Stan
                param = new SqlParameter("@Stan", SqlDbType.Decimal);
                // Stan goes in as the full Ilosc, the same as when a row is added.
                param.Value = Ilosc;
                cmd.Parameters.Add(param);

                // NrZlecenia
                param = new SqlParameter("@NrZlecenia", SqlDbType.VarChar);
                param.Value = DBNull.Value;
                cmd.Parameters.Add(param);

                // Konto
                param = new SqlParameter("@Konto", SqlDbType.NVarChar);
                param.Value = DBNull.Value;
                cmd.Parameters.Add(param);

                // TerminPrzydDoSpoz
                param = new SqlParameter("@TerminPrzydDoSpoz", SqlDbType.DateTime);
                if (!terminPrzyDoSpoz.HasValue)
                    param.Value = DBNull.Value;
                else
                    param.Value = terminPrzyDoSpoz;
                cmd.Parameters.Add(param);

                // NrZezw
                param = new SqlParameter("@NrZezw", SqlDbType.VarChar);
                param.Value = nrZezw;
                cmd.Parameters.Add(param);

                // IDKrajuPochTowaru
                param = new SqlParameter("@IDKrajuPochTowaru", SqlDbType.NVarChar);
                param.Value = IDKraju;
                cmd.Parameters.Add(param);

                // NrPartii
                param = new SqlParameter("@NrPartii", SqlDbType.VarChar);
                param.Value = nrPartii;
                cmd.Parameters.Add(param);

                // Opis

                param = new SqlParameter("@Opis", SqlDbType.NVarChar);
                param.Value = Opis;
                cmd.Parameters.Add(param);

                // Aktualizacja

                param = new SqlParameter("@Aktualizacja", SqlDbType.DateTime);
                param.Value = DateTime.Now;
                cmd.Parameters.Add(param);

                // Uzytkownik

                param = new SqlParameter("@Uzytkownik", SqlDbType.NVarChar);
                param.Value = CommonInfo.LoginName;
                cmd.Parameters.Add(param);

                // Wykonanie

                try
                {
                    // As in the insert helpers, only exactly 0 affected rows counts as failure.
                    if (cmd.ExecuteNonQuery() == 0)
                        error = "Nic nie poprawiono";
                }
                catch (SqlException ex)
                {
                    error = ex.Message;
                }
            }

            return error;
        }

        /// <summary>
        /// Changes the document price of one warehouse line. An issue line (ID_Dostawy set) gets
        /// only the new CenaDok. A delivery line also gets CenaEwid recomputed by
        /// Fn_CenaPrzeliczona from the new price and its document's rate, which is NULL when none
        /// is linked. Returns an empty string, "Nic nie poprawiono" or the SQL error text.
        /// </summary>
        public static string AktualizujCeneSzczDokMag(int ID, decimal nowaCena)
        {
            string error = string.Empty;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CommonInfo.Conn;
                cmd.CommandType = CommandType.Text;
                // The SELECT reads the delivery link and the rate before either UPDATE runs, so
                // the branch is chosen from the row's stored state.
                cmd.CommandText = @"DECLARE @Kurs DECIMAL(18,6)
DECLARE @ID_Dostawy INT
SELECT @ID_Dostawy=DMS.ID_Dostawy, @Kurs=KW.Kurs FROM tblDokMagSzcz DMS 
INNER JOIN tblDokMag DM ON DM.ID=DMS.ID_DokMag 
LEFT JOIN tslKursyWalut KW ON KW.ID = DM.ID_KursyWalut WHERE DMS.ID=@ID

IF @ID_Dostawy IS NOT NULL
	UPDATE tblDokMagSzcz SET CenaDok=@NowaCena WHERE ID=@ID
ELSE
	UPDATE tblDokMagSzcz SET CenaDok=@NowaCena, CenaEwid = dbo.Fn_CenaPrzeliczona(@NowaCena, @Kurs, NULL, NULL, NULL)  WHERE ID=@ID";

                SqlParameter param = new SqlParameter("@ID", SqlDbType.Int);
                param.Value = ID;
                cmd.Parameters.Add(param);

                param = new SqlParameter("@NowaCena", SqlDbType.Money);
                param.Value = nowaCena;
                cmd.Parameters.Add(param);

                try
                {
                    // An unknown ID leaves both variables NULL. The ELSE branch then matches no
                    // row, and the reported count is 0.
                    if (cmd.ExecuteNonQuery() == 0)
                        error = "Nic nie poprawiono";
                }
                catch (SqlException ex)
                {
                    error = ex.Message;
                }
            }
            return error;
        }

        /// <summary>
        /// Control list for the component items of a sales document. Per line, IloscSklWz is the
        /// total quantity of components defined for the item and IloscSkl the total stored with the
        /// line; Wartosc and WartoscBylo are summed from the stored components at 2 decimals. CROSS
        /// APPLY over an aggregate always yields one row, so the final filter keeps only lines that
        /// have components in at least one source.
        /// </summary>
        public static void ListaKontrolnaPozycjiSkladowych(int IDDokSprz, out DataTable dt)
        {
            // Cena and CenaBylo are brought to own units for lines under a customer index, by
            // multiplying by ObcyMianownikJM / ObcyPrzelicznikJM and rounding to 2 places. They
            // are then passed with the line discount to Fn_CenaPrzeliczona.
            dt = CommonInfo.OpenSQLDataTable(string.Format(@"select DS.ID, DS.Indeks, A.Ilosc AS IloscSklWz, B.Ilosc AS IloscSkl, dbo.Fn_CenaPrzeliczona((CASE WHEN OI.NaszIndeks IS NULL THEN DS.Cena ELSE ROUND(DS.Cena*OI.ObcyMianownikJM/OI.ObcyPrzelicznikJM,2) END), NULL, DS.Upust, NULL, NULL) AS Cena , 
dbo.Fn_CenaPrzeliczona((CASE WHEN OI.NaszIndeks IS NULL THEN DS.CenaBylo ELSE ROUND(DS.CenaBylo*OI.ObcyMianownikJM/OI.ObcyPrzelicznikJM,2)  END), NULL, DS.UpustBylo, NULL, NULL)  AS CenaBylo, B.Wartosc, B.WartoscBylo from tblDokSprzSzcz DS
INNER JOIN tblDokSPrz DSM ON DSM.ID=DS.ID_DokSprz
LEFT JOIN tslObceIndeksy OI ON  OI.WK=DS.WK AND OI.ObcyIndeks=DS.IndeksKlienta AND OI.IDODbiorcy=DSM.IDPlatnika
CROSS APPLY 
(
SELECT SUM(Ilosc) AS Ilosc FROM tslSkladoweIndeksu SK
INNER JOIN tslSkladoweIndeksuSzcz SKS ON SKS.ID=SK.ID WHERE SK.WK = DS.WK AND SK.Indeks=DS.Indeks
) A
CROSS APPLY
(
SELECT SUM(Ilosc) AS Ilosc, SUM(ROUND(Ilosc*Cena,2)) AS Wartosc, SUM(ROUND(Ilosc*CenaBylo,2)) AS WartoscBylo FROM tblDokSprzSzcz_Skl SKL WHERE SKL.ID_DokSprzSzcz=DS.ID
) B
WHERE DS.ID_DokSprz={0} AND (NOT (A.Ilosc IS NULL AND B.Ilosc IS NULL))", IDDokSprz));
        }

        /// <summary>
        /// Imports a price list from XML in this order: units, stock files, VAT rates, assortment
        /// tree, item cards, then prices. Each of these is added, changed or (for assortments and
        /// prices) removed to match the file. It returns false when an exception was caught and
        /// shown.
        /// </summary>
        public static bool ImportCennikaXML(string fileName, string walutaDomyslna)
        {
            // The progress form is shown only after the file has been read and checked, so the
            // early returns in the switch happen before it appears. f and asortTriggersOff are
            // declared outside try so that finally can release them.
            F_ProgressForm PForm = new F_ProgressForm();
            System.IO.FileStream f = null;
            bool asortTriggersOff = false;

            try
            {
                P88XMLCennik ret = new P88XMLCennik();
                lanroVio.XmlSerializer<P88XMLCennik> xs = new lanroVio.XmlSerializer<P88XMLCennik>();

                // FileMode.Open needs an existing file. A missing or unreadable file throws and
                // ends in the catch below with a message and false.
                f = new System.IO.FileStream(fileName, System.IO.FileMode.Open);

                System.Xml.XmlReader xr = System.Xml.XmlReader.Create(f);

                ret = (P88XMLCennik)xs.Deserialize(xr);

                // Prices meant for a market segment, a warehouse or a client are refused when that
                // segment, warehouse or client does not exist here. Any other list type passes
                // without a check. A missing NrMag or IDKlienta is checked as -1.
                switch (ret.TypCennika.ToUpper())
                {
                    case ("SEGMENT RYNKOWY"):
                        if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select COUNT(*) from tslSegmenty WHERE SymbolRynku='{0}'", EscapeSQL(ret.SegmentRynku ?? string.Empty)))) <= 0)
                        {
                            MessageBox.Show(String.Format("Brak zdefiniowanego segmentu rynku {0}, import nie jest możliwy", ret.SegmentRynku  ?? string.Empty));
                            return false;
                        }
                        break;

                    case ("ODDZIAŁOWY"):
                        if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select COUNT(*) from tslMagazyn WHERE Nr_mag={0}", ret.NrMag ?? -1))) <= 0)
                        {
                            MessageBox.Show(String.Format("Cennik przeznaczony dla innego oddziału Nr mag: {0}, import nie jest możliwy", ret.NrMag ?? -1));
                            return false;
                        }
                        break;

                    case ("DLA KLIENTA"):
                        if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select COUNT(*) from tblKlienci WHERE IDOdbiorcy={0}", ret.IDKlienta ?? -1))) <= 0)
                        {
                            MessageBox.Show(String.Format("Cennik dedykowany dla nieistniejącego klienta o ID: {0}, import nie jest możliwy", ret.IDKlienta ?? -1));
                            return false;
                        }
                        break;
                }

                // Cenniki is counted twice because it is walked once for item cards and once for
                // prices, and each StepProgress adds one.
                PForm.MinProgressValue = 1;
                PForm.MaxProgressValue = ret.JednostkiMiary.Count + ret.KartMag.Count + ret.StawkiVAT.Count + ret.Asortymenty.Count
                    + (2 * ret.Cenniki.Count);
                PForm.InfoMsg = "Przetwarzam jednostki miary";
                PForm.Show();

                DataColumn[] columns = new DataColumn[1];
                // Existing units get JM as their primary key so that Rows.Find can match file
                // entries. Each later stage sets up its dictionary the same way.
                DataTable dt = CommonInfo.OpenSQLDataTable("SELECT * FROM tslJednostkaMiary ORDER BY JM");
                columns[0] = dt.Columns["JM"];
                dt.PrimaryKey = columns;

                for (int i = 0; i < ret.JednostkiMiary.Count; i++)
                {
                    PForm.StepMsg = "Przetwarzam JM: " + ret.JednostkiMiary[i].JM;

                    // Rows.Find follows the DataTable's CaseSensitive setting, which is false by
                    // default, so a unit that differs only in letter case counts as existing.
                    DataRow dr = dt.Rows.Find(ret.JednostkiMiary[i].JM);
                    if (dr == null)
                    {
                        string sql = @"INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja, JednMN, Aktualizacja, Uzytkownik) 
                                                            VALUES ('{0}', '{1}', {2}, {3}, GETDATE(), '{4}')";
                        CommonInfo.ExecuteNonQuerySQL(string.Format(sql, EscapeSQL(ret.JednostkiMiary[i].JM), EscapeSQL(ret.JednostkiMiary[i].Nazwa), ret.JednostkiMiary[i].Precyzja,
                                                                    ret.JednostkiMiary[i].JednJM == null ? "NULL" : "'" + EscapeSQL(ret.JednostkiMiary[i].JednJM) + "'", EscapeSQL(CommonInfo.LoginName)));
                    }
                    else
                    {
                        // Name and sub-unit are compared without regard to case, so a change only
                        // in letter case is not written. A missing sub-unit counts as empty on
                        // both sides.
                        if (!ret.JednostkiMiary[i].Nazwa.Equals((string)dr["Nazwa"], StringComparison.CurrentCultureIgnoreCase) ||
                            ret.JednostkiMiary[i].Precyzja != Convert.ToInt16(dr["Precyzja"]) ||
                            !(ret.JednostkiMiary[i].JednJM ?? string.Empty).Equals((dr["JednMN"] == DBNull.Value ? string.Empty : (string)dr["JednMN"]), StringComparison.CurrentCultureIgnoreCase))
                        {
                            string sql = @"UPDATE tslJednostkaMiary SET Nazwa = '{0}', Precyzja={1}, JednMN={2}, Aktualizacja=GETDATE(), Uzytkownik='{3}' WHERE JM='{4}'";
                            CommonInfo.ExecuteNonQuerySQL(string.Format(sql, EscapeSQL(ret.JednostkiMiary[i].Nazwa), ret.JednostkiMiary[i].Precyzja,
                                                                        ret.JednostkiMiary[i].JednJM == null ? "NULL" : "'" + EscapeSQL(ret.JednostkiMiary[i].JednJM) + "'", EscapeSQL(CommonInfo.LoginName), EscapeSQL(ret.JednostkiMiary[i].JM)));
                        }
                    }
                    PForm.StepProgress();
                }

                PForm.InfoMsg = "Przetwarzam kartoteki magazynowe";
                DataTable dtKartMag = CommonInfo.OpenSQLDataTable("select WK, Nazwa, TypKartoteki, KartProdFK from tslKartMag ORDER BY WK");
                columns[0] = dtKartMag.Columns["WK"];
                dtKartMag.PrimaryKey = columns;

                for (int i = 0; i < ret.KartMag.Count; i++)
                {
                    PForm.StepMsg = "Przetwarzam WK: " + ret.KartMag[i].Nazwa;
                    DataRow dr = dtKartMag.Rows.Find(ret.KartMag[i].WK);
                    if (dr == null)
                    {
                        string sql = @"INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki, KartProdFK, Aktualizacja, Uzytkownik) 
                                                            VALUES ({0}, '{1}', {2}, {3}, GETDATE(), '{4}')";
                        // The boolean KartProdFK is written as 1 or 0 for the bit column, both on
                        // insert and on update.
                        CommonInfo.ExecuteNonQuerySQL(string.Format(sql, ret.KartMag[i].WK, EscapeSQL(ret.KartMag[i].Nazwa), ret.KartMag[i].TypKartoteki, ret.KartMag[i].KartProdFK ? 1 : 0, EscapeSQL(CommonInfo.LoginName)));
                    }
                    else
                    {
                        if (!ret.KartMag[i].Nazwa.Equals((string)dr["Nazwa"], StringComparison.CurrentCultureIgnoreCase) ||
                            ret.KartMag[i].TypKartoteki != Convert.ToByte(dr["TypKartoteki"]) ||
                            ret.KartMag[i].KartProdFK != Convert.ToBoolean(dr["KartProdFK"]))
                        {
                            string sql = @"UPDATE tslKartMag SET Nazwa = '{0}', TypKartoteki={1}, KartProdFK={2}, Aktualizacja=GETDATE(), Uzytkownik='{3}' WHERE WK={4}";
                            CommonInfo.ExecuteNonQuerySQL(string.Format(sql, EscapeSQL(ret.KartMag[i].Nazwa), ret.KartMag[i].TypKartoteki, ret.KartMag[i].KartProdFK ? 1 : 0, EscapeSQL(CommonInfo.LoginName), ret.KartMag[i].WK));
                        }
                    }

                    PForm.StepProgress();
                }

                PForm.InfoMsg = "Przetwarzam stawki VAT";
                // VAT rows are matched by their VAT code, and only the three flags are compared
                // and written.
                DataTable dtVAT = CommonInfo.OpenSQLDataTable("select VAT, Aktualny, WYmaganeKWiU, OdwrotneObciazenie from tslVAT ORDER BY VAT");
                columns[0] = dtVAT.Columns["VAT"];
                dtVAT.PrimaryKey = columns;

                for (int i = 0; i < ret.StawkiVAT.Count; i++)
                {
                    PForm.StepMsg = "Przetwarzam VAT: " + ret.StawkiVAT[i].VAT;
                    DataRow dr = dtVAT.Rows.Find(ret.StawkiVAT[i].VAT);
                    if (dr == null)
                    {
                        string sql = @"INSERT INTO tslVAT (VAT, Aktualny, WymaganeKWiU, OdwrotneObciazenie, Aktualizacja, Uzytkownik)
                                                            VALUES ('{0}', {1}, {2}, {3}, GETDATE(), '{4}')";
                        CommonInfo.ExecuteNonQuerySQL(string.Format(sql, EscapeSQL(ret.StawkiVAT[i].VAT), ret.StawkiVAT[i].Aktualny ? 1 : 0, ret.StawkiVAT[i].WymaganeKWIU ? 1 : 0, ret.StawkiVAT[i].OdwrotneObciazenie ? 1 : 0, EscapeSQL(CommonInfo.LoginName)));
                    }
                    else
                    {
                        if (ret.StawkiVAT[i].Aktualny != Convert.ToBoolean(dr["Aktualny"]) ||
                            ret.StawkiVAT[i].WymaganeKWIU != Convert.ToBoolean(dr["WymaganeKWIU"]) ||
                            ret.StawkiVAT[i].OdwrotneObciazenie != Convert.ToBoolean(dr["OdwrotneObciazenie"]))
                        {
                            string sql = @"UPDATE tslVAT SET Aktualny={0}, WymaganeKWIU={1}, OdwrotneObciazenie={2}, Aktualizacja=GETDATE(), Uzytkownik='{3}' WHERE VAT='{4}'";
                            CommonInfo.ExecuteNonQuerySQL(string.Format(sql, ret.StawkiVAT[i].Aktualny ? 1 : 0, ret.StawkiVAT[i].WymaganeKWIU ? 1 : 0, ret.StawkiVAT[i].OdwrotneObciazenie ? 1 : 0, EscapeSQL(CommonInfo.LoginName), EscapeSQL(ret.StawkiVAT[i].VAT)));
                        }
                    }

                    PForm.StepProgress();
                }

                PForm.InfoMsg = "Przetwarzam asortymenty";

                // The extra Spr column starts as DBNull on every loaded row and is set only when a
                // file entry matches the row.
                DataTable dtAsort = CommonInfo.OpenSQLDataTable("select Asortyment, ParentID, AsortNamePath, AsortRecPath, Typ, Nazwa, ProwadzDateWaznosci, NadrzEANOpak from tslAsortyment ORDER BY AsortNamePath+Nazwa");
                var col = new DataColumn("Spr", typeof(bool));
                dtAsort.Columns.Add(col);
                columns[0] = dtAsort.Columns["Asortyment"];
                dtAsort.PrimaryKey = columns;

                // Triggers are switched off and identity insert switched on, so assortment rows
                // keep the IDs from the file and the parent links stay valid. They are switched
                // back at 1995. An exception in between re-enables them in the finally block.
                CommonInfo.ExecuteNonQuerySQL("ALTER TABLE dbo.tslAsortyment DISABLE TRIGGER ALL SET IDENTITY_INSERT dbo.tslAsortyment ON");
                asortTriggersOff = true;
                for (int i = 0; i < ret.Asortymenty.Count; i++)
                {
                    PForm.StepMsg = "Przetwarzam: " + ret.Asortymenty[i].Nazwa;
                    // Existing assortments are only marked, not changed. New ones are inserted
                    // with the ID, parent and paths from the file, which the identity insert
                    // allows.
                    DataRow dr = dtAsort.Rows.Find(ret.Asortymenty[i].Asortyment);
                    if (dr == null)
                    {
                        string sql = @"INSERT INTO tslAsortyment (Asortyment, ParentID,  AsortNamePath, AsortRecPath, Typ, Nazwa, ProwadzDateWaznosci, NadrzEANOpak, Aktualizacja, Uzytkownik) 
                                                            VALUES ({0}, {1}, '{2}', '{3}', '{4}', '{5}', {6}, {7}, GETDATE(), '{8}')";
                        // A ParentID without a value is written as NULL.
                        CommonInfo.ExecuteNonQuerySQL(string.Format(sql, ret.Asortymenty[i].Asortyment, ret.Asortymenty[i].ParentID.HasValue ? Convert.ToString(ret.Asortymenty[i].ParentID) : "NULL", EscapeSQL(ret.Asortymenty[i].AsortNamePath),
                                                                    EscapeSQL(ret.Asortymenty[i].AsortRecPath), EscapeSQL(ret.Asortymenty[i].Typ), EscapeSQL(ret.Asortymenty[i].Nazwa), ret.Asortymenty[i].ProwadzDateWaznosci, ret.Asortymenty[i].NadrzEANOpak, EscapeSQL(CommonInfo.LoginName)));
                    }
                    else
                    {
                        dr["Spr"] = true;
                    }
                    PForm.StepProgress();
                }

                for (int i = 0; i < dtAsort.Rows.Count; i++)
                {
                    // An unset cell in a DataTable holds DBNull.Value, so rows not found in the
                    // file are deleted below. The same applies to the prices at 2124.
                    if (dtAsort.Rows[i]["Spr"] == DBNull.Value)
                    {
                        CommonInfo.ExecuteNonQuerySQL(String.Format("DELETE FROM tslAsortyment WHERE Asortyment={0}", Convert.ToInt32(dtAsort.Rows[i]["Asortyment"])));
                    }
                }

                // This is the normal re-enable. Clearing asortTriggersOff afterwards keeps finally
                // from issuing it a second time.
                CommonInfo.ExecuteNonQuerySQL("ALTER TABLE dbo.tslAsortyment ENABLE TRIGGER ALL SET IDENTITY_INSERT dbo.tslAsortyment OFF");
                asortTriggersOff = false;

                PForm.InfoMsg = "Przetwarzam indeksy";
                DataColumn[] columnsIndeks = new DataColumn[2];

                // Item cards are keyed by WK and Indeks together and matched with an object[] of
                // both values.
                DataTable dtIndeksy = CommonInfo.OpenSQLDataTable("SELECT WK, Indeks, KodKreskowy, Nazwa, Opis, JM, VAT, Asortyment, AsortNamePath, AsortymentNazwa, WymaganeHDI, Wycofany FROM tblKartOp ORDER BY WK, Indeks");
                columnsIndeks[0] = dtIndeksy.Columns["WK"];
                columnsIndeks[1] = dtIndeksy.Columns["Indeks"];
                dtIndeksy.PrimaryKey = columnsIndeks;

                for (int i = 0; i < ret.Cenniki.Count; i++)
                {
                    PForm.StepMsg = "Przetwarzam indeks: " + ret.Cenniki[i].Indeks;
                    DataRow dr = dtIndeksy.Rows.Find(new Object[] { ret.Cenniki[i].WK, ret.Cenniki[i].Indeks });
                    if (dr == null)
                    {
                        // Each insert has its own empty catch, so a rejected item does not stop
                        // the import and is not reported.
                        try
                        {
                            using (SqlCommand cmd = new SqlCommand(@"insert into tblKartOp 
    (UID, WK, Indeks, KodKreskowy, Nazwa, Opis, JM, VAT, Asortyment, AsortNamePath, AsortymentNazwa, WymaganeHDI, Wycofany, Aktualizacja, Uzytkownik)
    VALUES 
    (@UID, @WK, @Indeks, @KodKreskowy, @Nazwa, @Opis, @JM, @VAT, @Asortyment, @AsortNamePath, @AsortymentNazwa, @WymaganeHDI, @Wycofany, GETDATE(), @Uzytkownik)", CommonInfo.Conn))
                            {
                                // New cards get a fresh Guid. The UID carried by the price entry
                                // is used only for tblCennik.
                                cmd.Parameters.Add("@UID", SqlDbType.UniqueIdentifier).Value = Guid.NewGuid();
                                cmd.Parameters.Add("@WK", SqlDbType.SmallInt).Value = ret.Cenniki[i].WK;
                                cmd.Parameters.Add("@Indeks", SqlDbType.NVarChar, 18).Value = ret.Cenniki[i].Indeks;
                                cmd.Parameters.Add("@KodKreskowy", SqlDbType.VarChar).Value = ret.Cenniki[i].KodKreskowy ?? (Object)DBNull.Value;
                                cmd.Parameters.Add("@Nazwa", SqlDbType.NVarChar).Value = ret.Cenniki[i].Nazwa;
                                cmd.Parameters.Add("@Opis", SqlDbType.NVarChar).Value = ret.Cenniki[i].Opis ?? (Object)DBNull.Value;
                                cmd.Parameters.Add("@JM", SqlDbType.NVarChar, 4).Value = ret.Cenniki[i].JM;
                                cmd.Parameters.Add("@VAT", SqlDbType.VarChar, 4).Value = ret.Cenniki[i].VAT;
                                cmd.Parameters.Add("@Asortyment", SqlDbType.Int).Value = ret.Cenniki[i].Asortyment;
                                cmd.Parameters.Add("@AsortNamePath", SqlDbType.NVarChar).Value = ret.Cenniki[i].AsortymentSciezka;
                                cmd.Parameters.Add("@AsortymentNazwa", SqlDbType.NVarChar).Value = ret.Cenniki[i].AsortymentNazwa;
                                cmd.Parameters.Add("@WymaganeHDI", SqlDbType.SmallInt).Value = ret.Cenniki[i].WymaganeHDI;
                                cmd.Parameters.Add("@Wycofany", SqlDbType.Bit).Value = ret.Cenniki[i].Wycofany;
                                cmd.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar).Value = CommonInfo.LoginName;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        catch
                        { }
                    }
                    else
                    {
                        // Change test: NULL in the database and null in the file both read as
                        // empty, so they count as equal. JM and the assortment path and name are
                        // not part of the test, but the update writes them too.
                        if (Convert.ToString(ret.Cenniki[i].KodKreskowy) != (dr["KodKReskowy"] as string ?? string.Empty) ||
                            Convert.ToString(ret.Cenniki[i].Nazwa) != (dr["Nazwa"] as string ?? string.Empty) ||
                            Convert.ToString(ret.Cenniki[i].Opis) != (dr["Opis"] as string ?? string.Empty) ||
                            Convert.ToString(ret.Cenniki[i].VAT) != (dr["VAT"] as string ?? string.Empty) ||
                            ret.Cenniki[i].Asortyment != Convert.ToInt32(dr["Asortyment"]) ||
                            ret.Cenniki[i].WymaganeHDI != Convert.ToInt16(dr["WymaganeHDI"]) ||
                            ret.Cenniki[i].Wycofany != Convert.ToByte(dr["Wycofany"])
                            )
                        {
                            try
                            {
                                using (SqlCommand cmd = new SqlCommand(@"UPDATE tblKartOp 
SET KodKreskowy=@KodKreskowy, Nazwa=@Nazwa, Opis=@Opis, JM=@JM, VAT=@VAT, Asortyment=@Asortyment, AsortNamePath=@AsortNamePath, 
AsortymentNazwa=@AsortymentNazwa, WymaganeHDI=@WymaganeHDI, Wycofany=@Wycofany, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik
WHERE WK =@WK AND Indeks = @Indeks", CommonInfo.Conn))
                                {
                                    cmd.Parameters.Add("@KodKreskowy", SqlDbType.VarChar).Value = ret.Cenniki[i].KodKreskowy ?? (Object)DBNull.Value;
                                    cmd.Parameters.Add("@Nazwa", SqlDbType.NVarChar).Value = ret.Cenniki[i].Nazwa;
                                    cmd.Parameters.Add("@Opis", SqlDbType.NVarChar).Value = ret.Cenniki[i].Opis ?? (Object)DBNull.Value;
                                    cmd.Parameters.Add("@JM", SqlDbType.NVarChar, 4).Value = ret.Cenniki[i].JM;
                                    cmd.Parameters.Add("@VAT", SqlDbType.VarChar, 4).Value = ret.Cenniki[i].VAT;
                                    cmd.Parameters.Add("@Asortyment", SqlDbType.Int).Value = ret.Cenniki[i].Asortyment;
                                    cmd.Parameters.Add("@AsortNamePath", SqlDbType.NVarChar).Value = ret.Cenniki[i].AsortymentSciezka;
                                    cmd.Parameters.Add("@AsortymentNazwa", SqlDbType.NVarChar).Value = ret.Cenniki[i].AsortymentNazwa;
                                    cmd.Parameters.Add("@WymaganeHDI", SqlDbType.SmallInt).Value = ret.Cenniki[i].WymaganeHDI;
                                    cmd.Parameters.Add("@Wycofany", SqlDbType.Bit).Value = ret.Cenniki[i].Wycofany;
                                    cmd.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar).Value = CommonInfo.LoginName;
                                    cmd.Parameters.Add("@WK", SqlDbType.SmallInt).Value = ret.Cenniki[i].WK;
                                    cmd.Parameters.Add("@Indeks", SqlDbType.NVarChar, 18).Value = ret.Cenniki[i].Indeks;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            catch
                            { }
                        }
                    }

                    PForm.StepProgress();
                }

                PForm.InfoMsg = "Przetwarzam ceny";
                DataColumn[] columnsCeny = new DataColumn[1];
                // Loads existing prices of the same list type and currency, where a NULL Waluta
                // counts as the default currency through ISNULL. E.g. with walutaDomyslna PLN and
                // a file in PLN, rows with Waluta NULL or PLN are loaded.
                DataTable dtCeny = CommonInfo.OpenSQLDataTable(String.Format("SELECT UID, WK, Indeks, CenaZbytuNetto, CenaZbytuBrutto, WazneOd, WazneDo, IDODbiorcy, Nr_Mag, SymbolRynku FROM tblCennik WHERE Typ='{0}' AND ISNULL(Waluta, '{1}')='{2}' ORDER BY WK, Indeks",
                                                                                EscapeSQL(ret.TypCennika), EscapeSQL(walutaDomyslna), EscapeSQL(ret.IDWaluty)));
                col = new DataColumn("Spr", typeof(bool));
                dtCeny.Columns.Add(col);
                columnsCeny[0] = dtCeny.Columns["UID"];
                dtCeny.PrimaryKey = columnsCeny;

                for (int i = 0; i < ret.Cenniki.Count; i++)
                {
                    PForm.StepMsg = "Przetwarzam ceny indeksu: " + ret.Cenniki[i].Indeks;
                    // Prices are matched by the UID carried in the file, not by item, so one item
                    // may have several price rows.
                    DataRow dr = dtCeny.Rows.Find(new Object[] { ret.Cenniki[i].UID });
                    if (dr == null)
                    {
                        string sql = @"insert into tblCennik (UID, Typ, IDODbiorcy, Nr_Mag, SymbolRynku, WK, Indeks, WazneOd, WazneDo, CenaZbytuNetto, CenaZbytuBrutto, Waluta, Aktualizacja, Uzytkownik)
                                                            VALUES ('{0}', '{1}', {2}, {3}, {4}, {5}, '{6}', '{7}', {8}, {9}, {10}, {11}, GETDATE(), '{12}')";
                        // Client, warehouse and segment come from the list header, so every price
                        // in one file gets the same scope. The currency is stored as NULL when it
                        // equals walutaDomyslna. Prices use InvariantCulture, so the decimal
                        // separator is a dot.
                        CommonInfo.ExecuteNonQuerySQL(String.Format(sql, ret.Cenniki[i].UID.ToString(), EscapeSQL(ret.TypCennika), ret.IDKlienta.HasValue ? ret.IDKlienta.ToString() : "NULL",
                                                                    ret.NrMag.HasValue ? ret.NrMag.ToString() : "NULL", ret.SegmentRynku == null ? "NULL" : "'" + EscapeSQL(ret.SegmentRynku) + "'", ret.Cenniki[i].WK,
                                                                    EscapeSQL(ret.Cenniki[i].Indeks), ret.Cenniki[i].WazneOd.ToString("yyyyMMdd"), ret.Cenniki[i].WazneDo != null ? "'" + ret.Cenniki[i].WazneDo.Value.ToString("yyyyMMdd") + "'" : "NULL",
                                                                    ret.Cenniki[i].CenaZbytuNetto.ToString(CultureInfo.InvariantCulture), ret.Cenniki[i].CenaZbytuBrutto.ToString(CultureInfo.InvariantCulture), ret.IDWaluty == walutaDomyslna ? "NULL" : "'" + EscapeSQL(ret.IDWaluty) + "'", EscapeSQL(CommonInfo.LoginName)));

                    }
                    else
                    {
                        dr["Spr"] = true;
                        // Spr is set before the comparison, so an unchanged price is also
                        // protected from deletion. WazneDo counts as changed when exactly one side
                        // is NULL, or both are set and differ.
                        if (ret.Cenniki[i].CenaZbytuNetto != (decimal)dr["CenaZbytuNetto"] ||
                            ret.Cenniki[i].CenaZbytuBrutto != (decimal)dr["CenaZbytuBrutto"] ||
                            ret.Cenniki[i].WazneOd != (DateTime)dr["WazneOd"] ||
                            (ret.Cenniki[i].WazneDo == null && dr["WazneDo"] != DBNull.Value) ||
                            (ret.Cenniki[i].WazneDo != null && dr["WazneDo"] == DBNull.Value) ||
                            (ret.Cenniki[i].WazneDo != null && dr["WazneDo"] != DBNull.Value && ret.Cenniki[i].WazneDo.Value != (DateTime)dr["WazneDo"]))
                        {
                            string sql = @"UPDATE tblCennik SET WazneOd = '{0}', WazneDo = {1}, CenaZbytuNetto = {2}, CenaZbytuBrutto = {3}, Aktualizacja=GETDATE(), Uzytkownik='{4}' WHERE UID='{5}'";
                            CommonInfo.ExecuteNonQuerySQL(String.Format(sql, ret.Cenniki[i].WazneOd.ToString("yyyyMMdd"),
                                                        ret.Cenniki[i].WazneDo != null ? "'" + ret.Cenniki[i].WazneDo.Value.ToString("yyyyMMdd") + "'" : "NULL",
                                                        ret.Cenniki[i].CenaZbytuNetto.ToString(CultureInfo.InvariantCulture), ret.Cenniki[i].CenaZbytuBrutto.ToString(CultureInfo.InvariantCulture), EscapeSQL(CommonInfo.LoginName), ret.Cenniki[i].UID.ToString()));
                        }
                    }
                    PForm.StepProgress();
                }

                // The scope test compares with Convert.ToString on both sides: DBNull and a null
                // int? both become "", so a NULL column matches a missing header value, while 5
                // matches 5.
                for (int i = 0; i < dtCeny.Rows.Count; i++)
                {
                    // Only prices of this list's own client, warehouse and segment are removed.
                    if (dtCeny.Rows[i]["Spr"] == DBNull.Value && Convert.ToString(dtCeny.Rows[i]["IDODbiorcy"]) == Convert.ToString(ret.IDKlienta)
                        && Convert.ToString(dtCeny.Rows[i]["Nr_Mag"]) == Convert.ToString(ret.NrMag) && Convert.ToString(dtCeny.Rows[i]["SymbolRynku"]) == (ret.SegmentRynku ?? string.Empty))
                    {
                        CommonInfo.ExecuteNonQuerySQL(String.Format("DELETE FROM tblCennik WHERE UID='{0}'", Convert.ToString(dtCeny.Rows[i]["UID"])));
                    }
                }
            }
            catch (Exception ex)
            {
                // The error path closes the file before the message is shown.
                if (f != null)
                    f.Close();
                // Any exception ends the import with false. Statements already executed are not
                // undone by this method.
                MessageBox.Show("Błąd: " + ex.Message);
                PForm.Close();
                return false;
            }
            finally
            {
                // finally also runs after the early returns in the validation switch and after the
                // catch. The file is therefore closed on every path, and the triggers are switched
                // back on if the import stopped between the two ALTER statements.
                if (f != null)
                    f.Close();
                if (asortTriggersOff)
                    CommonInfo.ExecuteNonQuerySQL("ALTER TABLE dbo.tslAsortyment ENABLE TRIGGER ALL SET IDENTITY_INSERT dbo.tslAsortyment OFF");
            }

            PForm.Close();

            return true;
        }

        /// <summary>
        /// Prints sales document IDDokSprz on the fiscal printer, as an invoice or as a receipt. On
        /// success it stores the fiscal date and the printer's last receipt number on the document.
        /// Returns true only once that update has run; aborts caused by settings, printer state or
        /// the user return false. Exceptions from the printer library or the database propagate
        /// after the progress form is closed.
        /// </summary>
        public static bool CreateFiscalBill(bool printAsInvoice, int IDDokSprz, string NIP = "", decimal cash = 0.0M, decimal creditcard = 0.0M, decimal otherMethod = 0.0M, decimal rest = 0.0M, string nrRej = "")
        {
            F_ProgressForm PForm = new F_ProgressForm();
            PForm.TopMost = false;
            PForm.HideProgressBar = true;
            PForm.Show();
            PForm.InfoMsg = "Nawiązywanie połączenia z drukarką";

            GalvaRa.FiscalLib.DLEStatusStruct dleStatus = new GalvaRa.FiscalLib.DLEStatusStruct();
            GalvaRa.FiscalLib.ENQStatusStruct enqStatus = new GalvaRa.FiscalLib.ENQStatusStruct();

            bool ret = false;

            FormSettingStore Settings = new FormSettingStore("Config");

            // pobranie parametrow drukarki
            string Port = GalvaRa.FiscalParams.FiscalPrinterPort;
            GalvaRa.FiscalLib.FiscalProtocol Protocol = GalvaRa.FiscalParams.FiscalProtocol;
            GalvaRa.FiscalLib.CodePage cpg = GalvaRa.FiscalParams.FiscalCodePage;
            // The baud rate is fixed here. Port, protocol, code page, delays and logging come from
            // FiscalParams.
            int baudrate = 9600;

            string StrVATValues = GalvaRa.FiscalParams.FiscalVATValues;
            // A setting made only of separators counts as empty, e.g. "||||" aborts before any
            // contact with the printer.
            if (StrVATValues.Replace("|", "") == string.Empty)
            {
                MessageBox.Show("Nie zaincjowano drukarki w parametrach, lista stawek VAT pusta");
                PForm.Close();
                return false;
            }
            else
            {
                // The static table is replaced on every call, so AssignLetter4VAT uses the rates
                // read here.
                VATValues = StrVATValues.Split('|');
            }

            // using disposes the printer connection on every return inside the block, including
            // the aborts below.
            using (GalvaRa.FiscalLib fl = new GalvaRa.FiscalLib(Port, Protocol, cpg, baudrate))
            {
                fl.DelayTime = GalvaRa.FiscalParams.DelayFiscComm;
                fl.CreateLog = GalvaRa.FiscalParams.EnableLog;

                DataTable oDokumentFak = new DataTable();

                PForm.InfoMsg = "Otwarcie nagłówka dokumentu";
                bool fwm = false;
                string nrDokum = string.Empty;
                // The invoice path needs the full document view, with payer name, address, NIP,
                // due date and payment method. The receipt path reads only type and number. Type
                // FMA sets fwm, which makes AssignLetter4VAT use FiscalVATMLetter when that letter
                // is configured.
                if (printAsInvoice)
                {
                    oDokumentFak = CommonInfo.OpenSQLDataTable(String.Format("exec sp_DokSprz_Widok {0}", IDDokSprz));
                    if (oDokumentFak.Rows.Count > 0)
                    {
                        nrDokum = oDokumentFak.Rows[0]["NrDokum"] as string ?? string.Empty;
                        fwm = (oDokumentFak.Rows[0]["Typ"] as string ?? string.Empty) == "FMA";
                    }
                }
                else
                {
                    oDokumentFak = CommonInfo.OpenSQLDataTable(String.Format("SELECT Typ, NrDokum FROM tblDokSprz WHERE ID={0}", IDDokSprz));
                    if (oDokumentFak.Rows.Count > 0)
                    {
                        nrDokum = oDokumentFak.Rows[0]["NrDokum"] as string ?? string.Empty;
                        fwm = (oDokumentFak.Rows[0]["Typ"] as string ?? string.Empty) == "FMA";
                    }
                }

                PForm.InfoMsg = "Otwarcie szczegółów dokumentu";
                // Lines come from the line view; its Lp, Nazwa, Ilosc, Precyzja, VAT, CenaReal and
                // WartoscZVAT columns feed each printed line.
                DataTable oDokumentPoz = CommonInfo.OpenSQLDataTable(String.Format("exec sp_DokSprzSzcz_Widok {0}, 1", IDDokSprz));

                // These checks run before anything is printed. Each failure shows a message,
                // closes the form and returns false.
                if (!fl.ComPortOpened)
                {
                    MessageBox.Show("Wystąpił problem z komunikacją z drukarką na porcie: " + GalvaRa.FiscalParams.FiscalPrinterPort, "Uwaga");
                    PForm.Close();
                    return false;
                }

                // The printer must be online and, unless IgnorePEError is set, must report no
                // paper error.
                dleStatus = fl.SendDLE();

                if (!dleStatus.ONL)
                {
                    MessageBox.Show("Drukarka nie jest w trybie on-line, ustaw trub on-line i spróbuj ponownie", "Uwaga");
                    PForm.Close();
                    return false;
                }
                else
                {
                    if (dleStatus.PE && (!GalvaRa.FiscalParams.IgnorePEError))
                    {
                        MessageBox.Show("Drukarka zgłosiła bład papieru, sprawdź i spróbuj ponownie", "Uwaga");
                        PForm.Close();
                        return false;
                    }
                }

                enqStatus = fl.SendENQ();

                // PAR set means a transaction is still open. Yes calls ParagonEndSimple with all
                // zeros, and either way the method returns false, so the user has to start again.
                if (enqStatus.PAR)
                {
                    if (MessageBox.Show("Drukarka nie zakończyła ostatniej transakcji, anulować ostatnią transakcję", "Uwaga", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        fl.ParagonEndSimple(0, 0, 0, 0);
                        MessageBox.Show("Jeżeli paragon się anulował, uruchom ponownie procedurę fiskalizacji", "Informacja");
                    }
                    PForm.Close();
                    return false;
                }

                // Rozpoczęcie nastąpi dopiero po zakończeniu poprzedniego
                // Rozpoczecie FP
                try
                {
                    fl.SendDeviceInfo(true);

                    PForm.InfoMsg = "Przetwarzam " + nrDokum;
                    Int16 numer = 1;
                    decimal totalValue = 0;

                    // The status is polled again after SendDeviceInfo, before the document is
                    // opened.
                    dleStatus = fl.SendDLE();

                    PForm.Hide();
                    // Wait loop: DLE is polled until the printer is online, with no error and,
                    // unless ignored, no paper error. Once six further polls have failed, the user
                    // is asked: the paper message only has OK, while Yes on the online or error
                    // question returns false. After the prompts the counter starts again. The same
                    // loop runs before each line in non-block mode, after the lines and after the
                    // document is closed.
                    Int16 attemptCounter = 0;
                    while ((dleStatus.PE && (!GalvaRa.FiscalParams.IgnorePEError)) || (!dleStatus.ONL || dleStatus.ERR))
                    {
                        if (attemptCounter > 5)
                        {
                            // komunikat o problemie jeżeli nadal występuje
                            if (dleStatus.PE && (!GalvaRa.FiscalParams.IgnorePEError))
                                MessageBox.Show("Brak papieru w drukarce, dołóż papier i naciśnij OK", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            if (!dleStatus.ONL)
                                if (MessageBox.Show("Drukarka nie jest w trybie ON-LINE, sprawdź drukarkę. Jeżeli chcesz przerwać drukowanie naciśnij TAK, czy przerwać", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                    return ret;


                            if (dleStatus.ERR)
                                if (MessageBox.Show(fl.ErrorMessage + Environment.NewLine + "Czy przerwać (TaK?)", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                    return ret;

                            attemptCounter = 0;
                        }
                        else
                            attemptCounter = (short)(attemptCounter + 1);

                        dleStatus = fl.SendDLE();
                    }
                    PForm.Show();

                    // Up to 8 buyer lines for the invoice header; unused slots are cut off with
                    // Array.Resize further down.
                    string[] NabywcaLinie = new string[8];
                    if (printAsInvoice)
                    {
                        Int16 ind = 0;
                        string tmpTxt;
                        // NovitusOnline takes the whole payer name as one line with carriage
                        // returns removed. Other protocols get the name split on line breaks, with
                        // empty parts dropped, and wrapped.
                        if (GalvaRa.FiscalParams.FiscalProtocol == GalvaRa.FiscalLib.FiscalProtocol.NovitusOnline)
                        {
                            NabywcaLinie[ind++] = (oDokumentFak.Rows[0]["Platnik_Nazwa"] as string ?? string.Empty).Replace("\r", string.Empty);
                        }
                        else
                        {
                            string[] NabywcaNazwa = (oDokumentFak.Rows[0]["Platnik_Nazwa"] as string ?? string.Empty).Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);

                            for (int i = 0; i < NabywcaNazwa.Length; i++)
                            {
                                bool podzielono;
                                do
                                {
                                    podzielono = false;
                                    // A line over 44 characters wraps at the last space within its
                                    // first 44, and the space stays on the first part. With no
                                    // usable space the cut is at 44. E.g. a 50-character name with
                                    // a space at index 30 gives 31 and 19 characters. Wrapping of
                                    // one name line stops once ind reaches 6.
                                    if (NabywcaNazwa[i].Length > 44)
                                    {
                                        int LT = NabywcaNazwa[i].Substring(0, 44).LastIndexOf(' ');
                                        if (LT <= 0)
                                            LT = 43;
                                        NabywcaLinie[ind] = NabywcaNazwa[i].Substring(0, LT + 1);
                                        NabywcaNazwa[i] = NabywcaNazwa[i].Substring(LT + 1);
                                        podzielono = true;
                                    }
                                    else
                                        NabywcaLinie[ind] = NabywcaNazwa[i];
                                    ind++;
                                } while (podzielono && ind < 6);
                            }
                        }

                        // Street, then postal code with city, follow the name lines, each passed
                        // through Left(44).
                        tmpTxt = oDokumentFak.Rows[0]["Platnik_Ulica"] as string ?? string.Empty;
                        NabywcaLinie[ind++] = tmpTxt.Left(44);

                        tmpTxt = (oDokumentFak.Rows[0]["Platnik_KodPoczt"] as string ?? string.Empty) + " " + (oDokumentFak.Rows[0]["Platnik_Miasto"] as string ?? string.Empty);
                        NabywcaLinie[ind] = tmpTxt.Left(44); // KodPocztowy + Miasto

                        // The registration line is added only when nrRej is non-empty.
                        if (ind < 8 && nrRej != String.Empty)
                        {
                            ind++;
                            NabywcaLinie[ind] = "Nr rej: " + nrRej;
                        }

                        // Resizing to ind + 1 keeps exactly the filled lines: two name lines,
                        // street and city give 4.
                        if (ind < 8)
                            Array.Resize(ref NabywcaLinie, ind + 1);
                    }



                    // Block mode is used when UseBlockMode is set and the document has fewer than
                    // 80 lines; the start call then announces the line count. Otherwise 0 is sent,
                    // and the printer status is checked before every line and again after the last
                    // one.
                    if ((oDokumentPoz.Rows.Count < 80) && GalvaRa.FiscalParams.UseBlockMode)
                    {
                        if (printAsInvoice)
                        {
                            // A missing payer NIP is printed as "-". NrDokum, TerminZaplaty and
                            // SposobZaplaty are cast directly, so they must not be NULL in the
                            // view.
                            fl.InvoiceStart(oDokumentPoz.Rows.Count, oDokumentFak.Rows[0]["Platnik_NIP"] as string ?? "-", NabywcaLinie, true, false, (string)oDokumentFak.Rows[0]["NrDokum"],
                                                ((DateTime)oDokumentFak.Rows[0]["TerminZaplaty"]).ToString("dd-MM-yyyy"), (string)oDokumentFak.Rows[0]["SposobZaplaty"], string.Empty, string.Empty, (string)oDokumentFak.Rows[0]["NrDokum"]);
                        }
                        else
                        {
                            // A receipt carries the NIP passed by the caller as the buyer ID,
                            // which may be empty.
                            fl.ParagonStart(oDokumentPoz.Rows.Count, GalvaRa.FiscalLib.BuyerIDType.NIP, NIP, nrDokum, "", "");
                        }
                    }
                    else
                    {
                        if (printAsInvoice)
                        {
                            fl.InvoiceStart(0, oDokumentFak.Rows[0]["Platnik_NIP"] as string ?? "-", NabywcaLinie, true, false, (string)oDokumentFak.Rows[0]["NrDokum"],
                                                ((DateTime)oDokumentFak.Rows[0]["TerminZaplaty"]).ToString("dd-MM-yyyy"), (string)oDokumentFak.Rows[0]["SposobZaplaty"], string.Empty, string.Empty, (string)oDokumentFak.Rows[0]["NrDokum"]);
                        }
                        else
                        {
                            fl.ParagonStart(0, GalvaRa.FiscalLib.BuyerIDType.NIP, NIP, nrDokum, "", "");
                        }
                    }

                    foreach (DataRow R in oDokumentPoz.Rows)
                    {
                        if (oDokumentPoz.Rows.Count >= 80 || !GalvaRa.FiscalParams.UseBlockMode)
                        {
                            dleStatus = fl.SendDLE();
                            PForm.Hide();
                            attemptCounter = 0;
                            while ((dleStatus.PE && (!GalvaRa.FiscalParams.IgnorePEError)) || (!dleStatus.ONL || dleStatus.ERR))
                            {
                                if (attemptCounter > 5)
                                {
                                    // komunikat o problemie jeżeli nadal występuje
                                    if (dleStatus.PE && (!GalvaRa.FiscalParams.IgnorePEError))
                                        MessageBox.Show("Brak papieru w drukarce, dołóż papier i naciśnij OK", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    if (!dleStatus.ONL)
                                        if (MessageBox.Show("Drukarka nie jest w trybie ON-LINE, sprawdź drukarkę. Jeżeli chcesz przerwać drukowanie naciśnij TAK, czy przerwać", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                            return ret;

                                    if (dleStatus.ERR)
                                        if (MessageBox.Show(fl.ErrorMessage + Environment.NewLine + "Czy przerwać (TaK?)", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                            return ret;

                                    attemptCounter = 0;
                                }
                                else
                                    attemptCounter = (short)(attemptCounter + 1);

                                dleStatus = fl.SendDLE();
                            }
                            PForm.Show();
                        }

                        PForm.StepMsg = "Pozycja nr " + Convert.ToInt32(R["Lp"]).ToString();
                        // The quantity uses the item's precision with InvariantCulture, e.g. 2.5
                        // at precision 3 prints "2.500". Price and gross value are sent as
                        // absolute values, so a negative correction line prints as positive.
                        fl.ParagonLine(numer, R["Nazwa"] as string ?? string.Empty, Convert.ToDecimal(R["Ilosc"]).ToString("N" + Convert.ToInt16(R["Precyzja"]), CultureInfo.InvariantCulture), AssignLetter4VAT(R["VAT"] as string ?? string.Empty, fwm),
                                           Math.Abs((decimal)R["CenaReal"]), Math.Abs((decimal)R["WartoscZVAT"]));
                        numer++;
                        // The running total is the sum of absolute gross values and becomes the
                        // document total in the closing call.
                        totalValue += Math.Abs((decimal)R["WartoscZVAT"]);
                    }

                    if (oDokumentPoz.Rows.Count >= 80 || !GalvaRa.FiscalParams.UseBlockMode)
                    {
                        dleStatus = fl.SendDLE();
                        PForm.Hide();
                        attemptCounter = 0;
                        while ((dleStatus.PE && (!GalvaRa.FiscalParams.IgnorePEError)) || (!dleStatus.ONL || dleStatus.ERR))
                        {
                            if (attemptCounter > 5)
                            {
                                // komunikat o problemie jeżeli nadal występuje
                                if (dleStatus.PE && (!GalvaRa.FiscalParams.IgnorePEError))
                                    MessageBox.Show("Brak papieru w drukarce, dołóż papier i naciśnij OK", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                if (!dleStatus.ONL)
                                    if (MessageBox.Show("Drukarka nie jest w trybie ON-LINE, sprawdź drukarkę. Jeżeli chcesz przerwać drukowanie naciśnij TAK, czy przerwać", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                        return ret;
                                if (dleStatus.ERR)
                                    if (MessageBox.Show(fl.ErrorMessage + Environment.NewLine + "Czy przerwać (TaK?)", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                        return ret;

                                attemptCounter = 0;
                            }
                            else
                            {
                                attemptCounter = (short)(attemptCounter + 1);
                            }

                            dleStatus = fl.SendDLE();
                        }
                        PForm.Show();
                    }

                    // An invoice ends with the cash amount and the total. A receipt that has any
                    // cash, card or other amount ends with payment types, labelled KARTA and INNE;
                    // otherwise it ends with a plain close for totalValue.
                    if (printAsInvoice)
                    {
                        fl.IvoiceEnd(1, false, string.Empty, CommonInfo.UserName, cash, totalValue, "", "", "");
                    }
                    else
                    {
                        if (cash != 0 || creditcard != 0 || otherMethod != 0)
                        {
                            fl.ParagonEndWithPaymentType(GalvaRa.FiscalLib.DiscountType.NONE, 0, cash, creditcard, otherMethod, 0, totalValue, "KARTA", "INNE", string.Empty, nrDokum, string.Empty, string.Empty);
                        }

                        else
                        {
                            fl.ParagonEndSimple(1, (byte)0, (decimal)0.0, (decimal)totalValue);
                        }
                    }

                    if (GalvaRa.FiscalParams.OpenDrawer)
                        fl.OpenDrawer();

                    // A library error code after closing is only shown. The method still waits for
                    // the printer and stores the fiscal data.
                    if (fl.ErrorCode != 0)
                        MessageBox.Show(fl.ErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    dleStatus = fl.SendDLE();
                    PForm.Hide();
                    attemptCounter = 0;
                    while ((dleStatus.PE && (!GalvaRa.FiscalParams.IgnorePEError)) || (!dleStatus.ONL || dleStatus.ERR))
                    {
                        if (attemptCounter > 5)
                        {
                            // komunikat o problemie jeżeli nadal występuje
                            if (dleStatus.PE && (!GalvaRa.FiscalParams.IgnorePEError))
                                MessageBox.Show("Brak papieru w drukarce, dołóż papier i naciśnij OK", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            if (!dleStatus.ONL)
                                if (MessageBox.Show("Drukarka nie jest w trybie ON-LINE, sprawdź drukarkę. Jeżeli chcesz przerwać drukowanie naciśnij TAK, czy przerwać", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                    return ret;
                            if (dleStatus.ERR)
                                if (MessageBox.Show(fl.ErrorMessage + Environment.NewLine + "Czy przerwać (TaK?)", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                    return ret;

                            attemptCounter = 0;
                        }
                        else
                        {
                            // This last status loop pauses 25 ms between polls.
                            System.Threading.Thread.Sleep(25);
                            attemptCounter = (short)(attemptCounter + 1);
                        }

                        dleStatus = fl.SendDLE();

                    }
                    enqStatus = fl.SendENQ();

                    bool fwVer100 = false;

                    // Firmware versions strictly between 39 and 40 signal completion through TRF;
                    // any other version through CMD.
                    if (fl.SoftNumVersion > 39.0d && fl.SoftNumVersion < 40.0d)
                        fwVer100 = true;

                    attemptCounter = 0;
                    // ENQ is polled every 200 ms. After 16 further polls the user may abort, which
                    // returns false before the fiscal fields are stored.
                    while (fwVer100 ? !enqStatus.TRF : !enqStatus.CMD)
                    {
                        if (attemptCounter > 15)
                        {
                            if (MessageBox.Show("Drukarka nie zakończyła jeszcze prawidłowo ostatniej operacji, czy przerwać (Tak - nie ustawi statusu fiskalizacji paragonu)", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                return ret;
                            attemptCounter = 0;
                        }
                        else
                            attemptCounter = (short)(attemptCounter + 1);

                        System.Threading.Thread.Sleep(200);
                        enqStatus = fl.SendENQ();
                    }

                    PForm.Show();
                    // A configured pause before the receipt number is requested.
                    System.Threading.Thread.Sleep(GalvaRa.FiscalParams.DelayFiscComm);

                    string ParNrFis = fl.GetLastParNo();

                    // DataFisk is the local date as yyyyMMdd, and NrWydrFisk is written unquoted,
                    // exactly as GetLastParNo returns it.
                    CommonInfo.ExecuteNonQuerySQL(String.Format("update tblDokSprz SET DataFisk='{0:yyyyMMdd}', NrWydrFisk={1} WHERE ID={2}", DateTime.Now, ParNrFis, IDDokSprz));

                    ret = true;
                }
                finally
                {
                    PForm.Close();
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds the export object for warehouse document IDDok from its header and line views,
        /// and returns null when either is empty. Line values are summed into the document totals,
        /// e.g. lines of 100.00 and 23.50 give WartoscDokumentu 123.50.
        /// </summary>
        public static P88XMLDokumenty.Dokument P88XML_DogMag2XML(int IDDok)
        {
            P88XMLDokumenty.Dokument ret = new P88XMLDokumenty.Dokument();
            List<P88XMLDokumenty.PozycjaDokumentu> poz = new List<P88XMLDokumenty.PozycjaDokumentu>();
            DataTable dt = CommonInfo.OpenSQLDataTable($"exec sp_DokMag_Widok {IDDok}");
            DataTable dt2 = CommonInfo.OpenSQLDataTable($"exec sp_DokMagSzcz_Widok {IDDok}");

            if (dt.Rows.Count > 0 && dt2.Rows.Count > 0)
            {
                P88XMLNabywca poNabywca = new P88XMLNabywca
                {
                    ID = Convert.ToInt32(dt.Rows[0]["IDOdbiorcy"]),
                    Nazwa = (String)dt.Rows[0]["Nazwa_Firmy"],
                    Ulica = dt.Rows[0]["Ulica"] as String ?? string.Empty,
                    KodPocztowy = dt.Rows[0]["Kod_Pocztowy"] as String ?? string.Empty,
                    Miasto = dt.Rows[0]["Miasto"] as String ?? string.Empty,
                    Kraj = dt.Rows[0]["IDKraju"] as String ?? string.Empty,
                    NIP = dt.Rows[0]["NIP"] as String ?? string.Empty,
                    PESEL = dt.Rows[0]["PESEL"] as String ?? string.Empty
                };
                // The buyer's UID is parsed with new Guid, so an empty or NULL UID makes the
                // constructor throw FormatException, which is not caught here.
                string nabywcaUid = CommonInfo.ReturnSingleValueFromSQL(String.Format("select UID FROM tblKlienci WHERE IDODbiorcy={0}", poNabywca.ID)) as String ?? string.Empty;
                poNabywca.UID = new Guid(nabywcaUid);

                // The identity document is attached only when its number is non-empty, and its
                // issue date only when that is not NULL.
                if ((dt.Rows[0]["DokToz_nr"] as String ?? string.Empty) != string.Empty)
                {
                    P88XMLDowodTozsam dowod;
                    poNabywca.DowodTozsamosci = dowod = new P88XMLDowodTozsam
                    {
                        Typ = dt.Rows[0]["DokToz_Nazwa"] as String ?? string.Empty,
                        Numer = dt.Rows[0]["DokToz_nr"] as String ?? string.Empty,
                        Wydajacy = dt.Rows[0]["DokToz_WydanyPrzez"] as String ?? string.Empty
                    };
                    if (dt.Rows[0]["DokToz_datawydania"] != DBNull.Value)
                        dowod.DataWydania = Convert.ToDateTime(dt.Rows[0]["DokToz_datawydania"]);

                }

                ret.NrMag = Convert.ToInt16(dt.Rows[0]["Nr_Mag"]);
                ret.KodDok = Convert.ToInt16(dt.Rows[0]["KodDok"]);
                ret.NrDokumentu = (String)dt.Rows[0]["NrDokum"];
                ret.DataWystawienia = (DateTime)dt.Rows[0]["DataWystawienia"];
                ret.Detal = Convert.ToByte(dt.Rows[0]["Detal"]);
                ret.Rodzaj = Convert.ToByte(dt.Rows[0]["KodDok_Rodzaj"]);
                ret.Waluta = dt.Rows[0]["IDWaluty"] as String ?? string.Empty;
                if (dt.Rows[0]["Kurs"] != DBNull.Value)
                    ret.Kurs = Convert.ToDecimal(dt.Rows[0]["Kurs"]);
                if (dt.Rows[0]["Przelicznik"] != DBNull.Value)
                    ret.Przelicznik = Convert.ToDecimal(dt.Rows[0]["Przelicznik"]);
                if (dt.Rows[0]["NrTabeli"] != DBNull.Value)
                    ret.NrTabeli = Convert.ToString(dt.Rows[0]["NrTabeli"]);
                if (dt.Rows[0]["DataTabeli"] != DBNull.Value)
                    ret.DataTabeli = (DateTime)dt.Rows[0]["DataTabeli"];
                ret.KodRodzajuTransportu = dt.Rows[0]["KodRodzajuTransportu"] as String ?? string.Empty;
                ret.KodTransakcjiWewn = dt.Rows[0]["KodTransakcjiWewn"] as String ?? string.Empty;
                ret.KodWarunkowDostawy = dt.Rows[0]["KodWarunkowDostaw"] as String ?? string.Empty;
                ret.Klient = poNabywca;
                if (dt.Rows[0]["OE"] != DBNull.Value)
                {
                    ret.ObiektEwid = new P88XMLDokumenty.P88XMLObiektEwid
                    {
                        OE = dt.Rows[0]["OE"] as String ?? string.Empty,
                        Nazwa = dt.Rows[0]["OE_Nazwa"] as String ?? string.Empty
                    };
                }

                // The purchase-invoice block is created when either an invoice number or a WZ
                // number is present. Its dates are set only when they are not NULL.
                if ((dt.Rows[0]["NrFaktury"] as String ?? string.Empty) != string.Empty || (dt.Rows[0]["NrWz"] as String ?? string.Empty) != string.Empty)
                {
                    P88XMLDokumenty.P88XMLFakturaZakupu poFaktura;
                    ret.FakturaZakupu = poFaktura = new P88XMLDokumenty.P88XMLFakturaZakupu
                    {
                        NrFaktury = dt.Rows[0]["NrFaktury"] as String ?? string.Empty,
                        NrKSeF = dt.Rows[0]["NrKSeF"] as String ?? string.Empty,
                        OznKSeF = Convert.ToByte(dt.Rows[0]["OznKSeF"]),
                        NrWz = dt.Rows[0]["NrWz"] as String ?? string.Empty,
                        SposobZaplaty = dt.Rows[0]["SposobZaplaty"] as String ?? string.Empty
                    };
                    if (dt.Rows[0]["DataFaktury"] != DBNull.Value)
                        poFaktura.Data = (DateTime)dt.Rows[0]["DataFaktury"];
                    if (dt.Rows[0]["TerminZaplaty"] != DBNull.Value)
                        poFaktura.TerminZaplaty = (DateTime)dt.Rows[0]["TerminZaplaty"];
                }

                decimal valueTotal = 0.0M;
                decimal valueEwidTotal = 0.0M;

                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    P88XMLDokumenty.PozycjaDokumentu poPoz = new P88XMLDokumenty.PozycjaDokumentu();

                    // Line fields read with a direct cast must not be NULL in the view; fields
                    // read with 'as String ??' fall back to an empty string.
                    poPoz.WK = (short)dt2.Rows[i]["WK"];
                    poPoz.Indeks = (string)dt2.Rows[i]["Indeks"];
                    poPoz.KodCN = dt2.Rows[i]["KodPCN"] as String ?? string.Empty;
                    poPoz.Nazwa = (String)dt2.Rows[i]["Nazwa"];
                    if (dt2.Rows[i]["OpisPoz"] != DBNull.Value)
                        poPoz.OpisPoz = (String)dt2.Rows[i]["OpisPoz"];
                    poPoz.NazwaAsortymentu = dt2.Rows[i]["Asortyment_Nazwa"] as String ?? string.Empty;
                    poPoz.JM = (String)dt2.Rows[i]["JM"];
                    if (dt2.Rows[i]["IloscKG"] != DBNull.Value)
                        poPoz.IloscKG = (Decimal)dt2.Rows[i]["IloscKG"];
                    poPoz.Ilosc = (Decimal)dt2.Rows[i]["Ilosc"];
                    poPoz.CenaDok = (Decimal)dt2.Rows[i]["CenaDok"];
                    poPoz.Upust = (Decimal)dt2.Rows[i]["Upust"];
                    poPoz.CenaEwid = (Decimal)dt2.Rows[i]["CenaEwid"];
                    poPoz.VAT = (String)dt2.Rows[i]["VAT"];
                    poPoz.WartoscDok = (Decimal)dt2.Rows[i]["Wartosc"];
                    poPoz.WartoscDokZVAT = (Decimal)dt2.Rows[i]["WartoscZVAT"];
                    poPoz.WartoscEwid = (Decimal)dt2.Rows[i]["WartoscEwid"];
                    poPoz.NumerZlecenia = dt2.Rows[i]["NrZlecenia"] as String ?? string.Empty;
                    poPoz.NrPartii = dt2.Rows[i]["NrPartii"] as String ?? string.Empty;
                    if (dt2.Rows[i]["TerminPrzydDoSpoz"] != DBNull.Value)
                        poPoz.TerminPrzydDoSpoz = (DateTime)dt2.Rows[i]["TerminPrzydDoSpoz"];
                    poPoz.IDKrajuPochTow = dt2.Rows[i]["IDKrajuPochTowaru"] as String ?? string.Empty;

                    // Document and evidence values are summed separately, so the two totals can
                    // differ.
                    valueTotal += poPoz.WartoscDok;
                    valueEwidTotal += poPoz.WartoscEwid;

                    poz.Add(poPoz);
                }

                ret.WartoscDokumentu = valueTotal;
                ret.WartoscDokumentuEwid = valueEwidTotal;
                ret.PozycjeDokumentu = poz;
            }
            else
                ret = null;

            return ret;
        }

        /// <summary>
        /// Reads one text parameter of a client, addressed by group and name. A missing row and a
        /// NULL value both give defValue, because 'as string' turns DBNull into null.
        /// </summary>
        public static string GetCustomerParamText(int IDKlienta, string grupa, string par, string defValue)
        {
            return CommonInfo.ReturnSingleValueFromSQL(String.Format("select Wartosc from tblKlienciParam where IDOdbiorcy = {0} and Grupa= '{1}' AND NazwaPar = '{2}'", IDKlienta, EscapeSQL(grupa), EscapeSQL(par))) as string ?? defValue;
        }

        /// <summary>
        /// defValue also serves as the text default, so a missing row parses back to defValue.
        /// </summary>
        public static int GetCustomerParamInt(int IDKlienta, string grupa, string par, int defValue)
        {
            // A stored value that cannot be parsed gives defValue.
            return GetCustomerParamText(IDKlienta, grupa, par, defValue.ToString()).ParseOrDefault<int>(defValue);
        }

        /// <summary>
        /// Upsert of a client parameter: it updates when a row for this client, group and name
        /// exists and inserts otherwise. Both paths stamp the time and the login name.
        /// </summary>
        public static void SetCustomerParamText(int IDKlienta, string grupa, string par, string value)
        {
            string sql = @"if EXISTS (select * from tblKlienciParam where IDOdbiorcy = {0} and Grupa= '{1}' AND NazwaPar = '{2}') UPDATE tblKlienciParam SET Wartosc='{3}', Aktualizacja=GETDATE(), Uzytkownik='{4}' where IDOdbiorcy = {0} and Grupa= '{1}' AND NazwaPar = '{2}'
ELSE INSERT INTO tblKlienciParam (IDOdbiorcy, Grupa, NazwaPar, Wartosc, Aktualizacja, Uzytkownik) VALUES ({0}, '{1}', '{2}', '{3}', GETDATE(), '{4}')";


            CommonInfo.ExecuteNonQuerySQL(String.Format(sql, IDKlienta, EscapeSQL(grupa), EscapeSQL(par), EscapeSQL(value), EscapeSQL(CommonInfo.LoginName)));
        }

        public static void SetCustomerParamInt(int IDKlienta, string grupa, string par, int value)
        {
            // The number is stored as its text form, which GetCustomerParamInt parses back.
            SetCustomerParamText(IDKlienta, grupa, par, value.ToString());
        }

        /// <summary>
        /// Maps a VAT rate to the printer's tax letter. "NP" in any case gives "NP". With FWM and a
        /// configured FiscalVATMLetter, that letter is used. Otherwise the rate is searched in the
        /// first six VATValues slots, and slot i gives the character 65 + i, so index 0 is "A" and
        /// index 2 is "C". No match leaves "A".
        /// </summary>
        private static string AssignLetter4VAT(string VATValue, bool FWM = false)
        {
            string litera = "A";

            string specVatNPlitera = "NP";

            if (VATValue.ToUpper() == "NP" && specVatNPlitera != string.Empty)
            {
                litera = specVatNPlitera;
            }
            else
            if (FWM && GalvaRa.FiscalParams.FiscalVATMLetter != string.Empty)
            {
                litera = GalvaRa.FiscalParams.FiscalVATMLetter;
            }
            else
            {
                decimal VATRes;
                // A comma is turned into a dot before parsing, e.g. "8,00" reads as 8. A value
                // that fails to parse leaves VATRes at 0, so it matches a slot that holds 0.
                decimal.TryParse(VATValue.Replace(',', '.'), System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out VATRes);

                // ZW is matched by its text in the table, in any case. If no slot holds ZW the
                // default "A" stays.
                if (VATValue.ToUpper().Equals("ZW"))
                {
                    for (int i = 0; i < 6; i++)
                    {
                        if (VATValues[i].ToUpper().Equals("ZW"))
                        {
                            litera = (Convert.ToChar(65 + i)).ToString();
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 6; i++)
                    {
                        // Slots marked N/A are skipped. The others are parsed the same way and
                        // compared as numbers, so "23" matches "23,00".
                        if (VATValues[i] != "N/A" && decimal.Parse(VATValues[i].Replace(',', '.'), CultureInfo.InvariantCulture) == VATRes)
                        {
                            litera = (Convert.ToChar(65 + i)).ToString();
                            break;
                        }
                    }
                }
            }
            return litera;
        }
    }
}
